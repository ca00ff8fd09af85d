using System;
using System.IO;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Properties;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// Program's start path (job T1): the user's environment from the default one, and the
    /// connection from the settings frmLogin writes.
    /// </summary>
    public class StartTests
    {
        static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "torvitia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        static string Repo(string p_Rel)
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "001_CyriZo"))) d = d.Parent;
            return Path.Combine(d.FullName, p_Rel);
        }

        /// <summary>
        /// Runs p_Accion and closes the message box it shows (ConectarBase warns with one);
        /// returns the box's title, or null when none was shown.
        /// </summary>
        static string CerrarMensaje(Action p_Accion)
        {
            string titulo = null;
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal)
                    {
                        titulo = f.Text;
                        f.Close();
                        t.Stop();
                        return;
                    }
                }
            };
            t.Start();
            try { p_Accion(); }
            finally { t.Stop(); t.Dispose(); }
            return titulo;
        }

        [Fact]
        public void InicializarEnviron_CopiesTheDefault_AndFailsWithoutOne()
        {
            string d = TempDir();
            string user = Path.Combine(d, "enviro.xml");
            GlobalTORVITIA.InicializarEnviron(user, Repo("001_CyriZo/enviro.xml"));
            Assert.True(File.Exists(user));
            Assert.Equal("Normal", GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalState"));
            Assert.Equal(user, GlobalWinForms.EntornoTORVITIA.ConfigFilePath);

            Assert.Throws<TORVITIAException>(() =>
                GlobalTORVITIA.InicializarEnviron(Path.Combine(d, "otro.xml"), Path.Combine(d, "falta.xml")));
        }

        [Fact]
        public void ConectarBase_RightAndWrongPassword()
        {
            string user = Path.Combine(TempDir(), "config.xml");
            GlobalTORVITIABase.InicializarConfig(user, Repo("001_CyriZo/defaultcfg.xml"));
            ConfigManager cfg = GlobalTORVITIABase.TORVITIAConfig;
            cfg.SetParamValue("CONXServer", "127.0.0.1");
            cfg.SetParamValue("CONXPort", Db.Port);
            cfg.SetParamValue("CONXBase", Db.Base);
            cfg.SetParamValue("CONXUser", Db.User);
            try
            {
                // Right password, not to be kept: connected, and the saved settings lose it.
                cfg.SetParamValue("CONXPass", Db.Pass);
                cfg.SetParamValue("CONXPassSave", false);
                bool ok = false;
                Assert.Null(CerrarMensaje(() => ok = GlobalTORVITIA.ConectarBase()));
                Assert.True(ok);
                Assert.Equal(System.Data.ConnectionState.Open, GlobalTORVITIABase.ConexionTORVITIA.State);
                Assert.Contains("PORT=" + Db.Port + ";", Settings.Default.TORVITIAConnectionString);
                Assert.Equal("", new ConfigManager(user, Repo("001_CyriZo/defaultcfg.xml")).GetParamValueStr("CONXPass"));

                // Wrong password, to be kept: refused with a message, the password stays saved.
                GlobalTORVITIABase.ConexionTORVITIA.Close();
                cfg.SetParamValue("CONXPass", Db.Pass + "mal");
                cfg.SetParamValue("CONXPassSave", true);
                Assert.Equal("Connection", CerrarMensaje(() => ok = GlobalTORVITIA.ConectarBase()));
                Assert.False(ok);
                Assert.NotEqual(System.Data.ConnectionState.Open, GlobalTORVITIABase.ConexionTORVITIA.State);
                Assert.Equal(Db.Pass + "mal", new ConfigManager(user, Repo("001_CyriZo/defaultcfg.xml")).GetParamValueStr("CONXPass"));
            }
            finally
            {
                GlobalTORVITIABase.ConexionTORVITIA = null;
            }
        }
    }
}
