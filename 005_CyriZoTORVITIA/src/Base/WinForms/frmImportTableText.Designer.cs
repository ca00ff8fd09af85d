namespace CyriZo.TORVITIA.Base.WinForms
{
    partial class frmImportTableText
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportTableText));
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNextOK = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.grpImport = new System.Windows.Forms.GroupBox();
            this.chkFirstRowHeaders = new System.Windows.Forms.CheckBox();
            this.cboCharSet = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudFromRow = new System.Windows.Forms.NumericUpDown();
            this.lblFromRow = new System.Windows.Forms.Label();
            this.grpFieldSep = new System.Windows.Forms.GroupBox();
            this.cboTextDelim = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMergeDelim = new System.Windows.Forms.CheckBox();
            this.txtDel_Other = new System.Windows.Forms.TextBox();
            this.chkDel_Other = new System.Windows.Forms.CheckBox();
            this.chkDel_Space = new System.Windows.Forms.CheckBox();
            this.chkDel_Semicolon = new System.Windows.Forms.CheckBox();
            this.chkDel_Comma = new System.Windows.Forms.CheckBox();
            this.chkDel_Tab = new System.Windows.Forms.CheckBox();
            this.rbtDelimiter = new System.Windows.Forms.RadioButton();
            this.rbtFixedWidth = new System.Windows.Forms.RadioButton();
            this.grpDataToImport = new System.Windows.Forms.GroupBox();
            this.dgvDataToImport = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlPage1 = new System.Windows.Forms.Panel();
            this.pnlPage2 = new System.Windows.Forms.Panel();
            this.dgvFieldAsoc = new System.Windows.Forms.DataGridView();
            this.dataField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileField = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pnlPage4 = new System.Windows.Forms.Panel();
            this.lblResValOver = new System.Windows.Forms.Label();
            this.lblResValInserted = new System.Windows.Forms.Label();
            this.lblResValError = new System.Windows.Forms.Label();
            this.lblResValOmitted = new System.Windows.Forms.Label();
            this.lblResValRead = new System.Windows.Forms.Label();
            this.lblResOver = new System.Windows.Forms.Label();
            this.lblResInserted = new System.Windows.Forms.Label();
            this.lblResError = new System.Windows.Forms.Label();
            this.lblResOmitted = new System.Windows.Forms.Label();
            this.lblResRead = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlPage3 = new System.Windows.Forms.Panel();
            this.grpMatchFields = new System.Windows.Forms.GroupBox();
            this.grpMatchAction = new System.Windows.Forms.GroupBox();
            this.rbtMatchAccAsk = new System.Windows.Forms.RadioButton();
            this.rbtMatchAccOmit = new System.Windows.Forms.RadioButton();
            this.rbtMatchAccOver = new System.Windows.Forms.RadioButton();
            this.pclbMatchFields = new TORVITIACheckedListBox();
            this.chkEnableMatch = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tlpButtons.SuspendLayout();
            this.grpImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromRow)).BeginInit();
            this.grpFieldSep.SuspendLayout();
            this.grpDataToImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataToImport)).BeginInit();
            this.pnlPage1.SuspendLayout();
            this.pnlPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFieldAsoc)).BeginInit();
            this.pnlPage4.SuspendLayout();
            this.pnlPage3.SuspendLayout();
            this.grpMatchFields.SuspendLayout();
            this.grpMatchAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnCancel, 0, 0);
            this.tlpButtons.Controls.Add(this.btnNextOK, 2, 0);
            this.tlpButtons.Controls.Add(this.btnBack, 1, 0);
            this.helpProvider1.SetHelpNavigator(this.tlpButtons, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tlpButtons.HelpNavigator"))));
            this.tlpButtons.Name = "tlpButtons";
            this.helpProvider1.SetShowHelp(this.tlpButtons, ((bool)(resources.GetObject("tlpButtons.ShowHelp"))));
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpNavigator(this.btnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancel.HelpNavigator"))));
            this.btnCancel.Name = "btnCancel";
            this.helpProvider1.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnNextOK
            // 
            resources.ApplyResources(this.btnNextOK, "btnNextOK");
            this.helpProvider1.SetHelpNavigator(this.btnNextOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnNextOK.HelpNavigator"))));
            this.btnNextOK.Name = "btnNextOK";
            this.helpProvider1.SetShowHelp(this.btnNextOK, ((bool)(resources.GetObject("btnNextOK.ShowHelp"))));
            this.btnNextOK.UseVisualStyleBackColor = true;
            this.btnNextOK.Click += new System.EventHandler(this.btnNextOK_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.helpProvider1.SetHelpNavigator(this.btnBack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnBack.HelpNavigator"))));
            this.btnBack.Name = "btnBack";
            this.helpProvider1.SetShowHelp(this.btnBack, ((bool)(resources.GetObject("btnBack.ShowHelp"))));
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // grpImport
            // 
            resources.ApplyResources(this.grpImport, "grpImport");
            this.grpImport.Controls.Add(this.chkFirstRowHeaders);
            this.grpImport.Controls.Add(this.cboCharSet);
            this.grpImport.Controls.Add(this.label2);
            this.grpImport.Controls.Add(this.nudFromRow);
            this.grpImport.Controls.Add(this.lblFromRow);
            this.helpProvider1.SetHelpNavigator(this.grpImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpImport.HelpNavigator"))));
            this.grpImport.Name = "grpImport";
            this.helpProvider1.SetShowHelp(this.grpImport, ((bool)(resources.GetObject("grpImport.ShowHelp"))));
            this.grpImport.TabStop = false;
            // 
            // chkFirstRowHeaders
            // 
            resources.ApplyResources(this.chkFirstRowHeaders, "chkFirstRowHeaders");
            this.helpProvider1.SetHelpNavigator(this.chkFirstRowHeaders, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkFirstRowHeaders.HelpNavigator"))));
            this.chkFirstRowHeaders.Name = "chkFirstRowHeaders";
            this.helpProvider1.SetShowHelp(this.chkFirstRowHeaders, ((bool)(resources.GetObject("chkFirstRowHeaders.ShowHelp"))));
            this.chkFirstRowHeaders.UseVisualStyleBackColor = true;
            this.chkFirstRowHeaders.CheckedChanged += new System.EventHandler(this.chkFirstRowHeaders_CheckedChanged);
            // 
            // cboCharSet
            // 
            resources.ApplyResources(this.cboCharSet, "cboCharSet");
            this.cboCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCharSet.FormattingEnabled = true;
            this.helpProvider1.SetHelpNavigator(this.cboCharSet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboCharSet.HelpNavigator"))));
            this.cboCharSet.Name = "cboCharSet";
            this.helpProvider1.SetShowHelp(this.cboCharSet, ((bool)(resources.GetObject("cboCharSet.ShowHelp"))));
            this.cboCharSet.SelectionChangeCommitted += new System.EventHandler(this.cboCharSet_SelectionChangeCommitted);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.helpProvider1.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // nudFromRow
            // 
            resources.ApplyResources(this.nudFromRow, "nudFromRow");
            this.helpProvider1.SetHelpNavigator(this.nudFromRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudFromRow.HelpNavigator"))));
            this.nudFromRow.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudFromRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFromRow.Name = "nudFromRow";
            this.helpProvider1.SetShowHelp(this.nudFromRow, ((bool)(resources.GetObject("nudFromRow.ShowHelp"))));
            this.nudFromRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFromRow.ValueChanged += new System.EventHandler(this.nudFromRow_ValueChanged);
            // 
            // lblFromRow
            // 
            resources.ApplyResources(this.lblFromRow, "lblFromRow");
            this.helpProvider1.SetHelpNavigator(this.lblFromRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblFromRow.HelpNavigator"))));
            this.lblFromRow.Name = "lblFromRow";
            this.helpProvider1.SetShowHelp(this.lblFromRow, ((bool)(resources.GetObject("lblFromRow.ShowHelp"))));
            // 
            // grpFieldSep
            // 
            resources.ApplyResources(this.grpFieldSep, "grpFieldSep");
            this.grpFieldSep.Controls.Add(this.cboTextDelim);
            this.grpFieldSep.Controls.Add(this.label1);
            this.grpFieldSep.Controls.Add(this.chkMergeDelim);
            this.grpFieldSep.Controls.Add(this.txtDel_Other);
            this.grpFieldSep.Controls.Add(this.chkDel_Other);
            this.grpFieldSep.Controls.Add(this.chkDel_Space);
            this.grpFieldSep.Controls.Add(this.chkDel_Semicolon);
            this.grpFieldSep.Controls.Add(this.chkDel_Comma);
            this.grpFieldSep.Controls.Add(this.chkDel_Tab);
            this.grpFieldSep.Controls.Add(this.rbtDelimiter);
            this.grpFieldSep.Controls.Add(this.rbtFixedWidth);
            this.helpProvider1.SetHelpNavigator(this.grpFieldSep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpFieldSep.HelpNavigator"))));
            this.grpFieldSep.Name = "grpFieldSep";
            this.helpProvider1.SetShowHelp(this.grpFieldSep, ((bool)(resources.GetObject("grpFieldSep.ShowHelp"))));
            this.grpFieldSep.TabStop = false;
            // 
            // cboTextDelim
            // 
            resources.ApplyResources(this.cboTextDelim, "cboTextDelim");
            this.cboTextDelim.FormattingEnabled = true;
            this.helpProvider1.SetHelpNavigator(this.cboTextDelim, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboTextDelim.HelpNavigator"))));
            this.cboTextDelim.Items.AddRange(new object[] {
            resources.GetString("cboTextDelim.Items"),
            resources.GetString("cboTextDelim.Items1"),
            resources.GetString("cboTextDelim.Items2")});
            this.cboTextDelim.Name = "cboTextDelim";
            this.helpProvider1.SetShowHelp(this.cboTextDelim, ((bool)(resources.GetObject("cboTextDelim.ShowHelp"))));
            this.cboTextDelim.TextChanged += new System.EventHandler(this.cboTextDelim_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.helpProvider1.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // chkMergeDelim
            // 
            resources.ApplyResources(this.chkMergeDelim, "chkMergeDelim");
            this.helpProvider1.SetHelpNavigator(this.chkMergeDelim, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkMergeDelim.HelpNavigator"))));
            this.chkMergeDelim.Name = "chkMergeDelim";
            this.helpProvider1.SetShowHelp(this.chkMergeDelim, ((bool)(resources.GetObject("chkMergeDelim.ShowHelp"))));
            this.chkMergeDelim.UseVisualStyleBackColor = true;
            this.chkMergeDelim.CheckedChanged += new System.EventHandler(this.chkMergeDelim_CheckedChanged);
            // 
            // txtDel_Other
            // 
            resources.ApplyResources(this.txtDel_Other, "txtDel_Other");
            this.helpProvider1.SetHelpNavigator(this.txtDel_Other, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDel_Other.HelpNavigator"))));
            this.txtDel_Other.Name = "txtDel_Other";
            this.helpProvider1.SetShowHelp(this.txtDel_Other, ((bool)(resources.GetObject("txtDel_Other.ShowHelp"))));
            this.txtDel_Other.TextChanged += new System.EventHandler(this.txtDel_Other_TextChanged);
            // 
            // chkDel_Other
            // 
            resources.ApplyResources(this.chkDel_Other, "chkDel_Other");
            this.helpProvider1.SetHelpNavigator(this.chkDel_Other, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkDel_Other.HelpNavigator"))));
            this.chkDel_Other.Name = "chkDel_Other";
            this.helpProvider1.SetShowHelp(this.chkDel_Other, ((bool)(resources.GetObject("chkDel_Other.ShowHelp"))));
            this.chkDel_Other.UseVisualStyleBackColor = true;
            this.chkDel_Other.CheckedChanged += new System.EventHandler(this.checkDelimiter_CheckedChanged);
            // 
            // chkDel_Space
            // 
            resources.ApplyResources(this.chkDel_Space, "chkDel_Space");
            this.helpProvider1.SetHelpNavigator(this.chkDel_Space, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkDel_Space.HelpNavigator"))));
            this.chkDel_Space.Name = "chkDel_Space";
            this.helpProvider1.SetShowHelp(this.chkDel_Space, ((bool)(resources.GetObject("chkDel_Space.ShowHelp"))));
            this.chkDel_Space.UseVisualStyleBackColor = true;
            this.chkDel_Space.CheckedChanged += new System.EventHandler(this.checkDelimiter_CheckedChanged);
            // 
            // chkDel_Semicolon
            // 
            resources.ApplyResources(this.chkDel_Semicolon, "chkDel_Semicolon");
            this.helpProvider1.SetHelpNavigator(this.chkDel_Semicolon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkDel_Semicolon.HelpNavigator"))));
            this.chkDel_Semicolon.Name = "chkDel_Semicolon";
            this.helpProvider1.SetShowHelp(this.chkDel_Semicolon, ((bool)(resources.GetObject("chkDel_Semicolon.ShowHelp"))));
            this.chkDel_Semicolon.UseVisualStyleBackColor = true;
            this.chkDel_Semicolon.CheckedChanged += new System.EventHandler(this.checkDelimiter_CheckedChanged);
            // 
            // chkDel_Comma
            // 
            resources.ApplyResources(this.chkDel_Comma, "chkDel_Comma");
            this.chkDel_Comma.Checked = true;
            this.chkDel_Comma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProvider1.SetHelpNavigator(this.chkDel_Comma, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkDel_Comma.HelpNavigator"))));
            this.chkDel_Comma.Name = "chkDel_Comma";
            this.helpProvider1.SetShowHelp(this.chkDel_Comma, ((bool)(resources.GetObject("chkDel_Comma.ShowHelp"))));
            this.chkDel_Comma.UseVisualStyleBackColor = true;
            this.chkDel_Comma.CheckedChanged += new System.EventHandler(this.checkDelimiter_CheckedChanged);
            // 
            // chkDel_Tab
            // 
            resources.ApplyResources(this.chkDel_Tab, "chkDel_Tab");
            this.helpProvider1.SetHelpNavigator(this.chkDel_Tab, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkDel_Tab.HelpNavigator"))));
            this.chkDel_Tab.Name = "chkDel_Tab";
            this.helpProvider1.SetShowHelp(this.chkDel_Tab, ((bool)(resources.GetObject("chkDel_Tab.ShowHelp"))));
            this.chkDel_Tab.UseVisualStyleBackColor = true;
            this.chkDel_Tab.CheckedChanged += new System.EventHandler(this.checkDelimiter_CheckedChanged);
            // 
            // rbtDelimiter
            // 
            resources.ApplyResources(this.rbtDelimiter, "rbtDelimiter");
            this.rbtDelimiter.Checked = true;
            this.helpProvider1.SetHelpNavigator(this.rbtDelimiter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbtDelimiter.HelpNavigator"))));
            this.rbtDelimiter.Name = "rbtDelimiter";
            this.helpProvider1.SetShowHelp(this.rbtDelimiter, ((bool)(resources.GetObject("rbtDelimiter.ShowHelp"))));
            this.rbtDelimiter.TabStop = true;
            this.rbtDelimiter.UseVisualStyleBackColor = true;
            // 
            // rbtFixedWidth
            // 
            resources.ApplyResources(this.rbtFixedWidth, "rbtFixedWidth");
            this.helpProvider1.SetHelpNavigator(this.rbtFixedWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbtFixedWidth.HelpNavigator"))));
            this.rbtFixedWidth.Name = "rbtFixedWidth";
            this.helpProvider1.SetShowHelp(this.rbtFixedWidth, ((bool)(resources.GetObject("rbtFixedWidth.ShowHelp"))));
            this.rbtFixedWidth.UseVisualStyleBackColor = true;
            // 
            // grpDataToImport
            // 
            resources.ApplyResources(this.grpDataToImport, "grpDataToImport");
            this.grpDataToImport.Controls.Add(this.dgvDataToImport);
            this.helpProvider1.SetHelpNavigator(this.grpDataToImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpDataToImport.HelpNavigator"))));
            this.grpDataToImport.Name = "grpDataToImport";
            this.helpProvider1.SetShowHelp(this.grpDataToImport, ((bool)(resources.GetObject("grpDataToImport.ShowHelp"))));
            this.grpDataToImport.TabStop = false;
            // 
            // dgvDataToImport
            // 
            this.dgvDataToImport.AllowUserToAddRows = false;
            this.dgvDataToImport.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvDataToImport, "dgvDataToImport");
            this.dgvDataToImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.helpProvider1.SetHelpNavigator(this.dgvDataToImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dgvDataToImport.HelpNavigator"))));
            this.dgvDataToImport.Name = "dgvDataToImport";
            this.dgvDataToImport.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.dgvDataToImport, ((bool)(resources.GetObject("dgvDataToImport.ShowHelp"))));
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "txt";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.FilterIndex = 2;
            // 
            // pnlPage1
            // 
            resources.ApplyResources(this.pnlPage1, "pnlPage1");
            this.pnlPage1.Controls.Add(this.grpImport);
            this.pnlPage1.Controls.Add(this.grpDataToImport);
            this.pnlPage1.Controls.Add(this.grpFieldSep);
            this.helpProvider1.SetHelpNavigator(this.pnlPage1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlPage1.HelpNavigator"))));
            this.pnlPage1.Name = "pnlPage1";
            this.helpProvider1.SetShowHelp(this.pnlPage1, ((bool)(resources.GetObject("pnlPage1.ShowHelp"))));
            // 
            // pnlPage2
            // 
            resources.ApplyResources(this.pnlPage2, "pnlPage2");
            this.pnlPage2.Controls.Add(this.dgvFieldAsoc);
            this.helpProvider1.SetHelpNavigator(this.pnlPage2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlPage2.HelpNavigator"))));
            this.pnlPage2.Name = "pnlPage2";
            this.helpProvider1.SetShowHelp(this.pnlPage2, ((bool)(resources.GetObject("pnlPage2.ShowHelp"))));
            // 
            // dgvFieldAsoc
            // 
            this.dgvFieldAsoc.AllowUserToAddRows = false;
            this.dgvFieldAsoc.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvFieldAsoc, "dgvFieldAsoc");
            this.dgvFieldAsoc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFieldAsoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFieldAsoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataField,
            this.fileField});
            this.helpProvider1.SetHelpNavigator(this.dgvFieldAsoc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dgvFieldAsoc.HelpNavigator"))));
            this.dgvFieldAsoc.Name = "dgvFieldAsoc";
            this.dgvFieldAsoc.RowHeadersVisible = false;
            this.helpProvider1.SetShowHelp(this.dgvFieldAsoc, ((bool)(resources.GetObject("dgvFieldAsoc.ShowHelp"))));
            // 
            // dataField
            // 
            resources.ApplyResources(this.dataField, "dataField");
            this.dataField.Name = "dataField";
            this.dataField.ReadOnly = true;
            // 
            // fileField
            // 
            resources.ApplyResources(this.fileField, "fileField");
            this.fileField.Name = "fileField";
            // 
            // pnlPage4
            // 
            resources.ApplyResources(this.pnlPage4, "pnlPage4");
            this.pnlPage4.Controls.Add(this.lblResValOver);
            this.pnlPage4.Controls.Add(this.lblResValInserted);
            this.pnlPage4.Controls.Add(this.lblResValError);
            this.pnlPage4.Controls.Add(this.lblResValOmitted);
            this.pnlPage4.Controls.Add(this.lblResValRead);
            this.pnlPage4.Controls.Add(this.lblResOver);
            this.pnlPage4.Controls.Add(this.lblResInserted);
            this.pnlPage4.Controls.Add(this.lblResError);
            this.pnlPage4.Controls.Add(this.lblResOmitted);
            this.pnlPage4.Controls.Add(this.lblResRead);
            this.pnlPage4.Controls.Add(this.lblStatus);
            this.helpProvider1.SetHelpNavigator(this.pnlPage4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlPage4.HelpNavigator"))));
            this.pnlPage4.Name = "pnlPage4";
            this.helpProvider1.SetShowHelp(this.pnlPage4, ((bool)(resources.GetObject("pnlPage4.ShowHelp"))));
            // 
            // lblResValOver
            // 
            resources.ApplyResources(this.lblResValOver, "lblResValOver");
            this.helpProvider1.SetHelpNavigator(this.lblResValOver, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResValOver.HelpNavigator"))));
            this.lblResValOver.Name = "lblResValOver";
            this.helpProvider1.SetShowHelp(this.lblResValOver, ((bool)(resources.GetObject("lblResValOver.ShowHelp"))));
            // 
            // lblResValInserted
            // 
            resources.ApplyResources(this.lblResValInserted, "lblResValInserted");
            this.helpProvider1.SetHelpNavigator(this.lblResValInserted, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResValInserted.HelpNavigator"))));
            this.lblResValInserted.Name = "lblResValInserted";
            this.helpProvider1.SetShowHelp(this.lblResValInserted, ((bool)(resources.GetObject("lblResValInserted.ShowHelp"))));
            // 
            // lblResValError
            // 
            resources.ApplyResources(this.lblResValError, "lblResValError");
            this.lblResValError.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpNavigator(this.lblResValError, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResValError.HelpNavigator"))));
            this.lblResValError.Name = "lblResValError";
            this.helpProvider1.SetShowHelp(this.lblResValError, ((bool)(resources.GetObject("lblResValError.ShowHelp"))));
            // 
            // lblResValOmitted
            // 
            resources.ApplyResources(this.lblResValOmitted, "lblResValOmitted");
            this.helpProvider1.SetHelpNavigator(this.lblResValOmitted, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResValOmitted.HelpNavigator"))));
            this.lblResValOmitted.Name = "lblResValOmitted";
            this.helpProvider1.SetShowHelp(this.lblResValOmitted, ((bool)(resources.GetObject("lblResValOmitted.ShowHelp"))));
            // 
            // lblResValRead
            // 
            resources.ApplyResources(this.lblResValRead, "lblResValRead");
            this.helpProvider1.SetHelpNavigator(this.lblResValRead, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResValRead.HelpNavigator"))));
            this.lblResValRead.Name = "lblResValRead";
            this.helpProvider1.SetShowHelp(this.lblResValRead, ((bool)(resources.GetObject("lblResValRead.ShowHelp"))));
            // 
            // lblResOver
            // 
            resources.ApplyResources(this.lblResOver, "lblResOver");
            this.helpProvider1.SetHelpNavigator(this.lblResOver, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResOver.HelpNavigator"))));
            this.lblResOver.Name = "lblResOver";
            this.helpProvider1.SetShowHelp(this.lblResOver, ((bool)(resources.GetObject("lblResOver.ShowHelp"))));
            // 
            // lblResInserted
            // 
            resources.ApplyResources(this.lblResInserted, "lblResInserted");
            this.helpProvider1.SetHelpNavigator(this.lblResInserted, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResInserted.HelpNavigator"))));
            this.lblResInserted.Name = "lblResInserted";
            this.helpProvider1.SetShowHelp(this.lblResInserted, ((bool)(resources.GetObject("lblResInserted.ShowHelp"))));
            // 
            // lblResError
            // 
            resources.ApplyResources(this.lblResError, "lblResError");
            this.lblResError.ForeColor = System.Drawing.Color.Red;
            this.helpProvider1.SetHelpNavigator(this.lblResError, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResError.HelpNavigator"))));
            this.lblResError.Name = "lblResError";
            this.helpProvider1.SetShowHelp(this.lblResError, ((bool)(resources.GetObject("lblResError.ShowHelp"))));
            // 
            // lblResOmitted
            // 
            resources.ApplyResources(this.lblResOmitted, "lblResOmitted");
            this.helpProvider1.SetHelpNavigator(this.lblResOmitted, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResOmitted.HelpNavigator"))));
            this.lblResOmitted.Name = "lblResOmitted";
            this.helpProvider1.SetShowHelp(this.lblResOmitted, ((bool)(resources.GetObject("lblResOmitted.ShowHelp"))));
            // 
            // lblResRead
            // 
            resources.ApplyResources(this.lblResRead, "lblResRead");
            this.helpProvider1.SetHelpNavigator(this.lblResRead, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblResRead.HelpNavigator"))));
            this.lblResRead.Name = "lblResRead";
            this.helpProvider1.SetShowHelp(this.lblResRead, ((bool)(resources.GetObject("lblResRead.ShowHelp"))));
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.helpProvider1.SetHelpNavigator(this.lblStatus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatus.HelpNavigator"))));
            this.lblStatus.Name = "lblStatus";
            this.helpProvider1.SetShowHelp(this.lblStatus, ((bool)(resources.GetObject("lblStatus.ShowHelp"))));
            // 
            // pnlPage3
            // 
            resources.ApplyResources(this.pnlPage3, "pnlPage3");
            this.pnlPage3.Controls.Add(this.grpMatchFields);
            this.pnlPage3.Controls.Add(this.chkEnableMatch);
            this.helpProvider1.SetHelpNavigator(this.pnlPage3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlPage3.HelpNavigator"))));
            this.pnlPage3.Name = "pnlPage3";
            this.helpProvider1.SetShowHelp(this.pnlPage3, ((bool)(resources.GetObject("pnlPage3.ShowHelp"))));
            // 
            // grpMatchFields
            // 
            resources.ApplyResources(this.grpMatchFields, "grpMatchFields");
            this.grpMatchFields.Controls.Add(this.grpMatchAction);
            this.grpMatchFields.Controls.Add(this.pclbMatchFields);
            this.helpProvider1.SetHelpNavigator(this.grpMatchFields, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpMatchFields.HelpNavigator"))));
            this.grpMatchFields.Name = "grpMatchFields";
            this.helpProvider1.SetShowHelp(this.grpMatchFields, ((bool)(resources.GetObject("grpMatchFields.ShowHelp"))));
            this.grpMatchFields.TabStop = false;
            // 
            // grpMatchAction
            // 
            resources.ApplyResources(this.grpMatchAction, "grpMatchAction");
            this.grpMatchAction.Controls.Add(this.rbtMatchAccAsk);
            this.grpMatchAction.Controls.Add(this.rbtMatchAccOmit);
            this.grpMatchAction.Controls.Add(this.rbtMatchAccOver);
            this.helpProvider1.SetHelpNavigator(this.grpMatchAction, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpMatchAction.HelpNavigator"))));
            this.grpMatchAction.Name = "grpMatchAction";
            this.helpProvider1.SetShowHelp(this.grpMatchAction, ((bool)(resources.GetObject("grpMatchAction.ShowHelp"))));
            this.grpMatchAction.TabStop = false;
            // 
            // rbtMatchAccAsk
            // 
            resources.ApplyResources(this.rbtMatchAccAsk, "rbtMatchAccAsk");
            this.helpProvider1.SetHelpNavigator(this.rbtMatchAccAsk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbtMatchAccAsk.HelpNavigator"))));
            this.rbtMatchAccAsk.Name = "rbtMatchAccAsk";
            this.helpProvider1.SetShowHelp(this.rbtMatchAccAsk, ((bool)(resources.GetObject("rbtMatchAccAsk.ShowHelp"))));
            this.rbtMatchAccAsk.TabStop = true;
            this.rbtMatchAccAsk.UseVisualStyleBackColor = true;
            // 
            // rbtMatchAccOmit
            // 
            resources.ApplyResources(this.rbtMatchAccOmit, "rbtMatchAccOmit");
            this.rbtMatchAccOmit.Checked = true;
            this.helpProvider1.SetHelpNavigator(this.rbtMatchAccOmit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbtMatchAccOmit.HelpNavigator"))));
            this.rbtMatchAccOmit.Name = "rbtMatchAccOmit";
            this.helpProvider1.SetShowHelp(this.rbtMatchAccOmit, ((bool)(resources.GetObject("rbtMatchAccOmit.ShowHelp"))));
            this.rbtMatchAccOmit.TabStop = true;
            this.rbtMatchAccOmit.UseVisualStyleBackColor = true;
            // 
            // rbtMatchAccOver
            // 
            resources.ApplyResources(this.rbtMatchAccOver, "rbtMatchAccOver");
            this.helpProvider1.SetHelpNavigator(this.rbtMatchAccOver, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbtMatchAccOver.HelpNavigator"))));
            this.rbtMatchAccOver.Name = "rbtMatchAccOver";
            this.helpProvider1.SetShowHelp(this.rbtMatchAccOver, ((bool)(resources.GetObject("rbtMatchAccOver.ShowHelp"))));
            this.rbtMatchAccOver.UseVisualStyleBackColor = true;
            // 
            // pclbMatchFields
            // 
            resources.ApplyResources(this.pclbMatchFields, "pclbMatchFields");
            this.helpProvider1.SetHelpNavigator(this.pclbMatchFields, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pclbMatchFields.HelpNavigator"))));
            this.pclbMatchFields.Name = "pclbMatchFields";
            this.helpProvider1.SetShowHelp(this.pclbMatchFields, ((bool)(resources.GetObject("pclbMatchFields.ShowHelp"))));
            // 
            // chkEnableMatch
            // 
            resources.ApplyResources(this.chkEnableMatch, "chkEnableMatch");
            this.chkEnableMatch.Checked = true;
            this.chkEnableMatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpProvider1.SetHelpNavigator(this.chkEnableMatch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkEnableMatch.HelpNavigator"))));
            this.chkEnableMatch.Name = "chkEnableMatch";
            this.helpProvider1.SetShowHelp(this.chkEnableMatch, ((bool)(resources.GetObject("chkEnableMatch.ShowHelp"))));
            this.chkEnableMatch.UseVisualStyleBackColor = true;
            this.chkEnableMatch.CheckedChanged += new System.EventHandler(this.chkEnableMatch_CheckedChanged);
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // frmImportTableText
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlPage1);
            this.Controls.Add(this.pnlPage4);
            this.Controls.Add(this.pnlPage3);
            this.Controls.Add(this.tlpButtons);
            this.Controls.Add(this.pnlPage2);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "frmImportTableText";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.frmImportTable_Load);
            this.tlpButtons.ResumeLayout(false);
            this.grpImport.ResumeLayout(false);
            this.grpImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromRow)).EndInit();
            this.grpFieldSep.ResumeLayout(false);
            this.grpFieldSep.PerformLayout();
            this.grpDataToImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataToImport)).EndInit();
            this.pnlPage1.ResumeLayout(false);
            this.pnlPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFieldAsoc)).EndInit();
            this.pnlPage4.ResumeLayout(false);
            this.pnlPage4.PerformLayout();
            this.pnlPage3.ResumeLayout(false);
            this.pnlPage3.PerformLayout();
            this.grpMatchFields.ResumeLayout(false);
            this.grpMatchAction.ResumeLayout(false);
            this.grpMatchAction.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpImport;
        private System.Windows.Forms.ComboBox cboCharSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudFromRow;
        private System.Windows.Forms.Label lblFromRow;
        private System.Windows.Forms.GroupBox grpFieldSep;
        private System.Windows.Forms.ComboBox cboTextDelim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMergeDelim;
        private System.Windows.Forms.TextBox txtDel_Other;
        private System.Windows.Forms.CheckBox chkDel_Other;
        private System.Windows.Forms.CheckBox chkDel_Space;
        private System.Windows.Forms.CheckBox chkDel_Semicolon;
        private System.Windows.Forms.CheckBox chkDel_Comma;
        private System.Windows.Forms.CheckBox chkDel_Tab;
        private System.Windows.Forms.RadioButton rbtDelimiter;
        private System.Windows.Forms.RadioButton rbtFixedWidth;
        private System.Windows.Forms.GroupBox grpDataToImport;
        private System.Windows.Forms.DataGridView dgvDataToImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnlPage1;
        private System.Windows.Forms.Panel pnlPage2;
        private System.Windows.Forms.DataGridView dgvFieldAsoc;
        private System.Windows.Forms.Button btnNextOK;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.CheckBox chkFirstRowHeaders;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataField;
        private System.Windows.Forms.DataGridViewComboBoxColumn fileField;
        private System.Windows.Forms.Panel pnlPage4;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblResRead;
        private System.Windows.Forms.Panel pnlPage3;
        private System.Windows.Forms.CheckBox chkEnableMatch;
        private System.Windows.Forms.GroupBox grpMatchFields;
        private TORVITIACheckedListBox pclbMatchFields;
        private System.Windows.Forms.GroupBox grpMatchAction;
        private System.Windows.Forms.RadioButton rbtMatchAccOmit;
        private System.Windows.Forms.RadioButton rbtMatchAccOver;
        private System.Windows.Forms.RadioButton rbtMatchAccAsk;
        private System.Windows.Forms.Label lblResError;
        private System.Windows.Forms.Label lblResOmitted;
        private System.Windows.Forms.Label lblResOver;
        private System.Windows.Forms.Label lblResInserted;
        private System.Windows.Forms.Label lblResValOver;
        private System.Windows.Forms.Label lblResValInserted;
        private System.Windows.Forms.Label lblResValError;
        private System.Windows.Forms.Label lblResValOmitted;
        private System.Windows.Forms.Label lblResValRead;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
