using System.Windows.Forms;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Ventana del status con el splash (Progress y fase actual), mostrada por Program mientras
    /// conecta y abre el sistema; la cierra MDIPrincipal al mostrarse.
    /// </summary>
    public partial class frmSplashStatus : Form
    {
        public frmSplashStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fase actual, p.ej. Textos.Conectando. Se repinta enseguida porque durante el arranque
        /// no corre el bucle de mensajes.
        /// </summary>
        public string StatusMsg
        {
            get { return this.lblStatus.Text; }
            set
            {
                this.lblStatus.Text = value;
                this.lblStatus.Refresh();
            }
        }
    }
}
