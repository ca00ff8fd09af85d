namespace CyriZo.TORVITIA.Finanzas
{
    partial class frmFILMovsAgrupAnual
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILMovsAgrupAnual));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnInforme = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtModoAcum = new System.Windows.Forms.RadioButton();
            this.rbtModoSaldos = new System.Windows.Forms.RadioButton();
            this.grpMovims = new System.Windows.Forms.GroupBox();
            this.lblMovGrupo = new System.Windows.Forms.Label();
            this.lblMovTipo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboAgrup = new System.Windows.Forms.ComboBox();
            this.grpCuentas = new System.Windows.Forms.GroupBox();
            this.grbCtaCarac = new System.Windows.Forms.GroupBox();
            this.lblCtaGrupo = new System.Windows.Forms.Label();
            this.lblCtaTipo = new System.Windows.Forms.Label();
            this.rbnEspec = new System.Windows.Forms.RadioButton();
            this.rbnCtaCarac = new System.Windows.Forms.RadioButton();
            this.grbCtaEspec = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpFecHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpFecDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkBalanceGrp = new System.Windows.Forms.CheckBox();
            this.chkBalanceMov = new System.Windows.Forms.CheckBox();
            this.pclbAccGroups = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pclbAccTypes = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pclbAccSpec = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pclbMovGroups = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pclbMovTypes = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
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
            resources.ApplyResources(this.grpSQLWhere, "grpSQLWhere");
            // 
            // btnAvanzado
            // 
            resources.ApplyResources(this.btnAvanzado, "btnAvanzado");
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.chkBalanceMov);
            this.pnlFiltros.Controls.Add(this.chkBalanceGrp);
            this.pnlFiltros.Controls.Add(this.groupBox4);
            this.pnlFiltros.Controls.Add(this.grpMovims);
            this.pnlFiltros.Controls.Add(this.label5);
            this.pnlFiltros.Controls.Add(this.cboAgrup);
            this.pnlFiltros.Controls.Add(this.grpCuentas);
            this.pnlFiltros.Controls.Add(this.groupBox1);
            this.pnlFiltros.Controls.Add(this.panel1);
            resources.ApplyResources(this.pnlFiltros, "pnlFiltros");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnInforme);
            this.panel1.Name = "panel1";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnInforme
            // 
            resources.ApplyResources(this.btnInforme, "btnInforme");
            this.btnInforme.Name = "btnInforme";
            this.btnInforme.UseVisualStyleBackColor = true;
            this.btnInforme.Click += new System.EventHandler(this.btnInforme_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.rbtModoAcum);
            this.groupBox4.Controls.Add(this.rbtModoSaldos);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rbtModoAcum
            // 
            resources.ApplyResources(this.rbtModoAcum, "rbtModoAcum");
            this.rbtModoAcum.Name = "rbtModoAcum";
            this.rbtModoAcum.UseVisualStyleBackColor = true;
            // 
            // rbtModoSaldos
            // 
            resources.ApplyResources(this.rbtModoSaldos, "rbtModoSaldos");
            this.rbtModoSaldos.Checked = true;
            this.rbtModoSaldos.Name = "rbtModoSaldos";
            this.rbtModoSaldos.TabStop = true;
            this.rbtModoSaldos.UseVisualStyleBackColor = true;
            // 
            // grpMovims
            // 
            this.grpMovims.Controls.Add(this.pclbMovGroups);
            this.grpMovims.Controls.Add(this.pclbMovTypes);
            this.grpMovims.Controls.Add(this.lblMovGrupo);
            this.grpMovims.Controls.Add(this.lblMovTipo);
            resources.ApplyResources(this.grpMovims, "grpMovims");
            this.grpMovims.Name = "grpMovims";
            this.grpMovims.TabStop = false;
            // 
            // lblMovGrupo
            // 
            resources.ApplyResources(this.lblMovGrupo, "lblMovGrupo");
            this.lblMovGrupo.Name = "lblMovGrupo";
            // 
            // lblMovTipo
            // 
            resources.ApplyResources(this.lblMovTipo, "lblMovTipo");
            this.lblMovTipo.Name = "lblMovTipo";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboAgrup
            // 
            this.cboAgrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgrup.FormattingEnabled = true;
            resources.ApplyResources(this.cboAgrup, "cboAgrup");
            this.cboAgrup.Name = "cboAgrup";
            // 
            // grpCuentas
            // 
            this.grpCuentas.Controls.Add(this.rbnEspec);
            this.grpCuentas.Controls.Add(this.rbnCtaCarac);
            this.grpCuentas.Controls.Add(this.grbCtaCarac);
            this.grpCuentas.Controls.Add(this.grbCtaEspec);
            resources.ApplyResources(this.grpCuentas, "grpCuentas");
            this.grpCuentas.Name = "grpCuentas";
            this.grpCuentas.TabStop = false;
            // 
            // grbCtaCarac
            // 
            this.grbCtaCarac.Controls.Add(this.pclbAccGroups);
            this.grbCtaCarac.Controls.Add(this.pclbAccTypes);
            this.grbCtaCarac.Controls.Add(this.lblCtaGrupo);
            this.grbCtaCarac.Controls.Add(this.lblCtaTipo);
            resources.ApplyResources(this.grbCtaCarac, "grbCtaCarac");
            this.grbCtaCarac.Name = "grbCtaCarac";
            this.grbCtaCarac.TabStop = false;
            // 
            // lblCtaGrupo
            // 
            resources.ApplyResources(this.lblCtaGrupo, "lblCtaGrupo");
            this.lblCtaGrupo.Name = "lblCtaGrupo";
            // 
            // lblCtaTipo
            // 
            resources.ApplyResources(this.lblCtaTipo, "lblCtaTipo");
            this.lblCtaTipo.Name = "lblCtaTipo";
            // 
            // rbnEspec
            // 
            resources.ApplyResources(this.rbnEspec, "rbnEspec");
            this.rbnEspec.Name = "rbnEspec";
            this.rbnEspec.UseVisualStyleBackColor = true;
            this.rbnEspec.CheckedChanged += new System.EventHandler(this.rbnEspec_CheckedChanged);
            // 
            // rbnCtaCarac
            // 
            resources.ApplyResources(this.rbnCtaCarac, "rbnCtaCarac");
            this.rbnCtaCarac.Checked = true;
            this.rbnCtaCarac.Name = "rbnCtaCarac";
            this.rbnCtaCarac.TabStop = true;
            this.rbnCtaCarac.UseVisualStyleBackColor = true;
            this.rbnCtaCarac.CheckedChanged += new System.EventHandler(this.rbnCtaCarac_CheckedChanged);
            // 
            // grbCtaEspec
            // 
            this.grbCtaEspec.Controls.Add(this.pclbAccSpec);
            resources.ApplyResources(this.grbCtaEspec, "grbCtaEspec");
            this.grbCtaEspec.Name = "grbCtaEspec";
            this.grbCtaEspec.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpFecHasta);
            this.groupBox1.Controls.Add(this.dtpFecDesde);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // dtpFecHasta
            // 
            this.dtpFecHasta.Checked = false;
            resources.ApplyResources(this.dtpFecHasta, "dtpFecHasta");
            this.dtpFecHasta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFecHasta.Name = "dtpFecHasta";
            this.dtpFecHasta.ShowCheckBox = true;
            // 
            // dtpFecDesde
            // 
            this.dtpFecDesde.Checked = false;
            resources.ApplyResources(this.dtpFecDesde, "dtpFecDesde");
            this.dtpFecDesde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFecDesde.Name = "dtpFecDesde";
            this.dtpFecDesde.ShowCheckBox = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chkBalanceGrp
            // 
            resources.ApplyResources(this.chkBalanceGrp, "chkBalanceGrp");
            this.chkBalanceGrp.Name = "chkBalanceGrp";
            this.chkBalanceGrp.UseVisualStyleBackColor = true;
            // 
            // chkBalanceMov
            // 
            resources.ApplyResources(this.chkBalanceMov, "chkBalanceMov");
            this.chkBalanceMov.Checked = true;
            this.chkBalanceMov.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBalanceMov.Name = "chkBalanceMov";
            this.chkBalanceMov.UseVisualStyleBackColor = true;
            // 
            // pclbAccGroups
            // 
            resources.ApplyResources(this.pclbAccGroups, "pclbAccGroups");
            this.pclbAccGroups.Name = "pclbAccGroups";
            // 
            // pclbAccTypes
            // 
            resources.ApplyResources(this.pclbAccTypes, "pclbAccTypes");
            this.pclbAccTypes.Name = "pclbAccTypes";
            // 
            // pclbAccSpec
            // 
            resources.ApplyResources(this.pclbAccSpec, "pclbAccSpec");
            this.pclbAccSpec.Name = "pclbAccSpec";
            // 
            // pclbMovGroups
            // 
            resources.ApplyResources(this.pclbMovGroups, "pclbMovGroups");
            this.pclbMovGroups.Name = "pclbMovGroups";
            // 
            // pclbMovTypes
            // 
            resources.ApplyResources(this.pclbMovTypes, "pclbMovTypes");
            this.pclbMovTypes.Name = "pclbMovTypes";
            // 
            // frmFILMovsAgrupAnual
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancelar;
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

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnInforme;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbtModoAcum;
        private System.Windows.Forms.RadioButton rbtModoSaldos;
        private System.Windows.Forms.GroupBox grpMovims;
        private System.Windows.Forms.Label lblMovGrupo;
        private System.Windows.Forms.Label lblMovTipo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboAgrup;
        private System.Windows.Forms.GroupBox grpCuentas;
        private System.Windows.Forms.GroupBox grbCtaCarac;
        private System.Windows.Forms.Label lblCtaGrupo;
        private System.Windows.Forms.Label lblCtaTipo;
        private System.Windows.Forms.RadioButton rbnEspec;
        private System.Windows.Forms.RadioButton rbnCtaCarac;
        private System.Windows.Forms.GroupBox grbCtaEspec;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpFecHasta;
        private System.Windows.Forms.DateTimePicker dtpFecDesde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBalanceGrp;
        private System.Windows.Forms.CheckBox chkBalanceMov;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbAccGroups;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbAccTypes;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbAccSpec;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbMovGroups;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbMovTypes;
    }
}
