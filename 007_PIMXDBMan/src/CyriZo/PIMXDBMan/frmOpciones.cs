/*
 * Edits six configuration parameters in a dialog whose rows are built at run time from the
 * parallel PARAMETROS and ETIQUETAS arrays, with a combo box for the language and text boxes for
 * the rest. Fields load from PIMXDBGlobal.ConfigPIMXDB. Aceptar checks the server folder, then
 * writes every trimmed field back and saves. The defaults button resets, saves and reloads at
 * once.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Opciones de PIMXDBMan: idioma, carpeta y ejecutable del servidor y datos de conexión,
    /// guardados en la configuración (PIMXDBGlobal.ConfigPIMXDB).
    /// </summary>
    public partial class frmOpciones : Form
    {
        /// <summary>
        /// Parámetros de la configuración que se editan, en el orden de las filas
        /// </summary>
        private static readonly string[] PARAMETROS = { "Lang", "ServerInstPath", "mysqld", "CONXUser", "CONXPort", "CONXBase" };
        /// <summary>
        /// Captions for each row; must keep the length and order of PARAMETROS, since both are
        /// indexed by the same i.
        /// </summary>
        private static readonly string[] ETIQUETAS = { "Idioma:", "Carpeta del servidor:", "Ejecutable del servidor:", "Usuario:", "Puerto:", "Base de datos:" };
        /// <summary>
        /// Input control for each row; index 1 is the server folder, used by the browse button and
        /// the folder check.
        /// </summary>
        private Control[] _campos = new Control[PARAMETROS.Length];

        public frmOpciones()
        {
            InitializeComponent();
            for (int i = 0; i < PARAMETROS.Length; i++)
            {
                Label v_lbl = new Label();
                v_lbl.Text = ETIQUETAS[i];
                // Rows are 28 pixels apart, e.g. row 2 puts its label at y=71 and its field at
                // y=68.
                v_lbl.Bounds = new System.Drawing.Rectangle(12, 15 + i * 28, 140, 20);
                _campos[i] = PARAMETROS[i] == "Lang" ? (Control)new ComboBox() : new TextBox();
                _campos[i].Bounds = new System.Drawing.Rectangle(158, 12 + i * 28, 200, 20);
                Controls.Add(v_lbl);
                Controls.Add(_campos[i]);
            }
            ((ComboBox)_campos[0]).Items.AddRange(new object[] { "es", "en" });
            // Aligns the browse button with the folder field's row.
            btnExaminar.Top = _campos[1].Top - 2;
            cargarValores();
        }

        private void cargarValores()
        {
            for (int i = 0; i < PARAMETROS.Length; i++)
            {
                _campos[i].Text = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr(PARAMETROS[i]);
            }
        }

        private void btnExaminar_Click(object sender, EventArgs e)
        {
            dlgCarpeta.SelectedPath = _campos[1].Text;
            if (dlgCarpeta.ShowDialog(this) == DialogResult.OK)
                _campos[1].Text = dlgCarpeta.SelectedPath;
        }

        private void btnDefecto_Click(object sender, EventArgs e)
        {
            // Defaults are saved at once, so Cancelar afterwards does not undo them.
            if (MessageBox.Show(this, Mensajes.PrgRestoreDefs, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            PIMXDBGlobal.ConfigPIMXDB.SetearDefaults();
            PIMXDBGlobal.ConfigPIMXDB.GuardarConfig();
            cargarValores();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Only the folder is checked: it must be non-empty and exist; the other fields are
            // stored as typed.
            if (_campos[1].Text.Trim() == "")
            {
                MessageBox.Show(this, Mensajes.ReqDir, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Directory.Exists(_campos[1].Text))
            {
                MessageBox.Show(this, Mensajes.DirNoExist, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < PARAMETROS.Length; i++)
            {
                PIMXDBGlobal.ConfigPIMXDB.SetParamValue(PARAMETROS[i], _campos[i].Text.Trim());
            }
            PIMXDBGlobal.ConfigPIMXDB.GuardarConfig();
            // Setting DialogResult closes the modal dialog with OK; the failed checks above return
            // earlier and leave it open.
            DialogResult = DialogResult.OK;
        }
    }
}
