/*
 * Checks the project's schema against the base library's data classes, using the test database.
 * The first test finds the newest version in the versions file and feeds that version's create
 * script to the mariadb client on a freshly made base. It then requires both that base and the
 * shared test base to report that version. The other tests each connect first, then save, change,
 * read back and delete one kind of record through Acciones and Consultas.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The project's schema (007_PIMXDBMan/pimxdbvers.xml and its create script) and the base
    /// library's data classes on it.
    /// </summary>
    public class SchemaTests
    {
        [Fact]
        public void CreateScript_RunsOnEmptyBase_AndVersionMatchesVersFile()
        {
            string vers = Db.Repo("007_PIMXDBMan/pimxdbvers.xml");
            // No connection is given here; the newest version is looked up from the versions
            // file's path.
            Version newest = new BaseDeDatos(null).BuscarVersionMasReciente(vers);
            XmlDocument doc = new XmlDocument();
            doc.Load(vers);
            // The XPath picks the version element whose number attribute equals the newest
            // version's text, and its createFile names the script under db/; with no such element,
            // SelectSingleNode returns null and InnerText throws.
            string script = Db.Repo("007_PIMXDBMan/db/" + doc.SelectSingleNode("/versions/version[@number='" + newest + "']/createFile").InnerText);

            // Same client PIMXDBMan feeds the script to (ServerDB.RunScriptFile), on an empty base.
            Db.Exec("DROP DATABASE IF EXISTS torvitia_schema");
            // Dropping first gives an empty base even when an earlier run left one behind.
            Db.Exec("CREATE DATABASE torvitia_schema");
            ProcessStartInfo psi = new ProcessStartInfo("mariadb", "--no-defaults --protocol=TCP -h 127.0.0.1 -P " + Db.Port
                + " -u " + Db.User + " --password=" + Db.Pass + " torvitia_schema");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(script));
                // Closing stdin marks the end of the script, so the client exits once it has run
                // it.
                p.StandardInput.Close();
                // Stderr is read to its end before waiting, so a full pipe cannot stall the
                // client.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, err);
            }

            // The new base is read over its own ODBC connection; the finally below closes it even
            // when the assert fails.
            BaseDeDatos bd = new BaseDeDatos(new System.Data.Odbc.OdbcConnection(Db.ConnString("torvitia_schema")));
            bd.ConexionODBC.Open();
            try { Assert.Equal(newest, bd.GetVersion()); }
            finally { bd.ConexionODBC.Close(); }
            // The base Db.Connect returns must be at the newest version too.
            Assert.Equal(newest, new BaseDeDatos(Db.Connect()).GetVersion());
        }

        [Fact]
        public void Labels_TreeSavedListedAndDeleted()
        {
            Db.Connect();
            Acciones acc = Acciones.GetInstance();
            Etiqueta padre = new Etiqueta { Name = "Padre" };
            acc.InsertEtiqueta(padre);
            // The parent's ID is read after its insert.
            Etiqueta hija = new Etiqueta { Name = "Hija", Parent_ID = padre.ID };
            acc.InsertEtiqueta(hija);
            hija.Name = "Hija 2";
            acc.UpdateEtiqueta(hija);

            Etiqueta leida = Consultas.GetInstance().GetEtiquetaById(hija.ID);
            Assert.Equal("Hija 2", leida.Name);
            Assert.Equal(padre.ID, leida.Parent_ID);
            // A label with no parent reads back with Parent_ID 0.
            Assert.Equal(0L, Consultas.GetInstance().GetEtiquetaById(padre.ID).Parent_ID);
            // GetAllEtiquetas is keyed by the ID's text.
            Assert.True(Consultas.GetInstance().GetAllEtiquetas().ContainsKey(hija.ID.ToString()));

            // The child is removed first, so the parent has no label under it when it goes.
            acc.DeleteEtiqueta(hija);
            acc.DeleteEtiqueta(padre);
            Assert.Null(Consultas.GetInstance().GetEtiquetaById(hija.ID));
            Assert.False(Consultas.GetInstance().GetAllEtiquetas().ContainsKey(padre.ID.ToString()));
        }

        [Fact]
        public void Perfil_SavedReadAndDeleted()
        {
            Db.Connect();
            // A random ten-character code keeps runs from meeting the same Codigo.
            Perfil p = new Perfil { Codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 10), Desc = "Casa", EMail = "yo@example.org" };
            Acciones.GetInstance().InsertPerfil(p);
            p.Desc = "Trabajo";
            Acciones.GetInstance().UpdatePerfil(p);

            Perfil leido = Consultas.GetInstance().GetPerfilByCod(p.Codigo);
            Assert.Equal("Trabajo", leido.Desc);
            Assert.Equal("yo@example.org", leido.EMail);

            Acciones.GetInstance().DeletePerfil(p);
            Assert.Null(Consultas.GetInstance().GetPerfilByCod(p.Codigo));
        }

        [Fact]
        public void Alert_WithFrequency_SavedFiredAndDeleted()
        {
            Db.Connect();
            // A start in 2000 means the alert has already begun.
            Alert al = new Alert { Name = "Pagar", Active = true, InitiateTime = new DateTime(2000, 1, 1, 8, 0, 0), Detail = "luz" };
            al.Frequency = new Frequency { Interval = 1440, StopTime = new DateTime(2100, 1, 1, 0, 0, 0) };
            Acciones.GetInstance().InsertAlert(al);

            Alert leida = Consultas.GetInstance().GetAlertById(al.ID);
            Assert.Equal("Pagar", leida.Name);
            Assert.True(leida.Active);
            Assert.Equal(al.InitiateTime, leida.InitiateTime);
            Assert.Equal(1440, leida.Frequency.Interval);
            Assert.Equal(al.Frequency.StopTime, leida.Frequency.StopTime);
            // A never-fired alert reads back with LastFire at DateTime.MinValue and Task_ID 0.
            Assert.Equal(DateTime.MinValue, leida.LastFire);
            Assert.Equal(0L, leida.Task_ID);

            // Started and never fired: due. Once fired, not again before its interval.
            Assert.True(Consultas.GetInstance().GetAlertsToFire().ContainsKey(al.ID));
            // Stamping the last fire takes the alert out of the due list until its interval
            // passes.
            Acciones.GetInstance().UpdateAlertLastFire(al);
            Assert.False(Consultas.GetInstance().GetAlertsToFire().ContainsKey(al.ID));

            Acciones.GetInstance().DeleteAlert(al);
            Assert.Null(Consultas.GetInstance().GetAlertById(al.ID));
        }
    }
}
