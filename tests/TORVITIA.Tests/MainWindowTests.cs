using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The main window (job T30, and each screen its menu reaches), run as Program.Main runs it:
    /// settings over defaultcfg.xml, environment over enviro.xml, the connection open,
    /// Application.Run(new MDIPrincipal()).
    /// </summary>
    [Collection("WinForms")]
    public class MainWindowTests
    {
        string _dir;

        public MainWindowTests()
        {
            _dir = Db.TempDir();
            Arrancar();
            Db.Connect();
        }

        /// <summary>
        /// The start's settings and environment, read again from the user's files.
        /// </summary>
        void Arrancar()
        {
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "config.xml"), Db.Repo("001_CyriZo/defaultcfg.xml"));
            GlobalTORVITIA.InicializarEnviron(Path.Combine(_dir, "enviro.xml"), Db.Repo("001_CyriZo/enviro.xml"));
        }

        /// <summary>
        /// Runs the main window with the steps (the last one closes it), as the program does.
        /// </summary>
        static void Correr(MDIPrincipal p_Ppal, params Action[] p_Pasos)
        {
            // A failed step leaves the window hidden in the tray: a minute later it really closes.
            using (Timer limite = new Timer())
            using (MsgBoxCloser msgs = new MsgBoxCloser())
            {
                limite.Interval = 60000;
                limite.Tick += delegate { GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TrayClose", false); p_Ppal.Close(); };
                limite.Start();
                UiPasos pasos = new UiPasos(p_Pasos);
                Application.Run(p_Ppal);
                pasos.Check();
                Assert.Empty(msgs.Textos);
            }
            GlobalTORVITIABase.TORVITIAConfig.GuardarConfig();
        }

        static List<string> Tipos(IEnumerable<Form> p_Forms)
        {
            List<string> tipos = new List<string>();
            foreach (Form f in p_Forms) tipos.Add(f.GetType().Name);
            tipos.Sort();
            return tipos;
        }

        static ToolStripItem Item(MDIPrincipal p_Ppal, string p_Nombre)
        {
            return (ToolStripItem)typeof(MDIPrincipal).GetField(p_Nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_Ppal);
        }

        /// <summary>
        /// A click on an item of a menu that is not shown (tray, context menu): it reaches the
        /// menu's ItemClicked, which PerformClick does not under Mono.
        /// </summary>
        static void Clic(ToolStrip p_Menu, string p_Item)
        {
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(p_Menu, new object[] { new ToolStripItemClickedEventArgs(p_Menu.Items[p_Item]) });
        }

        [Fact]
        public void EachMenuItem_OpensItsScreen()
        {
            Dictionary<string, string> pantallas = new Dictionary<string, string>
            {
                { "tsMnuReconectar", "frmLogin" },
                { "exportCalentoolStripMenuItem", "frmExportarCalendario" },
                { "perfilesToolStripMenuItem", "frmGRIPerfiles" },
                { "etiquetasToolStripMenuItem", "frmLabels" },
                { "alertasToolStripMenuItem", "frmGRIAlerts" },
                { "opcionesToolStripMenuItem", "frmOpciones" },
                { "datosDeConexiónToolStripMenuItem", "frmDatosConex" },
                { "cuentasToolStripMenuItem", "frmGRICuentas" },
                { "tiposDeCuentaToolStripMenuItem", "frmGRITiposCuenta" },
                { "gruposDeCuentaToolStripMenuItem", "frmGRIGruposCuenta" },
                { "movimientosToolStripMenuItem", "frmGRIMovimientos" },
                { "movimGruposToolStripMenuItem", "frmGRIGruposMovim" },
                { "movimTiposToolStripMenuItem", "frmGRITiposMovim" },
                { "anotacionesToolStripMenuItem", "frmGRIAnotaciones" },
                { "calendarToolStripMenuItem", "frmCalendario" },
                { "contactosToolStripMenuItem", "frmGRIContactos" },
                { "contactosGruposToolStripMenuItem", "frmGRIGruposContacto" },
                { "eventosToolStripMenuItem", "frmGRIEventos" },
                { "eventosTipoToolStripMenuItem", "frmGRITiposEvento" },
                { "prioridadesToolStripMenuItem", "frmGRIPrioridades" },
                { "tareasToolStripMenuItem", "frmGRITasks" },
                { "tareasGruposToolStripMenuItem", "frmGRIGruposTarea" },
                { "todayPanelToolStripMenuItem", "frmTodayPanel" },
                { "acercaDeToolStripMenuItem", "frmAcercaDe" },
                { "tsmMovsAgrupAnual", "frmFILMovsAgrupAnual" },
                { "detalleDeMovimientosToolStripMenuItem", "frmFILDetalleMovs" },
            };
            // Items that open no screen of their own: they act on the connection, the windows, or
            // start a program, the help or a web page.
            List<string> otros = new List<string> { "tsMnuDesconectar", "salirToolStripMenuItem",
                "pIMXtremeDatabaseManagerToolStripMenuItem", "tsmArrange", "tsmCascada", "tsmHorizontal",
                "tsmVertical", "tsmCerrarTodas", "topicsToolStripMenuItem", "sitioWebToolStripMenuItem", "foroToolStripMenuItem" };

            MDIPrincipal ppal = new MDIPrincipal();
            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();
            Stack<ToolStripItemCollection> pend = new Stack<ToolStripItemCollection>();
            pend.Push(ppal.MainMenuStrip.Items);
            pend.Push(((ToolStripDropDownButton)Item(ppal, "tsDDBInfFinan")).DropDownItems);
            while (pend.Count > 0)
                foreach (ToolStripItem it in pend.Pop())
                    if (it is ToolStripMenuItem && ((ToolStripMenuItem)it).HasDropDownItems) pend.Push(((ToolStripMenuItem)it).DropDownItems);
                    else if (it is ToolStripMenuItem) items.Add((ToolStripMenuItem)it);

            Dictionary<string, string> abiertas = new Dictionary<string, string>();
            List<Action> pasos = new List<Action>();
            List<Form> antes = new List<Form>();
            foreach (ToolStripMenuItem it in items)
            {
                if (otros.Contains(it.Name)) continue;
                ToolStripMenuItem item = it;
                // Click the item; the next step runs inside the dialog it opens, or after the
                // click for a window: it notes the new form and closes it unless it is a child.
                pasos.Add(() =>
                {
                    antes.Clear();
                    foreach (Form f in Application.OpenForms) antes.Add(f);
                    item.PerformClick();
                });
                pasos.Add(() =>
                {
                    List<Form> nuevas = new List<Form>();
                    foreach (Form f in Application.OpenForms) if (!antes.Contains(f)) nuevas.Add(f);
                    abiertas[item.Name] = string.Join(",", Tipos(nuevas).ToArray());
                    foreach (Form f in nuevas) if (!f.IsMdiChild) f.Close();
                });
            }
            pasos.Add(() => Item(ppal, "tsmCerrarTodas").PerformClick());
            pasos.Add(() => { Assert.Empty(ppal.MdiChildren); Item(ppal, "salirToolStripMenuItem").PerformClick(); });
            Correr(ppal, pasos.ToArray());

            Assert.Equal(pantallas.Count + otros.Count, items.Count);
            foreach (KeyValuePair<string, string> p in pantallas)
                Assert.Equal(p.Key + ": " + p.Value, p.Key + ": " + (abiertas.ContainsKey(p.Key) ? abiertas[p.Key] : ""));
        }

        /// <summary>
        /// With KeepOpenForms the children open at closing are listed in FormsAbiertos and open
        /// again at the next start; the window's size goes to enviro.xml and comes back from it.
        /// </summary>
        [Fact]
        public void OpenFormsAndSize_AreKeptForTheNextStart()
        {
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("KeepOpenForms", true);
            MDIPrincipal ppal = new MDIPrincipal();
            Correr(ppal,
                () => Item(ppal, "cuentasToolStripMenuItem").PerformClick(),
                () => Item(ppal, "calendarToolStripMenuItem").PerformClick(),
                () => { ppal.WindowState = FormWindowState.Normal; ppal.Size = new System.Drawing.Size(900, 600); },
                () => ppal.Close());
            Assert.Equal(new List<string> { "CyriZo.TORVITIA.Agenda.frmCalendario", "CyriZo.TORVITIA.Finanzas.frmGRICuentas" },
                new SortedSet<string>(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("FormsAbiertos").Split(',')));
            Assert.Equal(900, new TORVITIAEnvironment(Path.Combine(_dir, "enviro.xml")).GetPropValue("MDIPpalWidth"));

            Arrancar();
            ppal = new MDIPrincipal();
            List<string> hijas = null;
            System.Drawing.Size tam = System.Drawing.Size.Empty;
            Correr(ppal, () => { hijas = Tipos(ppal.MdiChildren); tam = ppal.Size; ppal.Close(); });
            Assert.Equal(new List<string> { "frmCalendario", "frmGRICuentas" }, hijas);
            Assert.Equal(new System.Drawing.Size(900, 600), tam);
        }

        /// <summary>
        /// With TrayClose, closing the window only hides it; the tray menu shows it again, and its
        /// Cerrar item really closes it. The tray icon has an image, without which it is not shown.
        /// </summary>
        [Fact]
        public void TrayClose_HidesTheWindow_TheTrayMenuRestoresAndCloses()
        {
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TrayClose", true);
            MDIPrincipal ppal = new MDIPrincipal();
            Assert.NotNull(((NotifyIcon)typeof(MDIPrincipal).GetField("ntfTORVITIA", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ppal)).Icon);
            ContextMenuStrip tray = (ContextMenuStrip)typeof(MDIPrincipal)
                .GetField("cmnuNotify", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ppal);
            bool cerrada = false;
            ppal.FormClosed += delegate { cerrada = true; };
            Correr(ppal,
                () => ppal.Close(),
                () => { Assert.False(ppal.Visible); Assert.False(cerrada); Clic(tray, "tsmMostrar"); },
                () => { Assert.True(ppal.Visible); Clic(tray, "tsmCerrar"); });
            Assert.True(cerrada);
        }

        /// <summary>
        /// The calendar's date menu (T21) lists the events of the chosen days, also across a month end.
        /// </summary>
        [Fact]
        public void Calendar_DateMenu_ListsTheEventsOfTheDay()
        {
            DateTime cita = new DateTime(2031, 3, 4, 10, 0, 0);
            Db.Exec("INSERT INTO eventos (eve_Desc, eve_FecHora, evetfr_Cod) VALUES ('Cita del calendario', '2031-03-04 10:00:00', 'UNI')");
            try
            {
                MDIPrincipal ppal = new MDIPrincipal();
                List<string> lista = new List<string>(), listaRango = new List<string>();
                Action<DateTime> ver = p_Desde =>
                {
                    MonthCalendar mes = UiPasos.Ctl<MonthCalendar>(ppal.MdiChildren[0], "mtcCalendario");
                    mes.SetSelectionRange(p_Desde, cita.Date);
                    Clic(mes.ContextMenuStrip, "tsMnuVerEventos");
                };
                Action<List<string>> leer = p_Lista =>
                {
                    Form eventos = null;
                    foreach (Form f in Application.OpenForms) if (f.Modal) eventos = f;
                    foreach (DataGridViewRow fila in UiPasos.Ctl<DataGridView>(eventos, "dgvPpal").Rows)
                        foreach (DataGridViewCell celda in fila.Cells) p_Lista.Add(Convert.ToString(celda.Value));
                    eventos.Close();
                };
                Correr(ppal,
                    () =>
                    {
                        Item(ppal, "calendarToolStripMenuItem").PerformClick();
                        ver(cita.Date);
                    },
                    () => leer(lista),
                    () => ver(new DateTime(2031, 2, 27)),
                    () => leer(listaRango),
                    () => ppal.Close());
                Assert.Contains("Cita del calendario", lista);
                Assert.Contains("Cita del calendario", listaRango);
            }
            finally
            {
                Db.Exec("DELETE FROM eventos WHERE eve_Desc = 'Cita del calendario'");
            }
        }
    }
}
