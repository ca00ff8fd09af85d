using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Alta y modificación de un tipo de evento: código y descripción.
    /// </summary>
    public class frmDATTipoEvento : FormDATCampos
    {
        private TextBox txtCodigo;
        private TextBox txtDesc;

        #region Constructores
        public frmDATTipoEvento()
        {
            this.Name = "frmDATTipoEvento";
            this.Text = "Tipo de evento";
            this.txtCodigo = AgregarCampo(ColNombres.Codigo, new TextBox(), "txtCodigo");
            this.txtCodigo.Tag = "KEY";
            this.txtDesc = AgregarCampo(ColNombres.Desc, new TextBox(), "txtDesc");
            _element = new TipoEvento();
        }

        public frmDATTipoEvento(TipoEvento p_Tipo) : this()
        {
            _element = p_Tipo;
        }
        #endregion

        private TipoEvento _TipoEvento
        {
            get { return (TipoEvento)_element; }
        }

        #region Métodos
        protected override void CargarDatosForm()
        {
            txtCodigo.Text = _TipoEvento.Codigo;
            txtDesc.Text = _TipoEvento.Desc;
        }

        protected override bool ValidationData()
        {
            return validarRequerido(txtCodigo, Mensajes.ValCodigoReq) && validarRequerido(txtDesc, Mensajes.ValDescReq);
        }

        protected override void PassDataToElement()
        {
            _TipoEvento.Codigo = txtCodigo.Text;
            _TipoEvento.Desc = txtDesc.Text;
        }

        protected override void DoAddElemento()
        {
            Acciones.GetInstance().InsertTipoEvento(_TipoEvento);
        }

        protected override void DoUpdateElemento()
        {
            Acciones.GetInstance().UpdateTipoEvento(_TipoEvento);
        }
        #endregion
    }
}
