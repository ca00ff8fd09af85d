using System.Drawing;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Ventana de depuración con las propiedades de un control (Ctrl+F9 en FormBase).
    /// </summary>
    public class frmProperties : Form
    {
        #region × Variables
        private PropertyGrid pgrPropiedades;
        #endregion

        #region × Constructor

        public frmProperties()
        {
            this.pgrPropiedades = new PropertyGrid();
            this.SuspendLayout();
            this.pgrPropiedades.Dock = DockStyle.Fill;
            this.pgrPropiedades.Name = "pgrPropiedades";
            this.ClientSize = new Size(340, 460);
            this.Controls.Add(this.pgrPropiedades);
            this.Name = "frmProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Propiedades";
            this.ResumeLayout(false);
        }

        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Muestra, sin bloquear, las propiedades de p_Objeto; el título lleva el nombre del
        /// control, p.ej. "Propiedades - txtNombre".
        /// </summary>
        public void MostrarPropiedades(object p_Objeto)
        {
            this.pgrPropiedades.SelectedObject = p_Objeto;
            if (p_Objeto is Control)
                this.Text += " - " + ((Control)p_Objeto).Name;
            this.Show();
        }

        #endregion
    }
}
