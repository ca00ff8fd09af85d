/*
 * A filter form for a yearly grouped report of movements. It collects a date range, the accounts
 * (either by type and group, or as a list of specific accounts), the movement types and groups, a
 * grouping and a report mode. When the report button is pressed, the form validates the
 * selections, builds a SQL WHERE clause, and looks up the grouping's expression and GROUP BY text.
 * It then passes all of these to a new report form and shows it.
 */
using System;
using System.ComponentModel;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using TORVITIA.Finanzas;

namespace TORVITIA.Finanzas
{
	public class frmFILMovsAgrupAnual: FormFILBase
	{
		private IContainer components = null;
		private Panel panel1;
		private Button btnCancelar;
		private Button btnInforme;
		private GroupBox groupBox4;
		private RadioButton rbtModoAcum;
		private RadioButton rbtModoSaldos;
		private GroupBox grpMovims;
		private CheckedListBox clbMovGrupos;
		private Label lblMovGrupo;
		private Label lblMovTipo;
		private CheckedListBox clbMovTipos;
		private Label label5;
		private ComboBox cboAgrup;
		private GroupBox grpCuentas;
		private GroupBox grbCtaCarac;
		private CheckedListBox clbCtaGrupos;
		private Label lblCtaGrupo;
		private Label lblCtaTipo;
		private CheckedListBox clbCtaTipos;
		private RadioButton rbnEspec;
		private RadioButton rbnCtaCarac;
		private GroupBox grbCtaEspec;
		private CheckedListBox clbCtaEspec;
		private GroupBox groupBox1;
		private DateTimePicker dtpFecHasta;
		private DateTimePicker dtpFecDesde;
		private Label label2;
		private Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
			    components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILMovsAgrupAnual));
		    this.panel1 = new System.Windows.Forms.Panel();
		    this.btnCancelar = new System.Windows.Forms.Button();
		    this.btnInforme = new System.Windows.Forms.Button();
		    this.groupBox4 = new System.Windows.Forms.GroupBox();
		    this.rbtModoAcum = new System.Windows.Forms.RadioButton();
		    this.rbtModoSaldos = new System.Windows.Forms.RadioButton();
		    this.grpMovims = new System.Windows.Forms.GroupBox();
		    this.clbMovGrupos = new System.Windows.Forms.CheckedListBox();
		    this.lblMovGrupo = new System.Windows.Forms.Label();
		    this.lblMovTipo = new System.Windows.Forms.Label();
		    this.clbMovTipos = new System.Windows.Forms.CheckedListBox();
		    this.label5 = new System.Windows.Forms.Label();
		    this.cboAgrup = new System.Windows.Forms.ComboBox();
		    this.grpCuentas = new System.Windows.Forms.GroupBox();
		    this.grbCtaCarac = new System.Windows.Forms.GroupBox();
		    this.clbCtaGrupos = new System.Windows.Forms.CheckedListBox();
		    this.lblCtaGrupo = new System.Windows.Forms.Label();
		    this.lblCtaTipo = new System.Windows.Forms.Label();
		    this.clbCtaTipos = new System.Windows.Forms.CheckedListBox();
		    this.rbnEspec = new System.Windows.Forms.RadioButton();
		    this.rbnCtaCarac = new System.Windows.Forms.RadioButton();
		    this.grbCtaEspec = new System.Windows.Forms.GroupBox();
		    this.clbCtaEspec = new System.Windows.Forms.CheckedListBox();
		    this.groupBox1 = new System.Windows.Forms.GroupBox();
		    this.dtpFecHasta = new System.Windows.Forms.DateTimePicker();
		    this.dtpFecDesde = new System.Windows.Forms.DateTimePicker();
		    this.label2 = new System.Windows.Forms.Label();
		    this.label1 = new System.Windows.Forms.Label();
		    this.pnlFiltros.SuspendLayout();
		    this.panel1.SuspendLayout();
		    this.groupBox4.SuspendLayout();
		    this.grpMovims.SuspendLayout();
		    this.grpCuentas.SuspendLayout();
		    this.grbCtaCarac.SuspendLayout();
		    this.grbCtaEspec.SuspendLayout();
		    this.groupBox1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // grpSQLWhere
		    // 
		    this.grpSQLWhere.AccessibleDescription = null;
		    this.grpSQLWhere.AccessibleName = null;
		    resources.ApplyResources(this.grpSQLWhere, "grpSQLWhere");
		    this.grpSQLWhere.BackgroundImage = null;
		    this.grpSQLWhere.Font = null;
		    // 
		    // btnAvanzado
		    // 
		    this.btnAvanzado.AccessibleDescription = null;
		    this.btnAvanzado.AccessibleName = null;
		    resources.ApplyResources(this.btnAvanzado, "btnAvanzado");
		    this.btnAvanzado.BackgroundImage = null;
		    this.btnAvanzado.Font = null;
		    // 
		    // pnlFiltros
		    // 
		    this.pnlFiltros.AccessibleDescription = null;
		    this.pnlFiltros.AccessibleName = null;
		    resources.ApplyResources(this.pnlFiltros, "pnlFiltros");
		    this.pnlFiltros.BackgroundImage = null;
		    this.pnlFiltros.Controls.Add(this.groupBox4);
		    this.pnlFiltros.Controls.Add(this.grpMovims);
		    this.pnlFiltros.Controls.Add(this.label5);
		    this.pnlFiltros.Controls.Add(this.cboAgrup);
		    this.pnlFiltros.Controls.Add(this.grpCuentas);
		    this.pnlFiltros.Controls.Add(this.groupBox1);
		    this.pnlFiltros.Controls.Add(this.panel1);
		    this.pnlFiltros.Font = null;
		    // 
		    // panel1
		    // 
		    this.panel1.AccessibleDescription = null;
		    this.panel1.AccessibleName = null;
		    resources.ApplyResources(this.panel1, "panel1");
		    this.panel1.BackgroundImage = null;
		    this.panel1.Controls.Add(this.btnCancelar);
		    this.panel1.Controls.Add(this.btnInforme);
		    this.panel1.Font = null;
		    this.panel1.Name = "panel1";
		    // 
		    // btnCancelar
		    // 
		    this.btnCancelar.AccessibleDescription = null;
		    this.btnCancelar.AccessibleName = null;
		    resources.ApplyResources(this.btnCancelar, "btnCancelar");
		    this.btnCancelar.BackgroundImage = null;
		    this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    this.btnCancelar.Font = null;
		    this.btnCancelar.Name = "btnCancelar";
		    this.btnCancelar.UseVisualStyleBackColor = true;
		    // 
		    // btnInforme
		    // 
		    this.btnInforme.AccessibleDescription = null;
		    this.btnInforme.AccessibleName = null;
		    resources.ApplyResources(this.btnInforme, "btnInforme");
		    this.btnInforme.BackgroundImage = null;
		    this.btnInforme.Font = null;
		    this.btnInforme.Name = "btnInforme";
		    this.btnInforme.UseVisualStyleBackColor = true;
		    this.btnInforme.Click += new System.EventHandler(this.btnInforme_Click);
		    // 
		    // groupBox4
		    // 
		    this.groupBox4.AccessibleDescription = null;
		    this.groupBox4.AccessibleName = null;
		    resources.ApplyResources(this.groupBox4, "groupBox4");
		    this.groupBox4.BackgroundImage = null;
		    this.groupBox4.Controls.Add(this.rbtModoAcum);
		    this.groupBox4.Controls.Add(this.rbtModoSaldos);
		    this.groupBox4.Font = null;
		    this.groupBox4.Name = "groupBox4";
		    this.groupBox4.TabStop = false;
		    // 
		    // rbtModoAcum
		    // 
		    this.rbtModoAcum.AccessibleDescription = null;
		    this.rbtModoAcum.AccessibleName = null;
		    resources.ApplyResources(this.rbtModoAcum, "rbtModoAcum");
		    this.rbtModoAcum.BackgroundImage = null;
		    this.rbtModoAcum.Font = null;
		    this.rbtModoAcum.Name = "rbtModoAcum";
		    this.rbtModoAcum.UseVisualStyleBackColor = true;
		    // 
		    // rbtModoSaldos
		    // 
		    this.rbtModoSaldos.AccessibleDescription = null;
		    this.rbtModoSaldos.AccessibleName = null;
		    resources.ApplyResources(this.rbtModoSaldos, "rbtModoSaldos");
		    this.rbtModoSaldos.BackgroundImage = null;
		    this.rbtModoSaldos.Checked = true;
		    this.rbtModoSaldos.Font = null;
		    this.rbtModoSaldos.Name = "rbtModoSaldos";
		    this.rbtModoSaldos.TabStop = true;
		    this.rbtModoSaldos.UseVisualStyleBackColor = true;
		    // 
		    // grpMovims
		    // 
		    this.grpMovims.AccessibleDescription = null;
		    this.grpMovims.AccessibleName = null;
		    resources.ApplyResources(this.grpMovims, "grpMovims");
		    this.grpMovims.BackgroundImage = null;
		    this.grpMovims.Controls.Add(this.clbMovGrupos);
		    this.grpMovims.Controls.Add(this.lblMovGrupo);
		    this.grpMovims.Controls.Add(this.lblMovTipo);
		    this.grpMovims.Controls.Add(this.clbMovTipos);
		    this.grpMovims.Font = null;
		    this.grpMovims.Name = "grpMovims";
		    this.grpMovims.TabStop = false;
		    // 
		    // clbMovGrupos
		    // 
		    this.clbMovGrupos.AccessibleDescription = null;
		    this.clbMovGrupos.AccessibleName = null;
		    resources.ApplyResources(this.clbMovGrupos, "clbMovGrupos");
		    this.clbMovGrupos.BackgroundImage = null;
		    this.clbMovGrupos.Font = null;
		    this.clbMovGrupos.FormattingEnabled = true;
		    this.clbMovGrupos.Name = "clbMovGrupos";
		    this.clbMovGrupos.Sorted = true;
		    this.clbMovGrupos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clb_KeyDown);
		    // 
		    // lblMovGrupo
		    // 
		    this.lblMovGrupo.AccessibleDescription = null;
		    this.lblMovGrupo.AccessibleName = null;
		    resources.ApplyResources(this.lblMovGrupo, "lblMovGrupo");
		    this.lblMovGrupo.Font = null;
		    this.lblMovGrupo.Name = "lblMovGrupo";
		    // 
		    // lblMovTipo
		    // 
		    this.lblMovTipo.AccessibleDescription = null;
		    this.lblMovTipo.AccessibleName = null;
		    resources.ApplyResources(this.lblMovTipo, "lblMovTipo");
		    this.lblMovTipo.Font = null;
		    this.lblMovTipo.Name = "lblMovTipo";
		    // 
		    // clbMovTipos
		    // 
		    this.clbMovTipos.AccessibleDescription = null;
		    this.clbMovTipos.AccessibleName = null;
		    resources.ApplyResources(this.clbMovTipos, "clbMovTipos");
		    this.clbMovTipos.BackgroundImage = null;
		    this.clbMovTipos.Font = null;
		    this.clbMovTipos.FormattingEnabled = true;
		    this.clbMovTipos.Name = "clbMovTipos";
		    this.clbMovTipos.Sorted = true;
		    this.clbMovTipos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clb_KeyDown);
		    // 
		    // label5
		    // 
		    this.label5.AccessibleDescription = null;
		    this.label5.AccessibleName = null;
		    resources.ApplyResources(this.label5, "label5");
		    this.label5.Font = null;
		    this.label5.Name = "label5";
		    // 
		    // cboAgrup
		    // 
		    this.cboAgrup.AccessibleDescription = null;
		    this.cboAgrup.AccessibleName = null;
		    resources.ApplyResources(this.cboAgrup, "cboAgrup");
		    this.cboAgrup.BackgroundImage = null;
		    this.cboAgrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cboAgrup.Font = null;
		    this.cboAgrup.FormattingEnabled = true;
		    this.cboAgrup.Name = "cboAgrup";
		    // 
		    // grpCuentas
		    // 
		    this.grpCuentas.AccessibleDescription = null;
		    this.grpCuentas.AccessibleName = null;
		    resources.ApplyResources(this.grpCuentas, "grpCuentas");
		    this.grpCuentas.BackgroundImage = null;
		    this.grpCuentas.Controls.Add(this.grbCtaCarac);
		    this.grpCuentas.Controls.Add(this.rbnEspec);
		    this.grpCuentas.Controls.Add(this.rbnCtaCarac);
		    this.grpCuentas.Controls.Add(this.grbCtaEspec);
		    this.grpCuentas.Font = null;
		    this.grpCuentas.Name = "grpCuentas";
		    this.grpCuentas.TabStop = false;
		    // 
		    // grbCtaCarac
		    // 
		    this.grbCtaCarac.AccessibleDescription = null;
		    this.grbCtaCarac.AccessibleName = null;
		    resources.ApplyResources(this.grbCtaCarac, "grbCtaCarac");
		    this.grbCtaCarac.BackgroundImage = null;
		    this.grbCtaCarac.Controls.Add(this.clbCtaGrupos);
		    this.grbCtaCarac.Controls.Add(this.lblCtaGrupo);
		    this.grbCtaCarac.Controls.Add(this.lblCtaTipo);
		    this.grbCtaCarac.Controls.Add(this.clbCtaTipos);
		    this.grbCtaCarac.Font = null;
		    this.grbCtaCarac.Name = "grbCtaCarac";
		    this.grbCtaCarac.TabStop = false;
		    // 
		    // clbCtaGrupos
		    // 
		    this.clbCtaGrupos.AccessibleDescription = null;
		    this.clbCtaGrupos.AccessibleName = null;
		    resources.ApplyResources(this.clbCtaGrupos, "clbCtaGrupos");
		    this.clbCtaGrupos.BackgroundImage = null;
		    this.clbCtaGrupos.Font = null;
		    this.clbCtaGrupos.FormattingEnabled = true;
		    this.clbCtaGrupos.Name = "clbCtaGrupos";
		    this.clbCtaGrupos.Sorted = true;
		    this.clbCtaGrupos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clb_KeyDown);
		    // 
		    // lblCtaGrupo
		    // 
		    this.lblCtaGrupo.AccessibleDescription = null;
		    this.lblCtaGrupo.AccessibleName = null;
		    resources.ApplyResources(this.lblCtaGrupo, "lblCtaGrupo");
		    this.lblCtaGrupo.Font = null;
		    this.lblCtaGrupo.Name = "lblCtaGrupo";
		    // 
		    // lblCtaTipo
		    // 
		    this.lblCtaTipo.AccessibleDescription = null;
		    this.lblCtaTipo.AccessibleName = null;
		    resources.ApplyResources(this.lblCtaTipo, "lblCtaTipo");
		    this.lblCtaTipo.Font = null;
		    this.lblCtaTipo.Name = "lblCtaTipo";
		    // 
		    // clbCtaTipos
		    // 
		    this.clbCtaTipos.AccessibleDescription = null;
		    this.clbCtaTipos.AccessibleName = null;
		    resources.ApplyResources(this.clbCtaTipos, "clbCtaTipos");
		    this.clbCtaTipos.BackgroundImage = null;
		    this.clbCtaTipos.Font = null;
		    this.clbCtaTipos.FormattingEnabled = true;
		    this.clbCtaTipos.Name = "clbCtaTipos";
		    this.clbCtaTipos.Sorted = true;
		    this.clbCtaTipos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clb_KeyDown);
		    // 
		    // rbnEspec
		    // 
		    this.rbnEspec.AccessibleDescription = null;
		    this.rbnEspec.AccessibleName = null;
		    resources.ApplyResources(this.rbnEspec, "rbnEspec");
		    this.rbnEspec.BackgroundImage = null;
		    this.rbnEspec.Font = null;
		    this.rbnEspec.Name = "rbnEspec";
		    this.rbnEspec.UseVisualStyleBackColor = true;
		    this.rbnEspec.CheckedChanged += new System.EventHandler(this.rbnEspec_CheckedChanged);
		    // 
		    // rbnCtaCarac
		    // 
		    this.rbnCtaCarac.AccessibleDescription = null;
		    this.rbnCtaCarac.AccessibleName = null;
		    resources.ApplyResources(this.rbnCtaCarac, "rbnCtaCarac");
		    this.rbnCtaCarac.BackgroundImage = null;
		    this.rbnCtaCarac.Checked = true;
		    this.rbnCtaCarac.Font = null;
		    this.rbnCtaCarac.Name = "rbnCtaCarac";
		    this.rbnCtaCarac.TabStop = true;
		    this.rbnCtaCarac.UseVisualStyleBackColor = true;
		    this.rbnCtaCarac.CheckedChanged += new System.EventHandler(this.rbnCtaCarac_CheckedChanged);
		    // 
		    // grbCtaEspec
		    // 
		    this.grbCtaEspec.AccessibleDescription = null;
		    this.grbCtaEspec.AccessibleName = null;
		    resources.ApplyResources(this.grbCtaEspec, "grbCtaEspec");
		    this.grbCtaEspec.BackgroundImage = null;
		    this.grbCtaEspec.Controls.Add(this.clbCtaEspec);
		    this.grbCtaEspec.Font = null;
		    this.grbCtaEspec.Name = "grbCtaEspec";
		    this.grbCtaEspec.TabStop = false;
		    // 
		    // clbCtaEspec
		    // 
		    this.clbCtaEspec.AccessibleDescription = null;
		    this.clbCtaEspec.AccessibleName = null;
		    resources.ApplyResources(this.clbCtaEspec, "clbCtaEspec");
		    this.clbCtaEspec.BackgroundImage = null;
		    this.clbCtaEspec.Font = null;
		    this.clbCtaEspec.FormattingEnabled = true;
		    this.clbCtaEspec.Name = "clbCtaEspec";
		    this.clbCtaEspec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clb_KeyDown);
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.AccessibleDescription = null;
		    this.groupBox1.AccessibleName = null;
		    resources.ApplyResources(this.groupBox1, "groupBox1");
		    this.groupBox1.BackgroundImage = null;
		    this.groupBox1.Controls.Add(this.dtpFecHasta);
		    this.groupBox1.Controls.Add(this.dtpFecDesde);
		    this.groupBox1.Controls.Add(this.label2);
		    this.groupBox1.Controls.Add(this.label1);
		    this.groupBox1.Font = null;
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.TabStop = false;
		    // 
		    // dtpFecHasta
		    // 
		    this.dtpFecHasta.AccessibleDescription = null;
		    this.dtpFecHasta.AccessibleName = null;
		    resources.ApplyResources(this.dtpFecHasta, "dtpFecHasta");
		    this.dtpFecHasta.BackgroundImage = null;
		    this.dtpFecHasta.CalendarFont = null;
		    this.dtpFecHasta.Checked = false;
		    this.dtpFecHasta.Font = null;
		    this.dtpFecHasta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		    this.dtpFecHasta.Name = "dtpFecHasta";
		    this.dtpFecHasta.ShowCheckBox = true;
		    // 
		    // dtpFecDesde
		    // 
		    this.dtpFecDesde.AccessibleDescription = null;
		    this.dtpFecDesde.AccessibleName = null;
		    resources.ApplyResources(this.dtpFecDesde, "dtpFecDesde");
		    this.dtpFecDesde.BackgroundImage = null;
		    this.dtpFecDesde.CalendarFont = null;
		    this.dtpFecDesde.Checked = false;
		    this.dtpFecDesde.Font = null;
		    this.dtpFecDesde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		    this.dtpFecDesde.Name = "dtpFecDesde";
		    this.dtpFecDesde.ShowCheckBox = true;
		    // 
		    // label2
		    // 
		    this.label2.AccessibleDescription = null;
		    this.label2.AccessibleName = null;
		    resources.ApplyResources(this.label2, "label2");
		    this.label2.Font = null;
		    this.label2.Name = "label2";
		    // 
		    // label1
		    // 
		    this.label1.AccessibleDescription = null;
		    this.label1.AccessibleName = null;
		    resources.ApplyResources(this.label1, "label1");
		    this.label1.Font = null;
		    this.label1.Name = "label1";
		    // 
		    // frmFILMovsAgrupAnual
		    // 
		    this.AccessibleDescription = null;
		    this.AccessibleName = null;
		    resources.ApplyResources(this, "$this");
		    this.BackgroundImage = null;
		    this.CancelButton = this.btnCancelar;
		    this.Font = null;
		    this.Name = "frmFILMovsAgrupAnual";
		    this.Load += new System.EventHandler(this.frmFILMovsAgrupAnual_Load);
		    this.pnlFiltros.ResumeLayout(false);
		    this.pnlFiltros.PerformLayout();
		    this.panel1.ResumeLayout(false);
		    this.groupBox4.ResumeLayout(false);
		    this.groupBox4.PerformLayout();
		    this.grpMovims.ResumeLayout(false);
		    this.grpMovims.PerformLayout();
		    this.grpCuentas.ResumeLayout(false);
		    this.grpCuentas.PerformLayout();
		    this.grbCtaCarac.ResumeLayout(false);
		    this.grbCtaCarac.PerformLayout();
		    this.grbCtaEspec.ResumeLayout(false);
		    this.groupBox1.ResumeLayout(false);
		    this.groupBox1.PerformLayout();
		    this.ResumeLayout(false);

		}

		#region Constructor

		public frmFILMovsAgrupAnual()
		{
		    InitializeComponent();
		}
		#endregion

		#region Metodos para el manejo de la forma

		/// <summary>
		/// Fills the five checked lists and the grouping combo from their lookup tables. Every list
		/// except the specific-accounts list starts fully checked, so the default filter covers all
		/// types and groups. The specific-accounts list starts with nothing checked.
		/// </summary>
		protected override void CargarControles()
		{
			string SQLComplFiltro = "";

			SQLComplFiltro = "SELECT * FROM TiposCuenta";
			CargarListCtrl(clbCtaTipos, SQLComplFiltro, "tct_Desc", "tct_Cod", true);
			for (int i = 0; i < clbCtaTipos.Items.Count; i++)
			{
			    clbCtaTipos.SetItemChecked(i, true);
			}

			SQLComplFiltro = "SELECT * FROM GruposCuenta";
			CargarListCtrl(clbCtaGrupos, SQLComplFiltro, "gct_Desc", "gct_Cod", true);
			for (int i = 0; i < clbCtaGrupos.Items.Count; i++)
			{
			    clbCtaGrupos.SetItemChecked(i, true);
			}

			SQLComplFiltro = "SELECT * FROM Cuentas";
			CargarListCtrl(clbCtaEspec, SQLComplFiltro, "cta_Desc", "cta_Cod", false);

			SQLComplFiltro = "SELECT * FROM TiposMovim";
			CargarListCtrl(clbMovTipos, SQLComplFiltro, "tmv_Desc", "tmv_Cod", true);
			for (int i = 0; i < clbMovTipos.Items.Count; i++)
			{
			    clbMovTipos.SetItemChecked(i, true);
			}

			SQLComplFiltro = "SELECT * FROM GruposMovim";
			CargarListCtrl(clbMovGrupos, SQLComplFiltro, "gmv_Desc", "gmv_Cod", true);
			for (int i = 0; i < clbMovGrupos.Items.Count; i++)
			{
			    clbMovGrupos.SetItemChecked(i, true);
			}

			SQLComplFiltro = "SELECT * FROM AgrupsAnual";
			CargarListCtrl(cboAgrup, SQLComplFiltro, "aga_Desc", "aga_Cod");
		}

		protected override void GenerarFiltroSQL()
		{
			// Starting from "1=1" lets every later condition be appended with " AND " without
			// checking whether it is the first one.
			_SQLWhere = "1=1";

			// Filtro de fechas
			if (dtpFecDesde.Checked)
				_SQLWhere += " AND mov_FecHora >= " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(dtpFecDesde.Value);
			// An unchecked date picker leaves that end of the range open. Both bounds are
			// inclusive.
			if (dtpFecHasta.Checked)
				_SQLWhere += " AND mov_FecHora <= " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(dtpFecHasta.Value);

			// Accounts are filtered either by type plus group or by specific account, never by
			// both. The two movement conditions below are always added.
			if (rbnCtaCarac.Checked)
			{
				_SQLWhere += " AND " + generarWhereDeLista(clbCtaTipos, "ctatct_Cod");
				_SQLWhere += " AND " + generarWhereDeLista(clbCtaGrupos, "ctagct_Cod");
			}
			else
			{
				_SQLWhere += " AND " + generarWhereDeLista(clbCtaEspec, "cta_Cod");
			}
			_SQLWhere += " AND " + generarWhereDeLista(clbMovTipos, "movtmv_Cod");
			_SQLWhere += " AND " + generarWhereDeLista(clbMovGrupos, "movgmv_Cod");
		}

		private void obtenerSQLAgrup(out string p_Expres, out string p_GroupBy)
		{
		    // ODBC uses positional "?" placeholders, so only the order of the added parameters
		    // matters, not the parameter name.
		    var cmd = new OdbcCommand("SELECT * FROM AgrupsAnual WHERE aga_Cod = ?", TORVITIA.GlobalTORVITIABase.ConexionTORVITIA);
		    cmd.Parameters.AddWithValue("@aga_Cod", cboAgrup.SelectedValue.ToString());
		    var dr = cmd.ExecuteReader();
		    // Only the first matching row is read. Its expression and GROUP BY text are returned
		    // unchanged for the report form to use.
		    dr.Read();

		    p_Expres = dr["aga_Expresion"].ToString();
		    p_GroupBy = dr["aga_GroupBy"].ToString();

		    dr.Close();
		    dr.Dispose();
		}

		private void HabilitarModoCuentas()
		{
		    // Only the type/group box is shown or hidden here. Both radio buttons' CheckedChanged
		    // handlers call this, so it runs whichever button the user clicks.
		    grbCtaCarac.Visible = rbnCtaCarac.Checked;
		}

		/// <summary>
		/// Checks the lists in a fixed order and stops at the first empty one, so at most one
		/// message appears per attempt. The message fills {0} with the group box caption, plus the
		/// label text with its colons removed; for example, a label "Tipo:" contributes "Tipo".
		/// </summary>
		protected override bool validarForm()
		{
		    var bolRetorno = true;

		    if (rbnCtaCarac.Checked)
		    {
		        if (clbCtaTipos.CheckedIndices.Count == 0)
		        {
		            TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, TORVITIA.Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text + " - " + lblCtaTipo.Text.Replace(":", "")));
		            return false;
		        }

		        if (clbCtaGrupos.CheckedIndices.Count == 0)
		        {
		            TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, TORVITIA.Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text + " - " + lblCtaGrupo.Text.Replace(":", "")));
		            return false;
		        }
		    }
		    else
		    {
		        // In specific-account mode, the type and group lists are not checked at all.
		        if (clbCtaEspec.CheckedIndices.Count == 0)
		        {
		            TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, TORVITIA.Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text));
		            return false;
		        }
		    }

		    if (clbMovTipos.CheckedIndices.Count == 0)
		    {
		        TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, TORVITIA.Mensajes.ValFilSelCheckList.Replace("{0}", grpMovims.Text + " - " + lblMovTipo.Text.Replace(":", "")));
		        return false;
		    }

		    if (clbMovGrupos.CheckedIndices.Count == 0)
		    {
		        TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, TORVITIA.Mensajes.ValFilSelCheckList.Replace("{0}", grpMovims.Text + " - " + lblMovGrupo.Text.Replace(":", "")));
		        return false;
		    }

		    return bolRetorno;
		}


		#endregion

		#region Eventos

		/// <summary>
		/// Left empty, so this form runs no closing logic of its own in place of the base handler.
		/// </summary>
		protected override void FormFILBase_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void frmFILMovsAgrupAnual_Load(object sender, EventArgs e)
		{
		    CargarControles();
		}

		private void rbnCtaCarac_CheckedChanged(object sender, EventArgs e)
		{
		    HabilitarModoCuentas();
		}

		private void rbnEspec_CheckedChanged(object sender, EventArgs e)
		{
		    HabilitarModoCuentas();
		}

		/// <summary>
		/// The order matters: validation must pass before the WHERE clause is built.
		/// GenerarFiltroSQL fills _SQLWhere, which is then copied to the report form. The report
		/// form is shown modelessly, so this filter form stays usable.
		/// </summary>
		private void btnInforme_Click(object sender, EventArgs e)
		{
		    if (!validarForm())
		    {
		        return;
		    }
		    var vMovAgrup = new frmINFMovAgrupAnual();
		    var xSQLExpres = "";
		    var xSQLGroupBy = "";

		    GenerarFiltroSQL();
		    vMovAgrup.SQLWhere = _SQLWhere;

		    obtenerSQLAgrup(out xSQLExpres, out xSQLGroupBy);
		    vMovAgrup.SQLExpres = xSQLExpres;
		    vMovAgrup.SQLGroupBy = xSQLGroupBy;

		    // The accumulated mode selects a different report definition. The balances mode is
		    // checked by default.
		    if (rbtModoAcum.Checked)
		    {
		        vMovAgrup.InformeAUtilizar = "TORVITIA.InfMovsAgrupAnualAcum.rdlc";
		    }
		    else
		    {
		        vMovAgrup.InformeAUtilizar = "TORVITIA.InfMovsAgrupAnual.rdlc";
		    }
		    vMovAgrup.Show();
		}

		/// <summary>
		/// Shared by all five checked lists; it forwards the key event to the base class helper.
		/// </summary>
		private void clb_KeyDown(object sender, KeyEventArgs e)
		{
			CheckedListBox_KeyDown(sender, e);
		}

		#endregion
	}
}
