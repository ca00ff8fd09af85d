namespace CyriZo.TORVITIA.Finanzas
{
    partial class frmFILCuentas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILCuentas));
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSaldoActD = new System.Windows.Forms.CheckBox();
            this.chkSaldoActH = new System.Windows.Forms.CheckBox();
            this.chkSaldoIniH = new System.Windows.Forms.CheckBox();
            this.chkSaldoIniD = new System.Windows.Forms.CheckBox();
            this.nudSaldoActHasta = new System.Windows.Forms.NumericUpDown();
            this.nudSaldoActDesde = new System.Windows.Forms.NumericUpDown();
            this.nudSaldoIniHasta = new System.Windows.Forms.NumericUpDown();
            this.nudSaldoIniDesde = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pclbTypes = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pclbGroups = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pnlFiltros.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoActHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoActDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoIniHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoIniDesde)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.pnlFiltros.Controls.Add(this.panel1);
            this.pnlFiltros.Controls.Add(this.btnCancelar);
            this.pnlFiltros.Controls.Add(this.groupBox1);
            this.pnlFiltros.Controls.Add(this.txtNotas);
            this.pnlFiltros.Controls.Add(this.label4);
            this.pnlFiltros.Controls.Add(this.btnAceptar);
            this.pnlFiltros.Controls.Add(this.txtDesc);
            this.pnlFiltros.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlFiltros, "pnlFiltros");
            // 
            // btnCancelar
            // 
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkSaldoActD);
            this.groupBox1.Controls.Add(this.chkSaldoActH);
            this.groupBox1.Controls.Add(this.chkSaldoIniH);
            this.groupBox1.Controls.Add(this.chkSaldoIniD);
            this.groupBox1.Controls.Add(this.nudSaldoActHasta);
            this.groupBox1.Controls.Add(this.nudSaldoActDesde);
            this.groupBox1.Controls.Add(this.nudSaldoIniHasta);
            this.groupBox1.Controls.Add(this.nudSaldoIniDesde);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.MinimumSize = new System.Drawing.Size(117, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkSaldoActD
            // 
            resources.ApplyResources(this.chkSaldoActD, "chkSaldoActD");
            this.chkSaldoActD.Name = "chkSaldoActD";
            this.chkSaldoActD.UseVisualStyleBackColor = true;
            this.chkSaldoActD.CheckedChanged += new System.EventHandler(this.chkSaldoActD_CheckedChanged);
            // 
            // chkSaldoActH
            // 
            resources.ApplyResources(this.chkSaldoActH, "chkSaldoActH");
            this.chkSaldoActH.Name = "chkSaldoActH";
            this.chkSaldoActH.UseVisualStyleBackColor = true;
            this.chkSaldoActH.CheckedChanged += new System.EventHandler(this.chkSaldoActH_CheckedChanged);
            // 
            // chkSaldoIniH
            // 
            resources.ApplyResources(this.chkSaldoIniH, "chkSaldoIniH");
            this.chkSaldoIniH.Name = "chkSaldoIniH";
            this.chkSaldoIniH.UseVisualStyleBackColor = true;
            this.chkSaldoIniH.CheckedChanged += new System.EventHandler(this.chkSaldoIniH_CheckedChanged);
            // 
            // chkSaldoIniD
            // 
            resources.ApplyResources(this.chkSaldoIniD, "chkSaldoIniD");
            this.chkSaldoIniD.Name = "chkSaldoIniD";
            this.chkSaldoIniD.UseVisualStyleBackColor = true;
            this.chkSaldoIniD.CheckedChanged += new System.EventHandler(this.chkSaldoIniD_CheckedChanged);
            // 
            // nudSaldoActHasta
            // 
            resources.ApplyResources(this.nudSaldoActHasta, "nudSaldoActHasta");
            this.nudSaldoActHasta.DecimalPlaces = 2;
            this.nudSaldoActHasta.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudSaldoActHasta.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudSaldoActHasta.Name = "nudSaldoActHasta";
            // 
            // nudSaldoActDesde
            // 
            resources.ApplyResources(this.nudSaldoActDesde, "nudSaldoActDesde");
            this.nudSaldoActDesde.DecimalPlaces = 2;
            this.nudSaldoActDesde.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudSaldoActDesde.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudSaldoActDesde.Name = "nudSaldoActDesde";
            // 
            // nudSaldoIniHasta
            // 
            resources.ApplyResources(this.nudSaldoIniHasta, "nudSaldoIniHasta");
            this.nudSaldoIniHasta.DecimalPlaces = 2;
            this.nudSaldoIniHasta.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudSaldoIniHasta.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudSaldoIniHasta.Name = "nudSaldoIniHasta";
            // 
            // nudSaldoIniDesde
            // 
            resources.ApplyResources(this.nudSaldoIniDesde, "nudSaldoIniDesde");
            this.nudSaldoIniDesde.DecimalPlaces = 2;
            this.nudSaldoIniDesde.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudSaldoIniDesde.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudSaldoIniDesde.Name = "nudSaldoIniDesde";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtNotas
            // 
            resources.ApplyResources(this.txtNotas, "txtNotas");
            this.txtNotas.Name = "txtNotas";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pclbGroups);
            this.panel1.Controls.Add(this.pclbTypes);
            this.panel1.Controls.Add(this.lblGrupo);
            this.panel1.Controls.Add(this.lblTipo);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.MinimumSize = new System.Drawing.Size(277, 0);
            this.panel1.Name = "panel1";
            // 
            // pclbTypes
            // 
            resources.ApplyResources(this.pclbTypes, "pclbTypes");
            this.pclbTypes.Name = "pclbTypes";
            // 
            // lblGrupo
            // 
            resources.ApplyResources(this.lblGrupo, "lblGrupo");
            this.lblGrupo.Name = "lblGrupo";
            // 
            // lblTipo
            // 
            resources.ApplyResources(this.lblTipo, "lblTipo");
            this.lblTipo.Name = "lblTipo";
            // 
            // btnAceptar
            // 
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // txtDesc
            // 
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pclbGroups
            // 
            resources.ApplyResources(this.pclbGroups, "pclbGroups");
            this.pclbGroups.Name = "pclbGroups";
            // 
            // frmFILCuentas
            // 
            this.AcceptButton = this.btnAceptar;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.Name = "frmFILCuentas";
            this.pnlFiltros.ResumeLayout(false);
            this.pnlFiltros.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoActHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoActDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoIniHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaldoIniDesde)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNotas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudSaldoIniDesde;
        private System.Windows.Forms.NumericUpDown nudSaldoIniHasta;
        private System.Windows.Forms.NumericUpDown nudSaldoActDesde;
        private System.Windows.Forms.NumericUpDown nudSaldoActHasta;
        private System.Windows.Forms.CheckBox chkSaldoActD;
        private System.Windows.Forms.CheckBox chkSaldoActH;
        private System.Windows.Forms.CheckBox chkSaldoIniH;
        private System.Windows.Forms.CheckBox chkSaldoIniD;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbTypes;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbGroups;
    }
}
