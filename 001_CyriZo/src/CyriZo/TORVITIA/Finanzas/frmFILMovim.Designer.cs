namespace CyriZo.TORVITIA.Finanzas
{
    partial class frmFILMovim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILMovim));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.txtDetalle = new System.Windows.Forms.TextBox();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpFecHasta = new System.Windows.Forms.DateTimePicker();
            this.dtpFecDesde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpDetail = new System.Windows.Forms.TabPage();
            this.tbpLabels = new System.Windows.Forms.TabPage();
            this.rbtLabelOR = new System.Windows.Forms.RadioButton();
            this.rbtLabelAND = new System.Windows.Forms.RadioButton();
            this.trvLabels = new System.Windows.Forms.TreeView();
            this.pclbTypes = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pclbGroups = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pnlFiltros.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpDetail.SuspendLayout();
            this.tbpLabels.SuspendLayout();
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
            this.pnlFiltros.Controls.Add(this.pclbGroups);
            this.pnlFiltros.Controls.Add(this.pclbTypes);
            this.pnlFiltros.Controls.Add(this.tabControl1);
            this.pnlFiltros.Controls.Add(this.txtNombre);
            this.pnlFiltros.Controls.Add(this.lblNombre);
            this.pnlFiltros.Controls.Add(this.panel1);
            this.pnlFiltros.Controls.Add(this.lblGrupo);
            this.pnlFiltros.Controls.Add(this.lblTipo);
            this.pnlFiltros.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.pnlFiltros, "pnlFiltros");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnAceptar);
            this.panel1.Name = "panel1";
            // 
            // btnCancelar
            // 
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // txtDetalle
            // 
            this.txtDetalle.AcceptsReturn = true;
            resources.ApplyResources(this.txtDetalle, "txtDetalle");
            this.txtDetalle.Name = "txtDetalle";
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
            // lblNombre
            // 
            resources.ApplyResources(this.lblNombre, "lblNombre");
            this.lblNombre.Name = "lblNombre";
            // 
            // txtNombre
            // 
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.Name = "txtNombre";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tbpDetail);
            this.tabControl1.Controls.Add(this.tbpLabels);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tbpDetail
            // 
            this.tbpDetail.Controls.Add(this.txtDetalle);
            resources.ApplyResources(this.tbpDetail, "tbpDetail");
            this.tbpDetail.Name = "tbpDetail";
            this.tbpDetail.UseVisualStyleBackColor = true;
            // 
            // tbpLabels
            // 
            this.tbpLabels.Controls.Add(this.rbtLabelOR);
            this.tbpLabels.Controls.Add(this.rbtLabelAND);
            this.tbpLabels.Controls.Add(this.trvLabels);
            resources.ApplyResources(this.tbpLabels, "tbpLabels");
            this.tbpLabels.Name = "tbpLabels";
            this.tbpLabels.UseVisualStyleBackColor = true;
            // 
            // rbtLabelOR
            // 
            resources.ApplyResources(this.rbtLabelOR, "rbtLabelOR");
            this.rbtLabelOR.Checked = true;
            this.rbtLabelOR.Name = "rbtLabelOR";
            this.rbtLabelOR.TabStop = true;
            this.rbtLabelOR.UseVisualStyleBackColor = true;
            // 
            // rbtLabelAND
            // 
            resources.ApplyResources(this.rbtLabelAND, "rbtLabelAND");
            this.rbtLabelAND.Name = "rbtLabelAND";
            this.rbtLabelAND.UseVisualStyleBackColor = true;
            // 
            // trvLabels
            // 
            resources.ApplyResources(this.trvLabels, "trvLabels");
            this.trvLabels.CheckBoxes = true;
            this.trvLabels.Name = "trvLabels";
            // 
            // pclbTypes
            // 
            resources.ApplyResources(this.pclbTypes, "pclbTypes");
            this.pclbTypes.Name = "pclbTypes";
            // 
            // pclbGroups
            // 
            resources.ApplyResources(this.pclbGroups, "pclbGroups");
            this.pclbGroups.Name = "pclbGroups";
            // 
            // frmFILMovim
            // 
            this.AcceptButton = this.btnAceptar;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancelar;
            this.Name = "frmFILMovim";
            this.pnlFiltros.ResumeLayout(false);
            this.pnlFiltros.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbpDetail.ResumeLayout(false);
            this.tbpDetail.PerformLayout();
            this.tbpLabels.ResumeLayout(false);
            this.tbpLabels.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.TextBox txtDetalle;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpFecHasta;
        private System.Windows.Forms.DateTimePicker dtpFecDesde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpDetail;
        private System.Windows.Forms.TabPage tbpLabels;
        private System.Windows.Forms.TreeView trvLabels;
        private System.Windows.Forms.RadioButton rbtLabelOR;
        private System.Windows.Forms.RadioButton rbtLabelAND;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbGroups;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbTypes;
    }
}
