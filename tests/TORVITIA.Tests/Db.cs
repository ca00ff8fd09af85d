using System;
using System.IO;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;

// Every test shares the program's one connection (GlobalTORVITIABase.ConexionTORVITIA): run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The private MariaDB that tests/run.sh starts: its port and user come from the environment.
    /// </summary>
    public static class Db
    {
        public static string Port { get { return Environment.GetEnvironmentVariable("TORVITIA_TEST_PORT") ?? "3306"; } }
        public static string User { get { return Environment.GetEnvironmentVariable("TORVITIA_TEST_USER") ?? "root"; } }
        public static string Pass { get { return Environment.GetEnvironmentVariable("TORVITIA_TEST_PASS") ?? ""; } }
        public static string Base { get { return Environment.GetEnvironmentVariable("TORVITIA_TEST_DB") ?? "torvitia"; } }

        /// <summary>
        /// A path under the repository root, found upward from the test output folder.
        /// </summary>
        public static string Repo(string p_Rel)
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "001_CyriZo"))) d = d.Parent;
            return Path.Combine(d.FullName, p_Rel);
        }

        /// <summary>
        /// A new empty folder under the system's temp folder.
        /// </summary>
        public static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "torvitia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        public static string ConnString(string p_Base)
        {
            return SQLConv.ArmarConexString("{MySQL ODBC 3.51 Driver}", "127.0.0.1", Port, p_Base, User, Pass);
        }

        /// <summary>
        /// Opens the shared connection of the program on the test database.
        /// </summary>
        public static OdbcConnection Connect()
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null || GlobalTORVITIABase.ConexionTORVITIA.State != System.Data.ConnectionState.Open)
            {
                GlobalTORVITIABase.ConexionTORVITIA = new OdbcConnection(ConnString(Base));
                GlobalTORVITIABase.ConexionTORVITIA.Open();
            }
            return GlobalTORVITIABase.ConexionTORVITIA;
        }

        /// <summary>
        /// A command on the open shared connection with one value per "?", as the program's own
        /// SQL is run.
        /// </summary>
        static OdbcCommand Comando(string p_Sql, object[] p_Valores)
        {
            Connect();
            return Utilities.CrearComando(p_Sql, p_Valores);
        }

        public static void Exec(string p_Sql, params object[] p_Valores)
        {
            using (OdbcCommand cmd = Comando(p_Sql, p_Valores))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row, as text ("" for none or NULL).
        /// </summary>
        public static string Valor(string p_Sql, params object[] p_Valores)
        {
            using (OdbcCommand cmd = Comando(p_Sql, p_Valores))
            {
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
