namespace CyriZo.TORVITIA.Agenda
{
    partial class frmDATTarea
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATTarea));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbxAsoc = new System.Windows.Forms.GroupBox();
            this.btnEliminarEve = new System.Windows.Forms.Button();
            this.btnElegirEve = new System.Windows.Forms.Button();
            this.lklEvento = new System.Windows.Forms.LinkLabel();
            this.btnEliminarCon = new System.Windows.Forms.Button();
            this.btnElegirCon = new System.Windows.Forms.Button();
            this.lklContacto = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpFHVto = new System.Windows.Forms.DateTimePicker();
            this.dtpFHIngreso = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudCumplim = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pxcbPrior = new CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo();
            this.pxcbGroup = new CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo();
            this.gbxAsoc.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumplim)).BeginInit();
            this.SuspendLayout();
            // 
            // genericHelpProvider
            // 
            resources.ApplyResources(this.genericHelpProvider, "genericHelpProvider");
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label1, null);
            this.genericHelpProvider.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label1, null);
            this.label1.Name = "label1";
            this.genericHelpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label2, null);
            this.genericHelpProvider.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label2, null);
            this.label2.Name = "label2";
            this.genericHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label3, null);
            this.genericHelpProvider.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label3, null);
            this.label3.Name = "label3";
            this.genericHelpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label4, null);
            this.genericHelpProvider.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label4, null);
            this.label4.Name = "label4";
            this.genericHelpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // gbxAsoc
            // 
            this.gbxAsoc.AccessibleDescription = null;
            this.gbxAsoc.AccessibleName = null;
            resources.ApplyResources(this.gbxAsoc, "gbxAsoc");
            this.gbxAsoc.BackgroundImage = null;
            this.gbxAsoc.Controls.Add(this.btnEliminarEve);
            this.gbxAsoc.Controls.Add(this.btnElegirEve);
            this.gbxAsoc.Controls.Add(this.lklEvento);
            this.gbxAsoc.Controls.Add(this.btnEliminarCon);
            this.gbxAsoc.Controls.Add(this.btnElegirCon);
            this.gbxAsoc.Controls.Add(this.lklContacto);
            this.gbxAsoc.Controls.Add(this.label6);
            this.gbxAsoc.Controls.Add(this.label5);
            this.gbxAsoc.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.gbxAsoc, null);
            this.genericHelpProvider.SetHelpNavigator(this.gbxAsoc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbxAsoc.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.gbxAsoc, null);
            this.gbxAsoc.Name = "gbxAsoc";
            this.genericHelpProvider.SetShowHelp(this.gbxAsoc, ((bool)(resources.GetObject("gbxAsoc.ShowHelp"))));
            this.gbxAsoc.TabStop = false;
            // 
            // btnEliminarEve
            // 
            this.btnEliminarEve.AccessibleDescription = null;
            this.btnEliminarEve.AccessibleName = null;
            resources.ApplyResources(this.btnEliminarEve, "btnEliminarEve");
            this.btnEliminarEve.BackgroundImage = null;
            this.btnEliminarEve.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnEliminarEve, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnEliminarEve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnEliminarEve.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnEliminarEve, null);
            this.btnEliminarEve.Image = global::CyriZo.TORVITIA.Properties.Resources.delete_16x;
            this.btnEliminarEve.Name = "btnEliminarEve";
            this.genericHelpProvider.SetShowHelp(this.btnEliminarEve, ((bool)(resources.GetObject("btnEliminarEve.ShowHelp"))));
            this.btnEliminarEve.UseVisualStyleBackColor = true;
            this.btnEliminarEve.Click += new System.EventHandler(this.btnEliminarEve_Click);
            // 
            // btnElegirEve
            // 
            this.btnElegirEve.AccessibleDescription = null;
            this.btnElegirEve.AccessibleName = null;
            resources.ApplyResources(this.btnElegirEve, "btnElegirEve");
            this.btnElegirEve.BackgroundImage = null;
            this.btnElegirEve.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnElegirEve, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnElegirEve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnElegirEve.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnElegirEve, null);
            this.btnElegirEve.Name = "btnElegirEve";
            this.genericHelpProvider.SetShowHelp(this.btnElegirEve, ((bool)(resources.GetObject("btnElegirEve.ShowHelp"))));
            this.btnElegirEve.UseVisualStyleBackColor = true;
            this.btnElegirEve.Click += new System.EventHandler(this.btnElegirEve_Click);
            // 
            // lklEvento
            // 
            this.lklEvento.AccessibleDescription = null;
            this.lklEvento.AccessibleName = null;
            resources.ApplyResources(this.lklEvento, "lklEvento");
            this.lklEvento.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lklEvento, null);
            this.genericHelpProvider.SetHelpNavigator(this.lklEvento, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lklEvento.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lklEvento, null);
            this.lklEvento.Name = "lklEvento";
            this.genericHelpProvider.SetShowHelp(this.lklEvento, ((bool)(resources.GetObject("lklEvento.ShowHelp"))));
            this.lklEvento.TabStop = true;
            this.lklEvento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklEvento_LinkClicked);
            // 
            // btnEliminarCon
            // 
            this.btnEliminarCon.AccessibleDescription = null;
            this.btnEliminarCon.AccessibleName = null;
            resources.ApplyResources(this.btnEliminarCon, "btnEliminarCon");
            this.btnEliminarCon.BackgroundImage = null;
            this.btnEliminarCon.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnEliminarCon, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnEliminarCon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnEliminarCon.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnEliminarCon, null);
            this.btnEliminarCon.Image = global::CyriZo.TORVITIA.Properties.Resources.delete_16x;
            this.btnEliminarCon.Name = "btnEliminarCon";
            this.genericHelpProvider.SetShowHelp(this.btnEliminarCon, ((bool)(resources.GetObject("btnEliminarCon.ShowHelp"))));
            this.btnEliminarCon.UseVisualStyleBackColor = true;
            this.btnEliminarCon.Click += new System.EventHandler(this.btnEliminarCon_Click);
            // 
            // btnElegirCon
            // 
            this.btnElegirCon.AccessibleDescription = null;
            this.btnElegirCon.AccessibleName = null;
            resources.ApplyResources(this.btnElegirCon, "btnElegirCon");
            this.btnElegirCon.BackgroundImage = null;
            this.btnElegirCon.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnElegirCon, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnElegirCon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnElegirCon.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnElegirCon, null);
            this.btnElegirCon.Name = "btnElegirCon";
            this.genericHelpProvider.SetShowHelp(this.btnElegirCon, ((bool)(resources.GetObject("btnElegirCon.ShowHelp"))));
            this.btnElegirCon.UseVisualStyleBackColor = true;
            this.btnElegirCon.Click += new System.EventHandler(this.btnElegirCon_Click);
            // 
            // lklContacto
            // 
            this.lklContacto.AccessibleDescription = null;
            this.lklContacto.AccessibleName = null;
            resources.ApplyResources(this.lklContacto, "lklContacto");
            this.lklContacto.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lklContacto, null);
            this.genericHelpProvider.SetHelpNavigator(this.lklContacto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lklContacto.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lklContacto, null);
            this.lklContacto.Name = "lklContacto";
            this.genericHelpProvider.SetShowHelp(this.lklContacto, ((bool)(resources.GetObject("lklContacto.ShowHelp"))));
            this.lklContacto.TabStop = true;
            this.lklContacto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklContacto_LinkClicked);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label6, null);
            this.genericHelpProvider.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label6, null);
            this.label6.Name = "label6";
            this.genericHelpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label5, null);
            this.genericHelpProvider.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label5, null);
            this.label5.Name = "label5";
            this.genericHelpProvider.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.dtpFHVto);
            this.groupBox1.Controls.Add(this.dtpFHIngreso);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.groupBox1, null);
            this.genericHelpProvider.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.groupBox1, null);
            this.groupBox1.Name = "groupBox1";
            this.genericHelpProvider.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // dtpFHVto
            // 
            this.dtpFHVto.AccessibleDescription = null;
            this.dtpFHVto.AccessibleName = null;
            resources.ApplyResources(this.dtpFHVto, "dtpFHVto");
            this.dtpFHVto.BackgroundImage = null;
            this.dtpFHVto.CalendarFont = null;
            this.dtpFHVto.Checked = false;
            this.dtpFHVto.Font = null;
            this.dtpFHVto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.genericHelpProvider.SetHelpKeyword(this.dtpFHVto, null);
            this.genericHelpProvider.SetHelpNavigator(this.dtpFHVto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dtpFHVto.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.dtpFHVto, null);
            this.dtpFHVto.Name = "dtpFHVto";
            this.dtpFHVto.ShowCheckBox = true;
            this.genericHelpProvider.SetShowHelp(this.dtpFHVto, ((bool)(resources.GetObject("dtpFHVto.ShowHelp"))));
            // 
            // dtpFHIngreso
            // 
            this.dtpFHIngreso.AccessibleDescription = null;
            this.dtpFHIngreso.AccessibleName = null;
            resources.ApplyResources(this.dtpFHIngreso, "dtpFHIngreso");
            this.dtpFHIngreso.BackgroundImage = null;
            this.dtpFHIngreso.CalendarFont = null;
            this.dtpFHIngreso.Font = null;
            this.dtpFHIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.genericHelpProvider.SetHelpKeyword(this.dtpFHIngreso, null);
            this.genericHelpProvider.SetHelpNavigator(this.dtpFHIngreso, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dtpFHIngreso.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.dtpFHIngreso, null);
            this.dtpFHIngreso.Name = "dtpFHIngreso";
            this.genericHelpProvider.SetShowHelp(this.dtpFHIngreso, ((bool)(resources.GetObject("dtpFHIngreso.ShowHelp"))));
            this.dtpFHIngreso.Tag = "RONLY";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label8, null);
            this.genericHelpProvider.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label8, null);
            this.label8.Name = "label8";
            this.genericHelpProvider.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label7, null);
            this.genericHelpProvider.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label7, null);
            this.label7.Name = "label7";
            this.genericHelpProvider.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // txtDesc
            // 
            this.txtDesc.AccessibleDescription = null;
            this.txtDesc.AccessibleName = null;
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.BackgroundImage = null;
            this.txtDesc.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtDesc, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtDesc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDesc.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtDesc, null);
            this.txtDesc.Name = "txtDesc";
            this.genericHelpProvider.SetShowHelp(this.txtDesc, ((bool)(resources.GetObject("txtDesc.ShowHelp"))));
            // 
            // txtNotas
            // 
            this.txtNotas.AcceptsReturn = true;
            this.txtNotas.AccessibleDescription = null;
            this.txtNotas.AccessibleName = null;
            resources.ApplyResources(this.txtNotas, "txtNotas");
            this.txtNotas.BackgroundImage = null;
            this.txtNotas.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtNotas, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtNotas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNotas.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtNotas, null);
            this.txtNotas.Name = "txtNotas";
            this.genericHelpProvider.SetShowHelp(this.txtNotas, ((bool)(resources.GetObject("txtNotas.ShowHelp"))));
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleDescription = null;
            this.btnCancelar.AccessibleName = null;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.BackgroundImage = null;
            this.btnCancelar.CausesValidation = false;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnCancelar, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancelar.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnCancelar, null);
            this.btnCancelar.Name = "btnCancelar";
            this.genericHelpProvider.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AccessibleDescription = null;
            this.btnAceptar.AccessibleName = null;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.BackgroundImage = null;
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnAceptar, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAceptar.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnAceptar, null);
            this.btnAceptar.Name = "btnAceptar";
            this.genericHelpProvider.SetShowHelp(this.btnAceptar, ((bool)(resources.GetObject("btnAceptar.ShowHelp"))));
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.nudCumplim);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.panel1, null);
            this.genericHelpProvider.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.panel1, null);
            this.panel1.Name = "panel1";
            this.genericHelpProvider.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // nudCumplim
            // 
            this.nudCumplim.AccessibleDescription = null;
            this.nudCumplim.AccessibleName = null;
            resources.ApplyResources(this.nudCumplim, "nudCumplim");
            this.nudCumplim.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.nudCumplim, null);
            this.genericHelpProvider.SetHelpNavigator(this.nudCumplim, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudCumplim.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.nudCumplim, null);
            this.nudCumplim.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCumplim.Name = "nudCumplim";
            this.genericHelpProvider.SetShowHelp(this.nudCumplim, ((bool)(resources.GetObject("nudCumplim.ShowHelp"))));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label10, null);
            this.genericHelpProvider.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label10, null);
            this.label10.Name = "label10";
            this.genericHelpProvider.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label9, null);
            this.genericHelpProvider.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label9, null);
            this.label9.Name = "label9";
            this.genericHelpProvider.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            // 
            // pxcbPrior
            // 
            this.pxcbPrior.AccessibleDescription = null;
            this.pxcbPrior.AccessibleName = null;
            resources.ApplyResources(this.pxcbPrior, "pxcbPrior");
            this.pxcbPrior.BackgroundImage = null;
            this.pxcbPrior.Font = null;
            this.pxcbPrior.GridForm = null;
            this.genericHelpProvider.SetHelpKeyword(this.pxcbPrior, null);
            this.genericHelpProvider.SetHelpNavigator(this.pxcbPrior, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pxcbPrior.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pxcbPrior, null);
            this.pxcbPrior.Name = "pxcbPrior";
            this.pxcbPrior.SelectedIndex = -1;
            this.pxcbPrior.SelectedValue = null;
            this.genericHelpProvider.SetShowHelp(this.pxcbPrior, ((bool)(resources.GetObject("pxcbPrior.ShowHelp"))));
            // 
            // pxcbGroup
            // 
            this.pxcbGroup.AccessibleDescription = null;
            this.pxcbGroup.AccessibleName = null;
            resources.ApplyResources(this.pxcbGroup, "pxcbGroup");
            this.pxcbGroup.BackgroundImage = null;
            this.pxcbGroup.Font = null;
            this.pxcbGroup.GridForm = null;
            this.genericHelpProvider.SetHelpKeyword(this.pxcbGroup, null);
            this.genericHelpProvider.SetHelpNavigator(this.pxcbGroup, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pxcbGroup.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pxcbGroup, null);
            this.pxcbGroup.Name = "pxcbGroup";
            this.pxcbGroup.SelectedIndex = -1;
            this.pxcbGroup.SelectedValue = null;
            this.genericHelpProvider.SetShowHelp(this.pxcbGroup, ((bool)(resources.GetObject("pxcbGroup.ShowHelp"))));
            // 
            // frmDATTarea
            // 
            this.AcceptButton = this.btnAceptar;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancelar;
            this.Controls.Add(this.pxcbGroup);
            this.Controls.Add(this.pxcbPrior);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxAsoc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this, null);
            this.Name = "frmDATTarea";
            this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.gbxAsoc.ResumeLayout(false);
            this.gbxAsoc.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumplim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbxAsoc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnEliminarCon;
        private System.Windows.Forms.Button btnElegirCon;
        private System.Windows.Forms.LinkLabel lklContacto;
        private System.Windows.Forms.Button btnEliminarEve;
        private System.Windows.Forms.Button btnElegirEve;
        private System.Windows.Forms.LinkLabel lklEvento;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.DateTimePicker dtpFHIngreso;
        private System.Windows.Forms.DateTimePicker dtpFHVto;
        private System.Windows.Forms.TextBox txtNotas;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nudCumplim;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo pxcbPrior;
        private CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo pxcbGroup;
    }
}
