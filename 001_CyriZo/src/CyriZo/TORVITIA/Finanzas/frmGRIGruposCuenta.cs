/*
 * Shows the gruposcuenta table's account groups in a grid form by overriding the column, query and
 * row-action methods of frmGrillaStd. loadColumns maps the gct_Cod and gct_Desc fields to grid
 * columns, and loadSQLQuery builds the query that returns those fields, sorted by code. Adding and
 * editing open a frmDATGrupoCuenta dialog. Deleting passes a GrupoCuenta built from the row's code
 * to the shared Acciones instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public class frmGRIGruposCuenta : frmGrillaStd 
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Componentes generados por el diseador
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIGruposCuenta));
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
			// frmGRIGruposCuenta
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRIGruposCuenta";
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

        public frmGRIGruposCuenta() {
            InitializeComponent();
        }

        protected override void loadColumns()
        {
            // Base setup runs before the two columns are added; each column name must match a
            // field selected in loadSQLQuery.
            base.loadColumns();

            ColumnaGrilla col;
            col = new ColumnaGrilla("gct_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("gct_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(col.KeyList, col);

        }
        
        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            SQLSelect = "SELECT gct_Cod, gct_Desc";
            SQLFrom = "FROM gruposcuenta";
            SQLOrderBy = "gct_Cod";
        }

        protected override bool enterNewElement()
        {
			// Returns true only when the add dialog closes with OK.
			frmDATGrupoCuenta frmDAT = new frmDATGrupoCuenta();
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK)
                return true;
            else
                return false;
        }
        
        protected override bool editElement(DataGridViewRow p_Fila)
        {
			frmDATGrupoCuenta frmDAT = new frmDATGrupoCuenta();
			// The dialog receives the selected row's code before it is shown in edit mode, so it
			// knows which group to load.
			frmDAT.GrupoCuenta_Cod = p_Fila.Cells["gct_Cod"].Value.ToString();
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK)
                return true;
            else
                return false;
        }

        protected override bool deleteElement(DataGridViewRow p_Fila) 
        {
			GrupoCuenta objGrupoCuenta;
			// The GrupoCuenta carries only the row's code, which is all that is given to
			// DeleteGrupoCuenta.
			objGrupoCuenta = new GrupoCuenta(p_Fila.Cells["gct_Cod"].Value.ToString());
			Acciones.GetInstance().DeleteGrupoCuenta(objGrupoCuenta);
            // Returns true once the delete call returns, with no confirmation result checked here.
            return true;
        }
    }
}
