/*
 * Lists accounts with their type, group, linked contact and current balance, and shows the total
 * of all balances in the status bar. The query works out each balance by joining every movement
 * line to its account and grouping back to one row per account. processAddedRow adds each row's
 * balance to _saldo, which refreshGrid zeroes before reloading and then shows in red when
 * negative. A context menu item opens the movements grid limited to the selected account and then
 * refreshes this grid, because balances may have changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;
using CyriZo.TORVITIA.Finanzas.Datos;

namespace CyriZo.TORVITIA.Finanzas {
	public class frmGRICuentas : frmGrillaStd {

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Running total of SaldoActual over the loaded rows, written only by refreshGrid and
		/// processAddedRow.
		/// </summary>
		private double _saldo;
		private frmFILCuentas _frmFILCta;

		public frmGRICuentas() {
			InitializeComponent();
		}
		protected override void loadColumns(){
			base.loadColumns();
			
			ColumnaGrilla c;

			// A hidden text key that edit, delete and the movements menu all read from the row.
			c = new ColumnaGrilla("cta_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.Visible = false; c.OrdenPos = 1;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("cta_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.OrdenPos = 2;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("tct_Desc", ColNombres.Tipo, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.OrdenPos = 3;
			_gridColumns.Add(c.KeyList,c);
			
			c = new ColumnaGrilla("gct_Desc", ColNombres.Grupo, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.OrdenPos = 4;
			_gridColumns.Add(c.KeyList,c);
		
			c = new ColumnaGrilla("SaldoActual", ColNombres.SaldoAct, ColumnaGrilla.DatoGrillaTipo.Numero);
			c.Alineacion = ColumnaGrilla.DatoGrillaAlign.Derecha;
			c.OrdenPos = 5;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("con_Nombre", ColNombres.ConAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.Visible = false;
			c.OrdenPos = 6;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("cta_SaldoInicial", ColNombres.SaldoIni, ColumnaGrilla.DatoGrillaTipo.Numero);
			c.Visible = false;
			c.OrdenPos = 7;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("cta_Notas", ColNombres.Notas, ColumnaGrilla.DatoGrillaTipo.Texto);
			c.Visible = false;
			c.OrdenPos = 8;
			_gridColumns.Add(c.KeyList,c);
		}

		protected override void loadSQLQuery(){
			base.loadSQLQuery();
			this.SQLSelect  = "SELECT cta_Cod, cta_Desc, gct_Desc, tct_Desc";
			// The balance is the opening balance plus the signed sum of movements times the
			// account sign, rounded to 2 places. For example, opening 100 with movements 50
			// (sentido 1) and 20 (sentido -1) gives 100 + 30 = 130 when cta_Signo is 1, or 70 when
			// it is -1. IFNULL turns the NULL sum of an account with no movements into 0.
			this.SQLSelect += ", ROUND(cta_SaldoInicial + IFNULL(SUM(cxm_Importe*cxm_Sentido)*cta_Signo, 0), 2) AS SaldoActual ";
			this.SQLSelect += ", con_Nombre, cta_SaldoInicial, cta_Notas ";
			this.SQLFrom    = "FROM cuentas";
			this.SQLFrom	+= " LEFT JOIN tiposcuenta ON ctatct_Cod = tct_Cod ";
			this.SQLFrom	+= " LEFT JOIN gruposcuenta ON ctagct_Cod = gct_Cod ";
			// This join yields one row per movement line, and the GROUP BY on cta_Cod folds those
			// rows back into one per account.
			this.SQLFrom	+= " LEFT JOIN cuentasxmovim ON cxmcta_Cod = cta_Cod ";
			this.SQLFrom	+= " LEFT JOIN contactos ON ctacon_ID = con_ID ";
			this.SQLGroupBy = "GROUP BY cta_Cod";
		}
		protected override bool enterNewElement() {
			frmDATCuenta f = new frmDATCuenta();
			return (f.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK);
		}
		protected override bool editElement(DataGridViewRow p_Fila) {
			frmDATCuenta f = new frmDATCuenta();
			f.Cuenta_Cod = p_Fila.Cells["cta_Cod"].Value.ToString();
			return (f.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK);
		}

		protected override bool deleteElement(DataGridViewRow p_Fila) {
			Cuenta c = new Cuenta(p_Fila.Cells["cta_Cod"].Value.ToString());
			Datos.Acciones.GetInstance().DeleteCuenta(c);
			return true;
		}

		protected override void configureForm(){
			ToolStripStatusLabel stsLabel;
			ToolStripMenuItem itemCMenu;
			
			//Cosas del satusbar
			stsLabel = new ToolStripStatusLabel(CyriZo.TORVITIA.Textos.TxtSaldo + ": 0,00");
			// refreshGrid looks this label up by this name to write the total.
			stsLabel.Name ="tsslTotalPatrim";
			stsLabel.ToolTipText = "Total " + CyriZo.TORVITIA.Textos.TxtSaldo.ToLower();
			stsLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			stsLabel.Spring = true;
			stsLabel.TextAlign = ContentAlignment.MiddleRight;
			this.sstGrilla.Items.Add(stsLabel);
			
			//cosas del context menu
			cstGrilla.Items.Add("-");
			itemCMenu = new ToolStripMenuItem(CyriZo.TORVITIA.Textos.TxtSee + " " + CyriZo.TORVITIA.Textos.TxtMov.ToLower() + "s");
			// cstGrilla_ItemClicked recognises the item by this name.
			itemCMenu.Name = "itemVerMovimsCta";
			cstGrilla.Items.Add(itemCMenu);
		}
		
		protected override void processAddedRow(DataGridViewRow p_FilaNueva) {
			_saldo += Convert.ToDouble(p_FilaNueva.Cells["SaldoActual"].Value.ToString());
		}
		
		protected override void refreshGrid(){
			// Zeroed before reloading, because each added row adds onto the total; without this,
			// each refresh would add to the previous figure.
			_saldo = 0;
			try {
				base.refreshGrid();
				this.sstGrilla.Items["tsslTotalPatrim"].Text = CyriZo.TORVITIA.Textos.TxtSaldo + ": " + _saldo.ToString();
				// A negative total is shown in red.
				this.sstGrilla.Items["tsslTotalPatrim"].ForeColor = _saldo < 0 ? Color.Red : Color.Black;
			} catch (Exception e) {
				// Any failure while reloading is shown to the user and not rethrown.
				MsgError.ShowError(e);
			}
		}

		protected override FormFILBase FormFiltros{
			get {
				// Created on first use, and the same instance is returned on every later access.
				if (_frmFILCta == null) {
					_frmFILCta = new frmFILCuentas();
				}
				return _frmFILCta;
			}
		}
		
		protected override void cstGrilla_ItemClicked(object sender, ToolStripItemClickedEventArgs e) 
		{
			base.cstGrilla_ItemClicked(sender, e);
			// Does nothing unless a row is selected, and only the first selected row is used.
			if (e.ClickedItem.Name == "itemVerMovimsCta" && dgvPpal.SelectedRows.Count > 0) {
				DataGridViewRow fila = dgvPpal.SelectedRows[0];
				frmGRIMovimientos f = new frmGRIMovimientos();
				f.Text = CyriZo.TORVITIA.Textos.TxtMov + "s " + CyriZo.TORVITIA.Textos.TxtOf + ": " + fila.Cells["cta_Desc"].Value;
				// The account code passes through SQLConv.ToSQLText before it goes into the fixed
				// filter of the movements grid.
				f.SQLWhereFijo = "cxmcta_Cod = " + SQLConv.ToSQLText(fila.Cells["cta_Cod"].Value.ToString());
				f.ShowDialog(this);
				// Reloads once the modal movements window closes, so the balances and the total
				// reflect any changes made there.
				this.refreshGrid();
			}
		}
		
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRICuentas));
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
			// frmGRICuentas
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRICuentas";
			this.ResumeLayout(false);
			this.PerformLayout();		
		}
	}
}
