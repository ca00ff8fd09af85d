/*
 * Edits a task group in the code-and-description dialog, adding a combo for the parent group. The
 * caller sets GrupoTarea_Cod on the empty TaskGroup made by the constructor. CargarDatosForm then
 * replaces that element with the one Consultas returns for that code and fills the controls.
 * PassDataToElement writes code, description and parent code back, and Acciones inserts or updates
 * the group.
 */
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Alta y modificación de un grupo de tareas: código, descripción y grupo padre (sin padre es
    /// un grupo raíz).
    /// </summary>
    public class frmDATTaskGroup : frmDATCodDesc
    {
        private TORVITIATableCombo pxcbPadre;

        #region Constructores
        public frmDATTaskGroup()
        {
            this.Name = "frmDATTaskGroup";
            this.Text = "Grupo de tareas";
            this.pxcbPadre = agregarCampo(ColNombres.Padre, new TORVITIATableCombo(), 21);
            this.pxcbPadre.Name = "pxcbPadre";
            _element = new TaskGroup();
        }
        #endregion

        private TaskGroup _TaskGroup
        {
            get { return (TaskGroup)_element; }
        }

        /// <summary>
        /// Código del grupo a editar; se lee de la base al mostrar el formulario.
        /// </summary>
        public string GrupoTarea_Cod
        {
            get { return _TaskGroup.Code; }
            set { _TaskGroup.Code = value; }
        }

        #region Métodos
        protected override void CargarControles()
        {
            base.CargarControles();
            // Lists every group by description with gta_Cod as the value, the group being edited
            // included.
            pxcbPadre.LoadCombo("SELECT * FROM grupostarea ORDER BY gta_Desc", "gta_Desc", "gta_Cod");
            // Starts with no parent selected, so a new group stays a root unless one is chosen.
            pxcbPadre.SelectedValue = "";
        }

        protected override void CargarDatosForm()
        {
            _element = Consultas.GetInstance().GetTaskGrouptByCode(GrupoTarea_Cod);
            txtCod.Text = _TaskGroup.Code;
            txtDesc.Text = _TaskGroup.Desc;
            pxcbPadre.SelectedValue = _TaskGroup.Padre_Codigo;
        }

        protected override void PassDataToElement()
        {
            _TaskGroup.Code = txtCod.Text;
            _TaskGroup.Desc = txtDesc.Text;
            // The parent is the selected gta_Cod string; a null selection stays null.
            _TaskGroup.Padre_Codigo = (string)pxcbPadre.SelectedValue;
        }

        protected override void DoAddElemento()
        {
            Acciones.GetInstance().InsertGrupoTarea(_TaskGroup);
        }

        protected override void DoUpdateElemento()
        {
            Acciones.GetInstance().UpdateGrupoTarea(_TaskGroup);
        }
        #endregion
    }
}
