/*
 * A dialog for editing an Anotacion note: a name, a rich-text detail and an option to keep the
 * detail encrypted with a password. CargarDatosForm fills the controls from the loaded note. The
 * toolbar and its handlers change the font, style, size, alignment, bullets and colour of the
 * current selection, and rtbDetalle_SelectionChanged mirrors the selection's font back onto the
 * toolbar. When saving, ValidacionDatos runs first, then PasarDatosAElemento copies the controls
 * into the note, and then Grabacion is called, as btnAplicar_Click does in that order. The
 * password lives in _clave from loading or validation until saving.
 */
namespace TORVITIA.Agenda
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDATAnotacion : FormDATBase
    {
        /// <summary>
        /// Password used to decrypt the detail on load, or typed when encryption is first
        /// requested, so a save can re-encrypt without asking again; ValidacionDatos empties it
        /// when encryption is off.
        /// </summary>
        private string _clave;
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label2;
        private RichTextBox rtbDetalle;
        private System.Windows.Forms.Panel panel2;
        private Button btnAceptar;
        private Button btnCancelar;
        private CheckBox chkEncrip;
        private ToolStrip tstFormato;
        private ToolStripComboBox tstcboFuente;
        private ToolStripButton tstbtnStyBold;
        private ToolStripButton tstbtnStyItal;
        private ToolStripButton tstbtnStyUnder;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox tstcboSize;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton tstddbAlig;
        private ToolStripButton tstbtnBullet;
        private ToolStripButton tstbtnColor;
        private ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnSave;
        private SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnAplicar;
        private System.Windows.Forms.ToolStripPanel toolStripPanel1;
        private System.Windows.Forms.HelpProvider helpProvider1;

        public frmDATAnotacion()
        {
            this.InitializeComponent();
            // The base form keeps the element; the _Anotacion property casts it back, so it has to
            // remain an Anotacion.
            this._elemento = new Anotacion();
            this._clave = "";
        }

        /// <summary>
        /// Lists the name of every installed font family; clearing first keeps a repeated call from
        /// adding duplicates, and the combo's Sorted setting orders them.
        /// </summary>
        protected override void CargarControles()
        {
            base.CargarControles();
            this.tstcboFuente.Items.Clear();
            for (int i = 0; i < System.Drawing.FontFamily.Families.Length; i++)
            {
                this.tstcboFuente.Items.Add(System.Drawing.FontFamily.Families[i].Name);
            }
        }

        /// <summary>
        /// If Cargar returns false, the controls keep their defaults. For an encrypted detail a
        /// password is asked for; cancelling that prompt, or a decryption that throws, sets
        /// p_Cancela so the caller abandons opening the form.
        /// </summary>
        protected override void CargarDatosForm(ref bool p_Cancela)
        {
            base.CargarDatosForm();
            if (this._Anotacion.Cargar())
            {
                this.txtNombre.Text = this._Anotacion.Nombre;
                this.chkEncrip.Checked = this._Anotacion.EncriptaDet;
                if (!this._Anotacion.EncriptaDet)
                {
                    this.rtbDetalle.Rtf = this._Anotacion.ObtenerDetalle();
                }
                else
                {
                    TORVITIA.frmPidePass pass = new TORVITIA.frmPidePass();
                    if (pass.ShowDialog(this) == DialogResult.OK)
                    {
                        // Kept before decrypting so that a later PasarDatosAElemento encrypts with
                        // the same password.
                        this._clave = pass.Pass;
                        try
                        {
                            this.rtbDetalle.Rtf = this._Anotacion.ObtenerDetalle(this._clave);
                        }
                        catch
                        {
                            MessageBox.Show(Mensajes.AnotNoDesenc, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            p_Cancela = true;
                        }
                    }
                    else
                    {
                        p_Cancela = true;
                    }
                }
            }
        }

        /// <summary>
        /// ORs each requested flag onto Regular; for example (true, false, true) gives Bold |
        /// Underline. Callers pass the selection's current flags with one negated, so that flag
        /// toggles.
        /// </summary>
        private FontStyle obtenerEstilo(bool p_Bold, bool p_Italic, bool p_Underline)
        {
            FontStyle regular = FontStyle.Regular;
            if (p_Bold)
            {
                regular |= FontStyle.Bold;
            }
            if (p_Italic)
            {
                regular |= FontStyle.Italic;
            }
            if (p_Underline)
            {
                regular |= FontStyle.Underline;
            }
            return regular;
        }

        /// <summary>
        /// Builds the controls, applies the localized values from the form's resources and wires
        /// the handlers; the three alignment items are locals named tstmniLeft, tstmniCenter and
        /// tstmniRight, names the alignment handler parses.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            ToolStripMenuItem item2 = new ToolStripMenuItem();
            ToolStripMenuItem item3 = new ToolStripMenuItem();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmDATAnotacion));
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rtbDetalle = new RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.tstFormato = new ToolStrip();
            this.tstcboFuente = new ToolStripComboBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tstbtnStyBold = new ToolStripButton();
            this.tstbtnStyItal = new ToolStripButton();
            this.tstbtnStyUnder = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tstcboSize = new ToolStripComboBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tstddbAlig = new ToolStripDropDownButton();
            this.tstbtnBullet = new ToolStripButton();
            this.tstbtnColor = new ToolStripButton();
            this.colorDialog1 = new ColorDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStripPanel1 = new System.Windows.Forms.ToolStripPanel();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkEncrip = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.tstFormato.SuspendLayout();
            this.toolStripPanel1.SuspendLayout();
            base.SuspendLayout();
            item.AccessibleDescription = null;
            item.AccessibleName = null;
            manager.ApplyResources(item, "tstmniLeft");
            item.BackgroundImage = null;
            item.Name = "tstmniLeft";
            item.ShortcutKeyDisplayString = null;
            item2.AccessibleDescription = null;
            item2.AccessibleName = null;
            manager.ApplyResources(item2, "tstmniCenter");
            item2.BackgroundImage = null;
            item2.Name = "tstmniCenter";
            item2.ShortcutKeyDisplayString = null;
            item3.AccessibleDescription = null;
            item3.AccessibleName = null;
            manager.ApplyResources(item3, "tstmniRight");
            item3.BackgroundImage = null;
            item3.Name = "tstmniRight";
            item3.ShortcutKeyDisplayString = null;
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            manager.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label1, null);
            this.helpProvider1.SetHelpNavigator(this.label1, (HelpNavigator) manager.GetObject("label1.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.label1, null);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, (bool) manager.GetObject("label1.ShowHelp"));
            this.txtNombre.AccessibleDescription = null;
            this.txtNombre.AccessibleName = null;
            manager.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.BackgroundImage = null;
            this.txtNombre.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtNombre, null);
            this.helpProvider1.SetHelpNavigator(this.txtNombre, (HelpNavigator) manager.GetObject("txtNombre.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.txtNombre, null);
            this.txtNombre.Name = "txtNombre";
            this.helpProvider1.SetShowHelp(this.txtNombre, (bool) manager.GetObject("txtNombre.ShowHelp"));
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            manager.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.label2, null);
            this.helpProvider1.SetHelpNavigator(this.label2, (HelpNavigator) manager.GetObject("label2.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.label2, null);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, (bool) manager.GetObject("label2.ShowHelp"));
            this.rtbDetalle.AcceptsTab = true;
            this.rtbDetalle.AccessibleDescription = null;
            this.rtbDetalle.AccessibleName = null;
            manager.ApplyResources(this.rtbDetalle, "rtbDetalle");
            this.rtbDetalle.BackgroundImage = null;
            this.rtbDetalle.EnableAutoDragDrop = true;
            this.rtbDetalle.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rtbDetalle, null);
            this.helpProvider1.SetHelpNavigator(this.rtbDetalle, (HelpNavigator) manager.GetObject("rtbDetalle.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.rtbDetalle, null);
            this.rtbDetalle.HideSelection = false;
            this.rtbDetalle.Name = "rtbDetalle";
            this.helpProvider1.SetShowHelp(this.rtbDetalle, (bool) manager.GetObject("rtbDetalle.ShowHelp"));
            this.rtbDetalle.SelectionChanged += new System.EventHandler(this.rtbDetalle_SelectionChanged);
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            manager.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.btnAplicar);
            this.panel2.Controls.Add(this.btnAceptar);
            this.panel2.Controls.Add(this.btnCancelar);
            this.panel2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.panel2, null);
            this.helpProvider1.SetHelpNavigator(this.panel2, (HelpNavigator) manager.GetObject("panel2.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.panel2, null);
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, (bool) manager.GetObject("panel2.ShowHelp"));
            this.btnAplicar.AccessibleDescription = null;
            this.btnAplicar.AccessibleName = null;
            manager.ApplyResources(this.btnAplicar, "btnAplicar");
            this.btnAplicar.BackgroundImage = null;
            this.btnAplicar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAplicar, null);
            this.helpProvider1.SetHelpNavigator(this.btnAplicar, (HelpNavigator) manager.GetObject("btnAplicar.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.btnAplicar, null);
            this.btnAplicar.Name = "btnAplicar";
            this.helpProvider1.SetShowHelp(this.btnAplicar, (bool) manager.GetObject("btnAplicar.ShowHelp"));
            this.btnAplicar.UseVisualStyleBackColor = true;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            this.btnAceptar.AccessibleDescription = null;
            this.btnAceptar.AccessibleName = null;
            manager.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.BackgroundImage = null;
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAceptar, null);
            this.helpProvider1.SetHelpNavigator(this.btnAceptar, (HelpNavigator) manager.GetObject("btnAceptar.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.btnAceptar, null);
            this.btnAceptar.Name = "btnAceptar";
            this.helpProvider1.SetShowHelp(this.btnAceptar, (bool) manager.GetObject("btnAceptar.ShowHelp"));
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnCancelar.AccessibleDescription = null;
            this.btnCancelar.AccessibleName = null;
            manager.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.BackgroundImage = null;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnCancelar, null);
            this.helpProvider1.SetHelpNavigator(this.btnCancelar, (HelpNavigator) manager.GetObject("btnCancelar.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.btnCancelar, null);
            this.btnCancelar.Name = "btnCancelar";
            this.helpProvider1.SetShowHelp(this.btnCancelar, (bool) manager.GetObject("btnCancelar.ShowHelp"));
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.tstFormato.AccessibleDescription = null;
            this.tstFormato.AccessibleName = null;
            manager.ApplyResources(this.tstFormato, "tstFormato");
            this.tstFormato.BackgroundImage = null;
            this.tstFormato.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tstFormato, null);
            this.helpProvider1.SetHelpNavigator(this.tstFormato, (HelpNavigator) manager.GetObject("tstFormato.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.tstFormato, null);
            this.tstFormato.Items.AddRange(new ToolStripItem[] { this.tstcboFuente, this.toolStripSeparator1, this.tstbtnStyBold, this.tstbtnStyItal, this.tstbtnStyUnder, this.toolStripSeparator2, this.tstcboSize, this.toolStripSeparator3, this.tstddbAlig, this.tstbtnBullet, this.tstbtnColor });
            this.tstFormato.Name = "tstFormato";
            this.helpProvider1.SetShowHelp(this.tstFormato, (bool) manager.GetObject("tstFormato.ShowHelp"));
            this.tstFormato.ItemClicked += new ToolStripItemClickedEventHandler(this.tstFormato_ItemClicked);
            this.tstcboFuente.AccessibleDescription = null;
            this.tstcboFuente.AccessibleName = null;
            this.tstcboFuente.AutoCompleteMode = AutoCompleteMode.Append;
            this.tstcboFuente.AutoCompleteSource = AutoCompleteSource.ListItems;
            manager.ApplyResources(this.tstcboFuente, "tstcboFuente");
            this.tstcboFuente.Name = "tstcboFuente";
            this.tstcboFuente.Sorted = true;
            this.tstcboFuente.SelectedIndexChanged += new System.EventHandler(this.tstcboFuente_SelectedIndexChanged);
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            manager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.tstbtnStyBold.AccessibleDescription = null;
            this.tstbtnStyBold.AccessibleName = null;
            manager.ApplyResources(this.tstbtnStyBold, "tstbtnStyBold");
            this.tstbtnStyBold.BackgroundImage = null;
            this.tstbtnStyBold.CheckOnClick = true;
            this.tstbtnStyBold.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tstbtnStyBold.Name = "tstbtnStyBold";
            this.tstbtnStyItal.AccessibleDescription = null;
            this.tstbtnStyItal.AccessibleName = null;
            manager.ApplyResources(this.tstbtnStyItal, "tstbtnStyItal");
            this.tstbtnStyItal.BackgroundImage = null;
            this.tstbtnStyItal.CheckOnClick = true;
            this.tstbtnStyItal.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tstbtnStyItal.Name = "tstbtnStyItal";
            this.tstbtnStyUnder.AccessibleDescription = null;
            this.tstbtnStyUnder.AccessibleName = null;
            manager.ApplyResources(this.tstbtnStyUnder, "tstbtnStyUnder");
            this.tstbtnStyUnder.BackgroundImage = null;
            this.tstbtnStyUnder.CheckOnClick = true;
            this.tstbtnStyUnder.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tstbtnStyUnder.Name = "tstbtnStyUnder";
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            manager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.tstcboSize.AccessibleDescription = null;
            this.tstcboSize.AccessibleName = null;
            manager.ApplyResources(this.tstcboSize, "tstcboSize");
            this.tstcboSize.DropDownWidth = 20;
            this.tstcboSize.Items.AddRange(new object[] { manager.GetString("tstcboSize.Items"), manager.GetString("tstcboSize.Items1"), manager.GetString("tstcboSize.Items2"), manager.GetString("tstcboSize.Items3"), manager.GetString("tstcboSize.Items4"), manager.GetString("tstcboSize.Items5"), manager.GetString("tstcboSize.Items6"), manager.GetString("tstcboSize.Items7"), manager.GetString("tstcboSize.Items8"), manager.GetString("tstcboSize.Items9"), manager.GetString("tstcboSize.Items10"), manager.GetString("tstcboSize.Items11"), manager.GetString("tstcboSize.Items12"), manager.GetString("tstcboSize.Items13"), manager.GetString("tstcboSize.Items14"), manager.GetString("tstcboSize.Items15") });
            this.tstcboSize.Name = "tstcboSize";
            this.tstcboSize.TextChanged += new System.EventHandler(this.tstcboSize_TextChanged);
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            manager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.tstddbAlig.AccessibleDescription = null;
            this.tstddbAlig.AccessibleName = null;
            manager.ApplyResources(this.tstddbAlig, "tstddbAlig");
            this.tstddbAlig.BackgroundImage = null;
            this.tstddbAlig.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tstddbAlig.DropDownItems.AddRange(new ToolStripItem[] { item, item2, item3 });
            this.tstddbAlig.Name = "tstddbAlig";
            this.tstddbAlig.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.tstddbAlig_DropDownItemClicked);
            this.tstbtnBullet.AccessibleDescription = null;
            this.tstbtnBullet.AccessibleName = null;
            manager.ApplyResources(this.tstbtnBullet, "tstbtnBullet");
            this.tstbtnBullet.BackgroundImage = null;
            this.tstbtnBullet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tstbtnBullet.Name = "tstbtnBullet";
            this.tstbtnColor.AccessibleDescription = null;
            this.tstbtnColor.AccessibleName = null;
            manager.ApplyResources(this.tstbtnColor, "tstbtnColor");
            this.tstbtnColor.BackgroundImage = null;
            this.tstbtnColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tstbtnColor.Image = (Image) TORVITIA.Properties.Resources.color_swatch;
            this.tstbtnColor.Name = "tstbtnColor";
            this.saveFileDialog1.DefaultExt = "rtf";
            manager.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.toolStripPanel1.AccessibleDescription = null;
            this.toolStripPanel1.AccessibleName = null;
            manager.ApplyResources(this.toolStripPanel1, "toolStripPanel1");
            this.toolStripPanel1.BackgroundImage = null;
            this.toolStripPanel1.Controls.Add(this.tstFormato);
            this.toolStripPanel1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.toolStripPanel1, null);
            this.helpProvider1.SetHelpNavigator(this.toolStripPanel1, (HelpNavigator) manager.GetObject("toolStripPanel1.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.toolStripPanel1, null);
            this.toolStripPanel1.Name = "toolStripPanel1";
            this.toolStripPanel1.Orientation = Orientation.Horizontal;
            this.toolStripPanel1.RowMargin = new Padding(3, 0, 0, 0);
            this.helpProvider1.SetShowHelp(this.toolStripPanel1, (bool) manager.GetObject("toolStripPanel1.ShowHelp"));
            manager.ApplyResources(this.helpProvider1, "helpProvider1");
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            manager.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnSave, null);
            this.helpProvider1.SetHelpNavigator(this.btnSave, (HelpNavigator) manager.GetObject("btnSave.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.btnSave, null);
            this.btnSave.Image = (Image) TORVITIA.Properties.Resources.diskette;
            this.btnSave.Name = "btnSave";
            this.helpProvider1.SetShowHelp(this.btnSave, (bool) manager.GetObject("btnSave.ShowHelp"));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.chkEncrip.AccessibleDescription = null;
            this.chkEncrip.AccessibleName = null;
            manager.ApplyResources(this.chkEncrip, "chkEncrip");
            this.chkEncrip.BackgroundImage = null;
            this.chkEncrip.Font = null;
            this.helpProvider1.SetHelpKeyword(this.chkEncrip, null);
            this.helpProvider1.SetHelpNavigator(this.chkEncrip, (HelpNavigator) manager.GetObject("chkEncrip.HelpNavigator"));
            this.helpProvider1.SetHelpString(this.chkEncrip, null);
            this.chkEncrip.Image = (Image) TORVITIA.Properties.Resources.security;
            this.chkEncrip.Name = "chkEncrip";
            this.helpProvider1.SetShowHelp(this.chkEncrip, (bool) manager.GetObject("chkEncrip.ShowHelp"));
            this.chkEncrip.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnAceptar;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            manager.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            base.CancelButton = this.btnCancelar;
            base.Controls.Add(this.toolStripPanel1);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.chkEncrip);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.rtbDetalle);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtNombre);
            base.Controls.Add(this.label1);
            this.Font = null;
            this.helpProvider1.SetHelpKeyword(this, manager.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, (HelpNavigator) manager.GetObject("$this.HelpNavigator"));
            this.helpProvider1.SetHelpString(this, null);
            base.Name = "frmDATAnotacion";
            this.helpProvider1.SetShowHelp(this, (bool) manager.GetObject("$this.ShowHelp"));
            this.panel2.ResumeLayout(false);
            this.tstFormato.ResumeLayout(false);
            this.tstFormato.PerformLayout();
            this.toolStripPanel1.ResumeLayout(false);
            this.toolStripPanel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// With encryption on, the detail is stored with _clave, which ValidacionDatos must already
        /// have filled; without it the plain RTF is stored.
        /// </summary>
        protected override void PasarDatosAElemento()
        {
            this._Anotacion.Nombre = this.txtNombre.Text;
            this._Anotacion.EncriptaDet = this.chkEncrip.Checked;
            if (this.chkEncrip.Checked)
            {
                this._Anotacion.SetearDetalle(this.rtbDetalle.Rtf, this._clave);
            }
            else
            {
                this._Anotacion.SetearDetalle(this.rtbDetalle.Rtf);
            }
        }

        /// <summary>
        /// SelectionFont is null when the selection spans several fonts, and the toolbar is then
        /// left unchanged. Setting the combo texts can fire their change handlers, which re-apply
        /// the same font to the selection.
        /// </summary>
        private void rtbDetalle_SelectionChanged(object sender, EventArgs e)
        {
            if (this.rtbDetalle.SelectionFont == null)
            {
                return;
            }
            this.tstbtnStyBold.Checked = this.rtbDetalle.SelectionFont.Bold;
            this.tstbtnStyItal.Checked = this.rtbDetalle.SelectionFont.Italic;
            this.tstbtnStyUnder.Checked = this.rtbDetalle.SelectionFont.Underline;
            this.tstcboFuente.Text = this.rtbDetalle.SelectionFont.Name;
            this.tstcboSize.Text = this.rtbDetalle.SelectionFont.Size.ToString();
        }

        /// <summary>
        /// Saves without closing the dialog, then puts the base form into Edicion mode for the
        /// saves that follow.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (this.ValidacionDatos())
            {
                this.PasarDatosAElemento();
                this.Grabacion();
                base.ModoDAT = FormDATBase.EnumModoFormDAT.Edicion;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the editor's contents as RTF to the chosen file. The chkEncrip setting is not
        /// consulted.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.rtbDetalle.SaveFile(this.saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
            }
        }

        /// <summary>
        /// Applies the chosen family while keeping the selection's size and style. Any exception,
        /// such as a null SelectionFont on a mixed selection, is swallowed and leaves the text as
        /// it was.
        /// </summary>
        private void tstcboFuente_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.rtbDetalle.SelectionFont = new Font(this.tstcboFuente.Text, this.rtbDetalle.SelectionFont.Size, this.rtbDetalle.SelectionFont.Style);
            }
            catch
            {
            }
        }

        private void tstcboSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The family and style are kept, so bold, italic and underline on the selection
                // survive a size change. Text that does not parse as a
                // number, such as a partly typed entry, is ignored.
                this.rtbDetalle.SelectionFont = new Font(this.rtbDetalle.SelectionFont.FontFamily, (float) Convert.ToDouble(this.tstcboSize.Text), this.rtbDetalle.SelectionFont.Style);
            }
            catch
            {
            }
        }

        private void tstddbAlig_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Strips the "tstmni" prefix, so "tstmniCenter" becomes "Center". Any other suffix
            // returns without changing the alignment.
            string name;
            if ((name = e.ClickedItem.Name.Substring("tstmni".Length)) != null)
            {
                if (name != "Left")
                {
                    if (name != "Center")
                    {
                        if (name != "Right")
                        {
                            return;
                        }
                    }
                    else
                    {
                        this.rtbDetalle.SelectionAlignment = HorizontalAlignment.Center;
                        return;
                    }
                }
                else
                {
                    this.rtbDetalle.SelectionAlignment = HorizontalAlignment.Left;
                    return;
                }
                // Reached only for "Right".
                this.rtbDetalle.SelectionAlignment = HorizontalAlignment.Right;
            }
        }

        private void tstFormato_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // SelectionFont is not read before the clicked item is checked, so the bullet and
            // colour buttons work while the selection mixes fonts (SelectionFont null).
            FontStyle style = FontStyle.Regular;
            string name;
            if ((name = e.ClickedItem.Name) != null)
            {
                // The style branches toggle against the selection's own font rather than the
                // button's Checked state, which CheckOnClick has already flipped.
                if (name != "tstbtnStyBold")
                {
                    if (name != "tstbtnStyItal")
                    {
                        if (name == "tstbtnStyUnder")
                        {
                            style = this.obtenerEstilo(this.rtbDetalle.SelectionFont.Bold, this.rtbDetalle.SelectionFont.Italic, !this.rtbDetalle.SelectionFont.Underline);
                            this.rtbDetalle.SelectionFont = new Font(this.rtbDetalle.SelectionFont, style);
                            return;
                        }
                        if (name == "tstbtnBullet")
                        {
                            this.rtbDetalle.SelectionBullet = !this.rtbDetalle.SelectionBullet;
                            // A bulleted paragraph is indented by 10; removing the bullet resets
                            // the indent to 0.
                            this.rtbDetalle.SelectionIndent = this.rtbDetalle.SelectionBullet ? 10 : 0;
                            return;
                        }
                        if (name == "tstbtnColor")
                        {
                            // The dialog opens on the selection's current colour, and the colour
                            // changes only when the dialog returns OK.
                            this.colorDialog1.Color = this.rtbDetalle.SelectionColor;
                            if (this.colorDialog1.ShowDialog(this) == DialogResult.OK)
                            {
                                this.rtbDetalle.SelectionColor = this.colorDialog1.Color;
                            }
                        }
                        return;
                    }
                }
                else
                {
                    style = this.obtenerEstilo(!this.rtbDetalle.SelectionFont.Bold, this.rtbDetalle.SelectionFont.Italic, this.rtbDetalle.SelectionFont.Underline);
                    this.rtbDetalle.SelectionFont = new Font(this.rtbDetalle.SelectionFont, style);
                    return;
                }
                style = this.obtenerEstilo(this.rtbDetalle.SelectionFont.Bold, !this.rtbDetalle.SelectionFont.Italic, this.rtbDetalle.SelectionFont.Underline);
                this.rtbDetalle.SelectionFont = new Font(this.rtbDetalle.SelectionFont, style);
            }
        }

        /// <summary>
        /// A name made only of whitespace counts as empty and sends focus back to the name box.
        /// When encrypting without a known password, which is the case for a note not loaded
        /// encrypted, the user is asked for one, and cancelling blocks the save. Turning encryption
        /// off clears _clave, so turning it back on asks again.
        /// </summary>
        protected override bool ValidacionDatos()
        {
            if (this.txtNombre.Text.Trim() == "")
            {
                TORVITIA.GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValNombreReq);
                this.txtNombre.Select();
                return false;
            }
            if (this.chkEncrip.Checked)
            {
                if (this._clave.Trim() == "")
                {
                    TORVITIA.frmPidePass pass = new TORVITIA.frmPidePass();
                    if (pass.ShowDialog(this) == DialogResult.OK)
                    {
                        this._clave = pass.Pass;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                this._clave = "";
            }
            return true;
        }

        /// <summary>
        /// Typed view of the base form's element, set in the constructor.
        /// </summary>
        private Anotacion _Anotacion
        {
            get
            {
                return (Anotacion) this._elemento;
            }
        }

        /// <summary>
        /// Reads and writes the ID held on the underlying note itself, not on the form.
        /// </summary>
        public long Anotacion_ID
        {
            set
            {
                this._Anotacion.ID = value;
            }
            get
            {
                return this._Anotacion.ID;
            }
        }
    }
}
