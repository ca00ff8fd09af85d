using System;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Alta y modificación de un grupo de contactos: descripción y grupo padre (sin padre es un
    /// grupo raíz). Su código es el ID que le da la base, que el formulario sólo muestra.
    /// </summary>
    public class frmDATContactGroup : frmDATCodDesc
    {
        private TORVITIATableCombo pxcbPadre;

        #region Constructores
        public frmDATContactGroup()
        {
            this.Name = "frmDATContactGroup";
            this.Text = "Grupo de contactos";
            this.txtCod.Tag = "RONLY";
            this.pxcbPadre = agregarCampo(ColNombres.Padre, new TORVITIATableCombo(), 21);
            this.pxcbPadre.Name = "pxcbPadre";
            _element = new ContactGroup();
        }
        #endregion

        private ContactGroup _ContactGroup
        {
            get { return (ContactGroup)_element; }
        }

        /// <summary>
        /// ID del grupo a editar; se lee de la base al mostrar el formulario.
        /// </summary>
        public long ContactGroup_ID
        {
            get { return _ContactGroup.ID; }
            set { _ContactGroup.ID = value; }
        }

        #region Métodos
        protected override void CargarControles()
        {
            base.CargarControles();
            pxcbPadre.LoadCombo("SELECT * FROM gruposcontacto ORDER BY gco_Desc", "gco_Desc", "gco_ID");
            pxcbPadre.SelectedValue = "";
        }

        protected override void CargarDatosForm()
        {
            _element = Consultas.GetInstance().GetContactGrouptByID(ContactGroup_ID);
            txtCod.Text = _ContactGroup.ID.ToString();
            txtDesc.Text = _ContactGroup.Desc;
            pxcbPadre.SelectedValue = _ContactGroup.ID_Parent.ToString();
        }

        /// <summary>
        /// La descripción es lo que se pide: el código lo da la base.
        /// </summary>
        protected override bool ValidationData()
        {
            if (txtDesc.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValDescReq);
                txtDesc.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sin padre elegido queda ID_Parent 0, que se graba como NULL.
        /// </summary>
        protected override void PassDataToElement()
        {
            _ContactGroup.Desc = txtDesc.Text;
            _ContactGroup.ID_Parent = pxcbPadre.SelectedValue == null ? 0 : Convert.ToInt64(pxcbPadre.SelectedValue);
        }

        protected override void DoAddElemento()
        {
            Acciones.GetInstance().InsertContactGroup(_ContactGroup);
        }

        protected override void DoUpdateElemento()
        {
            Acciones.GetInstance().UpdateContactGroup(_ContactGroup);
        }
        #endregion
    }
}
