using System.Reflection;
using System.Windows.Forms;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Acerca de PIM Xtreme: nombre, versión del programa y descripción.
    /// </summary>
    public partial class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            InitializeComponent();
            this.Text = Textos.TitAcercaDe;
            this.lblVersion.Text = Textos.TitVersion + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.lblDescripcion.Text = Textos.TORVITIAAboutText;
        }
    }
}
