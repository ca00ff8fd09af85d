namespace CyriZo.TORVITIA.Agenda
{
    partial class frmDATAnotacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem tstmniLeft;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATAnotacion));
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rtbDetalle = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tstFormato = new System.Windows.Forms.ToolStrip();
            this.tstcboFuente = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tstbtnStyBold = new System.Windows.Forms.ToolStripButton();
            this.tstbtnStyItal = new System.Windows.Forms.ToolStripButton();
            this.tstbtnStyUnder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tstcboSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tstddbAlig = new System.Windows.Forms.ToolStripDropDownButton();
            this.tstbtnBullet = new System.Windows.Forms.ToolStripButton();
            this.tstbtnColor = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkEncrip = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            tstmniLeft = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tstmniCenter = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tstmniRight = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.tstFormato.SuspendLayout();
            this.toolStripPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tstmniLeft
            // 
            tstmniLeft.Image = global::CyriZo.TORVITIA.Properties.Resources.text_align_left;
            tstmniLeft.Name = "tstmniLeft";
            resources.ApplyResources(tstmniLeft, "tstmniLeft");
            // 
            // tstmniCenter
            // 
            tstmniCenter.Image = global::CyriZo.TORVITIA.Properties.Resources.text_align_center;
            tstmniCenter.Name = "tstmniCenter";
            resources.ApplyResources(tstmniCenter, "tstmniCenter");
            // 
            // tstmniRight
            // 
            tstmniRight.Image = global::CyriZo.TORVITIA.Properties.Resources.text_align_right;
            tstmniRight.Name = "tstmniRight";
            resources.ApplyResources(tstmniRight, "tstmniRight");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.genericHelpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // txtNombre
            // 
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.Name = "txtNombre";
            this.genericHelpProvider.SetShowHelp(this.txtNombre, ((bool)(resources.GetObject("txtNombre.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.genericHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // rtbDetalle
            // 
            this.rtbDetalle.AcceptsTab = true;
            resources.ApplyResources(this.rtbDetalle, "rtbDetalle");
            this.rtbDetalle.EnableAutoDragDrop = true;
            this.rtbDetalle.HideSelection = false;
            this.rtbDetalle.Name = "rtbDetalle";
            this.genericHelpProvider.SetShowHelp(this.rtbDetalle, ((bool)(resources.GetObject("rtbDetalle.ShowHelp"))));
            this.rtbDetalle.SelectionChanged += new System.EventHandler(this.rtbDetalle_SelectionChanged);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.btnAplicar);
            this.panel2.Controls.Add(this.btnAceptar);
            this.panel2.Controls.Add(this.btnCancelar);
            this.panel2.Name = "panel2";
            this.genericHelpProvider.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            // 
            // btnAplicar
            // 
            resources.ApplyResources(this.btnAplicar, "btnAplicar");
            this.btnAplicar.Name = "btnAplicar";
            this.genericHelpProvider.SetShowHelp(this.btnAplicar, ((bool)(resources.GetObject("btnAplicar.ShowHelp"))));
            this.btnAplicar.UseVisualStyleBackColor = true;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // btnAceptar
            // 
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Name = "btnAceptar";
            this.genericHelpProvider.SetShowHelp(this.btnAceptar, ((bool)(resources.GetObject("btnAceptar.ShowHelp"))));
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.genericHelpProvider.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // tstFormato
            // 
            resources.ApplyResources(this.tstFormato, "tstFormato");
            this.tstFormato.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstcboFuente,
            this.toolStripSeparator1,
            this.tstbtnStyBold,
            this.tstbtnStyItal,
            this.tstbtnStyUnder,
            this.toolStripSeparator2,
            this.tstcboSize,
            this.toolStripSeparator3,
            this.tstddbAlig,
            this.tstbtnBullet,
            this.tstbtnColor});
            this.tstFormato.Name = "tstFormato";
            this.genericHelpProvider.SetShowHelp(this.tstFormato, ((bool)(resources.GetObject("tstFormato.ShowHelp"))));
            this.tstFormato.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstFormato_ItemClicked);
            // 
            // tstcboFuente
            // 
            this.tstcboFuente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tstcboFuente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tstcboFuente.Name = "tstcboFuente";
            resources.ApplyResources(this.tstcboFuente, "tstcboFuente");
            this.tstcboFuente.Sorted = true;
            this.tstcboFuente.SelectedIndexChanged += new System.EventHandler(this.tstcboFuente_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tstbtnStyBold
            // 
            this.tstbtnStyBold.CheckOnClick = true;
            this.tstbtnStyBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tstbtnStyBold, "tstbtnStyBold");
            this.tstbtnStyBold.Name = "tstbtnStyBold";
            // 
            // tstbtnStyItal
            // 
            this.tstbtnStyItal.CheckOnClick = true;
            this.tstbtnStyItal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tstbtnStyItal, "tstbtnStyItal");
            this.tstbtnStyItal.Name = "tstbtnStyItal";
            // 
            // tstbtnStyUnder
            // 
            this.tstbtnStyUnder.CheckOnClick = true;
            this.tstbtnStyUnder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tstbtnStyUnder, "tstbtnStyUnder");
            this.tstbtnStyUnder.Name = "tstbtnStyUnder";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tstcboSize
            // 
            resources.ApplyResources(this.tstcboSize, "tstcboSize");
            this.tstcboSize.DropDownWidth = 20;
            this.tstcboSize.Items.AddRange(new object[] {
            resources.GetString("tstcboSize.Items"),
            resources.GetString("tstcboSize.Items1"),
            resources.GetString("tstcboSize.Items2"),
            resources.GetString("tstcboSize.Items3"),
            resources.GetString("tstcboSize.Items4"),
            resources.GetString("tstcboSize.Items5"),
            resources.GetString("tstcboSize.Items6"),
            resources.GetString("tstcboSize.Items7"),
            resources.GetString("tstcboSize.Items8"),
            resources.GetString("tstcboSize.Items9"),
            resources.GetString("tstcboSize.Items10"),
            resources.GetString("tstcboSize.Items11"),
            resources.GetString("tstcboSize.Items12"),
            resources.GetString("tstcboSize.Items13"),
            resources.GetString("tstcboSize.Items14"),
            resources.GetString("tstcboSize.Items15")});
            this.tstcboSize.Name = "tstcboSize";
            this.tstcboSize.TextChanged += new System.EventHandler(this.tstcboSize_TextChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tstddbAlig
            // 
            this.tstddbAlig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstddbAlig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tstmniLeft,
            tstmniCenter,
            tstmniRight});
            resources.ApplyResources(this.tstddbAlig, "tstddbAlig");
            this.tstddbAlig.Name = "tstddbAlig";
            this.tstddbAlig.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstddbAlig_DropDownItemClicked);
            // 
            // tstbtnBullet
            // 
            this.tstbtnBullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tstbtnBullet, "tstbtnBullet");
            this.tstbtnBullet.Name = "tstbtnBullet";
            // 
            // tstbtnColor
            // 
            this.tstbtnColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstbtnColor.Image = global::CyriZo.TORVITIA.Properties.Resources.color_swatch;
            resources.ApplyResources(this.tstbtnColor, "tstbtnColor");
            this.tstbtnColor.Name = "tstbtnColor";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "rtf";
            // 
            // toolStripPanel1
            // 
            resources.ApplyResources(this.toolStripPanel1, "toolStripPanel1");
            this.toolStripPanel1.Controls.Add(this.tstFormato);
            this.toolStripPanel1.Name = "toolStripPanel1";
            this.toolStripPanel1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanel1.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.genericHelpProvider.SetShowHelp(this.toolStripPanel1, ((bool)(resources.GetObject("toolStripPanel1.ShowHelp"))));
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Image = global::CyriZo.TORVITIA.Properties.Resources.diskette;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkEncrip
            // 
            resources.ApplyResources(this.chkEncrip, "chkEncrip");
            this.chkEncrip.Image = global::CyriZo.TORVITIA.Properties.Resources.security;
            this.chkEncrip.Name = "chkEncrip";
            this.toolTip1.SetToolTip(this.chkEncrip, resources.GetString("chkEncrip.ToolTip"));
            this.chkEncrip.UseVisualStyleBackColor = true;
            // 
            // frmDATAnotacion
            // 
            this.AcceptButton = this.btnAceptar;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancelar;
            this.Controls.Add(this.toolStripPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkEncrip);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.rtbDetalle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label1);
            this.genericHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "frmDATAnotacion";
            this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.panel2.ResumeLayout(false);
            this.tstFormato.ResumeLayout(false);
            this.tstFormato.PerformLayout();
            this.toolStripPanel1.ResumeLayout(false);
            this.toolStripPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox rtbDetalle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.CheckBox chkEncrip;
        private System.Windows.Forms.ToolStrip tstFormato;
        private System.Windows.Forms.ToolStripComboBox tstcboFuente;
        private System.Windows.Forms.ToolStripButton tstbtnStyBold;
        private System.Windows.Forms.ToolStripButton tstbtnStyItal;
        private System.Windows.Forms.ToolStripButton tstbtnStyUnder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox tstcboSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton tstddbAlig;
        private System.Windows.Forms.ToolStripButton tstbtnBullet;
        private System.Windows.Forms.ToolStripButton tstbtnColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.ToolStripPanel toolStripPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
