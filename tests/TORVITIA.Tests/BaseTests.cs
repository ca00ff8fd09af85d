/*
 * Exercises the base library with xUnit: a settings manager that reads a user file over a default
 * file, the SQL literal helpers, AES encryption with a password, and finding a schema version in a
 * database table or in an XML list. The settings and version-list tests each write their files
 * into a fresh temp folder from Db.TempDir. The version-table test needs the MariaDB server
 * reached through Db, and runs alone because the assembly turns off parallel tests.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// Rules of the base library (parts 003 and 004): settings, SQL conversions, AES, versions.
    /// </summary>
    public class BaseTests
    {
        [Fact]
        public void Settings_FallBackToDefault_AndSaveToUserFile()
        {
            // The default file holds three typed parameters, with TrayMin False and FloWinTransp
            // 80.
            string d = Db.TempDir();
            string def = Path.Combine(d, "defaultcfg.xml");
            File.WriteAllText(def, "<config><param name=\"Lang\" type=\"System.String\">es</param>"
                + "<param name=\"TrayMin\" type=\"System.Boolean\">False</param>"
                + "<param name=\"FloWinTransp\" type=\"System.Int32\">80</param></config>");
            // The user folder does not exist yet, so GuardarConfig must create it for the later
            // read of this path to work.
            string user = Path.Combine(d, "user", "config.xml");

            ConfigManager cfg = new ConfigManager(user, def);
            Assert.Equal("es", cfg.GetParamValueStr("Lang"));
            Assert.Equal(80, (int)cfg.GetParamValue("FloWinTransp"));
            cfg.SetParamValue("TrayMin", true);
            cfg.GuardarConfig();

            // The user file holds the change; a key it lacks comes from the default file.
            File.WriteAllText(user, File.ReadAllText(user).Replace("<param name=\"Lang\" type=\"System.String\">es</param>", ""));
            // A second manager sees TrayMin true from the user file, and Lang from the default
            // file once the user file no longer has it.
            ConfigManager again = new ConfigManager(user, def);
            Assert.True(again.GetParamValueBool("TrayMin"));
            Assert.Equal("es", again.GetParamValueStr("Lang"));
            // SetearDefaults brings TrayMin back to the default file's False.
            again.SetearDefaults();
            Assert.False(again.GetParamValueBool("TrayMin"));
        }

        [Fact]
        public void SQLConv_EscapesAndNulls()
        {
            // Quotes are doubled, a backslash becomes two and a newline becomes backslash-n, all
            // inside single quotes.
            Assert.Equal(@"'O''Hara \\ x\n'", SQLConv.ToSQLText("O'Hara \\ x\n"));
            Assert.Equal("NULL", SQLConv.ToSQLText(null));
            // The second argument turns an empty string into NULL; without it the result is ''.
            Assert.Equal("NULL", SQLConv.ToSQLText("", true));
            Assert.Equal("''", SQLConv.ToSQLText(""));
            Assert.Equal("NULL", SQLConv.ToSQLNumber(0L, true));
            // DateTime.MinValue is written as NULL, other dates as yyyy-MM-dd HH:mm:ss, or only
            // the date when the second argument is false.
            Assert.Equal("NULL", SQLConv.ToSQLDateTime(DateTime.MinValue));
            Assert.Equal("'2024-02-29 13:05:09'", SQLConv.ToSQLDateTime(new DateTime(2024, 2, 29, 13, 5, 9)));
            Assert.Equal("'2024-02-29'", SQLConv.ToSQLDateTime(new DateTime(2024, 2, 29, 13, 5, 9), false));
            Assert.Equal("1", SQLConv.ToSQLBool(true));
            // Bytes become uppercase hex after 0x.
            Assert.Equal("0x0AFF", SQLConv.ToSQLBinary(new byte[] { 0x0A, 0xFF }));
            Assert.Equal("DRIVER=d;SERVER=s;PORT=1;DATABASE=b;USER=u;PASSWORD=p;OPTION=3", SQLConv.ArmarConexString("d", "s", "1", "b", "u", "p"));
        }

        [Fact]
        public void AES_RoundTrip_AndWrongKey()
        {
            byte[] clear = Encoding.UTF8.GetBytes("detalle secreto de la anotación");
            byte[] cipher = GlobalTORVITIABase.EncryptAES(clear, "clave");
            Assert.NotEqual(clear, cipher);
            Assert.Equal(clear, GlobalTORVITIABase.DecryptAES(cipher, "clave"));
            // A wrong key may throw CryptographicException or return other bytes; either way the
            // result must not equal the clear text.
            byte[] wrong = null;
            try { wrong = GlobalTORVITIABase.DecryptAES(cipher, "otra"); }
            catch (CryptographicException) { }
            Assert.NotEqual(clear, wrong);
        }

        [Fact]
        public void GetVersion_TablePresentAndMissing()
        {
            Db.Connect();
            Db.Exec("CREATE DATABASE IF NOT EXISTS torvitia_vers");
            Db.Exec("DROP TABLE IF EXISTS torvitia_vers.props");
            // This BaseDeDatos uses its own connection to the version database, not the shared
            // one.
            BaseDeDatos bd = new BaseDeDatos(new System.Data.Odbc.OdbcConnection(Db.ConnString("torvitia_vers")));
            bd.ConexionODBC.Open();
            try
            {
                Assert.Equal(new Version("0.1.1.0"), bd.GetVersion());
                Db.Exec("CREATE TABLE torvitia_vers.props (prp_VerMajor INT, prp_VerMinor INT, prp_VerBuild INT, prp_VerRevision INT)");
                Assert.Throws<Exception>(() => bd.GetVersion());
                Db.Exec("INSERT INTO torvitia_vers.props VALUES (2, 3, 4, 5)");
                Assert.Equal(new Version(2, 3, 4, 5), bd.GetVersion());
            }
            finally { bd.ConexionODBC.Close(); }
        }

        [Fact]
        public void BuscarVersionMasReciente_TakesTheHighest()
        {
            string f = Path.Combine(Db.TempDir(), "pimxdbvers.xml");
            File.WriteAllText(f, "<versions><version number=\"1.10.0.0\"/><version number=\"1.9.3.0\"/><version number=\"0.5.0.0\"/></versions>");
            Assert.Equal(new Version(1, 10, 0, 0), new BaseDeDatos(null).BuscarVersionMasReciente(f));
        }
    }
}
