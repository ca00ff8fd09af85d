/*
 * Sets up a private server for PIMXDBMan and runs its jobs against it. PimxServer picks a free
 * loopback port, copies the stub server binaries into a temp folder with a my.ini rewritten to
 * that port, and puts that folder first on PATH. It copies the .sql scripts and pimxdbvers.xml
 * under Application.StartupPath, points the global settings at the folder and opens the server
 * there. xUnit gives every PimxTests test the same fixture instance, so server state carries from
 * test to test: each test either calls EnsureStarted or stops the server first. Dispose stops the
 * server and removes only what the fixture itself created.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using CyriZo.PIMXDBMan;
using CyriZo.SO;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// PIMXDBMan's server for these tests: a copy of stubs/mysql (and the sc.exe stand-in, put on
    /// PATH) in a temp folder with its own data and a free port, the program's settings pointed at
    /// it, and the program's data files beside the running executable (here the test host), where
    /// BaseDatos reads them (Application.StartupPath).
    /// </summary>
    public class PimxServer : IDisposable
    {
        /// <summary>
        /// The folder name takes the first 8 hex digits of a new GUID, giving a name such as
        /// pimx-1a2b3c4d.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pimx-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public readonly string Port;
        public readonly string OutDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Folders and files created under StartupPath, in creation order. A new folder is recorded
        /// before the file inside it, so Dispose can undo them in reverse.
        /// </summary>
        readonly List<string> _copied = new List<string>();

        public PimxServer()
        {
            string stubs = Db.Repo("stubs");
            // Port 0 lets the system pick a free loopback port. It is read and the listener
            // released at once, so the server can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
            l.Stop();
            Directory.CreateDirectory(Path.Combine(Dir, "bin"));
            foreach (string f in Directory.GetFiles(Path.Combine(stubs, "mysql", "bin")))
                File.Copy(f, Path.Combine(Dir, "bin", Path.GetFileName(f)));
            File.Copy(Path.Combine(stubs, "sc.exe"), Path.Combine(Dir, "sc.exe"));
            // Only the literal 3306 in the shipped my.ini is replaced by the chosen port.
            File.WriteAllText(Path.Combine(Dir, "my.ini"), File.ReadAllText(Path.Combine(stubs, "mysql", "my.ini")).Replace("3306", Port));
            // This changes PATH for the whole test process. The copied sc.exe is found before any
            // other program of that name.
            Environment.SetEnvironmentVariable("PATH", Dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            foreach (string f in Directory.GetFiles(OutDir, "*.sql", SearchOption.AllDirectories).Concat(new[] { Path.Combine(OutDir, "pimxdbvers.xml") }))
            {
                // This keeps the path relative to OutDir: with OutDir /out/ and file
                // /out/db/a.sql, the destination is StartupPath/db/a.sql.
                string dest = Path.Combine(Application.StartupPath, f.Substring(OutDir.Length).TrimStart('/'));
                // Files already present are neither overwritten nor recorded, so Dispose never
                // deletes them. This includes the case where StartupPath equals OutDir.
                if (File.Exists(dest)) continue;
                if (!Directory.Exists(Path.GetDirectoryName(dest)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    _copied.Add(Path.GetDirectoryName(dest));
                }
                File.Copy(f, dest);
                _copied.Add(dest);
            }
            // Settings are saved in the temp folder, with defaults read from the build output.
            PIMXDBGlobal.ConfigPIMXDB = new ConfigManager(Path.Combine(Dir, "pimxdbconfig.xml"), Path.Combine(OutDir, "pimxdbconfigdefault.xml"));
            PIMXDBGlobal.ConfigPIMXDB.SetParamValue("ServerInstPath", Dir);
            PIMXDBGlobal.ConfigPIMXDB.SetParamValue("CONXPort", Port);
            PIMXDBGlobal.OpenServidor(Dir);
        }

        /// <summary>
        /// This is read anew from PIMXDBGlobal on each access rather than kept in the fixture.
        /// </summary>
        public ServerDB Server { get { return PIMXDBGlobal.ServerLocal; } }

        /// <summary>Waits up to 30 s for the server to answer.</summary>
        public bool WaitAlive()
        {
            // Up to 60 checks 500 ms apart, about 30 s. The last check decides the result.
            for (int i = 0; i < 60 && !Server.IsAlive(); i++) Thread.Sleep(500);
            return Server.IsAlive();
        }

        public void EnsureStarted()
        {
            // Start is called only if the server is down. Either way the server must answer within
            // the wait.
            if (!Server.IsAlive()) Server.Start();
            Assert.True(WaitAlive(), "server did not start");
        }

        public static Version Newest(string p_VersFile)
        {
            // Versions are compared as System.Version, so 1.10 ranks above 1.9, unlike a string
            // comparison.
            return XDocument.Load(p_VersFile).Root.Elements("version").Max(v => new Version((string)v.Attribute("number")));
        }

        public void Dispose()
        {
            // After the stop, this waits up to 50 × 200 ms for mysqld.pid to disappear before
            // deleting anything.
            if (Server.IsAlive()) Server.Stop();
            for (int i = 0; i < 50 && File.Exists(Path.Combine(Dir, "data", "mysqld.pid")); i++) Thread.Sleep(200);
            foreach (string f in _copied.AsEnumerable().Reverse())
            {
                // The reverse order deletes files before their folder. The non-recursive
                // Directory.Delete needs that folder to be empty.
                if (File.Exists(f)) File.Delete(f); else Directory.Delete(f);
            }
            // An IOException here is swallowed, so the temp folder may be left behind.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// PIMXDBMan's jobs (P1–P10) through its own classes against its own server.
    /// </summary>
    public class PimxTests : IClassFixture<PimxServer>
    {
        readonly PimxServer _srv;
        /// <summary>
        /// This is the version file the fixture copied beside the test host, and the one BaseDatos
        /// reads.
        /// </summary>
        readonly string _vers = Path.Combine(Application.StartupPath, "pimxdbvers.xml");

        public PimxTests(PimxServer p_Srv)
        {
            _srv = p_Srv;
        }

        /// <summary>
        /// Reads a message from the PIMXDBMan assembly: for example, Msg("MensajesEx", "UpgrVer")
        /// reads key UpgrVer of resource CyriZo.PIMXDBMan.MensajesEx.
        /// </summary>
        static string Msg(string p_Class, string p_Key)
        {
            return new ResourceManager("CyriZo.PIMXDBMan." + p_Class, typeof(ServerDB).Assembly).GetString(p_Key);
        }

        [Fact]
        public void StartIsAliveStatusStop_WithServerOutput()
        {
            ServerDB s = _srv.Server;
            // Start is tested from the stopped state. The server is left stopped, so later tests
            // start it through EnsureStarted.
            if (s.IsAlive()) s.Stop();
            List<string> output = new List<string>();
            // The lock guards the list shared by the output handler and the assertion below.
            ServerDB.ReceivedDataEventHandler h = (o, e) => { lock (output) output.Add(e.Data); };
            s.ReceivedData += h;
            try
            {
                s.Start();
                Assert.True(_srv.WaitAlive());
                Assert.Contains("Uptime", s.GetStatus());
                Assert.NotNull(s.LeerSalidaProceso());
                lock (output) Assert.Contains(output, d => d != null && d.Contains("ready for connections"));
                Assert.True(s.Stop());
                Assert.False(s.IsAlive());
            }
            finally
            {
                // The handler is removed because the same server object serves every later test.
                s.ReceivedData -= h;
            }
        }

        [Fact]
        public void Crear_CreatesDatabaseAtNewestVersion()
        {
            _srv.EnsureStarted();
            BaseDatos bd = _srv.Server.GetBaseDatos("pimx_crea");
            bd.Crear();
            Assert.Equal(PimxServer.Newest(_vers), bd.GetVersion());
        }

        [Fact]
        public void UpdateMoreRecent_NeedsAScriptFromTheCurrentVersion_ThenRunsIt()
        {
            _srv.EnsureStarted();
            BaseDatos bd = _srv.Server.GetBaseDatos("pimx_upgr");
            bd.Crear();
            // Rewinds the stored version of the new database to 0.9.0.0.
            _srv.Server.ExecuteCommand("UPDATE props SET prp_VerMajor = 0, prp_VerMinor = 9, prp_VerBuild = 0, prp_VerRevision = 0;", "pimx_upgr");
            List<string> steps = new List<string>();
            bd.BeginUpgrVersion += (o, e) => steps.Add(e.VerFrom + ">" + e.VerTo);
            string real = File.ReadAllText(_vers);
            XDocument doc = XDocument.Parse(real);
            // The lowest version in the file is the target of the first upgrade step.
            XElement first = doc.Root.Elements("version").OrderBy(v => new Version((string)v.Attribute("number"))).First();
            Version to = new Version((string)first.Attribute("number"));

            // The shipped version file has no script from 0.9.0.0.
            Exception ex = Assert.Throws<Exception>(() => bd.UpdateMoreRecent());
            // The message's {0} and {1} are filled with the from and to versions.
            Assert.Equal(Msg("MensajesEx", "UpgrVer").Replace("{0}", "0.9.0.0").Replace("{1}", to.ToString()), ex.Message);

            // A test copy of the version file names an upgrade script from 0.9.0.0.
            string script = Path.Combine(Application.StartupPath, "db", "pimx_test_upgr.sql");
            // Only the parsed copy changes. The original text is written back in the finally
            // block, whether or not the upgrade succeeds.
            first.Add(new XElement("upgradeFile", new XAttribute("from", "0.9.0.0"), "pimx_test_upgr.sql"));
            try
            {
                doc.Save(_vers);
                File.WriteAllText(script, "UPDATE props SET prp_VerMajor = " + to.Major + ", prp_VerMinor = " + to.Minor
                    + ", prp_VerBuild = " + to.Build + ", prp_VerRevision = " + to.Revision + ";\n");
                bd.UpdateMoreRecent();
            }
            finally
            {
                File.WriteAllText(_vers, real);
                File.Delete(script);
            }
            // The first BeginUpgrVersion step must be the one the added script covers.
            Assert.Equal("0.9.0.0>" + to, steps[0]);
            Assert.Equal(PimxServer.Newest(_vers), bd.GetVersion());
        }

        [Fact]
        public void BackupThenRestore_IntoEmptyDatabase_KeepsTheRows()
        {
            _srv.EnsureStarted();
            ServerDB s = _srv.Server;
            s.GetBaseDatos("pimx_bk").Crear();
            s.ExecuteCommand("INSERT INTO labels (lbl_Nombre) VALUES ('Copia ñ');", "pimx_bk");
            string file = Path.Combine(_srv.Dir, "pimx_bk.sql");
            PIMXDBGlobal.ConfigPIMXDB.SetParamValue("CONXBase", "pimx_bk");
            s.ExecuteCommand("CREATE DATABASE pimx_rest;", null);
            BaseDatos rest = s.GetBaseDatos("pimx_rest");
            // A console whose code page is not UTF-8, as on Windows.
            System.Text.Encoding salida = Console.OutputEncoding, entrada = Console.InputEncoding;
            // Both console encodings are set to code page 28591 for the backup and restore, then
            // put back.
            Console.OutputEncoding = Console.InputEncoding = System.Text.Encoding.GetEncoding(28591);
            try
            {
                s.GenerarBackup(file);
                rest.RestoreBackup(file);
            }
            finally
            {
                Console.OutputEncoding = salida;
                Console.InputEncoding = entrada;
            }
            // The ñ must survive both in the backup file's text and in the restored row.
            Assert.Contains("'Copia ñ'", File.ReadAllText(file));
            using (OdbcConnection c = rest.GetConnection(true))
            using (OdbcCommand cmd = new OdbcCommand("SELECT lbl_Nombre FROM labels", c))
            {
                Assert.Equal("Copia ñ", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void CambiarPass_NewPasswordConnects_OldOneNot()
        {
            _srv.EnsureStarted();
            ServerDB s = _srv.Server;
            // The new password must also be stored in the settings. The finally block sets it back
            // to empty, so later tests keep connecting as before.
            s.CambiarPass("clave 1");
            try
            {
                Assert.Equal("clave 1", PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXPass"));
                s.GetBaseDatos("mysql").GetConnection(true).Close();
                // A root connection with the empty password must now be refused.
                Assert.Throws<OdbcException>(() => new OdbcConnection(SQLConv.ArmarConexString(s.Driver, s.HostName, _srv.Port, "mysql", "root", "")).Open());
            }
            finally
            {
                s.CambiarPass("");
            }
        }

        [Fact]
        public void Service_InstallStatusUninstall()
        {
            ServerDB s = _srv.Server;
            // Install and uninstall go through the sc.exe the fixture put first on PATH.
            Assert.Equal(ServiceInstalled.No, s.GetServiceStatus());
            s.InstallService();
            Assert.Equal(ServiceInstalled.Stopped, s.GetServiceStatus());
            s.UninstallService();
            Assert.Equal(ServiceInstalled.No, s.GetServiceStatus());
        }

        [Fact]
        public void SilentCommandLine_StartsServerAndCreatesDatabase()
        {
            // The server is stopped first, so the child process's --start is what brings it up.
            if (_srv.Server.IsAlive()) _srv.Server.Stop();
            // The program reads its settings from the user's folder: ~/.config/CyriZo/PIMXDBMan under Mono.
            string cfg = Path.Combine(_srv.Dir, "cfg");
            PIMXDBGlobal.ConfigPIMXDB.SetParamValue("CONXBase", "pimx_silent");
            // XDG_CONFIG_HOME sends the child to this copy of the settings. The copy holds the
            // fixture's port, folder and the pimx_silent base.
            PIMXDBGlobal.ConfigPIMXDB.ExportarConfig(Path.Combine(cfg, "CyriZo", "PIMXDBMan", "pimxdbconfig.xml"));
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(_srv.OutDir, "PIMXDBMan.exe") + "\" --silent --start --createdb");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = cfg;
            // Makes Mono match file paths regardless of case and separator style.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            string output;
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before waiting, so the child cannot block on
                // a full pipe.
                output = p.StandardOutput.ReadToEnd();
                // Waits up to 120000 ms, two minutes.
                Assert.True(p.WaitForExit(120000), "PIMXDBMan did not end");
            }
            // The child's output becomes the failure message.
            Assert.True(_srv.Server.IsAlive(), output);
            Assert.Equal(PimxServer.Newest(_vers), _srv.Server.GetBaseDatos("pimx_silent").GetVersion());
        }

        [Fact]
        public void ServerFolder_MissingFolderOrMysqld_Throws()
        {
            string noDir = _srv.Dir + "-none";
            // First case: the folder does not exist.
            Assert.Equal(Msg("MensajesEx", "NoMySQLDir"), Assert.Throws<TORVITIAException>(() => new ServerDB(noDir)).Message);
            // Second case: the folder and its bin folder exist, but bin holds no server
            // executable.
            Directory.CreateDirectory(Path.Combine(noDir, "bin"));
            try
            {
                Assert.Equal(Msg("MensajesEx", "NoMySQLFile"), Assert.Throws<TORVITIAException>(() => new ServerDB(noDir)).Message);
            }
            finally
            {
                Directory.Delete(noDir, true);
            }
        }
    }
}
