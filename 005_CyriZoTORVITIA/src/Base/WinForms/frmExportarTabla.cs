/*
 * Lets the user export the result of a SQL query to a plain-text or XML file, choosing the target
 * folder, the file name and which columns to include and in what order. A caller fills SQLValores
 * if needed, then calls Mostrar with the query, the grid columns and a starting mode; Mostrar
 * loads the exportable columns, selects the mode and shows the form modally. On the Columns tab,
 * lstDisp holds the available columns and lstSelec the chosen ones, and the up and down buttons
 * reorder lstSelec. Pressing export runs validateForm, copies the form's settings and the lstSelec
 * order into the shared ExportadorDeTabla through passValuesToExporter, then calls the text or XML
 * export.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CyriZo.TORVITIA.Base.WinForms
{
    public class frmExportarTabla : Form
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnExportar;
        private TabControl tabControl1;
        private TabPage tbpColumnas;
        private GroupBox groupBox1;
        private Label label2;
        private Panel panel1;
        private Button btnRemAll;
        private Button btnRem;
        private Button btnAddAll;
        private Button btnAdd;
        private Label label1;
        private ListBox lstSelec;
        private ListBox lstDisp;
        private TabPage tbpGeneral;
        private TextBox txtDir;
        private Label lblNomArch;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label lblDir;
        private TextBox txtArch;
        private Button btnAbrirDir;
        private GroupBox groupBox2;
        private Panel panel2;
        private Button btnDown;
        private Button btnUp;
        private GroupBox groupBox3;
        private RadioButton rdbTxtPlano;
        private Panel pnlTextoPlano;
        private TextBox txtSep;
        private Label label5;
        private RadioButton rdbXML;
        private Panel pnlXML;
        private TextBox txtXMLElemPpal;
        private Label label7;
        private CheckBox chkXMLDescCpos;
        private TextBox txtXMLElemReg;
        private Label label8;
        private CheckBox chkTitPriFila;
        private TextBox txtIFNULL;
        private Label label6;
        private HelpProvider helpProvider1;
        private Label lblTextSep;
        private ComboBox cboTextSeparator;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.lblTextSep = new System.Windows.Forms.Label();
            this.cboTextSeparator = new System.Windows.Forms.ComboBox();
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
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.helpProvider1.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // btnExportar
            // 
            resources.ApplyResources(this.btnExportar, "btnExportar");
            this.btnExportar.Name = "btnExportar";
            this.helpProvider1.SetShowHelp(this.btnExportar, ((bool)(resources.GetObject("btnExportar.ShowHelp"))));
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tbpGeneral);
            this.tabControl1.Controls.Add(this.tbpColumnas);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            // 
            // tbpGeneral
            // 
            this.tbpGeneral.Controls.Add(this.groupBox2);
            this.tbpGeneral.Controls.Add(this.btnAbrirDir);
            this.tbpGeneral.Controls.Add(this.lblDir);
            this.tbpGeneral.Controls.Add(this.txtArch);
            this.tbpGeneral.Controls.Add(this.txtDir);
            this.tbpGeneral.Controls.Add(this.lblNomArch);
            resources.ApplyResources(this.tbpGeneral, "tbpGeneral");
            this.tbpGeneral.Name = "tbpGeneral";
            this.helpProvider1.SetShowHelp(this.tbpGeneral, ((bool)(resources.GetObject("tbpGeneral.ShowHelp"))));
            this.tbpGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtIFNULL);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.pnlTextoPlano);
            this.groupBox2.Controls.Add(this.pnlXML);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // txtIFNULL
            // 
            resources.ApplyResources(this.txtIFNULL, "txtIFNULL");
            this.txtIFNULL.Name = "txtIFNULL";
            this.helpProvider1.SetShowHelp(this.txtIFNULL, ((bool)(resources.GetObject("txtIFNULL.ShowHelp"))));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbXML);
            this.groupBox3.Controls.Add(this.rdbTxtPlano);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, ((bool)(resources.GetObject("groupBox3.ShowHelp"))));
            this.groupBox3.TabStop = false;
            // 
            // rdbXML
            // 
            resources.ApplyResources(this.rdbXML, "rdbXML");
            this.rdbXML.Name = "rdbXML";
            this.helpProvider1.SetShowHelp(this.rdbXML, ((bool)(resources.GetObject("rdbXML.ShowHelp"))));
            this.rdbXML.UseVisualStyleBackColor = true;
            this.rdbXML.CheckedChanged += new System.EventHandler(this.rdbXML_CheckedChanged);
            // 
            // rdbTxtPlano
            // 
            resources.ApplyResources(this.rdbTxtPlano, "rdbTxtPlano");
            this.rdbTxtPlano.Checked = true;
            this.rdbTxtPlano.Name = "rdbTxtPlano";
            this.helpProvider1.SetShowHelp(this.rdbTxtPlano, ((bool)(resources.GetObject("rdbTxtPlano.ShowHelp"))));
            this.rdbTxtPlano.TabStop = true;
            this.rdbTxtPlano.UseVisualStyleBackColor = true;
            this.rdbTxtPlano.CheckedChanged += new System.EventHandler(this.rdbTxtPlano_CheckedChanged);
            // 
            // pnlTextoPlano
            // 
            resources.ApplyResources(this.pnlTextoPlano, "pnlTextoPlano");
            this.pnlTextoPlano.Controls.Add(this.cboTextSeparator);
            this.pnlTextoPlano.Controls.Add(this.lblTextSep);
            this.pnlTextoPlano.Controls.Add(this.chkTitPriFila);
            this.pnlTextoPlano.Controls.Add(this.txtSep);
            this.pnlTextoPlano.Controls.Add(this.label5);
            this.pnlTextoPlano.Name = "pnlTextoPlano";
            this.helpProvider1.SetShowHelp(this.pnlTextoPlano, ((bool)(resources.GetObject("pnlTextoPlano.ShowHelp"))));
            // 
            // chkTitPriFila
            // 
            resources.ApplyResources(this.chkTitPriFila, "chkTitPriFila");
            this.chkTitPriFila.Name = "chkTitPriFila";
            this.helpProvider1.SetShowHelp(this.chkTitPriFila, ((bool)(resources.GetObject("chkTitPriFila.ShowHelp"))));
            this.chkTitPriFila.UseVisualStyleBackColor = true;
            // 
            // txtSep
            // 
            resources.ApplyResources(this.txtSep, "txtSep");
            this.txtSep.Name = "txtSep";
            this.helpProvider1.SetShowHelp(this.txtSep, ((bool)(resources.GetObject("txtSep.ShowHelp"))));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // pnlXML
            // 
            resources.ApplyResources(this.pnlXML, "pnlXML");
            this.pnlXML.Controls.Add(this.chkXMLDescCpos);
            this.pnlXML.Controls.Add(this.txtXMLElemReg);
            this.pnlXML.Controls.Add(this.txtXMLElemPpal);
            this.pnlXML.Controls.Add(this.label8);
            this.pnlXML.Controls.Add(this.label7);
            this.pnlXML.Name = "pnlXML";
            this.helpProvider1.SetShowHelp(this.pnlXML, ((bool)(resources.GetObject("pnlXML.ShowHelp"))));
            // 
            // chkXMLDescCpos
            // 
            this.helpProvider1.SetHelpString(this.chkXMLDescCpos, resources.GetString("chkXMLDescCpos.HelpString"));
            resources.ApplyResources(this.chkXMLDescCpos, "chkXMLDescCpos");
            this.chkXMLDescCpos.Name = "chkXMLDescCpos";
            this.helpProvider1.SetShowHelp(this.chkXMLDescCpos, ((bool)(resources.GetObject("chkXMLDescCpos.ShowHelp"))));
            this.chkXMLDescCpos.UseVisualStyleBackColor = true;
            // 
            // txtXMLElemReg
            // 
            resources.ApplyResources(this.txtXMLElemReg, "txtXMLElemReg");
            this.txtXMLElemReg.Name = "txtXMLElemReg";
            this.helpProvider1.SetShowHelp(this.txtXMLElemReg, ((bool)(resources.GetObject("txtXMLElemReg.ShowHelp"))));
            // 
            // txtXMLElemPpal
            // 
            resources.ApplyResources(this.txtXMLElemPpal, "txtXMLElemPpal");
            this.txtXMLElemPpal.Name = "txtXMLElemPpal";
            this.helpProvider1.SetShowHelp(this.txtXMLElemPpal, ((bool)(resources.GetObject("txtXMLElemPpal.ShowHelp"))));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // btnAbrirDir
            // 
            resources.ApplyResources(this.btnAbrirDir, "btnAbrirDir");
            this.btnAbrirDir.Image = global::CyriZo.TORVITIA.Base.WinForms.Properties.Resources.FoldOpen;
            this.btnAbrirDir.Name = "btnAbrirDir";
            this.helpProvider1.SetShowHelp(this.btnAbrirDir, ((bool)(resources.GetObject("btnAbrirDir.ShowHelp"))));
            this.btnAbrirDir.UseVisualStyleBackColor = true;
            this.btnAbrirDir.Click += new System.EventHandler(this.btnAbrirDir_Click);
            // 
            // lblDir
            // 
            resources.ApplyResources(this.lblDir, "lblDir");
            this.lblDir.Name = "lblDir";
            this.helpProvider1.SetShowHelp(this.lblDir, ((bool)(resources.GetObject("lblDir.ShowHelp"))));
            // 
            // txtArch
            // 
            resources.ApplyResources(this.txtArch, "txtArch");
            this.txtArch.Name = "txtArch";
            this.helpProvider1.SetShowHelp(this.txtArch, ((bool)(resources.GetObject("txtArch.ShowHelp"))));
            // 
            // txtDir
            // 
            resources.ApplyResources(this.txtDir, "txtDir");
            this.txtDir.Name = "txtDir";
            this.helpProvider1.SetShowHelp(this.txtDir, ((bool)(resources.GetObject("txtDir.ShowHelp"))));
            this.txtDir.Validating += new System.ComponentModel.CancelEventHandler(this.txtDir_Validating);
            // 
            // lblNomArch
            // 
            resources.ApplyResources(this.lblNomArch, "lblNomArch");
            this.lblNomArch.Name = "lblNomArch";
            this.helpProvider1.SetShowHelp(this.lblNomArch, ((bool)(resources.GetObject("lblNomArch.ShowHelp"))));
            // 
            // tbpColumnas
            // 
            this.tbpColumnas.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tbpColumnas, "tbpColumnas");
            this.tbpColumnas.Name = "tbpColumnas";
            this.helpProvider1.SetShowHelp(this.tbpColumnas, ((bool)(resources.GetObject("tbpColumnas.ShowHelp"))));
            this.tbpColumnas.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lstSelec);
            this.groupBox1.Controls.Add(this.lstDisp);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDown);
            this.panel2.Controls.Add(this.btnUp);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            // 
            // btnDown
            // 
            this.btnDown.Image = global::CyriZo.TORVITIA.Base.WinForms.Properties.Resources.flechaDOWN;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.helpProvider1.SetShowHelp(this.btnDown, ((bool)(resources.GetObject("btnDown.ShowHelp"))));
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::CyriZo.TORVITIA.Base.WinForms.Properties.Resources.flechaUP;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.helpProvider1.SetShowHelp(this.btnUp, ((bool)(resources.GetObject("btnUp.ShowHelp"))));
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRemAll);
            this.panel1.Controls.Add(this.btnRem);
            this.panel1.Controls.Add(this.btnAddAll);
            this.panel1.Controls.Add(this.btnAdd);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // btnRemAll
            // 
            resources.ApplyResources(this.btnRemAll, "btnRemAll");
            this.btnRemAll.Name = "btnRemAll";
            this.helpProvider1.SetShowHelp(this.btnRemAll, ((bool)(resources.GetObject("btnRemAll.ShowHelp"))));
            this.btnRemAll.UseVisualStyleBackColor = true;
            this.btnRemAll.Click += new System.EventHandler(this.btnRemAll_Click);
            // 
            // btnRem
            // 
            resources.ApplyResources(this.btnRem, "btnRem");
            this.btnRem.Name = "btnRem";
            this.helpProvider1.SetShowHelp(this.btnRem, ((bool)(resources.GetObject("btnRem.ShowHelp"))));
            this.btnRem.UseVisualStyleBackColor = true;
            this.btnRem.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // btnAddAll
            // 
            resources.ApplyResources(this.btnAddAll, "btnAddAll");
            this.btnAddAll.Name = "btnAddAll";
            this.helpProvider1.SetShowHelp(this.btnAddAll, ((bool)(resources.GetObject("btnAddAll.ShowHelp"))));
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.helpProvider1.SetShowHelp(this.btnAdd, ((bool)(resources.GetObject("btnAdd.ShowHelp"))));
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // lstSelec
            // 
            this.lstSelec.FormattingEnabled = true;
            resources.ApplyResources(this.lstSelec, "lstSelec");
            this.lstSelec.Name = "lstSelec";
            this.helpProvider1.SetShowHelp(this.lstSelec, ((bool)(resources.GetObject("lstSelec.ShowHelp"))));
            this.lstSelec.DoubleClick += new System.EventHandler(this.lstSelec_DoubleClick);
            // 
            // lstDisp
            // 
            this.lstDisp.FormattingEnabled = true;
            resources.ApplyResources(this.lstDisp, "lstDisp");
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
            // lblTextSep
            // 
            resources.ApplyResources(this.lblTextSep, "lblTextSep");
            this.lblTextSep.Name = "lblTextSep";
            // 
            // cboTextSeparator
            // 
            this.cboTextSeparator.FormattingEnabled = true;
            this.cboTextSeparator.Items.AddRange(new object[] {
            resources.GetString("cboTextSeparator.Items"),
            resources.GetString("cboTextSeparator.Items1"),
            resources.GetString("cboTextSeparator.Items2")});
            resources.ApplyResources(this.cboTextSeparator, "cboTextSeparator");
            this.cboTextSeparator.Name = "cboTextSeparator";
            // 
            // frmExportarTabla
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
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
        /// <summary>
        /// Joins folder and file name with exactly one backslash: "exports" plus "data.txt" gives
        /// "exports\data.txt", and "exports\" plus "data.txt" gives the same.
        /// </summary>
        private string _FilePath
        {
            get
            {
                if (txtDir.Text.EndsWith(@"\"))
                {
                    return txtDir.Text + txtArch.Text;
                }
                else
                {
                    return txtDir.Text + @"\" + txtArch.Text;
                }
            }
        }
        /// <summary>
        /// Created once in the constructor and reused for every export from this form, so
        /// passValuesToExporter overwrites its settings each time.
        /// </summary>
        private ExportadorDeTabla _exportador;
        private SortedList<string, ColumnaGrilla> _columns;
        public SortedList<string, ColumnaGrilla> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                _columns = value;
            }
        }
        /// <summary>
        /// Mostrar sets this, while SQLValores must be set directly by the caller before showing
        /// the form.
        /// </summary>
        public string SQLQuery;
        /// <summary>
        /// Valores de los "?" de SQLQuery, en orden.
        /// </summary>
        public object[] SQLValores;

        public frmExportarTabla()
        {
            InitializeComponent();
            this._exportador = new ExportadorDeTabla();
        }
        public void Mostrar(
            string sqlQuery,
            SortedList<string, ColumnaGrilla> columns,
            ExportadorDeTabla.EnumTipoExport exportType)
        {

            // Passes an empty caller name, so the file name box starts blank and validateForm will
            // ask for one unless the user types it.
            this.Mostrar(sqlQuery, columns, "", exportType);
        }
        public void Mostrar(
            string sqlQuery,
            SortedList<string, ColumnaGrilla> columns,
            string callerName,
            ExportadorDeTabla.EnumTipoExport exportType)
        {

            this.SQLQuery = sqlQuery;
            this._columns = columns;
            txtArch.Text = callerName;
            // Setting a radio button's Checked fires its CheckedChanged handler, which already
            // calls switchToMode when the state changes. The explicit call below covers the case
            // where the requested button was already checked, such as text mode at startup, so no
            // event fires. The Load handler runs inside ShowDialog and replaces the folder with
            // the startup path.
            this.loadColumns();
            switch (exportType)
            {
                case ExportadorDeTabla.EnumTipoExport.TextoPlano:
                    rdbTxtPlano.Checked = true;
                    break;
                case ExportadorDeTabla.EnumTipoExport.XML:
                    rdbXML.Checked = true;
                    break;
            }
            switchToMode(exportType);
            this.ShowDialog();
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending
        /// control: at least one selected column, an existing folder, a non-blank file name, then
        /// confirmation if the target file already exists. Label texts have ":" removed before they
        /// are used as the field name in the message.
        /// </summary>
        private bool validateForm()
        {
            if (lstSelec.Items.Count == 0)
            {
                // Tab page 1 is the Columns tab, so its caption names the field in the message.
                GlobalTORVITIABase.MsgValida(tabControl1.TabPages[1].Text, Mensajes.ValSelColumna);
                lstSelec.Select();
                return false;
            }
            if (!System.IO.Directory.Exists(txtDir.Text))
            {
                GlobalTORVITIABase.MsgValida(lblDir.Text.Replace(":", ""), Mensajes.ValDirInvalid);
                txtDir.Select();
                return false;
            }
            if (txtArch.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(lblNomArch.Text.Replace(":", ""), Mensajes.ValDestArchReq);
                txtArch.Select();
                return false;
            }
            if (System.IO.File.Exists(_FilePath))
                if (MessageBox.Show(Mensajes.PrgArchSobreesc, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    != System.Windows.Forms.DialogResult.Yes)
                {
                    txtArch.Select();
                    return false;
                }
            return true;
        }
        private void loadColumns()
        {
            lstDisp.Items.Clear();
            // Only columns marked Exportable are offered. Because lstDisp is sorted, each item,
            // including the blank entry added last, is placed by the list's sort rather than by
            // insertion order.
            foreach (ColumnaGrilla c in Columns.Values)
            {
                if (c.Exportable)
                    lstDisp.Items.Add(new DatoDeList(c.Title, c.FieldName));
            }
            lstDisp.Items.Add(new DatoDeList("<" + Textos.TxtBlanco + ">", "< >"));
        }
        /// <summary>
        /// When the destination is lstSelec, each selected item is copied and also stays in the
        /// source list. When the destination is lstDisp, the item at each selected index is only
        /// removed from the source and nothing is added.
        /// </summary>
        private void pasarDeLista(ListBox p_Desde, ListBox p_Hasta)
        {
            int i;

            foreach (int i_loopTo in p_Desde.SelectedIndices)
            {
                i = i_loopTo;
                if (p_Hasta != lstDisp)
                    p_Hasta.Items.Add(p_Desde.Items[i]);
                else
                    p_Desde.Items.RemoveAt(i);
            }
        }
        private void pasarTodosDeLista(ListBox p_Desde, ListBox p_Hasta)
        {
            object SelectedItem;

            // Si el listbox2 no es la lista de columnas disponibles pasa todos los items de una al otra,
            // sino que borra todos los items de la primera.
            if (p_Hasta != lstDisp)
            {
                foreach (object SelectedItem_loopVariable in p_Desde.Items)
                {
                    SelectedItem = SelectedItem_loopVariable;
                    p_Hasta.Items.Add(SelectedItem);
                }
            }
            else
                p_Desde.Items.Clear();
        }
        private void passValuesToExporter()
        {
            _exportador.SQLQuery = SQLQuery;
            _exportador.SQLValores = SQLValores;
            _exportador.FilePath = this._FilePath;
            _exportador.ValueIfNull = this.txtIFNULL.Text;
            // Only the settings for the checked mode are copied; the exporter keeps whatever it
            // last held for the other mode.
            if (rdbTxtPlano.Checked)
            {
                _exportador.ConfigurationText.FieldsSeparator = txtSep.Text;
                _exportador.ConfigurationText.TitlesFirstLine = chkTitPriFila.Checked;
                _exportador.ConfigurationText.TextSeparator = cboTextSeparator.Text;
            }
            else if (rdbXML.Checked)
            {
                _exportador.ConfigurationXML.NombreElemPpal = this.txtXMLElemPpal.Text;
                _exportador.ConfigurationXML.NombreElemRegistro = this.txtXMLElemReg.Text;
                _exportador.ConfigurationXML.MostrarDescCampo = this.chkXMLDescCpos.Checked;
            }

            // Clearing first keeps columns from an earlier export in this session out of the next
            // one; refilling follows lstSelec's current order, as arranged with the up and down
            // buttons.
            _exportador.Columnas.Clear();
            foreach (DatoDeList i in lstSelec.Items)
            {
                _exportador.Columnas.Add(i);
            }
        }
        /// <summary>
        /// Both CheckedChanged handlers fire when the user switches modes, so each branch sets its
        /// own panel from its own button and the two panels end up swapped. Each call also resets
        /// that mode's default, the ";" separator or the main XML element name, discarding what the
        /// user had typed there.
        /// </summary>
        private void switchToMode(ExportadorDeTabla.EnumTipoExport exportType)
        {
            switch (exportType)
            {
                case ExportadorDeTabla.EnumTipoExport.TextoPlano:
                    pnlTextoPlano.Visible = rdbTxtPlano.Checked;
                    txtSep.Text = ";";
                    break;
                case ExportadorDeTabla.EnumTipoExport.XML:
                    pnlXML.Visible = rdbXML.Checked;
                    txtXMLElemPpal.Text = Textos.TxtRegistros;
                    break;
            }
        }

        #region Controles

        private void btnAdd_Click(object sender, EventArgs e)
        {
            pasarDeLista(lstDisp, lstSelec);
        }

        private void btnRem_Click(object sender, EventArgs e)
        {
            pasarDeLista(lstSelec, lstDisp);
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            pasarTodosDeLista(lstDisp, lstSelec);
        }

        private void btnRemAll_Click(object sender, EventArgs e)
        {
            pasarTodosDeLista(lstSelec, lstDisp);
        }

        private void lstDisp_DoubleClick(object sender, EventArgs e)
        {
            pasarDeLista(lstDisp, lstSelec);
        }

        private void lstSelec_DoubleClick(object sender, EventArgs e)
        {
            pasarDeLista(lstSelec, lstDisp);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int i;
            // Index 0 is already at the top and -1 means nothing is selected, so both are skipped.
            // Trace with [A,B,C] and C selected (i=2): Insert(1,C) gives [A,C,B,C], RemoveAt(3)
            // gives [A,C,B], and the selection moves to 1.
            if (lstSelec.SelectedIndex > 0)
            {
                i = lstSelec.SelectedIndex;
                lstSelec.Items.Insert(i - 1, lstSelec.SelectedItem);
                lstSelec.Items.RemoveAt(i + 1);
                lstSelec.SelectedIndex = i - 1;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int i;
            // Skips the last item and the no-selection case. Inserting at i+2 and then removing i
            // shifts the item down by one. With [A,B,C,D] and B at 1: Insert(3,B) gives
            // [A,B,C,B,D], RemoveAt(1) gives [A,C,B,D], and the selection becomes 2. When i is the
            // second to last index, i+2 equals Count, so Add is used.
            if (lstSelec.SelectedIndex != lstSelec.Items.Count - 1 && lstSelec.SelectedIndex != -1)
            {
                i = lstSelec.SelectedIndex;
                if (lstSelec.SelectedIndex == lstSelec.Items.Count - 2)
                    lstSelec.Items.Add(lstSelec.SelectedItem);
                else
                    lstSelec.Items.Insert(i + 2, lstSelec.SelectedItem);
                lstSelec.Items.RemoveAt(i);
                lstSelec.SelectedIndex = i + 1;
            }
        }

        private void txtDir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Adds a trailing backslash when focus leaves the box; _FilePath also handles both
            // forms.
            if (!txtDir.Text.EndsWith(@"\"))
                txtDir.Text += @"\";
        }

        private void btnAbrirDir_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtDir.Text;
            // The folder box changes only when the user confirms; a cancelled dialog keeps the
            // previous path.
            if (folderBrowserDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                txtDir.Text = folderBrowserDialog1.SelectedPath;
        }

        private void rdbTxtPlano_CheckedChanged(object sender, EventArgs e)
        {
            this.switchToMode(ExportadorDeTabla.EnumTipoExport.TextoPlano);
        }

        private void rdbXML_CheckedChanged(object sender, EventArgs e)
        {
            this.switchToMode(ExportadorDeTabla.EnumTipoExport.XML);
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Export failures are caught and shown in an error box, and the form stays open in
            // either outcome so the user can retry or export again with other settings.
            if (this.validateForm())
            {
                try
                {
                    this.passValuesToExporter();
                    if (rdbTxtPlano.Checked)
                        _exportador.ExportToText();
                    else if (rdbXML.Checked)
                        _exportador.ExportToXML();
                    MessageBox.Show(Mensajes.ExportOK, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        private void frmExportarTabla_Load(object sender, EventArgs e)
        {
            txtDir.Text = Application.StartupPath;
        }
    }
}
