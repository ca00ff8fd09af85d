using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CyriZo.TORVITIA.Agenda.Datos;
using static CyriZo.TORVITIA.FormDATBase;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Clase que permite administrar la grilla de grupos de tarea
    /// </summary>
    public class frmGRIGruposTarea : frmGrillaStd
    {
        #region Constructores
        /// <summary>
        /// Constructor de la Clase.
        /// </summary>
        public frmGRIGruposTarea()
        {
            InitializeComponent();                        
        }
        #endregion
        #region Métodos Propios
        /// <summary>
        /// Carga de los nombres de las Columnas correspondientes a La Tabla de Grupos de tarea.
        /// </summary>
        protected override void loadColumns()
        {
            // Base columns are added first, then the task group columns.
            base.loadColumns();
            // Each column key must match a column name in SQLSelect, or the grid has nothing to
            // bind to.
            CyriZo.TORVITIA.ColumnaGrilla columna = new CyriZo.TORVITIA.ColumnaGrilla("gta_Cod", ColNombres.Codigo, CyriZo.TORVITIA.ColumnaGrilla.DatoGrillaTipo.DGT_STRING);
            _gridColumns.Add(columna.KeyList, columna);
            columna = new CyriZo.TORVITIA.ColumnaGrilla("gta_Desc", ColNombres.Desc, CyriZo.TORVITIA.ColumnaGrilla.DatoGrillaTipo.DGT_STRING);
            _gridColumns.Add(columna.KeyList, columna);
            columna = new CyriZo.TORVITIA.ColumnaGrilla("gtagta_CodPadre", ColNombres.Padre, CyriZo.TORVITIA.ColumnaGrilla.DatoGrillaTipo.DGT_STRING);
            _gridColumns.Add(columna.KeyList, columna);

        }
        /// <summary>
        /// Método que permite cargar la consulta SQL que utilizará la grilla.
        /// </summary>
        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();
            // This select list must include every column key added in loadColumns.
            this.SQLSelect = "SELECT gta_Cod, gta_Desc, gtagta_CodPadre";
            this.SQLFrom = "FROM grupostarea";
            // Rows are listed in task group code order.
            this.SQLOrderBy = "gta_Cod";

        }
        /// <summary>
        /// Método sobrecargado para cargar el Formulario correspondiente para insertar campos en la grilla.
        /// </summary>
        protected override bool enterNewElement ()
        {
            CyriZo.TORVITIA.Agenda.frmDATTaskGroup formDatGrupoTarea = new frmDATTaskGroup();
            // Returns true only when the data form is closed with OK.
            return ( formDatGrupoTarea.Mostrar( EnumModoFormDAT.EnumAlta , this ) ==DialogResult.OK );
        }
        /// <summary>
        /// Método sobrecargado para cargar el Formulario correspondiente para editar campos en la grilla.
        /// </summary>
        /// <param name="p_Fila">Fila a editar.</param>
        protected override bool editElement(DataGridViewRow p_Fila)
        {
            CyriZo.TORVITIA.Agenda.frmDATTaskGroup formDatGrupoTarea = new frmDATTaskGroup();
            // The row's code is the key the data form uses to load the task group to edit.
            formDatGrupoTarea.GrupoTarea_Cod = p_Fila.Cells["gta_Cod"].Value.ToString();
            return ( formDatGrupoTarea.Mostrar( EnumModoFormDAT.EnumModif , this ) ==DialogResult.OK );
        }
        /// <summary>
        /// Método sobrecargado para eliminar una fila de la clase Datagrid.
        /// </summary>
        /// <param name="row">Fila a eliminar.</param>
        protected override bool deleteElement(System.Windows.Forms.DataGridViewRow row)
        {
            // The full task group is read by its code, because DeleteGrupoTarea takes the object,
            // not the code.
            CyriZo.TORVITIA.Agenda.TaskGroup objGrupTarea = CyriZo.TORVITIA.Agenda.Datos.Consultas.GetInstance().GetTaskGrouptByCode (row.Cells["gta_Cod"].Value.ToString());
            CyriZo.TORVITIA.Agenda.Datos.Acciones.GetInstance().DeleteGrupoTarea (objGrupTarea);
            // Always returns true. Any failure shows up only as an exception from the query or the
            // delete.
            return true;
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Libera los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">
        /// verdadero si los recursos administrados se deben eliminar; false en caso contrario.
        /// </param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#region "Declaración de Tipos"
        private System.ComponentModel.IContainer components;
		#endregion
		#region "Inicialización de Componentes"

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIGruposTarea));
			this.SuspendLayout();
			// 
			// trvArbol
			// 
			this.trvArbol.AccessibleDescription = null;
			this.trvArbol.AccessibleName = null;
			resources.ApplyResources(this.trvArbol, "trvArbol");
			this.trvArbol.BackgroundImage = null;
			this.trvArbol.Font = null;
			this.trvArbol.LineColor = System.Drawing.Color.Black;
			// 
			// frmGRIGruposTarea
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRIGruposTarea";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
    }
}
