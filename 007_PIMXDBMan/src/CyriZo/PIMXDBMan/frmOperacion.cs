using System;
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Base de los diálogos de operación sobre el servidor (crear, actualizar, backup, restaurar):
    /// un dato (nombre de la base o archivo), Aceptar y Cancelar. Cada operación redefine ejecutar.
    /// </summary>
    public partial class frmOperacion : Form
    {
        /// <summary>
        /// Diálogo del botón "...", cuando el dato es un archivo
        /// </summary>
        protected FileDialog dlgArchivo;

        public frmOperacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ejecuta la operación con el dato ingresado. Devuelve el mensaje de éxito, o null si
        /// la operación no se hizo.
        /// </summary>
        protected virtual string ejecutar(string p_Valor)
        {
            return null;
        }

        private void frmOperacion_Load(object sender, EventArgs e)
        {
            btnExaminar.Visible = dlgArchivo != null;
        }

        private void btnExaminar_Click(object sender, EventArgs e)
        {
            if (dlgArchivo.ShowDialog(this) == DialogResult.OK)
                txtValor.Text = dlgArchivo.FileName;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string v_mensaje = ejecutar(txtValor.Text.Trim());
                if (v_mensaje != null)
                {
                    MessageBox.Show(this, v_mensaje, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Pregunta antes de seguir; true si se responde Sí.
        /// </summary>
        protected bool preguntar(string p_Pregunta)
        {
            return MessageBox.Show(this, p_Pregunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Muestra un aviso y devuelve null, para cortar la operación.
        /// </summary>
        protected string avisar(string p_Aviso)
        {
            MessageBox.Show(this, p_Aviso, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }
    }
}
