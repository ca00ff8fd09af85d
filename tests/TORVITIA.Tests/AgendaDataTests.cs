using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using CyriZo.TORVITIA.Agenda;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.Datos;
using Xunit;
using Acciones = CyriZo.TORVITIA.Agenda.Datos.Acciones;
using Consultas = CyriZo.TORVITIA.Agenda.Datos.Consultas;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The Agenda data layer (part 002) against the test database, as the contact, note and export
    /// screens call it.
    /// </summary>
    public class AgendaDataTests
    {
        string _dir;

        public AgendaDataTests()
        {
            Db.Connect();
            _dir = Path.Combine(Path.GetTempPath(), "torvitia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            string def = Path.Combine(_dir, "defaultcfg.xml");
            File.WriteAllText(def, "<config><param name=\"AGEContactDisplayFormat\" type=\"System.String\">{name} {lastname}</param></config>");
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "user", "config.xml"), def);
        }

        static Contacto NuevoContacto(string p_Nombre, string p_Apellido)
        {
            Contacto c = new Contacto();
            c.Name = p_Nombre;
            c.LastName = p_Apellido;
            Acciones.GetInstance().InsertContacto(c);
            return c;
        }

        /// <summary>
        /// A task as the task form saves it: every task has a priority.
        /// </summary>
        static Tarea NuevaTarea(string p_Desc)
        {
            string prd = FinanzasDataTests.Cod();
            Db.Exec("INSERT prioridades (prd_Cod, prd_Desc, prd_Valor, prd_Color) VALUES (?, 'Normal', 1, 0)", prd);
            Tarea t = new Tarea();
            t.Description = p_Desc;
            t.Notes = "";
            t.Prioridad_Cod = prd;
            Acciones.GetInstance().InsertTarea(t);
            return t;
        }

        [Fact]
        public void Contacto_WithGroup_SavedAndReadBack()
        {
            ContactGroup g = new ContactGroup();
            g.Desc = "Grupo " + FinanzasDataTests.Cod();
            Acciones.GetInstance().InsertContactGroup(g);

            Contacto c = new Contacto();
            c.Name = "Ana";
            c.LastName = FinanzasDataTests.Cod();
            c.Birthdate = new DateTime(1990, 5, 10);
            c.EMail = "ana@example.com";
            c.IMAddresses.XMPP = "ana@jabber.example";
            c.Group_ID = g.ID;
            Acciones.GetInstance().InsertContacto(c);

            Contacto leido = Consultas.GetInstance().GetContactById(c.ID);
            Assert.Equal(c.LastName, leido.LastName);
            Assert.Equal(c.Birthdate, leido.Birthdate);
            Assert.Equal("ana@example.com", leido.EMail);
            Assert.Equal("ana@jabber.example", leido.IMAddresses.XMPP);
            Assert.Equal(g.Desc, Consultas.GetInstance().GetContactGrouptByID(leido.Group_ID).Desc);
            Assert.Equal("Ana " + c.LastName, leido.ToString());
        }

        [Fact]
        public void Anotacion_EncryptedDetail_ReadsBackOnlyWithItsKey()
        {
            Anotacion a = new Anotacion();
            a.Nombre = "secreta";
            a.SetearDetalle("detalle privado", "clave1");
            Acciones.GetInstance().InsertAnotacion(a);

            Anotacion leida = new Anotacion();
            leida.ID = a.ID;
            Assert.True(leida.Cargar());
            Assert.True(leida.EncriptaDet);
            Assert.Equal("", leida.ObtenerDetalle());
            Assert.Equal("detalle privado", leida.ObtenerDetalle("clave1"));
            string conOtra = null;
            try { conOtra = leida.ObtenerDetalle("otra"); }
            catch (CryptographicException) { }
            Assert.NotEqual("detalle privado", conOtra);
        }

        /// <summary>
        /// One card a contact, in UTF-8 without a byte-order mark; no birthdate leaves BDAY empty.
        /// </summary>
        [Fact]
        public void vCardExport_TwoContacts_WriteTwoCards()
        {
            string apellido = FinanzasDataTests.Cod();
            Contacto a = NuevoContacto("María", apellido);
            Contacto b = NuevoContacto("Luis", apellido);

            new ContactvCardExporter().ExportContactsFromQuery("SELECT * FROM contactos WHERE con_ID IN (" + a.ID + ", " + b.ID + ")", _dir);

            byte[] bytesA = File.ReadAllBytes(Path.Combine(_dir, "María " + apellido + ".vcf"));
            string cardA = System.Text.Encoding.UTF8.GetString(bytesA);
            string cardB = File.ReadAllText(Path.Combine(_dir, "Luis " + apellido + ".vcf"));
            Assert.StartsWith("BEGIN:VCARD\r\n", cardA);
            Assert.Contains("N:" + apellido + ";María\r\n", cardA);
            Assert.Contains("BDAY:\r\n", cardA);
            Assert.Contains("FN:Luis " + apellido + "\r\n", cardB);
        }

        /// <summary>
        /// A yearly event gives this year's date while it is ahead, and next year's once passed.
        /// </summary>
        [Fact]
        public void YearlyEvent_NextDate_ThisYearOrNext()
        {
            foreach (int dias in new int[] { 10, -10 })
            {
                DateTime fecha = DateTime.Today.AddDays(dias).AddHours(10);
                Evento ev = new Evento();
                ev.TipoFrec_Cod = "ANIO";
                ev.FechaHora = fecha.AddYears(-4);
                Assert.Equal(dias > 0 ? fecha : fecha.AddYears(1), ev.NextDate);
            }
        }

        /// <summary>
        /// A birthday already passed this year is pending next year, inside a window that reaches
        /// it (the today panel's list).
        /// </summary>
        [Fact]
        public void PendingBirthdays_PassedThisYear_ComeNextYear()
        {
            string nombre = "Ayer" + FinanzasDataTests.Cod();
            Db.Exec("INSERT contactos (con_Nombre, con_FecNac) VALUES (?, DATE_SUB(CURDATE(), INTERVAL 1 DAY) - INTERVAL 30 YEAR)", nombre);
            Assert.Contains(Consultas.GetInstance().GetPendingBirthdays(366), c => c.Name == nombre);
        }

        [Fact]
        public void CalendarExport_EventAndTask_InOneFile()
        {
            string cod = FinanzasDataTests.Cod();
            Db.Exec("INSERT tiposevento (tev_Cod, tev_Desc) VALUES (?, 'Tipo')", cod);
            Db.Exec("INSERT tipofrecuencia (tfr_Cod, tfr_Desc, tfr_CodICAL) VALUES (?, 'Semanal', 'WEEKLY')", cod);
            Db.Exec("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraIng, evetfr_Cod, evetev_Cod)"
                + " VALUES (?, 'notas', '2030-01-02 10:00:00', NOW(), ?, ?)", "Evento " + cod, cod, cod);
            Tarea t = NuevaTarea("Tarea " + cod);

            ExportadorDeCalendario exp = new ExportadorDeCalendario();
            exp.EventosExport = true;
            exp.EventosWhere = "evetev_Cod = '" + cod + "'";
            exp.TareasExport = true;
            exp.TareasWhere = "tar_ID = " + t.ID;
            exp.PerfilExport = new Perfil { Desc = "Yo", EMail = "yo@example.com" };
            string archivo = Path.Combine(_dir, "cal", "agenda.ics");
            Assert.True(exp.ExportarCalendario(archivo));

            string ics = File.ReadAllText(archivo);
            Assert.StartsWith("BEGIN:VCALENDAR\r\n", ics);
            Assert.Contains("\r\nVERSION:2.0\r\n", ics);
            Assert.Contains("SUMMARY:Evento " + cod + "\r\n", ics);
            Assert.Contains("RRULE:FREQ=WEEKLY\r\n", ics);
            Assert.Contains("BEGIN:VTODO\r\n", ics);
            Assert.Contains("SUMMARY:Tarea " + cod + "\r\n", ics);
            Assert.EndsWith("END:VCALENDAR\r\n", ics);
        }

        [Fact]
        public void ContactImport_TwoLines_OneMatchFound()
        {
            string cod = FinanzasDataTests.Cod();
            Contacto existente = NuevoContacto("Imp" + cod, "Viejo");
            string archivo = Path.Combine(_dir, "contactos.txt");
            File.WriteAllText(archivo, "\"Imp" + cod + "\";\"Nuevo\";\"\";\"\"\r\nOtro" + cod + ";Segundo;Grupo" + cod + ";1990-05-04\r\n");

            ContactImporter imp = new ContactImporter();
            foreach (ImportFieldAsoc f in imp.FieldsToImport.Values)
                f.ImportField = "";
            imp.FieldsToImport["contactos.con_nombre"].ImportField = "0";
            imp.FieldsToImport["contactos.con_nombre"].Match = true;
            imp.FieldsToImport["contactos.con_lastname"].ImportField = "1";
            imp.FieldsToImport["gruposcontacto.gco_Desc"].ImportField = "2";
            imp.FieldsToImport["contactos.con_FecNac"].ImportField = "3";
            imp.Delimiters = new string[] { ";" };
            imp.TextDelimiter = "\"";
            imp.MatchAction = MatchActions.Ask;
            List<ElementoBase> encontrados = null;
            imp.ImportMatchFound += delegate (object s, ImportMatchFoundEventArgs e)
            {
                encontrados = e.MatchElements;
                e.MatchAction = FoundMatchActions.Overwrite;
            };

            TableImporter.ResultLines res = imp.ImportData(archivo);
            Assert.Equal(2, res.ReadLines);
            Assert.Equal(1, res.OverwrittenLines);
            Assert.Equal(1, res.InsertedLines);
            Assert.Equal(0, res.ErrorLines);
            Assert.Equal(existente.ID, ((Contacto)Assert.Single(encontrados)).ID);
            Assert.Equal("Nuevo", Consultas.GetInstance().GetContactById(existente.ID).LastName);
            Assert.NotNull(Consultas.GetInstance().GetContactGroupLike("Grupo" + cod));
        }

        /// <summary>
        /// Nullable columns, through Cargar and through the query class: NULL comes back as null or
        /// "" texts, MinValue dates and 0 ids; a set id comes back as it is.
        /// </summary>
        [Fact]
        public void NullableColumns_ReadBackAsNullOrValue()
        {
            Contacto c = NuevoContacto("Solo" + FinanzasDataTests.Cod(), null);
            Contacto leido = Consultas.GetInstance().GetContactById(c.ID);
            Assert.Null(leido.LastName);
            Assert.Equal("", leido.Address);
            Assert.Equal(DateTime.MinValue, leido.Birthdate);
            Assert.Equal(0, leido.Group_ID);

            Db.Exec("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraIng, evetfr_Cod, evetev_Cod, evecon_ID)"
                + " VALUES ('con contacto', '', '2030-01-02 10:00:00', NOW(), 'UNI', 'X', " + c.ID + ")");
            Evento ev = new Evento();
            ev.ID = Convert.ToInt64(Db.Valor("SELECT MAX(eve_ID) FROM eventos"));
            Assert.True(ev.Cargar());
            Assert.Equal(DateTime.MinValue, ev.FechaHoraFin);
            Assert.Equal(c.ID, ev.Contacto_ID);
            Assert.Equal(c.ID, Consultas.GetInstance().GetEventById(ev.ID).Contacto_ID);

            Tarea suelta = NuevaTarea("sin vencimiento");
            Tarea ligada = NuevaTarea("ligada");
            ligada.Event_ID = ev.ID;
            ligada.Contact_ID = c.ID;
            Acciones.GetInstance().UpdateTarea(ligada);
            foreach (Tarea t in new Tarea[] { suelta, ligada })
            {
                Tarea cargada = new Tarea();
                cargada.ID = t.ID;
                Assert.True(cargada.Cargar());
                foreach (Tarea x in new Tarea[] { cargada, Consultas.GetInstance().GetTaskById(t.ID) })
                {
                    Assert.Equal(DateTime.MinValue, x.DateTimeDue);
                    Assert.Null(x.Group_Cod);
                    Assert.Equal(t.Contact_ID, x.Contact_ID);
                    Assert.Equal(t.Event_ID, x.Event_ID);
                }
            }
        }
    }
}
