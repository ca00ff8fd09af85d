using System;
using System.Diagnostics;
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
    [Collection("WinForms")]
    public class StartTests
    {
        [Fact]
        public void InicializarEnviron_CopiesTheDefault_AndFailsWithoutOne()
        {
            string d = Db.TempDir();
            string user = Path.Combine(d, "enviro.xml");
            GlobalTORVITIA.InicializarEnviron(user, Db.Repo("001_CyriZo/enviro.xml"));
            Assert.True(File.Exists(user));
            Assert.Equal("Normal", GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalState"));
            Assert.Equal(user, GlobalWinForms.EntornoTORVITIA.ConfigFilePath);

            Assert.Throws<TORVITIAException>(() =>
                GlobalTORVITIA.InicializarEnviron(Path.Combine(d, "otro.xml"), Path.Combine(d, "falta.xml")));
        }

        [Fact]
        public void ConectarBase_RightAndWrongPassword()
        {
            string user = Path.Combine(Db.TempDir(), "config.xml");
            GlobalTORVITIABase.InicializarConfig(user, Db.Repo("001_CyriZo/defaultcfg.xml"));
            ConfigManager cfg = GlobalTORVITIABase.TORVITIAConfig;
            cfg.SetParamValue("CONXServer", "127.0.0.1");
            cfg.SetParamValue("CONXPort", Db.Port);
            cfg.SetParamValue("CONXBase", Db.Base);
            cfg.SetParamValue("CONXUser", Db.User);
            MsgBoxCloser msgs = new MsgBoxCloser();
            try
            {
                // Right password, not to be kept: connected, and the saved settings lose it.
                cfg.SetParamValue("CONXPass", Db.Pass);
                cfg.SetParamValue("CONXPassSave", false);
                Assert.True(GlobalTORVITIA.ConectarBase());
                Assert.Empty(msgs.Textos);
                Assert.Equal(System.Data.ConnectionState.Open, GlobalTORVITIABase.ConexionTORVITIA.State);
                Assert.Contains("PORT=" + Db.Port + ";", Settings.Default.TORVITIAConnectionString);
                Assert.Equal("", new ConfigManager(user, Db.Repo("001_CyriZo/defaultcfg.xml")).GetParamValueStr("CONXPass"));

                // Wrong password, to be kept: refused with a message, the password stays saved.
                GlobalTORVITIABase.ConexionTORVITIA.Close();
                cfg.SetParamValue("CONXPass", Db.Pass + "mal");
                cfg.SetParamValue("CONXPassSave", true);
                Assert.False(GlobalTORVITIA.ConectarBase());
                Assert.StartsWith(MensajesEx.Conex.Split('{')[0], Assert.Single(msgs.Textos));
                Assert.NotEqual(System.Data.ConnectionState.Open, GlobalTORVITIABase.ConexionTORVITIA.State);
                Assert.Equal(Db.Pass + "mal", new ConfigManager(user, Db.Repo("001_CyriZo/defaultcfg.xml")).GetParamValueStr("CONXPass"));
            }
            finally
            {
                msgs.Dispose();
                GlobalTORVITIABase.ConexionTORVITIA = null;
            }
        }

        /// <summary>
        /// Runs an X tool (xdotool, xprop) on the tests' display and returns its output.
        /// </summary>
        static string X(string p_Tool, string p_Args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(p_Tool, p_Args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string salida = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return salida;
            }
        }

        /// <summary>
        /// Waits (up to a minute) for a shown window of the process titled "PIM Xtreme" whose
        /// geometry and X properties match p_Patron; returns its id, or null.
        /// </summary>
        static string EsperarVentana(Process p_Prog, string p_Patron)
        {
            for (int i = 0; i < 240 && !p_Prog.HasExited; i++)
            {
                foreach (string id in X("xdotool", "search --onlyvisible --pid " + p_Prog.Id + " --name \"^PIM Xtreme$\"").Split('\n'))
                {
                    if (id != "" && System.Text.RegularExpressions.Regex.IsMatch(
                        X("xdotool", "getwindowgeometry " + id) + X("xprop", "-id " + id), p_Patron)) return id;
                }
                System.Threading.Thread.Sleep(250);
            }
            return null;
        }

        /// <summary>
        /// TORVITIA.exe started as a person does, with the password saved in the user's settings:
        /// it connects without frmLogin, warns that the database is older than pimxdbvers.xml's
        /// newest version in a modal box, and opens the main window once the warning is closed. The
        /// splash, the warning and the main window are all titled "PIM Xtreme".
        /// </summary>
        [Fact]
        public void Start_WarnsOnAnOlderDatabase_ThenOpensTheMainWindow()
        {
            string home = Db.TempDir();
            string dir = Path.Combine(home, "CyriZo", "PIM Xtreme", "1.0.0.0");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "config.xml"), File.ReadAllText(Db.Repo("001_CyriZo/defaultcfg.xml"))
                .Replace(">3306<", ">" + Db.Port + "<")
                .Replace("\"CONXPassSave\" type=\"System.Boolean\">False", "\"CONXPassSave\" type=\"System.Boolean\">True")
                .Replace("\"CONXPass\" type=\"System.String\"><", "\"CONXPass\" type=\"System.String\">" + Db.Pass + "<"));
            Db.Exec("UPDATE props SET prp_VerMajor = 0, prp_VerMinor = 9");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Db.Repo("bin/TORVITIA.exe") + "\"");
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            Process prog = Process.Start(psi);
            try
            {
                string aviso = EsperarVentana(prog, "_NET_WM_STATE_MODAL");
                Assert.NotNull(aviso);
                X("xdotool", "key --window " + aviso + " Return");
                Assert.NotNull(EsperarVentana(prog, "Geometry: [0-9]+x[4-9][0-9][0-9]"));
            }
            finally
            {
                prog.Kill();
                prog.WaitForExit();
                Db.Exec("UPDATE props SET prp_VerMajor = 1, prp_VerMinor = 0");
            }
        }
    }
}
