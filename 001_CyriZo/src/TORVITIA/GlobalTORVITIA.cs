#region Using directives

using System;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Net.Mail;
using System.Diagnostics;
using System.IO;
using TORVITIA.Finanzas;
using TORVITIA.Base;
using TORVITIA.Base.Datos;

#endregion 

namespace TORVITIA
{
    /// <summary>
    /// Clase que agrupa las funciones comunes a la aplicaciones. 
    /// </summary>
    internal static class GlobalTORVITIA
    {
		#region "Variables"
        private static frmSplashStatus _splashSt;
        private static TORVITIAEnvironment _entorno;
		#endregion 

		#region "Propiedades"
        
        /// <summary>
        /// Ventana del status con el splash (Progress y fase actual).
        /// </summary>
        public static frmSplashStatus SplashStatus
        {
            get
            {
                if (_splashSt == null)
                {
                    _splashSt = new frmSplashStatus();
                }

                return _splashSt;
            }
        }
        
        /// <summary>
        /// Ventana principal de la aplicación.
        /// </summary>
        public static MDIPrincipal VtanaPpal
        {
            get
            {
                return (MDIPrincipal)Application.OpenForms["MDIPrincipal"];
            }
        }

        /// <summary>
        /// Contiene la información de las configuraciones personalizables.
        /// </summary>
        public static TORVITIAEnvironment EntornoTORVITIA
        {
            get { return _entorno; }
            set { _entorno = value; }
        }

        #endregion

		#region "Funciones o metodos"

        /// <summary>
        /// Conecta la Base asumiendo que los datos están guardados
        /// en TORVITIAConexion.config. 
        /// NOTA: No se debe usar si TORVITIAConexion.config no existe.
        /// </summary>
        /// <returns>True si conectó con éxito.</returns>
        public static bool ConectarBase()
        {
            //Arma string a partir de configuraciones por separado
            string ConecString = "";
            bool ret = false;

            ConecString = SQLConv.ArmarConexString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXDriver"), 
                                                   GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXServer"),
                                                   GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPort"),
                                                   GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXBase"),
                                                   GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser"),
                                                   GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPass"));
            // The settings are saved whether or not the connection succeeded.
            ret = ConectarBase(ConecString);
            
            // When the password is not to be kept, it is blanked after the connection string has
            // already been built from it, so this connection still uses it but the saved config
            // never holds it.
            if (!GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("CONXPassSave"))
            {
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPass", "");
            }
            GlobalTORVITIABase.TORVITIAConfig.GuardarConfig();

            return ret;
        }

        /// <summary>
        /// Conecta la Base con el string de conexión recibido y
        /// lo guarda en Settings.TORVITIAConnectionString.
        /// </summary>
        /// <param name="p_ConecString">String de conexión ODBC.</param>
        /// <returns>True si conectó con éxito.</returns>
        public static bool ConectarBase(string p_ConecString)
        {
            bool ret = false;

            try
            {
                //Preparar Conexion
                GlobalTORVITIABase.ConexionTORVITIA = new OdbcConnection(p_ConecString);
                // Abrir conexion
                GlobalTORVITIABase.ConexionTORVITIA.Open();
                // The setting is updated only after Open succeeds, so a failed attempt leaves the
                // previous connection string in place.
                TORVITIA.Properties.Settings.Default.TORVITIAConnectionString = p_ConecString;

                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                // Failures are reported to the user and returned as false rather than thrown; the
                // new connection object stays assigned even when it did not open.
                MessageBox.Show(MensajesEx.Conex.Replace("{0}", ex.Message), "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return ret;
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
            EntornoTORVITIA = new TORVITIAEnvironment(p_UserConfig);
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

        public static void AbrirPIMXDBMan()
        {
            // The tool is expected beside the application executable; the working directory is set
            // to the same folder.
            string FileName = Application.StartupPath + "\\PIMXDBMan.exe";
            if (!File.Exists(FileName))
            {
                throw new TORVITIAException(MensajesEx.FileNoExists.Replace("{0}", "'" + FileName + "'"));
            }

            Process uzimer = new Process();
            uzimer.StartInfo.FileName = FileName;
            uzimer.StartInfo.WorkingDirectory = Application.StartupPath;
            // Start
            uzimer.Start();
        }
        #endregion 

	}
}
