using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Pide los datos de conexión (usuario, contraseña, servidor, puerto y base) y los deja en la
    /// configuración, donde los lee GlobalTORVITIA.ConectarBase.
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Con otro título, p.ej. Textos.TitReconex al reconectar desde la ventana principal.
        /// </summary>
        public frmLogin(string p_Titulo) : this()
        {
            this.Text = p_Titulo;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // CONXPass is blank unless CONXPassSave kept it (ConectarBase clears it otherwise).
            txtUsuario.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser");
            txtPass.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPass");
            txtServidor.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXServer");
            txtPuerto.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPort");
            txtBase.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXBase");
            chkSavePass.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("CONXPassSave");
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK stores the data, as in frmOpciones; ConectarBase then saves the
            // configuration, without the password unless it is to be kept.
            if (DialogResult == DialogResult.OK)
            {
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXUser", txtUsuario.Text);
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPass", txtPass.Text);
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXServer", txtServidor.Text);
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPort", txtPuerto.Text);
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXBase", txtBase.Text);
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPassSave", chkSavePass.Checked);
            }
        }
    }
}
