using System;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Properties;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;
using System.Diagnostics;

namespace CyriZo.TORVITIA
{
    static class GlobalTORVITIA
    {
        private static frmSplashStatus _splashSt;
        public static frmSplashStatus SplashStatus
        {
            get
            {
                // The splash window is created lazily on first access and reused afterwards.
                if (_splashSt == null)
                {
                    _splashSt = new frmSplashStatus();
                }
                return _splashSt;
            }
        }
        public static MDIPrincipal VtanaPpal
        {
            // Returns null when no open form is named "MDIPrincipal".
            get { return (MDIPrincipal)Application.OpenForms["MDIPrincipal"]; }
        }
        /// <summary>
        ///  Intenta conexión de base de datos usando parámetros de la configuración
        /// </summary>
        public static bool ConectarBase()
        {
            string ConecString = "";
            bool res = false;

            // The password is read before the connection attempt and cleared afterwards whether or
            // not the connection succeeded, so an unsaved password is used for one attempt only.
            ConecString = SQLConv.ArmarConexString(
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXDriver"),
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXServer"),
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPort"),
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXBase"),
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser"),
                GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPass"));

            // The saved connection string is updated only when Open succeeds; a failed attempt
            // leaves the previous one in place.
            res = ConectarBase(ConecString);

            if (!GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("CONXPassSave"))
            {
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPass", "");
            }
            // The configuration is saved on every call, even when nothing changed, so a password
            // cleared above is also removed from disk.
            GlobalTORVITIABase.TORVITIAConfig.GuardarConfig();

            return res;
        }
        /// <summary>
        /// connecta a base de datos con los datos explícitos en el string
        /// </summary>
        /// <param name="p_ConecString">String de conexión.</param>
        public static bool ConectarBase(string p_ConecString)
        {
            bool res = false;

            try
            {
                // The new connection replaces the shared one before Open, so after a failure
                // ConexionTORVITIA holds an unopened connection rather than the earlier one.
                GlobalTORVITIABase.ConexionTORVITIA = new OdbcConnection(p_ConecString);
                GlobalTORVITIABase.ConexionTORVITIA.Open();
                //Actuaializar settings
                Settings.Default.TORVITIAConnectionString = p_ConecString;
                res = true;
            }
            catch (Exception exc2)
            {
                res = false;
                string strMsg = MensajesEx.Conex.Replace("{0}", exc2.Message);
                // The offer to open the database manager appears only when its executable sits
                // beside this program; otherwise the message just reports the error.
                if (File.Exists(Application.StartupPath + "\\" + "PIMXDBMan.exe"))
                {
                    strMsg += "\n" + Mensajes.PrgOpenPIMXDB;
                    if ((MessageBox.Show(strMsg, "Connection", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)) == DialogResult.Yes)
                    {
                        GlobalTORVITIA.AbrirPIMXDBMan();
                    }
                }
                else
                {
                    MessageBox.Show(strMsg, "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return res;

        }
        /// <summary>
        /// Inicializa el environment: Busca todos
        /// los parámetros de configuracion.
        /// </summary>
        public static void InicializarEnviron(string p_UserConfig, string p_DefaultConfig)
        {
            // Verificar si existe identificacion del Usuario 
            if (!System.IO.File.Exists(p_UserConfig))
            {
                //No existe archivo -> Verificar si existe el default
                if (!System.IO.File.Exists(p_DefaultConfig))
                {
                    // Without a user config and without a default to copy there is nothing to
                    // start from, so startup is aborted.
                    throw new TORVITIAException(MensajesEx.NoEnvirDef.Replace("{0}", "'" + p_DefaultConfig + "'"));
                }
                SetearDefaultsEnviron(p_UserConfig, p_DefaultConfig);
            }
            // Leer personalizacion
            GlobalWinForms.EntornoTORVITIA = new TORVITIAEnvironment(p_UserConfig);
        }
        /// <summary>
        /// Copia p_DefaultConfig sobre p_UserConfig
        /// para reinicializarlo.
        /// </summary>
        public static void SetearDefaultsEnviron(string p_UserConfig, string p_DefaultConfig)
        {
            // Overwrite is true, so any existing user config is replaced entirely by the default.
            System.IO.File.Copy(p_DefaultConfig, p_UserConfig, true);
        }
        /// <summary>
        /// Lanza el programa PIMXDBMan; si no existe lanza una excepción
        /// </summary>
        public static void AbrirPIMXDBMan()
        {
            // Path.Combine: under Mono a backslash in the started program's path hides its folder,
            // where its libraries are.
            string strPathDB = Path.Combine(Application.StartupPath, "PIMXDBMan.exe");

            // The existence check is repeated here because callers may reach this method without
            // the check in ConectarBase.
            if (!File.Exists(strPathDB) )
            {
                throw new TORVITIAException(MensajesEx.FileNoExists.Replace("{0}", "'" + strPathDB + "'"));
            }

            Process procPIMXDBMan;
            procPIMXDBMan = new Process();
            procPIMXDBMan.StartInfo.FileName = strPathDB;
            // The working directory is set to this program's folder so the tool starts from there,
            // not from the current directory.
            procPIMXDBMan.StartInfo.WorkingDirectory = Application.StartupPath;
            procPIMXDBMan.Start();
        }
    }
}
