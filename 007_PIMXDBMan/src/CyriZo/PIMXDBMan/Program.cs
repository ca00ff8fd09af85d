/*
 * Entry point of the database manager. A named mutex allows only one running instance. It loads
 * the user configuration, picks the UI language and opens the local server. It then acts on
 * command-line switches in a fixed order (install service, start server, create database),
 * whatever order they were given in. Unless --silent is given it then shows the main window. The
 * configuration is saved only when everything succeeds. Errors go to a message box, or to the
 * console in silent mode.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Microsoft.Win32;
using System.IO;
using CyriZo.TORVITIA.Base;

namespace CyriZo.PIMXDBMan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool createdNew;
            // Owning the mutex named PIMXDBMan from creation means a second launch sees createdNew
            // false and exits at once.
            Mutex v_mutInstance = new Mutex(true, "PIMXDBMan", out createdNew);
            if (!createdNew)
            {
                return;
            }

            bool v_silent = false;
            foreach(string str in args)
            {
                if (str == "--silent")
                {
                    v_silent = true;
                    break;
                }
            }

            try
            {
                PIMXDBGlobal.ConfigPIMXDB = new ConfigManager(getUserAppPath() + "\\pimxdbconfig.xml", Application.StartupPath + "\\pimxdbconfigdefault.xml");

                string v_lang = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("Lang");
                // With no saved language the current UI culture is left unchanged. Its two-letter
                // code is stored only when it is found in the string "en|es".
                if (v_lang.Trim() == "")
                {
                    // Determinamos el lenguaje con el que inicializar...
                    v_lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                    if ("en|es".Contains(v_lang))
                    {
                        PIMXDBGlobal.ConfigPIMXDB.SetParamValue("Lang", v_lang);
                    }
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(v_lang);
                }

                try
                {
                    // A server problem reported as TORVITIAException only produces a warning and
                    // startup continues. Any other exception goes to the outer handler and skips
                    // the GUI and the saving of the configuration.
                    string v_instpath = getMySQLInstallPath();
                    if (Directory.Exists(v_instpath))
                    {
                        PIMXDBGlobal.ConfigPIMXDB.SetParamValue("ServerInstPath", v_instpath);
                    }
                    // The path is passed on even when the folder does not exist, and only an
                    // existing folder is remembered in the configuration.
                    PIMXDBGlobal.OpenServidor(v_instpath);
                }
                catch (TORVITIAException ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                foreach (string str in args)
                {
                    if (str == "--installservice")
                    {
                        PIMXDBGlobal.ServerLocal.InstallService();
                        break;
                    }
                }

                foreach (string str in args)
                {
                    if (str == "--start")
                    {
                        PIMXDBGlobal.ServerLocal.Start();
                        // Start returns as soon as the process runs: wait (up to 30 s) until the
                        // server answers, so that --createdb finds it.
                        for (int i = 0; i < 60 && !PIMXDBGlobal.ServerLocal.IsAlive(); i++)
                        {
                            Thread.Sleep(500);
                        }
                        break;
                    }
                }

                foreach (string str in args)
                {
                    if (str == "--createdb")
                    {
                        // Create default torvitia database...
                        BaseDatos v_bd;
                        v_bd = PIMXDBGlobal.ServerLocal.GetBaseDatos(PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXBase"));
                        v_bd.Crear();
                        break;
                    }
                }


                // Iniciar la GUI salvo en modo silencioso
                if (!v_silent)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new frmPrincipal());
                }

                // Reached after the main window closes, or directly in silent mode.
                PIMXDBGlobal.ConfigPIMXDB.GuardarConfig();
            }
            catch (Exception exx)
            {
                if (!v_silent)
                {
                    MessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Console.Out.WriteLine(exx.Message);
                }
            }

            // Keeps the mutex referenced until Main ends, so the garbage collector cannot release
            // it and let a second instance start early.
            GC.KeepAlive(v_mutInstance);
        }

        /// <summary>
        /// UserAppDataPath ends with a product-version folder, so taking its parent gives a config
        /// location that is shared across versions.
        /// </summary>
        public static string getUserAppPath()
        {
            return Path.GetDirectoryName(Application.UserAppDataPath);
        }

        public static string getMySQLInstallPath()
        {
            string v_val = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("ServerInstPath");
            if (v_val.Trim() != "")
            {
                return v_val;
            }
            else
            {
                return searchForMySQLInstallPath();
            }
        }

        /// <summary>
        /// Searches three places in order: a MySQL folder beside the executable, the MySQL folder
        /// under the AppDir value of a vendor registry key, and the Location of the first MySQL AB
        /// subkey whose name contains Server. That last value is returned without checking that the
        /// folder exists. Any exception yields an empty string. If nothing matches, the last
        /// candidate tried is returned even though it does not exist, which is why the caller
        /// checks it with Directory.Exists.
        /// </summary>
        private static string searchForMySQLInstallPath()
        {
            string v_pathInst = Application.StartupPath + "\\MySQL\\";
            if (Directory.Exists(v_pathInst))
            {
                return v_pathInst;
            }
            //Buscamos el directorio de instalacion en el Registro de windows
            RegistryKey keydir;
            string[] dirs;
            int i;
            try
            {
                // Buscarlo en TORVITIA
                keydir = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CyriZo\PIM Xtreme");
                if (keydir != null)
                {
                    v_pathInst = keydir.GetValue("AppDir").ToString() + "\\MySQL\\";
                    if (Directory.Exists(v_pathInst))
                    {
                        keydir.Close();
                        return v_pathInst;
                    }
                }

                // Buscarlo en MySQL
                keydir = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MySQL AB");
                if (keydir != null)
                {
                    dirs = keydir.GetSubKeyNames();
                    for (i = 0; i < dirs.Length; i++)
                    {
                        if (dirs[i].Contains("Server"))
                        {
                            return keydir.OpenSubKey(dirs[i]).GetValue("Location").ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
            return v_pathInst;
        }
    }
}
