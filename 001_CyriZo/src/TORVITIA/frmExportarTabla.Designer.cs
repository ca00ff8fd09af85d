namespace TORVITIA
{
    partial class frmExportarTabla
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportarTabla));
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnExportar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpGeneral = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtIFNULL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbXML = new System.Windows.Forms.RadioButton();
            this.rdbTxtPlano = new System.Windows.Forms.RadioButton();
            this.pnlTextoPlano = new System.Windows.Forms.Panel();
            this.chkTitPriFila = new System.Windows.Forms.CheckBox();
            this.txtSep = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlXML = new System.Windows.Forms.Panel();
            this.chkXMLDescCpos = new System.Windows.Forms.CheckBox();
            this.txtXMLElemReg = new System.Windows.Forms.TextBox();
            this.txtXMLElemPpal = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAbrirDir = new System.Windows.Forms.Button();
            this.lblDir = new System.Windows.Forms.Label();
            this.txtArch = new System.Windows.Forms.TextBox();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.lblNomArch = new System.Windows.Forms.Label();
            this.tbpColumnas = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemAll = new System.Windows.Forms.Button();
            this.btnRem = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lstSelec = new System.Windows.Forms.ListBox();
            this.lstDisp = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1.SuspendLayout();
            this.tbpGeneral.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlTextoPlano.SuspendLayout();
            this.pnlXML.SuspendLayout();
            this.tbpColumnas.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleDescription = null;
            this.btnCancelar.AccessibleName = null;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.BackgroundImage = null;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnCancelar, null);
            this.helpProvider1.SetHelpNavigator(this.btnCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancelar.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnCancelar, null);
            this.btnCancelar.Name = "btnCancelar";
            this.helpProvider1.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnExportar
            // 
            this.btnExportar.AccessibleDescription = null;
            this.btnExportar.AccessibleName = null;
            resources.ApplyResources(this.btnExportar, "btnExportar");
            this.btnExportar.BackgroundImage = null;
            this.btnExportar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnExportar, null);
            this.helpProvider1.SetHelpNavigator(this.btnExportar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnExportar.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnExportar, null);
            this.btnExportar.Name = "btnExportar";
            this.helpProvider1.SetShowHelp(this.btnExportar, ((bool)(resources.GetObject("btnExportar.ShowHelp"))));
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = null;
            this.tabControl1.AccessibleName = null;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackgroundImage = null;
            this.tabControl1.Controls.Add(this.tbpGeneral);
            this.tabControl1.Controls.Add(this.tbpColumnas);
            this.tabControl1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tabControl1, null);
            this.helpProvider1.SetHelpNavigator(this.tabControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControl1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabControl1, null);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            // 
            // tbpGeneral
            // 
            this.tbpGeneral.AccessibleDescription = null;
            this.tbpGeneral.AccessibleName = null;
            resources.ApplyResources(this.tbpGeneral, "tbpGeneral");
            this.tbpGeneral.BackgroundImage = null;
            this.tbpGeneral.Controls.Add(this.groupBox2);
            this.tbpGeneral.Controls.Add(this.btnAbrirDir);
            this.tbpGeneral.Controls.Add(this.lblDir);
            this.tbpGeneral.Controls.Add(this.txtArch);
            this.tbpGeneral.Controls.Add(this.txtDir);
            this.tbpGeneral.Controls.Add(this.lblNomArch);
            this.tbpGeneral.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tbpGeneral, null);
            this.helpProvider1.SetHelpNavigator(this.tbpGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbpGeneral.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tbpGeneral, null);
            this.tbpGeneral.Name = "tbpGeneral";
            this.helpProvider1.SetShowHelp(this.tbpGeneral, ((bool)(resources.GetObject("tbpGeneral.ShowHelp"))));
            this.tbpGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.txtIFNULL);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.pnlTextoPlano);
            this.groupBox2.Controls.Add(this.pnlXML);
            this.groupBox2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.groupBox2, null);
            this.helpProvider1.SetHelpNavigator(this.groupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupBox2, null);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // txtIFNULL
            // 
            this.txtIFNULL.AccessibleDescription = null;
            this.txtIFNULL.AccessibleName = null;
            resources.ApplyResources(this.txtIFNULL, "txtIFNULL");
            this.txtIFNULL.BackgroundImage = null;
            this.txtIFNULL.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtIFNULL, null);
            this.helpProvider1.SetHelpNavigator(this.txtIFNULL, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIFNULL.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtIFNULL, null);
            this.txtIFNULL.Name = "txtIFNULL";
            this.helpProvider1.SetShowHelp(this.txtIFNULL, ((bool)(resources.GetObject("txtIFNULL.ShowHelp"))));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label6, null);
            this.helpProvider1.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label6, null);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.rdbXML);
            this.groupBox3.Controls.Add(this.rdbTxtPlano);
            this.groupBox3.Font = null;
            this.helpProvider1.SetHelpKeyword(this.groupBox3, null);
            this.helpProvider1.SetHelpNavigator(this.groupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox3.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupBox3, null);
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // rdbXML
            // 
            this.rdbXML.AccessibleDescription = null;
            this.rdbXML.AccessibleName = null;
            resources.ApplyResources(this.rdbXML, "rdbXML");
            this.rdbXML.BackgroundImage = null;
            this.rdbXML.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rdbXML, null);
            this.helpProvider1.SetHelpNavigator(this.rdbXML, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbXML.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rdbXML, null);
            this.rdbXML.Name = "rdbXML";
            this.helpProvider1.SetShowHelp(this.rdbXML, ((bool)(resources.GetObject("rdbXML.ShowHelp"))));
            this.rdbXML.UseVisualStyleBackColor = true;
            this.rdbXML.CheckedChanged += new System.EventHandler(this.rdbXML_CheckedChanged);
            // 
            // rdbTxtPlano
            // 
            this.rdbTxtPlano.AccessibleDescription = null;
            this.rdbTxtPlano.AccessibleName = null;
            resources.ApplyResources(this.rdbTxtPlano, "rdbTxtPlano");
            this.rdbTxtPlano.BackgroundImage = null;
            this.rdbTxtPlano.Checked = true;
            this.rdbTxtPlano.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rdbTxtPlano, null);
            this.helpProvider1.SetHelpNavigator(this.rdbTxtPlano, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbTxtPlano.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rdbTxtPlano, null);
            this.rdbTxtPlano.Name = "rdbTxtPlano";
            this.helpProvider1.SetShowHelp(this.rdbTxtPlano, ((bool)(resources.GetObject("rdbTxtPlano.ShowHelp"))));
            this.rdbTxtPlano.TabStop = true;
            this.rdbTxtPlano.UseVisualStyleBackColor = true;
            this.rdbTxtPlano.CheckedChanged += new System.EventHandler(this.rdbTxtPlano_CheckedChanged);
            // 
            // pnlTextoPlano
            // 
            this.pnlTextoPlano.AccessibleDescription = null;
            this.pnlTextoPlano.AccessibleName = null;
            resources.ApplyResources(this.pnlTextoPlano, "pnlTextoPlano");
            this.pnlTextoPlano.BackgroundImage = null;
            this.pnlTextoPlano.Controls.Add(this.chkTitPriFila);
            this.pnlTextoPlano.Controls.Add(this.txtSep);
            this.pnlTextoPlano.Controls.Add(this.label5);
            this.pnlTextoPlano.Font = null;
            this.helpProvider1.SetHelpKeyword(this.pnlTextoPlano, null);
            this.helpProvider1.SetHelpNavigator(this.pnlTextoPlano, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlTextoPlano.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.pnlTextoPlano, null);
            this.pnlTextoPlano.Name = "pnlTextoPlano";
            this.helpProvider1.SetShowHelp(this.pnlTextoPlano, ((bool)(resources.GetObject("pnlTextoPlano.ShowHelp"))));
            // 
            // chkTitPriFila
            // 
            this.chkTitPriFila.AccessibleDescription = null;
            this.chkTitPriFila.AccessibleName = null;
            resources.ApplyResources(this.chkTitPriFila, "chkTitPriFila");
            this.chkTitPriFila.BackgroundImage = null;
            this.chkTitPriFila.Font = null;
            this.helpProvider1.SetHelpKeyword(this.chkTitPriFila, null);
            this.helpProvider1.SetHelpNavigator(this.chkTitPriFila, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkTitPriFila.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.chkTitPriFila, null);
            this.chkTitPriFila.Name = "chkTitPriFila";
            this.helpProvider1.SetShowHelp(this.chkTitPriFila, ((bool)(resources.GetObject("chkTitPriFila.ShowHelp"))));
            this.chkTitPriFila.UseVisualStyleBackColor = true;
            // 
            // txtSep
            // 
            this.txtSep.AccessibleDescription = null;
            this.txtSep.AccessibleName = null;
            resources.ApplyResources(this.txtSep, "txtSep");
            this.txtSep.BackgroundImage = null;
            this.txtSep.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtSep, null);
            this.helpProvider1.SetHelpNavigator(this.txtSep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtSep.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtSep, null);
            this.txtSep.Name = "txtSep";
            this.helpProvider1.SetShowHelp(this.txtSep, ((bool)(resources.GetObject("txtSep.ShowHelp"))));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label5, null);
            this.helpProvider1.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label5, null);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // pnlXML
            // 
            this.pnlXML.AccessibleDescription = null;
            this.pnlXML.AccessibleName = null;
            resources.ApplyResources(this.pnlXML, "pnlXML");
            this.pnlXML.BackgroundImage = null;
            this.pnlXML.Controls.Add(this.chkXMLDescCpos);
            this.pnlXML.Controls.Add(this.txtXMLElemReg);
            this.pnlXML.Controls.Add(this.txtXMLElemPpal);
            this.pnlXML.Controls.Add(this.label8);
            this.pnlXML.Controls.Add(this.label7);
            this.pnlXML.Font = null;
            this.helpProvider1.SetHelpKeyword(this.pnlXML, null);
            this.helpProvider1.SetHelpNavigator(this.pnlXML, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlXML.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.pnlXML, null);
            this.pnlXML.Name = "pnlXML";
            this.helpProvider1.SetShowHelp(this.pnlXML, ((bool)(resources.GetObject("pnlXML.ShowHelp"))));
            // 
            // chkXMLDescCpos
            // 
            this.chkXMLDescCpos.AccessibleDescription = null;
            this.chkXMLDescCpos.AccessibleName = null;
            resources.ApplyResources(this.chkXMLDescCpos, "chkXMLDescCpos");
            this.chkXMLDescCpos.BackgroundImage = null;
            this.chkXMLDescCpos.Font = null;
            this.helpProvider1.SetHelpKeyword(this.chkXMLDescCpos, null);
            this.helpProvider1.SetHelpNavigator(this.chkXMLDescCpos, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkXMLDescCpos.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.chkXMLDescCpos, resources.GetString("chkXMLDescCpos.HelpString"));
            this.chkXMLDescCpos.Name = "chkXMLDescCpos";
            this.helpProvider1.SetShowHelp(this.chkXMLDescCpos, ((bool)(resources.GetObject("chkXMLDescCpos.ShowHelp"))));
            this.chkXMLDescCpos.UseVisualStyleBackColor = true;
            // 
            // txtXMLElemReg
            // 
            this.txtXMLElemReg.AccessibleDescription = null;
            this.txtXMLElemReg.AccessibleName = null;
            resources.ApplyResources(this.txtXMLElemReg, "txtXMLElemReg");
            this.txtXMLElemReg.BackgroundImage = null;
            this.txtXMLElemReg.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtXMLElemReg, null);
            this.helpProvider1.SetHelpNavigator(this.txtXMLElemReg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtXMLElemReg.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtXMLElemReg, null);
            this.txtXMLElemReg.Name = "txtXMLElemReg";
            this.helpProvider1.SetShowHelp(this.txtXMLElemReg, ((bool)(resources.GetObject("txtXMLElemReg.ShowHelp"))));
            // 
            // txtXMLElemPpal
            // 
            this.txtXMLElemPpal.AccessibleDescription = null;
            this.txtXMLElemPpal.AccessibleName = null;
            resources.ApplyResources(this.txtXMLElemPpal, "txtXMLElemPpal");
            this.txtXMLElemPpal.BackgroundImage = null;
            this.txtXMLElemPpal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtXMLElemPpal, null);
            this.helpProvider1.SetHelpNavigator(this.txtXMLElemPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtXMLElemPpal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtXMLElemPpal, null);
            this.txtXMLElemPpal.Name = "txtXMLElemPpal";
            this.helpProvider1.SetShowHelp(this.txtXMLElemPpal, ((bool)(resources.GetObject("txtXMLElemPpal.ShowHelp"))));
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label8, null);
            this.helpProvider1.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label8, null);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label7, null);
            this.helpProvider1.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label7, null);
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // btnAbrirDir
            // 
            this.btnAbrirDir.AccessibleDescription = null;
            this.btnAbrirDir.AccessibleName = null;
            resources.ApplyResources(this.btnAbrirDir, "btnAbrirDir");
            this.btnAbrirDir.BackgroundImage = null;
            this.btnAbrirDir.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAbrirDir, null);
            this.helpProvider1.SetHelpNavigator(this.btnAbrirDir, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAbrirDir.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnAbrirDir, null);
            this.btnAbrirDir.Image = global::TORVITIA.Properties.Resources.FoldOpen;
            this.btnAbrirDir.Name = "btnAbrirDir";
            this.helpProvider1.SetShowHelp(this.btnAbrirDir, ((bool)(resources.GetObject("btnAbrirDir.ShowHelp"))));
            this.btnAbrirDir.UseVisualStyleBackColor = true;
            this.btnAbrirDir.Click += new System.EventHandler(this.btnAbrirDir_Click);
            // 
            // lblDir
            // 
            this.lblDir.AccessibleDescription = null;
            this.lblDir.AccessibleName = null;
            resources.ApplyResources(this.lblDir, "lblDir");
            this.lblDir.Font = null;
            this.helpProvider1.SetHelpKeyword(this.lblDir, null);
            this.helpProvider1.SetHelpNavigator(this.lblDir, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDir.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblDir, null);
            this.lblDir.Name = "lblDir";
            this.helpProvider1.SetShowHelp(this.lblDir, ((bool)(resources.GetObject("lblDir.ShowHelp"))));
            // 
            // txtArch
            // 
            this.txtArch.AccessibleDescription = null;
            this.txtArch.AccessibleName = null;
            resources.ApplyResources(this.txtArch, "txtArch");
            this.txtArch.BackgroundImage = null;
            this.txtArch.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtArch, null);
            this.helpProvider1.SetHelpNavigator(this.txtArch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtArch.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtArch, null);
            this.txtArch.Name = "txtArch";
            this.helpProvider1.SetShowHelp(this.txtArch, ((bool)(resources.GetObject("txtArch.ShowHelp"))));
            // 
            // txtDir
            // 
            this.txtDir.AccessibleDescription = null;
            this.txtDir.AccessibleName = null;
            resources.ApplyResources(this.txtDir, "txtDir");
            this.txtDir.BackgroundImage = null;
            this.txtDir.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtDir, null);
            this.helpProvider1.SetHelpNavigator(this.txtDir, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDir.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtDir, null);
            this.txtDir.Name = "txtDir";
            this.helpProvider1.SetShowHelp(this.txtDir, ((bool)(resources.GetObject("txtDir.ShowHelp"))));
            this.txtDir.Validating += new System.ComponentModel.CancelEventHandler(this.txtDir_Validating);
            // 
            // lblNomArch
            // 
            this.lblNomArch.AccessibleDescription = null;
            this.lblNomArch.AccessibleName = null;
            resources.ApplyResources(this.lblNomArch, "lblNomArch");
            this.lblNomArch.Font = null;
            this.helpProvider1.SetHelpKeyword(this.lblNomArch, null);
            this.helpProvider1.SetHelpNavigator(this.lblNomArch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblNomArch.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblNomArch, null);
            this.lblNomArch.Name = "lblNomArch";
            this.helpProvider1.SetShowHelp(this.lblNomArch, ((bool)(resources.GetObject("lblNomArch.ShowHelp"))));
            // 
            // tbpColumnas
            // 
            this.tbpColumnas.AccessibleDescription = null;
            this.tbpColumnas.AccessibleName = null;
            resources.ApplyResources(this.tbpColumnas, "tbpColumnas");
            this.tbpColumnas.BackgroundImage = null;
            this.tbpColumnas.Controls.Add(this.groupBox1);
            this.tbpColumnas.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tbpColumnas, null);
            this.helpProvider1.SetHelpNavigator(this.tbpColumnas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbpColumnas.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tbpColumnas, null);
            this.tbpColumnas.Name = "tbpColumnas";
            this.helpProvider1.SetShowHelp(this.tbpColumnas, ((bool)(resources.GetObject("tbpColumnas.ShowHelp"))));
            this.tbpColumnas.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lstSelec);
            this.groupBox1.Controls.Add(this.lstDisp);
            this.groupBox1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, null);
            this.helpProvider1.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupBox1, null);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.btnDown);
            this.panel2.Controls.Add(this.btnUp);
            this.panel2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.panel2, null);
            this.helpProvider1.SetHelpNavigator(this.panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel2, null);
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            // 
            // btnDown
            // 
            this.btnDown.AccessibleDescription = null;
            this.btnDown.AccessibleName = null;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.BackgroundImage = null;
            this.btnDown.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnDown, null);
            this.helpProvider1.SetHelpNavigator(this.btnDown, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnDown.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnDown, null);
            this.btnDown.Image = global::TORVITIA.Properties.Resources.flechaDOWN;
            this.btnDown.Name = "btnDown";
            this.helpProvider1.SetShowHelp(this.btnDown, ((bool)(resources.GetObject("btnDown.ShowHelp"))));
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AccessibleDescription = null;
            this.btnUp.AccessibleName = null;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.BackgroundImage = null;
            this.btnUp.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnUp, null);
            this.helpProvider1.SetHelpNavigator(this.btnUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUp.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnUp, null);
            this.btnUp.Image = global::TORVITIA.Properties.Resources.flechaUP;
            this.btnUp.Name = "btnUp";
            this.helpProvider1.SetShowHelp(this.btnUp, ((bool)(resources.GetObject("btnUp.ShowHelp"))));
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label2, null);
            this.helpProvider1.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label2, null);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.btnRemAll);
            this.panel1.Controls.Add(this.btnRem);
            this.panel1.Controls.Add(this.btnAddAll);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.panel1, null);
            this.helpProvider1.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel1, null);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // btnRemAll
            // 
            this.btnRemAll.AccessibleDescription = null;
            this.btnRemAll.AccessibleName = null;
            resources.ApplyResources(this.btnRemAll, "btnRemAll");
            this.btnRemAll.BackgroundImage = null;
            this.btnRemAll.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnRemAll, null);
            this.helpProvider1.SetHelpNavigator(this.btnRemAll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnRemAll.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnRemAll, null);
            this.btnRemAll.Name = "btnRemAll";
            this.helpProvider1.SetShowHelp(this.btnRemAll, ((bool)(resources.GetObject("btnRemAll.ShowHelp"))));
            this.btnRemAll.UseVisualStyleBackColor = true;
            this.btnRemAll.Click += new System.EventHandler(this.btnRemAll_Click);
            // 
            // btnRem
            // 
            this.btnRem.AccessibleDescription = null;
            this.btnRem.AccessibleName = null;
            resources.ApplyResources(this.btnRem, "btnRem");
            this.btnRem.BackgroundImage = null;
            this.btnRem.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnRem, null);
            this.helpProvider1.SetHelpNavigator(this.btnRem, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnRem.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnRem, null);
            this.btnRem.Name = "btnRem";
            this.helpProvider1.SetShowHelp(this.btnRem, ((bool)(resources.GetObject("btnRem.ShowHelp"))));
            this.btnRem.UseVisualStyleBackColor = true;
            this.btnRem.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AccessibleDescription = null;
            this.btnAddAll.AccessibleName = null;
            resources.ApplyResources(this.btnAddAll, "btnAddAll");
            this.btnAddAll.BackgroundImage = null;
            this.btnAddAll.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAddAll, null);
            this.helpProvider1.SetHelpNavigator(this.btnAddAll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddAll.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnAddAll, null);
            this.btnAddAll.Name = "btnAddAll";
            this.helpProvider1.SetShowHelp(this.btnAddAll, ((bool)(resources.GetObject("btnAddAll.ShowHelp"))));
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleDescription = null;
            this.btnAdd.AccessibleName = null;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackgroundImage = null;
            this.btnAdd.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAdd, null);
            this.helpProvider1.SetHelpNavigator(this.btnAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAdd.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnAdd, null);
            this.btnAdd.Name = "btnAdd";
            this.helpProvider1.SetShowHelp(this.btnAdd, ((bool)(resources.GetObject("btnAdd.ShowHelp"))));
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label1, null);
            this.helpProvider1.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label1, null);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // lstSelec
            // 
            this.lstSelec.AccessibleDescription = null;
            this.lstSelec.AccessibleName = null;
            resources.ApplyResources(this.lstSelec, "lstSelec");
            this.lstSelec.BackgroundImage = null;
            this.lstSelec.Font = null;
            this.lstSelec.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.lstSelec, null);
            this.helpProvider1.SetHelpNavigator(this.lstSelec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstSelec.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lstSelec, null);
            this.lstSelec.Name = "lstSelec";
            this.helpProvider1.SetShowHelp(this.lstSelec, ((bool)(resources.GetObject("lstSelec.ShowHelp"))));
            this.lstSelec.DoubleClick += new System.EventHandler(this.lstSelec_DoubleClick);
            // 
            // lstDisp
            // 
            this.lstDisp.AccessibleDescription = null;
            this.lstDisp.AccessibleName = null;
            resources.ApplyResources(this.lstDisp, "lstDisp");
            this.lstDisp.BackgroundImage = null;
            this.lstDisp.Font = null;
            this.lstDisp.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.lstDisp, null);
            this.helpProvider1.SetHelpNavigator(this.lstDisp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstDisp.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lstDisp, null);
            this.lstDisp.Name = "lstDisp";
            this.lstDisp.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.lstDisp, ((bool)(resources.GetObject("lstDisp.ShowHelp"))));
            this.lstDisp.Sorted = true;
            this.lstDisp.DoubleClick += new System.EventHandler(this.lstDisp_DoubleClick);
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = null;
            // 
            // frmExportarTabla
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnCancelar);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, null);
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, null);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportarTabla";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmExportarTabla_Load);
            this.tabControl1.ResumeLayout(false);
            this.tbpGeneral.ResumeLayout(false);
            this.tbpGeneral.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlTextoPlano.ResumeLayout(false);
            this.pnlTextoPlano.PerformLayout();
            this.pnlXML.ResumeLayout(false);
            this.pnlXML.PerformLayout();
            this.tbpColumnas.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpColumnas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRemAll;
        private System.Windows.Forms.Button btnRem;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstSelec;
        private System.Windows.Forms.ListBox lstDisp;
        private System.Windows.Forms.TabPage tbpGeneral;
        private System.Windows.Forms.TextBox txtDir;
        private System.Windows.Forms.Label lblNomArch;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lblDir;
        private System.Windows.Forms.TextBox txtArch;
        private System.Windows.Forms.Button btnAbrirDir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbTxtPlano;
        private System.Windows.Forms.Panel pnlTextoPlano;
        private System.Windows.Forms.TextBox txtSep;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdbXML;
        private System.Windows.Forms.Panel pnlXML;
        private System.Windows.Forms.TextBox txtXMLElemPpal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkXMLDescCpos;
        private System.Windows.Forms.TextBox txtXMLElemReg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkTitPriFila;
        private System.Windows.Forms.TextBox txtIFNULL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
