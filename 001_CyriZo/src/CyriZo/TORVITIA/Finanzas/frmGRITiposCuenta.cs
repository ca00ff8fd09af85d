/*
 * Lists account types from the tiposcuenta table in a grid form, built on the column, query and
 * row-action overrides of frmGrillaStd. Two grid columns, tct_Cod and tct_Desc, show fields from a
 * query that selects every column of the table. Adding and editing go through a frmDATTipoCuenta
 * dialog. Deleting passes a TipoCuenta holding the row's code to the shared Acciones instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public class frmGRITiposCuenta : frmGrillaStd 
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Componentes generados por el diseador
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRITiposCuenta));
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
			// frmGRITiposCuenta
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRITiposCuenta";
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

        public frmGRITiposCuenta() {
            InitializeComponent();
        }

        protected override void loadColumns()
        {
            base.loadColumns();

            ColumnaGrilla col;
            col = new ColumnaGrilla("tct_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            // Each column goes into _gridColumns under its own KeyList, after the base setup has
            // run.
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("tct_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(col.KeyList, col);
            
        }
        
        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            // Every table column is fetched, but only tct_Cod and tct_Desc are mapped to the grid.
            // No SQLOrderBy is assigned here, so the order is whatever the base call left.
            SQLSelect = "SELECT *";
            SQLFrom = "FROM tiposcuenta";
        }

        protected override bool enterNewElement()
        {
			frmDATTipoCuenta frmDAT = new frmDATTipoCuenta();
            // Returns true only when the add dialog is accepted with OK.
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK)
                return true;
            else
                return false;
        }
        
        protected override bool editElement(DataGridViewRow p_Fila)
        {
			frmDATTipoCuenta frmDAT = new frmDATTipoCuenta();
			// The row's tct_Cod value tells the edit dialog which type to load before it is shown.
			frmDAT.TipoCuenta_Cod = p_Fila.Cells["tct_Cod"].Value.ToString();
            if (frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK)
                return true;
            else
                return false;
        }

        protected override bool deleteElement(DataGridViewRow p_Fila) 
        {
			TipoCuenta objTipoCuenta;
			objTipoCuenta = new TipoCuenta(p_Fila.Cells["tct_Cod"].Value.ToString());
			// The TipoCuenta is identified only by its code. The method returns true once
			// DeleteTipoCuenta returns.
			Acciones.GetInstance().DeleteTipoCuenta(objTipoCuenta);
            return true;
        }
    }
}
