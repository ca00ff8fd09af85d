/*
 * Edits an event type with only the code and description rows of the base dialog. The constructor
 * taking a TipoEvento swaps in that element, so CargarDatosForm fills the boxes from it and
 * PassDataToElement copies them back for Acciones to insert or update.
 */
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Finanzas;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Alta y modificación de un tipo de evento: código y descripción.
    /// </summary>
    public class frmDATTipoEvento : frmDATCodDesc
    {
        #region Constructores
        public frmDATTipoEvento()
        {
            this.Name = "frmDATTipoEvento";
            this.Text = "Tipo de evento";
            _element = new TipoEvento();
        }

        public frmDATTipoEvento(TipoEvento p_Tipo) : this()
        {
            // Replaces the empty TipoEvento made by this(); the grid passes one built from its
            // code alone.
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
            txtCod.Text = _TipoEvento.Codigo;
            txtDesc.Text = _TipoEvento.Desc;
        }

        protected override void PassDataToElement()
        {
            _TipoEvento.Codigo = txtCod.Text;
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
