/*
 * Lists movement groups from the gruposmovim table in a grid form by overriding frmGrillaStd's
 * column, query and row-action methods. The grid columns gmv_Cod and gmv_Desc match the fields
 * that loadSQLQuery selects, ordered by code. New and edited entries go through a frmDATGrupoMovim
 * dialog in add or edit mode. Deletion builds a GrupoMovim from the row's code and passes it to
 * the shared Acciones instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public class frmGRIGruposMovim : frmGrillaStd 
    {
        private System.ComponentModel.IContainer components = null;

        
        public frmGRIGruposMovim() {
            InitializeComponent();
        }

        protected override void loadColumns()
        {
            // The base column setup runs first, then the code and description columns are added,
            // each keyed by its KeyList.
            base.loadColumns();

            ColumnaGrilla col;
            col = new ColumnaGrilla("gmv_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("gmv_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(col.KeyList, col);
        }
        

        protected override void loadSQLQuery()
        {
            // The base query parts are set first and then overwritten here, so these three
            // assignments decide what the grid loads.
            base.loadSQLQuery();

            SQLSelect = "SELECT gmv_Cod, gmv_Desc";
            SQLFrom = "FROM gruposmovim";
            SQLOrderBy = "gmv_Cod";
        }

        protected override bool enterNewElement()
        {
			frmDATGrupoMovim frmDAT = new frmDATGrupoMovim();
            // The result is true only if the dialog returns OK, for example when the user saves
            // the new group.
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK)
                return true;
            else
                return false;
        }
        
        protected override bool editElement(DataGridViewRow p_Fila)
        {
			frmDATGrupoMovim frmDAT = new frmDATGrupoMovim();
			// The gmv_Cod value is set before Mostrar, so the edit dialog opens on the selected
			// group.
			frmDAT.GrupoMovim_Cod = p_Fila.Cells["gmv_Cod"].Value.ToString();
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK)
                return true;
            else
                return false;
        }

        protected override bool deleteElement(DataGridViewRow p_Fila) 
        {
			GrupoMovim objGrupoMovim;
			// Only the code is needed to identify the group passed to DeleteGrupoMovimiento.
			objGrupoMovim = new GrupoMovim(p_Fila.Cells["gmv_Cod"].Value.ToString());
			Acciones.GetInstance().DeleteGrupoMovimiento(objGrupoMovim);
            return true;
        }

        /// <summary>
        /// The container is disposed only when disposing is true and the container exists, then the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Componentes generados por el diseador
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIGruposMovim));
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
			// frmGRIGruposMovim
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRIGruposMovim";
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
