namespace CyriZo.TORVITIA {
    partial class frmOpciones {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpciones));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpGeneral = new System.Windows.Forms.TabPage();
            this.txtDateFormat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboIdioma = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkFloWinTaskBar = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tkbFloWinTransp = new System.Windows.Forms.TrackBar();
            this.chkFloWinTopMost = new System.Windows.Forms.CheckBox();
            this.chkKeepOpenForms = new System.Windows.Forms.CheckBox();
            this.chkModoDebug = new System.Windows.Forms.CheckBox();
            this.chkInstanciaUnica = new System.Windows.Forms.CheckBox();
            this.chkTrayClose = new System.Windows.Forms.CheckBox();
            this.chkTrayMin = new System.Windows.Forms.CheckBox();
            this.tbpConexion = new System.Windows.Forms.TabPage();
            this.chkSavePass = new System.Windows.Forms.CheckBox();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPuerto = new System.Windows.Forms.TextBox();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbpFinanzas = new System.Windows.Forms.TabPage();
            this.chkForceMoveBalance = new System.Windows.Forms.CheckBox();
            this.nudCantMaxMov = new System.Windows.Forms.NumericUpDown();
            this.lblCantMaxMov = new System.Windows.Forms.Label();
            this.chkCtasMasUsadas = new System.Windows.Forms.CheckBox();
            this.tbpAgenda = new System.Windows.Forms.TabPage();
            this.lblContactDispayDesc = new System.Windows.Forms.Label();
            this.txtContactDisplayFormat = new System.Windows.Forms.TextBox();
            this.lblContactDisplay = new System.Windows.Forms.Label();
            this.chkColorTareas = new System.Windows.Forms.CheckBox();
            this.chkColorEventos = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtEveOrdD = new System.Windows.Forms.RadioButton();
            this.rbtEveOrdA = new System.Windows.Forms.RadioButton();
            this.tbpAlert = new System.Windows.Forms.TabPage();
            this.grpAlertNotif = new System.Windows.Forms.GroupBox();
            this.chkAlertNotifBalloon = new System.Windows.Forms.CheckBox();
            this.chkAlertNotifWindow = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudAlertCheckInterval = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.tbpTodayPanel = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudTdyMonthsInterval = new System.Windows.Forms.NumericUpDown();
            this.nudTdyDaysInterval = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.ctmsConfig = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRestoreDef = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1.SuspendLayout();
            this.tbpGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFloWinTransp)).BeginInit();
            this.tbpConexion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbpFinanzas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCantMaxMov)).BeginInit();
            this.tbpAgenda.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tbpAlert.SuspendLayout();
            this.grpAlertNotif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlertCheckInterval)).BeginInit();
            this.tbpTodayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTdyMonthsInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTdyDaysInterval)).BeginInit();
            this.panel1.SuspendLayout();
            this.ctmsConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tbpGeneral);
            this.tabControl1.Controls.Add(this.tbpConexion);
            this.tabControl1.Controls.Add(this.tbpFinanzas);
            this.tabControl1.Controls.Add(this.tbpAgenda);
            this.tabControl1.Controls.Add(this.tbpAlert);
            this.tabControl1.Controls.Add(this.tbpTodayPanel);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            // 
            // tbpGeneral
            // 
            this.tbpGeneral.Controls.Add(this.txtDateFormat);
            this.tbpGeneral.Controls.Add(this.label9);
            this.tbpGeneral.Controls.Add(this.cboIdioma);
            this.tbpGeneral.Controls.Add(this.label6);
            this.tbpGeneral.Controls.Add(this.groupBox2);
            this.tbpGeneral.Controls.Add(this.chkKeepOpenForms);
            this.tbpGeneral.Controls.Add(this.chkModoDebug);
            this.tbpGeneral.Controls.Add(this.chkInstanciaUnica);
            this.tbpGeneral.Controls.Add(this.chkTrayClose);
            this.tbpGeneral.Controls.Add(this.chkTrayMin);
            resources.ApplyResources(this.tbpGeneral, "tbpGeneral");
            this.tbpGeneral.Name = "tbpGeneral";
            this.helpProvider1.SetShowHelp(this.tbpGeneral, ((bool)(resources.GetObject("tbpGeneral.ShowHelp"))));
            this.tbpGeneral.UseVisualStyleBackColor = true;
            // 
            // txtDateFormat
            // 
            resources.ApplyResources(this.txtDateFormat, "txtDateFormat");
            this.txtDateFormat.Name = "txtDateFormat";
            this.helpProvider1.SetShowHelp(this.txtDateFormat, ((bool)(resources.GetObject("txtDateFormat.ShowHelp"))));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            // 
            // cboIdioma
            // 
            this.cboIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdioma.FormattingEnabled = true;
            resources.ApplyResources(this.cboIdioma, "cboIdioma");
            this.cboIdioma.Name = "cboIdioma";
            this.helpProvider1.SetShowHelp(this.cboIdioma, ((bool)(resources.GetObject("cboIdioma.ShowHelp"))));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkFloWinTaskBar);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tkbFloWinTransp);
            this.groupBox2.Controls.Add(this.chkFloWinTopMost);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // chkFloWinTaskBar
            // 
            resources.ApplyResources(this.chkFloWinTaskBar, "chkFloWinTaskBar");
            this.chkFloWinTaskBar.Name = "chkFloWinTaskBar";
            this.helpProvider1.SetShowHelp(this.chkFloWinTaskBar, ((bool)(resources.GetObject("chkFloWinTaskBar.ShowHelp"))));
            this.chkFloWinTaskBar.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // tkbFloWinTransp
            // 
            resources.ApplyResources(this.tkbFloWinTransp, "tkbFloWinTransp");
            this.tkbFloWinTransp.Maximum = 100;
            this.tkbFloWinTransp.Name = "tkbFloWinTransp";
            this.helpProvider1.SetShowHelp(this.tkbFloWinTransp, ((bool)(resources.GetObject("tkbFloWinTransp.ShowHelp"))));
            this.tkbFloWinTransp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tkbFloWinTransp.Value = 50;
            // 
            // chkFloWinTopMost
            // 
            resources.ApplyResources(this.chkFloWinTopMost, "chkFloWinTopMost");
            this.chkFloWinTopMost.Checked = true;
            this.chkFloWinTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFloWinTopMost.Name = "chkFloWinTopMost";
            this.helpProvider1.SetShowHelp(this.chkFloWinTopMost, ((bool)(resources.GetObject("chkFloWinTopMost.ShowHelp"))));
            this.chkFloWinTopMost.UseVisualStyleBackColor = true;
            // 
            // chkKeepOpenForms
            // 
            resources.ApplyResources(this.chkKeepOpenForms, "chkKeepOpenForms");
            this.chkKeepOpenForms.Name = "chkKeepOpenForms";
            this.helpProvider1.SetShowHelp(this.chkKeepOpenForms, ((bool)(resources.GetObject("chkKeepOpenForms.ShowHelp"))));
            this.chkKeepOpenForms.UseVisualStyleBackColor = true;
            // 
            // chkModoDebug
            // 
            resources.ApplyResources(this.chkModoDebug, "chkModoDebug");
            this.chkModoDebug.Name = "chkModoDebug";
            this.helpProvider1.SetShowHelp(this.chkModoDebug, ((bool)(resources.GetObject("chkModoDebug.ShowHelp"))));
            this.chkModoDebug.UseVisualStyleBackColor = true;
            // 
            // chkInstanciaUnica
            // 
            resources.ApplyResources(this.chkInstanciaUnica, "chkInstanciaUnica");
            this.chkInstanciaUnica.Checked = true;
            this.chkInstanciaUnica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInstanciaUnica.Name = "chkInstanciaUnica";
            this.helpProvider1.SetShowHelp(this.chkInstanciaUnica, ((bool)(resources.GetObject("chkInstanciaUnica.ShowHelp"))));
            this.chkInstanciaUnica.UseVisualStyleBackColor = true;
            // 
            // chkTrayClose
            // 
            resources.ApplyResources(this.chkTrayClose, "chkTrayClose");
            this.chkTrayClose.Name = "chkTrayClose";
            this.helpProvider1.SetShowHelp(this.chkTrayClose, ((bool)(resources.GetObject("chkTrayClose.ShowHelp"))));
            this.chkTrayClose.UseVisualStyleBackColor = true;
            // 
            // chkTrayMin
            // 
            resources.ApplyResources(this.chkTrayMin, "chkTrayMin");
            this.chkTrayMin.Checked = true;
            this.chkTrayMin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTrayMin.Name = "chkTrayMin";
            this.helpProvider1.SetShowHelp(this.chkTrayMin, ((bool)(resources.GetObject("chkTrayMin.ShowHelp"))));
            this.chkTrayMin.UseVisualStyleBackColor = true;
            // 
            // tbpConexion
            // 
            this.tbpConexion.Controls.Add(this.chkSavePass);
            this.tbpConexion.Controls.Add(this.txtBase);
            this.tbpConexion.Controls.Add(this.txtServer);
            this.tbpConexion.Controls.Add(this.groupBox1);
            this.tbpConexion.Controls.Add(this.label2);
            this.tbpConexion.Controls.Add(this.label1);
            resources.ApplyResources(this.tbpConexion, "tbpConexion");
            this.tbpConexion.Name = "tbpConexion";
            this.helpProvider1.SetShowHelp(this.tbpConexion, ((bool)(resources.GetObject("tbpConexion.ShowHelp"))));
            this.tbpConexion.UseVisualStyleBackColor = true;
            // 
            // chkSavePass
            // 
            resources.ApplyResources(this.chkSavePass, "chkSavePass");
            this.chkSavePass.Name = "chkSavePass";
            this.helpProvider1.SetShowHelp(this.chkSavePass, ((bool)(resources.GetObject("chkSavePass.ShowHelp"))));
            this.chkSavePass.UseVisualStyleBackColor = true;
            // 
            // txtBase
            // 
            resources.ApplyResources(this.txtBase, "txtBase");
            this.txtBase.Name = "txtBase";
            this.helpProvider1.SetShowHelp(this.txtBase, ((bool)(resources.GetObject("txtBase.ShowHelp"))));
            // 
            // txtServer
            // 
            resources.ApplyResources(this.txtServer, "txtServer");
            this.txtServer.Name = "txtServer";
            this.helpProvider1.SetShowHelp(this.txtServer, ((bool)(resources.GetObject("txtServer.ShowHelp"))));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPuerto);
            this.groupBox1.Controls.Add(this.txtDriver);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // txtPuerto
            // 
            resources.ApplyResources(this.txtPuerto, "txtPuerto");
            this.txtPuerto.Name = "txtPuerto";
            this.helpProvider1.SetShowHelp(this.txtPuerto, ((bool)(resources.GetObject("txtPuerto.ShowHelp"))));
            // 
            // txtDriver
            // 
            resources.ApplyResources(this.txtDriver, "txtDriver");
            this.txtDriver.Name = "txtDriver";
            this.helpProvider1.SetShowHelp(this.txtDriver, ((bool)(resources.GetObject("txtDriver.ShowHelp"))));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // tbpFinanzas
            // 
            this.tbpFinanzas.Controls.Add(this.chkForceMoveBalance);
            this.tbpFinanzas.Controls.Add(this.nudCantMaxMov);
            this.tbpFinanzas.Controls.Add(this.lblCantMaxMov);
            this.tbpFinanzas.Controls.Add(this.chkCtasMasUsadas);
            resources.ApplyResources(this.tbpFinanzas, "tbpFinanzas");
            this.tbpFinanzas.Name = "tbpFinanzas";
            this.helpProvider1.SetShowHelp(this.tbpFinanzas, ((bool)(resources.GetObject("tbpFinanzas.ShowHelp"))));
            this.tbpFinanzas.UseVisualStyleBackColor = true;
            // 
            // chkForceMoveBalance
            // 
            resources.ApplyResources(this.chkForceMoveBalance, "chkForceMoveBalance");
            this.chkForceMoveBalance.Name = "chkForceMoveBalance";
            this.helpProvider1.SetShowHelp(this.chkForceMoveBalance, ((bool)(resources.GetObject("chkForceMoveBalance.ShowHelp"))));
            this.chkForceMoveBalance.UseVisualStyleBackColor = true;
            // 
            // nudCantMaxMov
            // 
            this.nudCantMaxMov.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.nudCantMaxMov, "nudCantMaxMov");
            this.nudCantMaxMov.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCantMaxMov.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCantMaxMov.Name = "nudCantMaxMov";
            this.helpProvider1.SetShowHelp(this.nudCantMaxMov, ((bool)(resources.GetObject("nudCantMaxMov.ShowHelp"))));
            this.nudCantMaxMov.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblCantMaxMov
            // 
            resources.ApplyResources(this.lblCantMaxMov, "lblCantMaxMov");
            this.lblCantMaxMov.Name = "lblCantMaxMov";
            this.helpProvider1.SetShowHelp(this.lblCantMaxMov, ((bool)(resources.GetObject("lblCantMaxMov.ShowHelp"))));
            // 
            // chkCtasMasUsadas
            // 
            resources.ApplyResources(this.chkCtasMasUsadas, "chkCtasMasUsadas");
            this.chkCtasMasUsadas.Checked = true;
            this.chkCtasMasUsadas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCtasMasUsadas.Name = "chkCtasMasUsadas";
            this.helpProvider1.SetShowHelp(this.chkCtasMasUsadas, ((bool)(resources.GetObject("chkCtasMasUsadas.ShowHelp"))));
            this.chkCtasMasUsadas.UseVisualStyleBackColor = true;
            // 
            // tbpAgenda
            // 
            this.tbpAgenda.Controls.Add(this.lblContactDispayDesc);
            this.tbpAgenda.Controls.Add(this.txtContactDisplayFormat);
            this.tbpAgenda.Controls.Add(this.lblContactDisplay);
            this.tbpAgenda.Controls.Add(this.chkColorTareas);
            this.tbpAgenda.Controls.Add(this.chkColorEventos);
            this.tbpAgenda.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tbpAgenda, "tbpAgenda");
            this.tbpAgenda.Name = "tbpAgenda";
            this.helpProvider1.SetShowHelp(this.tbpAgenda, ((bool)(resources.GetObject("tbpAgenda.ShowHelp"))));
            this.tbpAgenda.UseVisualStyleBackColor = true;
            // 
            // lblContactDispayDesc
            // 
            resources.ApplyResources(this.lblContactDispayDesc, "lblContactDispayDesc");
            this.lblContactDispayDesc.Name = "lblContactDispayDesc";
            this.helpProvider1.SetShowHelp(this.lblContactDispayDesc, ((bool)(resources.GetObject("lblContactDispayDesc.ShowHelp"))));
            // 
            // txtContactDisplayFormat
            // 
            resources.ApplyResources(this.txtContactDisplayFormat, "txtContactDisplayFormat");
            this.txtContactDisplayFormat.Name = "txtContactDisplayFormat";
            this.helpProvider1.SetShowHelp(this.txtContactDisplayFormat, ((bool)(resources.GetObject("txtContactDisplayFormat.ShowHelp"))));
            // 
            // lblContactDisplay
            // 
            resources.ApplyResources(this.lblContactDisplay, "lblContactDisplay");
            this.lblContactDisplay.Name = "lblContactDisplay";
            this.helpProvider1.SetShowHelp(this.lblContactDisplay, ((bool)(resources.GetObject("lblContactDisplay.ShowHelp"))));
            // 
            // chkColorTareas
            // 
            resources.ApplyResources(this.chkColorTareas, "chkColorTareas");
            this.chkColorTareas.Checked = true;
            this.chkColorTareas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColorTareas.Name = "chkColorTareas";
            this.helpProvider1.SetShowHelp(this.chkColorTareas, ((bool)(resources.GetObject("chkColorTareas.ShowHelp"))));
            this.chkColorTareas.UseVisualStyleBackColor = true;
            // 
            // chkColorEventos
            // 
            resources.ApplyResources(this.chkColorEventos, "chkColorEventos");
            this.chkColorEventos.Checked = true;
            this.chkColorEventos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkColorEventos.Name = "chkColorEventos";
            this.helpProvider1.SetShowHelp(this.chkColorEventos, ((bool)(resources.GetObject("chkColorEventos.ShowHelp"))));
            this.chkColorEventos.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtEveOrdD);
            this.groupBox3.Controls.Add(this.rbtEveOrdA);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // rbtEveOrdD
            // 
            resources.ApplyResources(this.rbtEveOrdD, "rbtEveOrdD");
            this.rbtEveOrdD.Name = "rbtEveOrdD";
            this.helpProvider1.SetShowHelp(this.rbtEveOrdD, ((bool)(resources.GetObject("rbtEveOrdD.ShowHelp"))));
            this.rbtEveOrdD.TabStop = true;
            this.rbtEveOrdD.Tag = "DESC";
            this.rbtEveOrdD.UseVisualStyleBackColor = true;
            // 
            // rbtEveOrdA
            // 
            resources.ApplyResources(this.rbtEveOrdA, "rbtEveOrdA");
            this.rbtEveOrdA.Name = "rbtEveOrdA";
            this.helpProvider1.SetShowHelp(this.rbtEveOrdA, ((bool)(resources.GetObject("rbtEveOrdA.ShowHelp"))));
            this.rbtEveOrdA.TabStop = true;
            this.rbtEveOrdA.Tag = "ASC";
            this.rbtEveOrdA.UseVisualStyleBackColor = true;
            // 
            // tbpAlert
            // 
            this.tbpAlert.Controls.Add(this.grpAlertNotif);
            this.tbpAlert.Controls.Add(this.label8);
            this.tbpAlert.Controls.Add(this.nudAlertCheckInterval);
            this.tbpAlert.Controls.Add(this.label7);
            resources.ApplyResources(this.tbpAlert, "tbpAlert");
            this.tbpAlert.Name = "tbpAlert";
            this.helpProvider1.SetShowHelp(this.tbpAlert, ((bool)(resources.GetObject("tbpAlert.ShowHelp"))));
            this.tbpAlert.UseVisualStyleBackColor = true;
            // 
            // grpAlertNotif
            // 
            resources.ApplyResources(this.grpAlertNotif, "grpAlertNotif");
            this.grpAlertNotif.Controls.Add(this.chkAlertNotifBalloon);
            this.grpAlertNotif.Controls.Add(this.chkAlertNotifWindow);
            this.grpAlertNotif.Name = "grpAlertNotif";
            this.helpProvider1.SetShowHelp(this.grpAlertNotif, ((bool)(resources.GetObject("grpAlertNotif.ShowHelp"))));
            this.grpAlertNotif.TabStop = false;
            // 
            // chkAlertNotifBalloon
            // 
            resources.ApplyResources(this.chkAlertNotifBalloon, "chkAlertNotifBalloon");
            this.chkAlertNotifBalloon.Name = "chkAlertNotifBalloon";
            this.helpProvider1.SetShowHelp(this.chkAlertNotifBalloon, ((bool)(resources.GetObject("chkAlertNotifBalloon.ShowHelp"))));
            this.chkAlertNotifBalloon.UseVisualStyleBackColor = true;
            // 
            // chkAlertNotifWindow
            // 
            resources.ApplyResources(this.chkAlertNotifWindow, "chkAlertNotifWindow");
            this.chkAlertNotifWindow.Name = "chkAlertNotifWindow";
            this.helpProvider1.SetShowHelp(this.chkAlertNotifWindow, ((bool)(resources.GetObject("chkAlertNotifWindow.ShowHelp"))));
            this.chkAlertNotifWindow.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // nudAlertCheckInterval
            // 
            resources.ApplyResources(this.nudAlertCheckInterval, "nudAlertCheckInterval");
            this.nudAlertCheckInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudAlertCheckInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAlertCheckInterval.Name = "nudAlertCheckInterval";
            this.helpProvider1.SetShowHelp(this.nudAlertCheckInterval, ((bool)(resources.GetObject("nudAlertCheckInterval.ShowHelp"))));
            this.nudAlertCheckInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // tbpTodayPanel
            // 
            this.tbpTodayPanel.Controls.Add(this.label11);
            this.tbpTodayPanel.Controls.Add(this.label10);
            this.tbpTodayPanel.Controls.Add(this.nudTdyMonthsInterval);
            this.tbpTodayPanel.Controls.Add(this.nudTdyDaysInterval);
            resources.ApplyResources(this.tbpTodayPanel, "tbpTodayPanel");
            this.tbpTodayPanel.Name = "tbpTodayPanel";
            this.helpProvider1.SetShowHelp(this.tbpTodayPanel, ((bool)(resources.GetObject("tbpTodayPanel.ShowHelp"))));
            this.tbpTodayPanel.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // nudTdyMonthsInterval
            // 
            resources.ApplyResources(this.nudTdyMonthsInterval, "nudTdyMonthsInterval");
            this.nudTdyMonthsInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTdyMonthsInterval.Name = "nudTdyMonthsInterval";
            this.helpProvider1.SetShowHelp(this.nudTdyMonthsInterval, ((bool)(resources.GetObject("nudTdyMonthsInterval.ShowHelp"))));
            this.nudTdyMonthsInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudTdyDaysInterval
            // 
            resources.ApplyResources(this.nudTdyDaysInterval, "nudTdyDaysInterval");
            this.nudTdyDaysInterval.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nudTdyDaysInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTdyDaysInterval.Name = "nudTdyDaysInterval";
            this.helpProvider1.SetShowHelp(this.nudTdyDaysInterval, ((bool)(resources.GetObject("nudTdyDaysInterval.ShowHelp"))));
            this.nudTdyDaysInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnAceptar);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.Name = "btnCancelar";
            this.helpProvider1.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.Name = "btnAceptar";
            this.helpProvider1.SetShowHelp(this.btnAceptar, ((bool)(resources.GetObject("btnAceptar.ShowHelp"))));
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // btnConfig
            // 
            resources.ApplyResources(this.btnConfig, "btnConfig");
            this.btnConfig.Image = global::CyriZo.TORVITIA.Properties.Resources.bullet_arrow_down;
            this.btnConfig.Name = "btnConfig";
            this.helpProvider1.SetShowHelp(this.btnConfig, ((bool)(resources.GetObject("btnConfig.ShowHelp"))));
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // ctmsConfig
            // 
            this.ctmsConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExportar,
            this.tsmiImportar,
            this.toolStripMenuItem1,
            this.tsmiRestoreDef});
            this.ctmsConfig.Name = "ctmsConfig";
            this.helpProvider1.SetShowHelp(this.ctmsConfig, ((bool)(resources.GetObject("ctmsConfig.ShowHelp"))));
            resources.ApplyResources(this.ctmsConfig, "ctmsConfig");
            this.ctmsConfig.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ctmsConfig_ItemClicked);
            // 
            // tsmiExportar
            // 
            this.tsmiExportar.Name = "tsmiExportar";
            resources.ApplyResources(this.tsmiExportar, "tsmiExportar");
            // 
            // tsmiImportar
            // 
            this.tsmiImportar.Name = "tsmiImportar";
            resources.ApplyResources(this.tsmiImportar, "tsmiImportar");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // tsmiRestoreDef
            // 
            this.tsmiRestoreDef.Name = "tsmiRestoreDef";
            resources.ApplyResources(this.tsmiRestoreDef, "tsmiRestoreDef");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // frmOpciones
            // 
            this.AcceptButton = this.btnAceptar;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpciones";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmOpciones_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOpciones_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tbpGeneral.ResumeLayout(false);
            this.tbpGeneral.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbFloWinTransp)).EndInit();
            this.tbpConexion.ResumeLayout(false);
            this.tbpConexion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbpFinanzas.ResumeLayout(false);
            this.tbpFinanzas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCantMaxMov)).EndInit();
            this.tbpAgenda.ResumeLayout(false);
            this.tbpAgenda.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tbpAlert.ResumeLayout(false);
            this.tbpAlert.PerformLayout();
            this.grpAlertNotif.ResumeLayout(false);
            this.grpAlertNotif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlertCheckInterval)).EndInit();
            this.tbpTodayPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTdyMonthsInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTdyDaysInterval)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ctmsConfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpGeneral;
        private System.Windows.Forms.TabPage tbpConexion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.CheckBox chkTrayClose;
        private System.Windows.Forms.CheckBox chkTrayMin;
        private System.Windows.Forms.TabPage tbpFinanzas;
        private System.Windows.Forms.CheckBox chkCtasMasUsadas;
        private System.Windows.Forms.TextBox txtPuerto;
        private System.Windows.Forms.CheckBox chkInstanciaUnica;
        private System.Windows.Forms.CheckBox chkModoDebug;
        private System.Windows.Forms.CheckBox chkKeepOpenForms;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkFloWinTopMost;
        private System.Windows.Forms.TrackBar tkbFloWinTransp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkFloWinTaskBar;
        private System.Windows.Forms.TabPage tbpAgenda;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtEveOrdD;
        private System.Windows.Forms.RadioButton rbtEveOrdA;
        private System.Windows.Forms.CheckBox chkColorEventos;
        private System.Windows.Forms.CheckBox chkColorTareas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboIdioma;
        private System.Windows.Forms.Label lblCantMaxMov;
        private System.Windows.Forms.NumericUpDown nudCantMaxMov;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.ContextMenuStrip ctmsConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportar;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestoreDef;
        private System.Windows.Forms.CheckBox chkSavePass;
        private System.Windows.Forms.TabPage tbpAlert;
        private System.Windows.Forms.NumericUpDown nudAlertCheckInterval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpAlertNotif;
        private System.Windows.Forms.CheckBox chkAlertNotifBalloon;
        private System.Windows.Forms.CheckBox chkAlertNotifWindow;
        private System.Windows.Forms.TextBox txtDateFormat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tbpTodayPanel;
        private System.Windows.Forms.NumericUpDown nudTdyMonthsInterval;
        private System.Windows.Forms.NumericUpDown nudTdyDaysInterval;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblContactDisplay;
        private System.Windows.Forms.TextBox txtContactDisplayFormat;
        private System.Windows.Forms.Label lblContactDispayDesc;
        private System.Windows.Forms.CheckBox chkForceMoveBalance;
    }
}
