using System;
using System.Data;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Muestra los datos de la conexión actual: los de la configuración (sin la contraseña) y el
    /// estado de GlobalTORVITIABase.ConexionTORVITIA.
    /// </summary>
    public partial class frmDatosConex : Form
    {
        public frmDatosConex()
        {
            InitializeComponent();
        }

        private void frmDatosConex_Load(object sender, EventArgs e)
        {
            agregarDato("Driver", GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXDriver"));
            agregarDato("Servidor", GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXServer"));
            agregarDato("Puerto", GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPort"));
            agregarDato("Base de datos", GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXBase"));
            agregarDato("Usuario", GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser"));
            if (GlobalTORVITIABase.ConexionTORVITIA == null)
            {
                agregarDato("Estado", ConnectionState.Closed.ToString());
                return;
            }
            agregarDato("Estado", GlobalTORVITIABase.ConexionTORVITIA.State.ToString());
            // ServerVersion can only be read on an open connection.
            if (GlobalTORVITIABase.ConexionTORVITIA.State == ConnectionState.Open)
                agregarDato("Versión del servidor", GlobalTORVITIABase.ConexionTORVITIA.ServerVersion);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Shown modeless (Show), so the button closes it itself.
            this.Close();
        }

        private void agregarDato(string p_Dato, string p_Valor)
        {
            lvwDatos.Items.Add(new ListViewItem(new string[] { p_Dato, p_Valor }));
        }
    }
}
