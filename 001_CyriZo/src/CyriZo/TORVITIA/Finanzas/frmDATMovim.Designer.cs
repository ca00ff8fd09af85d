namespace CyriZo.TORVITIA.Finanzas
{
  partial class frmDATMovim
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATMovim));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.splitContainer2 = new System.Windows.Forms.SplitContainer();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.dgvCtasOrigen = new System.Windows.Forms.DataGridView();
      this.Octa_Cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Octa_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Ocxm_Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnAddCtaOrigen = new System.Windows.Forms.Button();
      this.cboCtaOrigen = new System.Windows.Forms.ComboBox();
      this.lblOrig = new System.Windows.Forms.Label();
      this.dgvCtasDestino = new System.Windows.Forms.DataGridView();
      this.Dcta_Cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Dcta_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Dcxm_Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnAddCtaDestino = new System.Windows.Forms.Button();
      this.cboCtaDestino = new System.Windows.Forms.ComboBox();
      this.lblDest = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.tabMovim = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.txtDetalle = new System.Windows.Forms.TextBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.trvLabels = new System.Windows.Forms.TreeView();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.btnAceptar = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.pxcbTipoMov = new CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo();
      this.pxcbGrupoMov = new CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo();
      this.txtNombre = new System.Windows.Forms.TextBox();
      this.lblNombre = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.dtpFecha = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.splitContainer2.Panel1.SuspendLayout();
      this.splitContainer2.Panel2.SuspendLayout();
      this.splitContainer2.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCtasOrigen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCtasDestino)).BeginInit();
      this.panel2.SuspendLayout();
      this.tabMovim.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer2
      // 
      resources.ApplyResources(this.splitContainer2, "splitContainer2");
      this.splitContainer2.Name = "splitContainer2";
      // 
      // splitContainer2.Panel1
      // 
      this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
      // 
      // splitContainer2.Panel2
      // 
      this.splitContainer2.Panel2.Controls.Add(this.panel2);
      this.genericHelpProvider.SetShowHelp(this.splitContainer2, ((bool)(resources.GetObject("splitContainer2.ShowHelp"))));
      this.splitContainer2.TabStop = false;
      // 
      // splitContainer1
      // 
      this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.dgvCtasOrigen);
      this.splitContainer1.Panel1.Controls.Add(this.btnAddCtaOrigen);
      this.splitContainer1.Panel1.Controls.Add(this.cboCtaOrigen);
      this.splitContainer1.Panel1.Controls.Add(this.lblOrig);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.dgvCtasDestino);
      this.splitContainer1.Panel2.Controls.Add(this.btnAddCtaDestino);
      this.splitContainer1.Panel2.Controls.Add(this.cboCtaDestino);
      this.splitContainer1.Panel2.Controls.Add(this.lblDest);
      this.genericHelpProvider.SetShowHelp(this.splitContainer1, ((bool)(resources.GetObject("splitContainer1.ShowHelp"))));
      this.splitContainer1.TabStop = false;
      // 
      // dgvCtasOrigen
      // 
      this.dgvCtasOrigen.AllowUserToAddRows = false;
      resources.ApplyResources(this.dgvCtasOrigen, "dgvCtasOrigen");
      this.dgvCtasOrigen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvCtasOrigen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvCtasOrigen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Octa_Cod,
            this.Octa_Desc,
            this.Ocxm_Importe});
      this.dgvCtasOrigen.MultiSelect = false;
      this.dgvCtasOrigen.Name = "dgvCtasOrigen";
      this.dgvCtasOrigen.RowHeadersVisible = false;
      this.dgvCtasOrigen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.genericHelpProvider.SetShowHelp(this.dgvCtasOrigen, ((bool)(resources.GetObject("dgvCtasOrigen.ShowHelp"))));
      this.dgvCtasOrigen.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCtasOrigen_RowValidating);
      // 
      // Octa_Cod
      // 
      resources.ApplyResources(this.Octa_Cod, "Octa_Cod");
      this.Octa_Cod.Name = "Octa_Cod";
      // 
      // Octa_Desc
      // 
      resources.ApplyResources(this.Octa_Desc, "Octa_Desc");
      this.Octa_Desc.Name = "Octa_Desc";
      this.Octa_Desc.ReadOnly = true;
      // 
      // Ocxm_Importe
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Format = "N2";
      this.Ocxm_Importe.DefaultCellStyle = dataGridViewCellStyle1;
      resources.ApplyResources(this.Ocxm_Importe, "Ocxm_Importe");
      this.Ocxm_Importe.MaxInputLength = 20;
      this.Ocxm_Importe.Name = "Ocxm_Importe";
      // 
      // btnAddCtaOrigen
      // 
      resources.ApplyResources(this.btnAddCtaOrigen, "btnAddCtaOrigen");
      this.btnAddCtaOrigen.Name = "btnAddCtaOrigen";
      this.genericHelpProvider.SetShowHelp(this.btnAddCtaOrigen, ((bool)(resources.GetObject("btnAddCtaOrigen.ShowHelp"))));
      this.btnAddCtaOrigen.UseVisualStyleBackColor = true;
      this.btnAddCtaOrigen.Click += new System.EventHandler(this.btnAddCtaOrigen_Click);
      // 
      // cboCtaOrigen
      // 
      resources.ApplyResources(this.cboCtaOrigen, "cboCtaOrigen");
      this.cboCtaOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCtaOrigen.FormattingEnabled = true;
      this.cboCtaOrigen.Name = "cboCtaOrigen";
      this.genericHelpProvider.SetShowHelp(this.cboCtaOrigen, ((bool)(resources.GetObject("cboCtaOrigen.ShowHelp"))));
      // 
      // lblOrig
      // 
      resources.ApplyResources(this.lblOrig, "lblOrig");
      this.lblOrig.Name = "lblOrig";
      this.genericHelpProvider.SetShowHelp(this.lblOrig, ((bool)(resources.GetObject("lblOrig.ShowHelp"))));
      // 
      // dgvCtasDestino
      // 
      this.dgvCtasDestino.AllowUserToAddRows = false;
      resources.ApplyResources(this.dgvCtasDestino, "dgvCtasDestino");
      this.dgvCtasDestino.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvCtasDestino.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvCtasDestino.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dcta_Cod,
            this.Dcta_Desc,
            this.Dcxm_Importe});
      this.dgvCtasDestino.MultiSelect = false;
      this.dgvCtasDestino.Name = "dgvCtasDestino";
      this.dgvCtasDestino.RowHeadersVisible = false;
      this.dgvCtasDestino.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.genericHelpProvider.SetShowHelp(this.dgvCtasDestino, ((bool)(resources.GetObject("dgvCtasDestino.ShowHelp"))));
      this.dgvCtasDestino.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCtasDestino_RowValidating);
      // 
      // Dcta_Cod
      // 
      resources.ApplyResources(this.Dcta_Cod, "Dcta_Cod");
      this.Dcta_Cod.Name = "Dcta_Cod";
      // 
      // Dcta_Desc
      // 
      resources.ApplyResources(this.Dcta_Desc, "Dcta_Desc");
      this.Dcta_Desc.Name = "Dcta_Desc";
      this.Dcta_Desc.ReadOnly = true;
      // 
      // Dcxm_Importe
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Format = "N2";
      this.Dcxm_Importe.DefaultCellStyle = dataGridViewCellStyle2;
      resources.ApplyResources(this.Dcxm_Importe, "Dcxm_Importe");
      this.Dcxm_Importe.MaxInputLength = 20;
      this.Dcxm_Importe.Name = "Dcxm_Importe";
      // 
      // btnAddCtaDestino
      // 
      resources.ApplyResources(this.btnAddCtaDestino, "btnAddCtaDestino");
      this.btnAddCtaDestino.Name = "btnAddCtaDestino";
      this.genericHelpProvider.SetShowHelp(this.btnAddCtaDestino, ((bool)(resources.GetObject("btnAddCtaDestino.ShowHelp"))));
      this.btnAddCtaDestino.UseVisualStyleBackColor = true;
      this.btnAddCtaDestino.Click += new System.EventHandler(this.btnAddCtaDestino_Click);
      // 
      // cboCtaDestino
      // 
      resources.ApplyResources(this.cboCtaDestino, "cboCtaDestino");
      this.cboCtaDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCtaDestino.FormattingEnabled = true;
      this.cboCtaDestino.Name = "cboCtaDestino";
      this.genericHelpProvider.SetShowHelp(this.cboCtaDestino, ((bool)(resources.GetObject("cboCtaDestino.ShowHelp"))));
      // 
      // lblDest
      // 
      resources.ApplyResources(this.lblDest, "lblDest");
      this.lblDest.Name = "lblDest";
      this.genericHelpProvider.SetShowHelp(this.lblDest, ((bool)(resources.GetObject("lblDest.ShowHelp"))));
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.tabMovim);
      this.panel2.Controls.Add(this.btnCancelar);
      this.panel2.Controls.Add(this.btnAceptar);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.MinimumSize = new System.Drawing.Size(0, 97);
      this.panel2.Name = "panel2";
      this.genericHelpProvider.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
      // 
      // tabMovim
      // 
      resources.ApplyResources(this.tabMovim, "tabMovim");
      this.tabMovim.Controls.Add(this.tabPage1);
      this.tabMovim.Controls.Add(this.tabPage2);
      this.tabMovim.Name = "tabMovim";
      this.tabMovim.SelectedIndex = 0;
      this.genericHelpProvider.SetShowHelp(this.tabMovim, ((bool)(resources.GetObject("tabMovim.ShowHelp"))));
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.txtDetalle);
      resources.ApplyResources(this.tabPage1, "tabPage1");
      this.tabPage1.Name = "tabPage1";
      this.genericHelpProvider.SetShowHelp(this.tabPage1, ((bool)(resources.GetObject("tabPage1.ShowHelp"))));
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // txtDetalle
      // 
      this.txtDetalle.AcceptsReturn = true;
      resources.ApplyResources(this.txtDetalle, "txtDetalle");
      this.txtDetalle.Name = "txtDetalle";
      this.genericHelpProvider.SetShowHelp(this.txtDetalle, ((bool)(resources.GetObject("txtDetalle.ShowHelp"))));
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.trvLabels);
      resources.ApplyResources(this.tabPage2, "tabPage2");
      this.tabPage2.Name = "tabPage2";
      this.genericHelpProvider.SetShowHelp(this.tabPage2, ((bool)(resources.GetObject("tabPage2.ShowHelp"))));
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // trvLabels
      // 
      this.trvLabels.CheckBoxes = true;
      resources.ApplyResources(this.trvLabels, "trvLabels");
      this.trvLabels.Name = "trvLabels";
      this.genericHelpProvider.SetShowHelp(this.trvLabels, ((bool)(resources.GetObject("trvLabels.ShowHelp"))));
      // 
      // btnCancelar
      // 
      resources.ApplyResources(this.btnCancelar, "btnCancelar");
      this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancelar.Name = "btnCancelar";
      this.genericHelpProvider.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
      this.btnCancelar.UseVisualStyleBackColor = true;
      // 
      // btnAceptar
      // 
      resources.ApplyResources(this.btnAceptar, "btnAceptar");
      this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnAceptar.Name = "btnAceptar";
      this.genericHelpProvider.SetShowHelp(this.btnAceptar, ((bool)(resources.GetObject("btnAceptar.ShowHelp"))));
      this.btnAceptar.UseVisualStyleBackColor = true;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.pxcbTipoMov);
      this.panel1.Controls.Add(this.pxcbGrupoMov);
      this.panel1.Controls.Add(this.txtNombre);
      this.panel1.Controls.Add(this.lblNombre);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.dtpFecha);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      this.genericHelpProvider.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
      // 
      // pxcbTipoMov
      // 
      resources.ApplyResources(this.pxcbTipoMov, "pxcbTipoMov");
      this.pxcbTipoMov.GridForm = null;
      this.pxcbTipoMov.Name = "pxcbTipoMov";
      this.pxcbTipoMov.SelectedIndex = -1;
      this.pxcbTipoMov.SelectedValue = null;
      this.genericHelpProvider.SetShowHelp(this.pxcbTipoMov, ((bool)(resources.GetObject("pxcbTipoMov.ShowHelp"))));
      // 
      // pxcbGrupoMov
      // 
      resources.ApplyResources(this.pxcbGrupoMov, "pxcbGrupoMov");
      this.pxcbGrupoMov.GridForm = null;
      this.pxcbGrupoMov.Name = "pxcbGrupoMov";
      this.pxcbGrupoMov.SelectedIndex = -1;
      this.pxcbGrupoMov.SelectedValue = null;
      this.genericHelpProvider.SetShowHelp(this.pxcbGrupoMov, ((bool)(resources.GetObject("pxcbGrupoMov.ShowHelp"))));
      // 
      // txtNombre
      // 
      resources.ApplyResources(this.txtNombre, "txtNombre");
      this.txtNombre.Name = "txtNombre";
      this.genericHelpProvider.SetShowHelp(this.txtNombre, ((bool)(resources.GetObject("txtNombre.ShowHelp"))));
      // 
      // lblNombre
      // 
      resources.ApplyResources(this.lblNombre, "lblNombre");
      this.lblNombre.Name = "lblNombre";
      this.genericHelpProvider.SetShowHelp(this.lblNombre, ((bool)(resources.GetObject("lblNombre.ShowHelp"))));
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      this.genericHelpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
      // 
      // dtpFecha
      // 
      resources.ApplyResources(this.dtpFecha, "dtpFecha");
      this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtpFecha.Name = "dtpFecha";
      this.genericHelpProvider.SetShowHelp(this.dtpFecha, ((bool)(resources.GetObject("dtpFecha.ShowHelp"))));
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      this.genericHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      this.genericHelpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
      // 
      // frmDATMovim
      // 
      this.AcceptButton = this.btnAceptar;
      resources.ApplyResources(this, "$this");
      this.CancelButton = this.btnCancelar;
      this.Controls.Add(this.splitContainer2);
      this.Controls.Add(this.panel1);
      this.genericHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.Name = "frmDATMovim";
      this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.splitContainer2.Panel1.ResumeLayout(false);
      this.splitContainer2.Panel2.ResumeLayout(false);
      this.splitContainer2.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvCtasOrigen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCtasDestino)).EndInit();
      this.panel2.ResumeLayout(false);
      this.tabMovim.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.SplitContainer splitContainer2;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TextBox txtDetalle;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.DataGridView dgvCtasOrigen;
    private System.Windows.Forms.Button btnAddCtaOrigen;
    private System.Windows.Forms.ComboBox cboCtaOrigen;
    private System.Windows.Forms.Label lblOrig;
    private System.Windows.Forms.Button btnAddCtaDestino;
    private System.Windows.Forms.ComboBox cboCtaDestino;
    private System.Windows.Forms.Label lblDest;
    private System.Windows.Forms.Button btnCancelar;
    private System.Windows.Forms.Button btnAceptar;
    private System.Windows.Forms.DataGridView dgvCtasDestino;
    private System.Windows.Forms.DateTimePicker dtpFecha;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label lblNombre;
    private System.Windows.Forms.TextBox txtNombre;
    private System.Windows.Forms.TabControl tabMovim;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TreeView trvLabels;
    private System.Windows.Forms.DataGridViewTextBoxColumn Octa_Cod;
    private System.Windows.Forms.DataGridViewTextBoxColumn Octa_Desc;
    private System.Windows.Forms.DataGridViewTextBoxColumn Ocxm_Importe;
    private System.Windows.Forms.DataGridViewTextBoxColumn Dcta_Cod;
    private System.Windows.Forms.DataGridViewTextBoxColumn Dcta_Desc;
    private System.Windows.Forms.DataGridViewTextBoxColumn Dcxm_Importe;
    private CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo pxcbGrupoMov;
    private CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo pxcbTipoMov;
  }
}
