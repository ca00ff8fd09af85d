/*
 * Drives the tool screens as a user would: each test hands UiPasos the steps to take while a
 * dialog is open, shows the dialog modally, and calls Check once ShowDialog returns. It then
 * compares grids, trees, the saved settings file and database rows with what the steps entered.
 * The constructor gives each test a temp folder with copies of the default settings and
 * environment files, and then connects. A per-instance tag is put into every name a test creates,
 * so its rows can be found and counted with LIKE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// Tool screens of part 001 driven as a user would, against the test database: labels (T23),
    /// alerts (T24), today panel (T25), profiles (T26) and options (T27).
    /// </summary>
    [Collection("WinForms")]
    public class ToolScreenTests
    {
        readonly string _dir;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own eight-character
        /// tag.
        /// </summary>
        readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The program's start: its default settings under a user file, its environment, the connection.
        /// </summary>
        public ToolScreenTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "torvitia-" + _tag);
            Directory.CreateDirectory(_dir);
            // Settings writes go to the temp config.xml, which the options test reads back.
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "config.xml"), Db.Repo("001_CyriZo/defaultcfg.xml"));
            File.Copy(Db.Repo("001_CyriZo/enviro.xml"), Path.Combine(_dir, "enviro.xml"));
            // The environment works on a copy, so the repository's enviro.xml is left as it is.
            GlobalWinForms.EntornoTORVITIA = new TORVITIAEnvironment(Path.Combine(_dir, "enviro.xml"));
            Db.Connect();
        }

        /// <summary>
        /// A depth-first search that returns the first node with that text, parents before their
        /// children, or null when none matches.
        /// </summary>
        static TreeNode Nodo(TreeNodeCollection p_Nodos, string p_Texto)
        {
            foreach (TreeNode n in p_Nodos)
            {
                if (n.Text == p_Texto) return n;
                TreeNode h = Nodo(n.Nodes, p_Texto);
                if (h != null) return h;
            }
            return null;
        }

        /// <summary>
        /// Types the text in the tree's label editor and ends the edit of that node, as Enter does.
        /// </summary>
        static void Escribir(TreeView p_Arbol, TreeNode p_Nodo, string p_Texto)
        {
            // While a label is edited, its editor is a TextBox among the tree's child controls.
            foreach (Control c in p_Arbol.Controls)
                if (c is TextBox) c.Text = p_Texto;
            // EndEdit(false) commits the typed text rather than cancelling it.
            p_Nodo.EndEdit(false);
        }

        static void Boton(Control p_Form, string p_Barra, string p_Boton)
        {
            // The button is found by its Name key in the strip's items, and PerformClick raises
            // its Click.
            UiPasos.Ctl<ToolStrip>(p_Form, p_Barra).Items[p_Boton].PerformClick();
        }

        [Fact]
        public void Labels_AddedRenamedMovedUnderAnotherAndDeleted()
        {
            frmLabels f = new frmLabels();
            TreeView trv = UiPasos.Ctl<TreeView>(f, "trvLabels");
            // IFNULL turns a top-level label's NULL parent into 0.
            string sqlPadre = "SELECT IFNULL(lbllbl_IDPadre, 0) FROM labels WHERE lbl_Nombre = ?";
            // Message boxes shown while this runs are answered Yes.
            using (new MsgBoxCloser { Respuesta = DialogResult.Yes })
            {
                // The steps add A and B under the first node, rename B to C, drag C onto A, delete
                // A and close.
                UiPasos pasos = new UiPasos(
                    () => { trv.SelectedNode = trv.Nodes[0]; Boton(f, "toolStrip1", "tsbtnAdd"); },
                    () => Escribir(trv, Nodo(trv.Nodes, "<nombre>"), "A" + _tag),
                    () => { trv.SelectedNode = trv.Nodes[0]; Boton(f, "toolStrip1", "tsbtnAdd"); },
                    () => Escribir(trv, Nodo(trv.Nodes, "<nombre>"), "B" + _tag),
                    () => { trv.SelectedNode = Nodo(trv.Nodes, "B" + _tag); Boton(f, "toolStrip1", "tsbtnEdit"); },
                    () =>
                    {
                        Escribir(trv, trv.SelectedNode, "C" + _tag);
                        // Before the drag, C has no parent in the database.
                        Assert.Equal(0L, Convert.ToInt64(Db.Valor(sqlPadre, "C" + _tag)));
                        // C dragged onto A: dropped at A's place on the screen.
                        TreeNode a = Nodo(trv.Nodes, "A" + _tag);
                        // DragEventArgs takes screen coordinates, so a point 5 pixels into A's
                        // row, halfway down, is converted from tree coordinates.
                        Point p = trv.PointToScreen(new Point(a.Bounds.X + 5, a.Bounds.Y + a.Bounds.Height / 2));
                        // The dragged data is C's Tag, its Etiqueta.
                        DragEventArgs e = new DragEventArgs(new DataObject(Nodo(trv.Nodes, "C" + _tag).Tag), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
                        // OnDragDrop is protected, so it is called by reflection to raise DragDrop
                        // as a real drop would.
                        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(trv, new object[] { e });
                        Assert.Equal(((Etiqueta)a.Tag).ID, Convert.ToInt64(Db.Valor(sqlPadre, "C" + _tag)));
                        Assert.Same(a, Nodo(trv.Nodes, "C" + _tag).Parent);
                    },
                    () => { trv.SelectedNode = Nodo(trv.Nodes, "A" + _tag); Boton(f, "toolStrip1", "tsbtnDel"); },
                    () => f.Close());
                f.ShowDialog();
                pasos.Check();
            }
            // A and the label under it are gone, from the tree and the database.
            Assert.Null(Nodo(trv.Nodes, "A" + _tag));
            // A count of 0 means deleting A also removed C, which was under it.
            Assert.Equal(0L, Convert.ToInt64(Db.Valor("SELECT COUNT(*) FROM labels WHERE lbl_Nombre LIKE ?", "%" + _tag)));
        }

        /// <summary>
        /// Each row's cell in the column is read as text, and Convert.ToString gives "" for a null.
        /// </summary>
        static List<string> Columna(Control p_Form, string p_Grilla, string p_Columna)
        {
            List<string> valores = new List<string>();
            foreach (DataGridViewRow r in UiPasos.Ctl<DataGridView>(p_Form, p_Grilla).Rows)
                valores.Add(Convert.ToString(r.Cells[p_Columna].Value));
            return valores;
        }

        [Fact]
        public void Alert_DueNow_SavedListedAndFiredByTheEngine()
        {
            string nombre = "Alerta " + _tag;
            frmGRIAlerts g = new frmGRIAlerts();
            List<string> listadas = null;
            // It starts true, so the later assert passes only if the form reported the radio
            // button disabled.
            bool relativa = true;
            UiPasos pasos = new UiPasos(
                () => Boton(g, "tstGrilla", "tsbtnNuevo"),
                () =>
                {
                    // The data form opened by Nuevo is found by name among the open forms.
                    Form d = Application.OpenForms["frmDATAlert"];
                    UiPasos.Ctl<TextBox>(d, "txtName").Text = nombre;
                    relativa = UiPasos.Ctl<RadioButton>(d, "rbtDateIniRel").Enabled;
                    // A start one minute back makes the alert due at once.
                    UiPasos.Ctl<DateTimePicker>(d, "dtpDateIni").Value = DateTime.Now.AddMinutes(-1);
                    UiPasos.Click(d, "btnAceptar");
                },
                () => { listadas = Columna(g, "dgvPpal", "alt_Name"); g.Close(); });
            g.ShowDialog();
            pasos.Check();
            Assert.Contains(nombre, listadas);
            // With no link, a new alert offers no relative start.
            Assert.False(relativa);

            // The engine on its own thread, as MDIPrincipal starts it. Interval 0 checks at once;
            // the handler sets 1 minute, which the engine then sleeps once LastFire is stamped.
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertCheckInterval", 0);
            AlertEngine engine = new AlertEngine();
            SortedList<long, Alert> disparadas = null;
            Exception error = null;
            // Both handlers signal it, so a failure ends the wait too, rather than running out the
            // 20 seconds.
            ManualResetEvent aviso = new ManualResetEvent(false);
            engine.FireAlerts += (s, e) =>
            {
                disparadas = e.Alerts;
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertCheckInterval", 1);
                aviso.Set();
            };
            engine.ExceptionOcurred += (s, ex) => { error = ex; GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertCheckInterval", 1); aviso.Set(); };
            Thread th = new Thread(engine.Run);
            th.IsBackground = true;
            th.Start();
            try
            {
                Assert.True(aviso.WaitOne(20000));
                DateTime limite = DateTime.Now.AddSeconds(20);
                while ((th.ThreadState & ThreadState.WaitSleepJoin) == 0 && DateTime.Now < limite) Thread.Sleep(50);
            }
            finally
            {
                th.Abort();
                // Join waits up to 5 seconds for the aborted thread to end.
                th.Join(5000);
            }
            Assert.Null(error);
            Assert.Contains(disparadas.Values, a => a.Name == nombre);
            // Exactly one row with this name must have its last fire stamped.
            Assert.Equal(1L, Convert.ToInt64(Db.Valor("SELECT COUNT(*) FROM alerts WHERE alt_lastfire IS NOT NULL AND alt_Name = ?", nombre)));
            // The window MDIPrincipal shows with the alerts that fired.
            ListView lista = UiPasos.Ctl<ListView>(new frmAlertsFired(disparadas), "lvwAlerts");
            Assert.Contains(lista.Items.Cast<ListViewItem>(), i => i.Text == nombre);
        }

        [Fact]
        public void TodayPanel_ListsEvent_PendingTask_BirthdayAndMonthBalance()
        {
            // The movement stands alone in a month later than any other, the first the panel lists.
            DateTime mes = new DateTime(3000 + new Random().Next(900), 5, 1);
            // The event is 5 minutes ahead, the task is due in a day and not done, and the contact
            // was born 30 years ago today.
            Db.Exec("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraIng, evetfr_Cod, evetev_Cod) VALUES (?, '', DATE_ADD(NOW(), INTERVAL 5 MINUTE), NOW(), 'UNI', '')", "Ev" + _tag);
            Db.Exec("INSERT tareas (tar_Desc, tar_Notas, tar_FHIngreso, tar_FHVto, tarprd_Cod, tar_Cumplim) VALUES (?, '', NOW(), DATE_ADD(NOW(), INTERVAL 1 DAY), '', 0)", "Ta" + _tag);
            Db.Exec("INSERT contactos (con_Nombre, con_FecNac) VALUES (?, DATE_SUB(CURDATE(), INTERVAL 30 YEAR))", "Cu" + _tag);
            Db.Exec("INSERT cuentas (cta_Cod, cta_Desc, cta_Signo, cta_SaldoInicial) VALUES (?, 'Caja', 1, 0)", _tag);
            Db.Exec("INSERT movimientos (mov_FecHora, mov_Nombre) VALUES (?, ?)", mes, _tag);
            // LAST_INSERT_ID() is the movement just inserted, which this links to the tagged
            // account with 123.25.
            Db.Exec("INSERT cuentasxmovim VALUES (LAST_INSERT_ID(), ?, 1, 123.25)", _tag);
            frmTodayPanel f = new frmTodayPanel();
            List<string>[] vistas = new List<string>[5];
            UiPasos pasos = new UiPasos(() =>
            {
                vistas[0] = Columna(f, "dgvEvents", "title");
                vistas[1] = Columna(f, "dgvTasks", "dataGridViewTextBoxColumn2");
                vistas[2] = Columna(f, "dgvBirthdays", "dataGridViewTextBoxColumn4");
                vistas[3] = Columna(f, "dgvMonthlyBalance", "month");
                vistas[4] = Columna(f, "dgvMonthlyBalance", "amount");
                f.Close();
            });
            try
            {
                f.ShowDialog();
                pasos.Check();
            }
            finally
            {
                // Removing the movement and its link keeps this far month from coming first in a
                // later run's panel.
                Db.Exec("DELETE movimientos, cuentasxmovim FROM movimientos JOIN cuentasxmovim ON cxmmov_ID = mov_ID WHERE mov_Nombre = ?", _tag);
            }
            Assert.Contains("Ev" + _tag, vistas[0]);
            Assert.Contains("Ta" + _tag, vistas[1]);
            Assert.Contains("Cu" + _tag, vistas[2]);
            // For a month of 3417-05-01, the first row reads "3417-05".
            Assert.Equal(mes.ToString("yyyy-MM"), vistas[3][0]);
            Assert.Equal(123.25, Convert.ToDouble(vistas[4][0]));
        }

        [Fact]
        public void Profile_AddedInItsDataForm_IsListedInTheGrid()
        {
            frmGRIPerfiles g = new frmGRIPerfiles();
            List<string> codigos = new List<string>();
            UiPasos pasos = new UiPasos(
                () => Boton(g, "tstGrilla", "tsbtnNuevo"),
                () =>
                {
                    Form d = Application.OpenForms["frmDATPerfil"];
                    UiPasos.Ctl<TextBox>(d, "txtCod").Text = _tag;
                    UiPasos.Ctl<TextBox>(d, "txtDesc").Text = "Perfil de prueba";
                    UiPasos.Click(d, "btnAceptar");
                },
                () =>
                {
                    foreach (DataGridViewRow r in UiPasos.Ctl<DataGridView>(g, "dgvPpal").Rows)
                        codigos.Add(r.Cells["pfl_Cod"].Value + "|" + r.Cells["pfl_Desc"].Value);
                    g.Close();
                });
            g.ShowDialog();
            pasos.Check();
            Assert.Contains(_tag + "|Perfil de prueba", codigos);
        }

        [Fact]
        public void Option_ChangedInOpciones_IsInTheSavedSettingsFile()
        {
            frmOpciones f = new frmOpciones();
            UiPasos pasos = new UiPasos(() =>
            {
                UiPasos.Ctl<NumericUpDown>(f, "nudAlertCheckInterval").Value = 7;
                UiPasos.Click(f, "btnAceptar");
            });
            // OK means Aceptar closed the form.
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            pasos.Check();

            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(_dir, "config.xml"));
            // The setting is found by its name attribute under /config.
            XmlElement param = (XmlElement)xml.SelectSingleNode("/config/param[@name='AlertCheckInterval']");
            Assert.Equal("7", param.InnerText);
            // The value is saved with its type, here the one a NumericUpDown value of 7 is stored
            // as.
            Assert.Equal("System.Int32", param.GetAttribute("type"));
        }

        /// <summary>
        /// Ctrl+F9 in a form shows frmProperties only once Opciones' Modo depuración is ticked.
        /// </summary>
        [Fact]
        public void CtrlF9_ShowsProperties_OnlyInModoDebug()
        {
            // OnKeyDown is protected, so it is called by reflection to deliver Ctrl+F9 to the
            // form.
            MethodInfo teclaAbajo = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            bool[] abiertas = new bool[2];
            // The first pass presses the keys before debug mode is ticked, and the second after
            // the first pass's Opciones ticked it; so the expected result is false, then true.
            for (int i = 0; i < 2; i++)
            {
                FormBase f = new FormBase();
                f.Show();
                teclaAbajo.Invoke(f, new object[] { new KeyEventArgs(Keys.Control | Keys.F9) });
                // frmProperties is looked up by name and closed if it opened, so the next pass
                // starts without it.
                abiertas[i] = Application.OpenForms["frmProperties"] != null;
                if (abiertas[i]) Application.OpenForms["frmProperties"].Close();
                f.Close();

                frmOpciones opciones = new frmOpciones();
                UiPasos pasos = new UiPasos(() =>
                {
                    UiPasos.Ctl<CheckBox>(opciones, "chkModoDebug").Checked = true;
                    UiPasos.Click(opciones, "btnAceptar");
                });
                opciones.ShowDialog();
                pasos.Check();
            }
            Assert.Equal(new[] { false, true }, abiertas);
        }
    }
}
