/*
 * Edits one contact record held by the FormDATBase base class as a Contacto in _elemento. The
 * overrides CargarControles, CargarDatosForm, ValidacionDatos and PasarDatosAElemento fill the
 * group list, copy the record into the controls, check that a name was entered and copy the
 * controls back into the record. An unchecked birth-date picker stands for "no date", which is
 * stored as DateTime.MinValue. Changing the date shows the age and highlights a birthday that
 * falls within the next 30 days. The e-mail and web buttons on the personal and work tabs validate
 * their text box before handing it to the shell.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace TORVITIA.Agenda
{
    public class frmDATContacto : FormDATBase
    {
        #region Inicialización del formulario

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox txtNombre;
        private Label label2;
        private TextBox txtDire;
        private Label label3;
        private DateTimePicker dtpFecNac;
        private GroupBox groupBox1;
        private Button btnAceptar;
        private Button btnCancelar;
        private Label label7;
        private ComboBox cboGrupo;
        private TabControl tabDatCont;
        private TabPage tpgPersonal;
        private TextBox txtTel;
        private Label label6;
        private Button btnWebPage;
        private Button btnEMail;
        private TextBox txtEMail;
        private TextBox txtWebPage;
        private Label label5;
        private Label label4;
        private TabPage tpgTrabajo;
        private TextBox txtMovil;
        private Label label8;
        private TextBox txtNotas;
        private Label label9;
        private TextBox txtTraTel;
        private Label label11;
        private Button btnTraWebPage;
        private Button btnTraEMail;
        private TextBox txtTraEMail;
        private TextBox txtTraWebPage;
        private Label label12;
        private Label label13;
        private Label label10;
        private Label lblEdad;
        private ToolTip ttpEdad;
        private HelpProvider helpProvider1;

        /// <summary>
        /// Layout, captions, tooltips and help navigators come from the form's resource file
        /// through ApplyResources. It wires the date picker, the four link buttons and the group
        /// combo to the handlers below. Aceptar and Cancelar have no click handlers and close the
        /// dialog only through their DialogResult of OK or Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATContacto));
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDire = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFecNac = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabDatCont = new System.Windows.Forms.TabControl();
            this.tpgPersonal = new System.Windows.Forms.TabPage();
            this.txtMovil = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnWebPage = new System.Windows.Forms.Button();
            this.btnEMail = new System.Windows.Forms.Button();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.txtWebPage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tpgTrabajo = new System.Windows.Forms.TabPage();
            this.txtTraTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTraEMail = new System.Windows.Forms.TextBox();
            this.txtTraWebPage = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTraWebPage = new System.Windows.Forms.Button();
            this.btnTraEMail = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cboGrupo = new System.Windows.Forms.ComboBox();
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblEdad = new System.Windows.Forms.Label();
            this.ttpEdad = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.groupBox1.SuspendLayout();
            this.tabDatCont.SuspendLayout();
            this.tpgPersonal.SuspendLayout();
            this.tpgTrabajo.SuspendLayout();
            this.SuspendLayout();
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
            this.ttpEdad.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // txtNombre
            // 
            this.txtNombre.AccessibleDescription = null;
            this.txtNombre.AccessibleName = null;
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.BackgroundImage = null;
            this.txtNombre.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtNombre, null);
            this.helpProvider1.SetHelpNavigator(this.txtNombre, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNombre.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtNombre, null);
            this.txtNombre.Name = "txtNombre";
            this.ttpEdad.SetToolTip(this.txtNombre, resources.GetString("txtNombre.ToolTip"));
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
            this.ttpEdad.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // txtDire
            // 
            this.txtDire.AccessibleDescription = null;
            this.txtDire.AccessibleName = null;
            resources.ApplyResources(this.txtDire, "txtDire");
            this.txtDire.BackgroundImage = null;
            this.txtDire.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtDire, null);
            this.helpProvider1.SetHelpNavigator(this.txtDire, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDire.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtDire, null);
            this.txtDire.Name = "txtDire";
            this.ttpEdad.SetToolTip(this.txtDire, resources.GetString("txtDire.ToolTip"));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label3, null);
            this.helpProvider1.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label3, null);
            this.label3.Name = "label3";
            this.ttpEdad.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // dtpFecNac
            // 
            this.dtpFecNac.AccessibleDescription = null;
            this.dtpFecNac.AccessibleName = null;
            resources.ApplyResources(this.dtpFecNac, "dtpFecNac");
            this.dtpFecNac.BackgroundImage = null;
            this.dtpFecNac.CalendarFont = null;
            this.dtpFecNac.Font = null;
            this.dtpFecNac.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.helpProvider1.SetHelpKeyword(this.dtpFecNac, null);
            this.helpProvider1.SetHelpNavigator(this.dtpFecNac, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dtpFecNac.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dtpFecNac, null);
            this.dtpFecNac.Name = "dtpFecNac";
            this.dtpFecNac.ShowCheckBox = true;
            this.ttpEdad.SetToolTip(this.dtpFecNac, resources.GetString("dtpFecNac.ToolTip"));
            this.dtpFecNac.ValueChanged += new System.EventHandler(this.dtpFecNac_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.tabDatCont);
            this.groupBox1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.groupBox1, null);
            this.helpProvider1.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupBox1, null);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.ttpEdad.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // tabDatCont
            // 
            this.tabDatCont.AccessibleDescription = null;
            this.tabDatCont.AccessibleName = null;
            resources.ApplyResources(this.tabDatCont, "tabDatCont");
            this.tabDatCont.BackgroundImage = null;
            this.tabDatCont.Controls.Add(this.tpgPersonal);
            this.tabDatCont.Controls.Add(this.tpgTrabajo);
            this.tabDatCont.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tabDatCont, null);
            this.helpProvider1.SetHelpNavigator(this.tabDatCont, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabDatCont.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabDatCont, null);
            this.tabDatCont.Name = "tabDatCont";
            this.tabDatCont.SelectedIndex = 0;
            this.ttpEdad.SetToolTip(this.tabDatCont, resources.GetString("tabDatCont.ToolTip"));
            // 
            // tpgPersonal
            // 
            this.tpgPersonal.AccessibleDescription = null;
            this.tpgPersonal.AccessibleName = null;
            resources.ApplyResources(this.tpgPersonal, "tpgPersonal");
            this.tpgPersonal.BackgroundImage = null;
            this.tpgPersonal.Controls.Add(this.txtMovil);
            this.tpgPersonal.Controls.Add(this.label8);
            this.tpgPersonal.Controls.Add(this.txtTel);
            this.tpgPersonal.Controls.Add(this.label6);
            this.tpgPersonal.Controls.Add(this.btnWebPage);
            this.tpgPersonal.Controls.Add(this.btnEMail);
            this.tpgPersonal.Controls.Add(this.txtEMail);
            this.tpgPersonal.Controls.Add(this.txtWebPage);
            this.tpgPersonal.Controls.Add(this.label5);
            this.tpgPersonal.Controls.Add(this.label4);
            this.tpgPersonal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tpgPersonal, null);
            this.helpProvider1.SetHelpNavigator(this.tpgPersonal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpgPersonal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tpgPersonal, null);
            this.tpgPersonal.Name = "tpgPersonal";
            this.ttpEdad.SetToolTip(this.tpgPersonal, resources.GetString("tpgPersonal.ToolTip"));
            this.tpgPersonal.UseVisualStyleBackColor = true;
            // 
            // txtMovil
            // 
            this.txtMovil.AccessibleDescription = null;
            this.txtMovil.AccessibleName = null;
            resources.ApplyResources(this.txtMovil, "txtMovil");
            this.txtMovil.BackgroundImage = null;
            this.txtMovil.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtMovil, null);
            this.helpProvider1.SetHelpNavigator(this.txtMovil, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtMovil.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtMovil, null);
            this.txtMovil.Name = "txtMovil";
            this.ttpEdad.SetToolTip(this.txtMovil, resources.GetString("txtMovil.ToolTip"));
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
            this.ttpEdad.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // txtTel
            // 
            this.txtTel.AccessibleDescription = null;
            this.txtTel.AccessibleName = null;
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.BackgroundImage = null;
            this.txtTel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtTel, null);
            this.helpProvider1.SetHelpNavigator(this.txtTel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtTel, null);
            this.txtTel.Name = "txtTel";
            this.ttpEdad.SetToolTip(this.txtTel, resources.GetString("txtTel.ToolTip"));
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
            this.ttpEdad.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // btnWebPage
            // 
            this.btnWebPage.AccessibleDescription = null;
            this.btnWebPage.AccessibleName = null;
            resources.ApplyResources(this.btnWebPage, "btnWebPage");
            this.btnWebPage.BackgroundImage = null;
            this.btnWebPage.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnWebPage, null);
            this.helpProvider1.SetHelpNavigator(this.btnWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnWebPage.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnWebPage, null);
            this.btnWebPage.Name = "btnWebPage";
            this.ttpEdad.SetToolTip(this.btnWebPage, resources.GetString("btnWebPage.ToolTip"));
            this.btnWebPage.UseVisualStyleBackColor = true;
            this.btnWebPage.Click += new System.EventHandler(this.btnWebPage_Click);
            // 
            // btnEMail
            // 
            this.btnEMail.AccessibleDescription = null;
            this.btnEMail.AccessibleName = null;
            resources.ApplyResources(this.btnEMail, "btnEMail");
            this.btnEMail.BackgroundImage = null;
            this.btnEMail.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnEMail, null);
            this.helpProvider1.SetHelpNavigator(this.btnEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnEMail.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnEMail, null);
            this.btnEMail.Name = "btnEMail";
            this.ttpEdad.SetToolTip(this.btnEMail, resources.GetString("btnEMail.ToolTip"));
            this.btnEMail.UseVisualStyleBackColor = true;
            this.btnEMail.Click += new System.EventHandler(this.btnEMail_Click);
            // 
            // txtEMail
            // 
            this.txtEMail.AccessibleDescription = null;
            this.txtEMail.AccessibleName = null;
            resources.ApplyResources(this.txtEMail, "txtEMail");
            this.txtEMail.BackgroundImage = null;
            this.txtEMail.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtEMail, null);
            this.helpProvider1.SetHelpNavigator(this.txtEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEMail.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtEMail, null);
            this.txtEMail.Name = "txtEMail";
            this.ttpEdad.SetToolTip(this.txtEMail, resources.GetString("txtEMail.ToolTip"));
            // 
            // txtWebPage
            // 
            this.txtWebPage.AccessibleDescription = null;
            this.txtWebPage.AccessibleName = null;
            resources.ApplyResources(this.txtWebPage, "txtWebPage");
            this.txtWebPage.BackgroundImage = null;
            this.txtWebPage.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtWebPage, null);
            this.helpProvider1.SetHelpNavigator(this.txtWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtWebPage.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtWebPage, null);
            this.txtWebPage.Name = "txtWebPage";
            this.ttpEdad.SetToolTip(this.txtWebPage, resources.GetString("txtWebPage.ToolTip"));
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
            this.ttpEdad.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label4, null);
            this.helpProvider1.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label4, null);
            this.label4.Name = "label4";
            this.ttpEdad.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // tpgTrabajo
            // 
            this.tpgTrabajo.AccessibleDescription = null;
            this.tpgTrabajo.AccessibleName = null;
            resources.ApplyResources(this.tpgTrabajo, "tpgTrabajo");
            this.tpgTrabajo.BackgroundImage = null;
            this.tpgTrabajo.Controls.Add(this.txtTraTel);
            this.tpgTrabajo.Controls.Add(this.label11);
            this.tpgTrabajo.Controls.Add(this.txtTraEMail);
            this.tpgTrabajo.Controls.Add(this.txtTraWebPage);
            this.tpgTrabajo.Controls.Add(this.label12);
            this.tpgTrabajo.Controls.Add(this.label13);
            this.tpgTrabajo.Controls.Add(this.btnTraWebPage);
            this.tpgTrabajo.Controls.Add(this.btnTraEMail);
            this.tpgTrabajo.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tpgTrabajo, null);
            this.helpProvider1.SetHelpNavigator(this.tpgTrabajo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpgTrabajo.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tpgTrabajo, null);
            this.tpgTrabajo.Name = "tpgTrabajo";
            this.ttpEdad.SetToolTip(this.tpgTrabajo, resources.GetString("tpgTrabajo.ToolTip"));
            this.tpgTrabajo.UseVisualStyleBackColor = true;
            // 
            // txtTraTel
            // 
            this.txtTraTel.AccessibleDescription = null;
            this.txtTraTel.AccessibleName = null;
            resources.ApplyResources(this.txtTraTel, "txtTraTel");
            this.txtTraTel.BackgroundImage = null;
            this.txtTraTel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtTraTel, null);
            this.helpProvider1.SetHelpNavigator(this.txtTraTel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraTel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtTraTel, null);
            this.txtTraTel.Name = "txtTraTel";
            this.ttpEdad.SetToolTip(this.txtTraTel, resources.GetString("txtTraTel.ToolTip"));
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label11, null);
            this.helpProvider1.SetHelpNavigator(this.label11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label11.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label11, null);
            this.label11.Name = "label11";
            this.ttpEdad.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // txtTraEMail
            // 
            this.txtTraEMail.AccessibleDescription = null;
            this.txtTraEMail.AccessibleName = null;
            resources.ApplyResources(this.txtTraEMail, "txtTraEMail");
            this.txtTraEMail.BackgroundImage = null;
            this.txtTraEMail.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtTraEMail, null);
            this.helpProvider1.SetHelpNavigator(this.txtTraEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraEMail.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtTraEMail, null);
            this.txtTraEMail.Name = "txtTraEMail";
            this.ttpEdad.SetToolTip(this.txtTraEMail, resources.GetString("txtTraEMail.ToolTip"));
            // 
            // txtTraWebPage
            // 
            this.txtTraWebPage.AccessibleDescription = null;
            this.txtTraWebPage.AccessibleName = null;
            resources.ApplyResources(this.txtTraWebPage, "txtTraWebPage");
            this.txtTraWebPage.BackgroundImage = null;
            this.txtTraWebPage.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtTraWebPage, null);
            this.helpProvider1.SetHelpNavigator(this.txtTraWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraWebPage.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtTraWebPage, null);
            this.txtTraWebPage.Name = "txtTraWebPage";
            this.ttpEdad.SetToolTip(this.txtTraWebPage, resources.GetString("txtTraWebPage.ToolTip"));
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label12, null);
            this.helpProvider1.SetHelpNavigator(this.label12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label12.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label12, null);
            this.label12.Name = "label12";
            this.ttpEdad.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label13, null);
            this.helpProvider1.SetHelpNavigator(this.label13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label13.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label13, null);
            this.label13.Name = "label13";
            this.ttpEdad.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // btnTraWebPage
            // 
            this.btnTraWebPage.AccessibleDescription = null;
            this.btnTraWebPage.AccessibleName = null;
            resources.ApplyResources(this.btnTraWebPage, "btnTraWebPage");
            this.btnTraWebPage.BackgroundImage = null;
            this.btnTraWebPage.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnTraWebPage, null);
            this.helpProvider1.SetHelpNavigator(this.btnTraWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTraWebPage.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnTraWebPage, null);
            this.btnTraWebPage.Name = "btnTraWebPage";
            this.ttpEdad.SetToolTip(this.btnTraWebPage, resources.GetString("btnTraWebPage.ToolTip"));
            this.btnTraWebPage.UseVisualStyleBackColor = true;
            this.btnTraWebPage.Click += new System.EventHandler(this.btnTraWebPage_Click);
            // 
            // btnTraEMail
            // 
            this.btnTraEMail.AccessibleDescription = null;
            this.btnTraEMail.AccessibleName = null;
            resources.ApplyResources(this.btnTraEMail, "btnTraEMail");
            this.btnTraEMail.BackgroundImage = null;
            this.btnTraEMail.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnTraEMail, null);
            this.helpProvider1.SetHelpNavigator(this.btnTraEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTraEMail.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnTraEMail, null);
            this.btnTraEMail.Name = "btnTraEMail";
            this.ttpEdad.SetToolTip(this.btnTraEMail, resources.GetString("btnTraEMail.ToolTip"));
            this.btnTraEMail.UseVisualStyleBackColor = true;
            this.btnTraEMail.Click += new System.EventHandler(this.btnTraEMail_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AccessibleDescription = null;
            this.btnAceptar.AccessibleName = null;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.BackgroundImage = null;
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAceptar, null);
            this.helpProvider1.SetHelpNavigator(this.btnAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAceptar.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnAceptar, null);
            this.btnAceptar.Name = "btnAceptar";
            this.ttpEdad.SetToolTip(this.btnAceptar, resources.GetString("btnAceptar.ToolTip"));
            this.btnAceptar.UseVisualStyleBackColor = true;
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
            this.ttpEdad.SetToolTip(this.btnCancelar, resources.GetString("btnCancelar.ToolTip"));
            this.btnCancelar.UseVisualStyleBackColor = true;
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
            this.ttpEdad.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // cboGrupo
            // 
            this.cboGrupo.AccessibleDescription = null;
            this.cboGrupo.AccessibleName = null;
            resources.ApplyResources(this.cboGrupo, "cboGrupo");
            this.cboGrupo.BackgroundImage = null;
            this.cboGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupo.Font = null;
            this.cboGrupo.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cboGrupo, null);
            this.helpProvider1.SetHelpNavigator(this.cboGrupo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboGrupo.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cboGrupo, null);
            this.cboGrupo.Name = "cboGrupo";
            this.ttpEdad.SetToolTip(this.cboGrupo, resources.GetString("cboGrupo.ToolTip"));
            this.cboGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_KeyDown);
            // 
            // txtNotas
            // 
            this.txtNotas.AccessibleDescription = null;
            this.txtNotas.AccessibleName = null;
            resources.ApplyResources(this.txtNotas, "txtNotas");
            this.txtNotas.BackgroundImage = null;
            this.txtNotas.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtNotas, null);
            this.helpProvider1.SetHelpNavigator(this.txtNotas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNotas.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtNotas, null);
            this.txtNotas.Name = "txtNotas";
            this.ttpEdad.SetToolTip(this.txtNotas, resources.GetString("txtNotas.ToolTip"));
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label9, null);
            this.helpProvider1.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label9, null);
            this.label9.Name = "label9";
            this.ttpEdad.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label10, null);
            this.helpProvider1.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label10, null);
            this.label10.Name = "label10";
            this.ttpEdad.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // lblEdad
            // 
            this.lblEdad.AccessibleDescription = null;
            this.lblEdad.AccessibleName = null;
            resources.ApplyResources(this.lblEdad, "lblEdad");
            this.lblEdad.Font = null;
            this.helpProvider1.SetHelpKeyword(this.lblEdad, null);
            this.helpProvider1.SetHelpNavigator(this.lblEdad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblEdad.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lblEdad, null);
            this.lblEdad.Name = "lblEdad";
            this.ttpEdad.SetToolTip(this.lblEdad, resources.GetString("lblEdad.ToolTip"));
            // 
            // ttpEdad
            // 
            this.ttpEdad.IsBalloon = true;
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // frmDATContacto
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.lblEdad);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.cboGrupo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtpFecNac);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDire);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, null);
            this.Name = "frmDATContacto";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ttpEdad.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.groupBox1.ResumeLayout(false);
            this.tabDatCont.ResumeLayout(false);
            this.tpgPersonal.ResumeLayout(false);
            this.tpgPersonal.PerformLayout();
            this.tpgTrabajo.ResumeLayout(false);
            this.tpgTrabajo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ttpEdad tooltip, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Casts the base _elemento on every access, so it only works while _elemento is the
        /// Contacto created in the constructor.
        /// </summary>
        private Contacto _Contacto
        {
            get { return (Contacto)_elemento; }
        }

        /// <summary>
        /// Reads and writes the ID of the Contacto held in _elemento rather than a copy on the
        /// form.
        /// </summary>
        public long Contacto_ID
        {
            get { return _Contacto.ID; }
            set { _Contacto.ID = value; }
        }

        public String GrupoDefault
        {
            get { return _grupoDefault; }
            set { _grupoDefault = value; }
        }
        /// <summary>
        /// Both "" and "&lt;ALL&gt;" mean no preselected group in CargarControles.
        /// </summary>
        private string _grupoDefault = "";

        #endregion

        #region Constructores

        public frmDATContacto()
        {
            InitializeComponent();
            _elemento = new Contacto();
        }

        #endregion

        #region Comportamiento del formulario

        protected override void CargarControles()
        {
            base.CargarControles();
            string strSQL = "";
            strSQL = "SELECT * FROM GruposContacto";
            // Shows gco_Desc and uses gco_Cod as SelectedValue, so GrupoDefault and Grupo_Cod must
            // be group codes, not descriptions.
            this.CargarListCtrl(cboGrupo, strSQL, "gco_Desc", "gco_Cod");

            if (GrupoDefault != "" && GrupoDefault != "<ALL>")
            {
                cboGrupo.SelectedValue = GrupoDefault;
            }
        }

        protected override void CargarDatosForm()
        {
            base.CargarDatosForm();

            // The controls are filled only when Cargar returns true. Otherwise they keep their
            // current contents, including any group preselected from GrupoDefault.
            if (_Contacto.Cargar() == true)
            {
                txtNombre.Text = _Contacto.Nombre;
                txtDire.Text = _Contacto.Direccion;
                // MinValue is the "no birth date" value written by PasarDatosAElemento. The picker
                // is then set to today but left unchecked.
                if (_Contacto.FechaNac == System.DateTime.MinValue)
                {
                    this.dtpFecNac.Value = System.DateTime.Today;
                    this.dtpFecNac.Checked = false;
                }
                else
                {
                    this.dtpFecNac.Value = _Contacto.FechaNac;
                    this.dtpFecNac.Checked = true;
                }

                txtTel.Text = _Contacto.Telefono;
                txtEMail.Text = _Contacto.EMail;
                txtWebPage.Text = _Contacto.WebPage;

                // A null group code becomes "", which leaves no item selected unless a group
                // actually has the code "".
                if (_Contacto.Grupo_Cod == null)
                {
                    cboGrupo.SelectedValue = "";
                }
                else
                {
                    cboGrupo.SelectedValue = _Contacto.Grupo_Cod;
                }

                txtMovil.Text = _Contacto.Movil;

                txtTraTel.Text = _Contacto.TraTelefono;
                txtTraEMail.Text = _Contacto.TraEMail;
                txtTraWebPage.Text = _Contacto.TraWebPage;

                txtNotas.Text = _Contacto.Notas;
            }


        }

        protected override bool ValidacionDatos()
        {
            // Whitespace-only names are rejected too. Focus returns to the name box so the user
            // can correct it before the record is saved.
            if (txtNombre.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValNombreReq);
                txtNombre.Select();
                return false;
            }

            return true;
        }

        protected override void PasarDatosAElemento()
        {
            _Contacto.Nombre = txtNombre.Text;
            _Contacto.Direccion = txtDire.Text;

            // The unchecked state is stored as MinValue so that CargarDatosForm can restore it as
            // unchecked.
            if (dtpFecNac.Checked == true)
            {
                _Contacto.FechaNac = dtpFecNac.Value;
            }
            else
            {
                _Contacto.FechaNac = System.DateTime.MinValue;
            }

            _Contacto.Telefono = txtTel.Text;
            _Contacto.EMail = txtEMail.Text;
            _Contacto.WebPage = txtWebPage.Text;

            // With no item selected, SelectedValue is null and the contact is saved without a
            // group.
            if (cboGrupo.SelectedValue == null)
            {
                _Contacto.Grupo_Cod = null;
            }
            else
            {
                _Contacto.Grupo_Cod = cboGrupo.SelectedValue.ToString();
            }

            _Contacto.Movil = txtMovil.Text;

            _Contacto.TraTelefono = txtTraTel.Text;
            _Contacto.TraEMail = txtTraEMail.Text;
            _Contacto.TraWebPage = txtTraWebPage.Text;

            _Contacto.Notas = txtNotas.Text;
        }

        // Private methods

        /// <summary>
        /// Abre una pagina Web determinada en un navegador
        /// </summary>
        /// <param name="p_URL">URL a abrir</param>
        private void abrirWebPage(string p_URL)
        {
            String webPage;

            // An invalid URL only shows a message and nothing is launched. Valid input is
            // normalised by FormatearURL before being started.
            if (GlobalTORVITIABase.ValidarURL(p_URL) == false)
            {
                GlobalTORVITIABase.MsgValida("Web Page", Mensajes.ValURLInvalid);
                return;
            }

            webPage = GlobalTORVITIABase.FormatearURL(p_URL);

            //Abre en el explorador por defecto la url especificada
            Process.Start(webPage);
        }

        private void abrirEMail(string p_EMail)
        {
            if (GlobalTORVITIABase.ValidarEMail(p_EMail) == false)
            {
                GlobalTORVITIABase.MsgValida("E-Mail", Mensajes.ValEmailInvalid);
                return;
            }
            // The mailto: prefix makes the shell open the default mail handler with this address.
            System.Diagnostics.Process.Start("mailto:" + p_EMail);
        }

        /// <summary>
        /// The four button handlers differ only in which text box they pass: personal or work
        /// address.
        /// </summary>
        private void btnEMail_Click(object sender, System.EventArgs e)
        {
            abrirEMail(txtEMail.Text);
        }

        private void btnWebPage_Click(object sender, System.EventArgs e)
        {
            abrirWebPage(txtWebPage.Text);
        }

        private void btnTraEMail_Click(object sender, System.EventArgs e)
        {
            abrirEMail(txtTraEMail.Text);
        }

        private void btnTraWebPage_Click(object sender, System.EventArgs e)
        {
            abrirWebPage(txtTraWebPage.Text);
        }

        private void dtpFecNac_ValueChanged(object sender, System.EventArgs e)
        {
            // calcular edad

            if (dtpFecNac.Checked == true)
            {
                int edad = this.calcularEdad(dtpFecNac.Value);
                lblEdad.Text = edad + " " + Textos.TxtAnios;

                // Moves the birth date into the current year. For example, born 20 March 1990 and
                // now 5 March 2024 at 10:00 gives 20 March 2024 at midnight, a span of 14 days 14
                // hours, so Days = 14 and the label is highlighted. Only birthdays later in the
                // current calendar year give a positive span. The birthday itself gives 0 days or
                // less and is not highlighted.
                System.DateTime cumple = dtpFecNac.Value.AddYears(System.DateTime.Now.Year - dtpFecNac.Value.Year);
                TimeSpan dias = cumple - System.DateTime.Now;

                if (dias.Days > 0 && dias.Days <= 30)
                {
                    lblEdad.BackColor = Color.PeachPuff;
                    ttpEdad.SetToolTip(lblEdad, Textos.FraDiasParaCumple.Replace("{0}", dias.Days.ToString()));
                }
                else
                {
                    lblEdad.BackColor = Color.FromKnownColor(KnownColor.Control);
                    ttpEdad.SetToolTip(lblEdad, "");
                }
            }
            else
            {
                // With the box unchecked there is no date, so the age text, colour and tooltip are
                // all cleared.
                lblEdad.Text = "";
                lblEdad.BackColor = Color.FromKnownColor(KnownColor.Control);
                ttpEdad.SetToolTip(lblEdad, "");
            }

        }
        /// <summary>
        /// Subtracts the years, then removes one if this year's month and day have not been
        /// reached. For example, born 15 August 2000 and today 14 August 2024: 2024 - 2000 = 24,
        /// same month and day 14 &lt; 15, so the result is 23.
        /// </summary>
        private int calcularEdad(System.DateTime p_FecNac)
        {
            int edad;

            // calcular edad basic
            edad = System.DateTime.Now.Year - p_FecNac.Year;

            // si todavia no cumplio año en el año actual, restar 1
            if (System.DateTime.Now.Month < p_FecNac.Month || (System.DateTime.Now.Month == p_FecNac.Month && System.DateTime.Now.Day < p_FecNac.Day))
                edad -= 1;
            return edad;
        }

        private void cbo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes the key event to the base form's shared ComboBox_KeyDown handling.
            this.ComboBox_KeyDown(sender, e);
        }

        #endregion
    }
}
