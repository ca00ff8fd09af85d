/*
 * Starts the desktop application. It loads the configuration and environment files, each given a
 * per-user path and a path beside the executable, then sets the UI culture from the "Lang"
 * parameter. It then connects to the database, first with saved credentials and otherwise through
 * a repeated login dialog. Once connected, it warns if the database version is older than the
 * newest one listed, runs the main MDI window, and finally saves the configuration and closes the
 * connection.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Keeps the login loop running; it becomes false only when a connection succeeds or
            // the user dismisses the dialog.
            bool ret = true;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                try
                {
                    GlobalTORVITIABase.InicializarConfig(Application.UserAppDataPath + "\\" + "config.xml", Application.StartupPath + "\\defaultcfg.xml");
                }
                catch(Exception exc)
                {
                    // A configuration failure ends Main before any window opens, and the same
                    // happens for the environment step below.
                    GlobalTORVITIABase.MsgValida(Textos.TitConfiguracion, Mensajes.ErrIniConfig + "\n" + exc.Message);
                    return;
                }
                
                try
                {
                    GlobalTORVITIA.InicializarEnviron(Application.UserAppDataPath + "\\" + "enviro.xml", Application.StartupPath + "\\enviro.xml");
                }
                catch(Exception exc)
                {
                    GlobalTORVITIABase.MsgValida(Textos.TitConfiguracion, Mensajes.ErrIniEnviron + "\n" + exc.Message);
                    return;
                }

                // This must follow InicializarConfig because it reads the loaded configuration; an
                // unknown culture name throws into the outer catch.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("Lang"));

                bool rec = false;
                // With a saved password the connection is tried without asking; if ConectarBase
                // returns false, rec stays false and the login dialog takes over.
                if ( GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("CONXPassSave") )
                {
                    GlobalTORVITIA.SplashStatus.StatusMsg = Textos.Conectando;
                    GlobalTORVITIA.SplashStatus.Show();
                    GlobalTORVITIA.SplashStatus.Refresh();
                    if ( GlobalTORVITIA.ConectarBase() )
                    {
                        rec = true;
                    }
                }

                if ( !rec )
                {
                    // One form instance is reused, so a failed connection after OK shows the
                    // dialog again, and any result other than OK ends the loop without connecting.
                    frmLogin frm = new frmLogin();
                    while(ret)
                    {
                        GlobalTORVITIA.SplashStatus.Hide();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            GlobalTORVITIA.SplashStatus.StatusMsg = Textos.Conectando;
                            GlobalTORVITIA.SplashStatus.Show();
                            GlobalTORVITIA.SplashStatus.Refresh();
                            if ( GlobalTORVITIA.ConectarBase() )
                            {
                                ret = false;
                                rec = true;
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                    }
                }

                if (rec)
                {
                    GlobalTORVITIA.SplashStatus.StatusMsg = "Abriendo sistema...";

                    BaseDeDatos bd = new BaseDeDatos(GlobalTORVITIABase.ConexionTORVITIA);
                    Version dbv = bd.GetVersion();
                    Version dbrec = bd.BuscarVersionMasReciente(Application.StartupPath + "\\pimxdbvers.xml");
                    // For example, a database at 1.2.0 against a newest version of 1.3.0 gives a
                    // negative result and shows the warning, but the application still starts.
                    if (dbv.CompareTo(dbrec) < 0)
                    {
                        MessageBox.Show(Mensajes.MustUpgr.Replace("{0}", dbv.ToString(3)).Replace("{1}", dbrec.ToString(3)), "PIM Xtreme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    Application.Run(new MDIPrincipal());
                    // These run only after the main window closes normally; an exception from
                    // Application.Run goes to the catch and skips both.
                    GlobalTORVITIABase.TORVITIAConfig.GuardarConfig();
                    GlobalTORVITIABase.ConexionTORVITIA.Close();
                }

            }
            catch (Exception exc)
            {
                MsgError.ShowError(exc);
            }
        }
        
    }
}
