namespace CyriZo.TORVITIA
{
    partial class frmFILDetalleMovs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILDetalleMovs));
            this.label5 = new System.Windows.Forms.Label();
            this.cboAgrup = new System.Windows.Forms.ComboBox();
            this.chkIncluyeInicial = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpFecHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpFecDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpMovims = new System.Windows.Forms.GroupBox();
            this.clbMovGrupos = new System.Windows.Forms.CheckedListBox();
            this.lblMovGrupo = new System.Windows.Forms.Label();
            this.lblMovTipo = new System.Windows.Forms.Label();
            this.clbMovTipos = new System.Windows.Forms.CheckedListBox();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnInforme = new System.Windows.Forms.Button();
            this.pnlFiltros.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpMovims.SuspendLayout();
            this.grpCuentas.SuspendLayout();
            this.grbCtaCarac.SuspendLayout();
            this.grbCtaEspec.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.pnlFiltros.Controls.Add(this.label5);
            this.pnlFiltros.Controls.Add(this.cboAgrup);
            this.pnlFiltros.Controls.Add(this.chkIncluyeInicial);
            this.pnlFiltros.Controls.Add(this.groupBox1);
            this.pnlFiltros.Controls.Add(this.grpMovims);
            this.pnlFiltros.Controls.Add(this.grpCuentas);
            this.pnlFiltros.Controls.Add(this.panel1);
            this.pnlFiltros.Font = null;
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
            this.cboAgrup.Items.AddRange(new object[] {
            resources.GetString("cboAgrup.Items"),
            resources.GetString("cboAgrup.Items1")});
            this.cboAgrup.Name = "cboAgrup";
            // 
            // chkIncluyeInicial
            // 
            this.chkIncluyeInicial.AccessibleDescription = null;
            this.chkIncluyeInicial.AccessibleName = null;
            resources.ApplyResources(this.chkIncluyeInicial, "chkIncluyeInicial");
            this.chkIncluyeInicial.BackgroundImage = null;
            this.chkIncluyeInicial.Checked = true;
            this.chkIncluyeInicial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncluyeInicial.Font = null;
            this.chkIncluyeInicial.Name = "chkIncluyeInicial";
            this.chkIncluyeInicial.UseVisualStyleBackColor = true;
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
            // frmFILDetalleMovs
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancelar;
            this.Font = null;
            this.Name = "frmFILDetalleMovs";
            this.Load += new System.EventHandler(this.frmFILDetalleMovs_Load);
            this.pnlFiltros.ResumeLayout(false);
            this.pnlFiltros.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpMovims.ResumeLayout(false);
            this.grpMovims.PerformLayout();
            this.grpCuentas.ResumeLayout(false);
            this.grpCuentas.PerformLayout();
            this.grbCtaCarac.ResumeLayout(false);
            this.grbCtaCarac.PerformLayout();
            this.grbCtaEspec.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboAgrup;
        private System.Windows.Forms.CheckBox chkIncluyeInicial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpFecHasta;
        private System.Windows.Forms.DateTimePicker dtpFecDesde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpMovims;
        private System.Windows.Forms.CheckedListBox clbMovGrupos;
        private System.Windows.Forms.Label lblMovGrupo;
        private System.Windows.Forms.Label lblMovTipo;
        private System.Windows.Forms.CheckedListBox clbMovTipos;
        private System.Windows.Forms.GroupBox grpCuentas;
        private System.Windows.Forms.GroupBox grbCtaCarac;
        private System.Windows.Forms.CheckedListBox clbCtaGrupos;
        private System.Windows.Forms.Label lblCtaGrupo;
        private System.Windows.Forms.Label lblCtaTipo;
        private System.Windows.Forms.CheckedListBox clbCtaTipos;
        private System.Windows.Forms.RadioButton rbnEspec;
        private System.Windows.Forms.RadioButton rbnCtaCarac;
        private System.Windows.Forms.GroupBox grbCtaEspec;
        private System.Windows.Forms.CheckedListBox clbCtaEspec;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnInforme;
    }
}
