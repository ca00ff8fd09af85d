using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The Agenda screens (T11-T22) driven as a user would: the grids' own buttons and the data
    /// forms they open, against the test database.
    /// </summary>
    [Collection("WinForms")]
    public partial class AgendaScreenTests : IDisposable
    {
        /// <summary>
        /// Closes every message box (answering Yes to the delete question) and keeps its text, so
        /// that a failed step never leaves a box open.
        /// </summary>
        readonly MsgBoxCloser _msgs = new MsgBoxCloser();
        readonly string _dir;
        readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public AgendaScreenTests()
        {
            Db.Connect();
            _dir = Path.Combine(Path.GetTempPath(), "torvitia-" + _tag);
            Directory.CreateDirectory(_dir);
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "config.xml"), Db.Repo("001_CyriZo/defaultcfg.xml"));
            _msgs.Respuesta = DialogResult.Yes;
        }

        public void Dispose()
        {
            _msgs.Dispose();
        }

        #region Helpers

        static string Msg(string p_Clave)
        {
            return new ResourceManager("CyriZo.TORVITIA.Mensajes", typeof(frmGrillaStd).Assembly).GetString(p_Clave);
        }

        static Form Abierto(string p_Nombre)
        {
            Form f = Application.OpenForms[p_Nombre];
            Assert.NotNull(f);
            return f;
        }

        /// <summary>
        /// Clicks an item of the grid's toolbar (tsbtnNuevo, tsbtnEditar, tsbtnBorrar, ...).
        /// </summary>
        static void Boton(Form p_Grilla, string p_Item)
        {
            UiPasos.Ctl<ToolStrip>(p_Grilla, "tstGrilla").Items[p_Item].PerformClick();
        }

        static List<string> Columna(Form p_Grilla, string p_Col)
        {
            List<string> valores = new List<string>();
            foreach (DataGridViewRow fila in UiPasos.Ctl<DataGridView>(p_Grilla, "dgvPpal").Rows)
                valores.Add(Convert.ToString(fila.Cells[p_Col].Value));
            return valores;
        }

        /// <summary>
        /// Selects the row whose p_Col shows p_Valor.
        /// </summary>
        static DataGridViewRow Elegir(Form p_Grilla, string p_Col, string p_Valor)
        {
            DataGridView dgv = UiPasos.Ctl<DataGridView>(p_Grilla, "dgvPpal");
            foreach (DataGridViewRow fila in dgv.Rows)
            {
                if (Convert.ToString(fila.Cells[p_Col].Value) == p_Valor)
                {
                    dgv.ClearSelection();
                    fila.Selected = true;
                    return fila;
                }
            }
            throw new Exception(p_Valor + " not in " + p_Col);
        }

        static TreeNode Nodo(Form p_Grilla, string p_Cod)
        {
            return UiPasos.Ctl<TreeView>(p_Grilla, "trvArbol").Nodes.Find(p_Cod, true)[0];
        }

        static void Texto(Form p_Form, string p_Ctl, string p_Texto)
        {
            UiPasos.Ctl<Control>(p_Form, p_Ctl).Text = p_Texto;
        }

        #endregion

        [Fact]
        public void Contact_AddedUnderGroup_ShownUnderItsNode_EditedAndDeleted()
        {
            Db.Exec("INSERT gruposcontacto (gco_Desc) VALUES (?)", "G" + _tag);
            string grupo = Db.Valor("SELECT gco_ID FROM gruposcontacto WHERE gco_Desc = ?", "G" + _tag);
            frmGRIContactos grid = new frmGRIContactos();
            List<string> alta = null, editado = null, borrado = null;
                        UiPasos pasos = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<TreeView>(grid, "trvArbol").SelectedNode = Nodo(grid, grupo);
                    Boton(grid, "tsbtnNuevo");
                },
                () =>
                {
                    Form dat = Abierto("frmDATContacto");
                    Texto(dat, "txtNombre", "Ana" + _tag);
                    Texto(dat, "txtLastname", "O'Pérez");
                    UiPasos.Click(dat, "btnAceptar");
                },
                () =>
                {
                    alta = Columna(grid, "fullname");
                    Elegir(grid, "fullname", "Ana" + _tag + " O'Pérez");
                    Boton(grid, "tsbtnEditar");
                },
                () =>
                {
                    Form dat = Abierto("frmDATContacto");
                    Assert.Equal(grupo, UiPasos.Ctl<TORVITIATableCombo>(dat, "pxcbGrupo").SelectedValue);
                    Texto(dat, "txtNombre", "Eva" + _tag);
                    UiPasos.Click(dat, "btnAceptar");
                },
                () =>
                {
                    editado = Columna(grid, "fullname");
                    Elegir(grid, "fullname", "Eva" + _tag + " O'Pérez");
                    Boton(grid, "tsbtnBorrar");
                },
                () =>
                {
                    borrado = Columna(grid, "fullname");
                    grid.Close();
                });
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { "Ana" + _tag + " O'Pérez" }, alta);
            Assert.Equal(new[] { "Eva" + _tag + " O'Pérez" }, editado);
            Assert.Empty(borrado);
        }

        [Fact]
        public void ContactFilter_ByNameAndPhone()
        {
            Db.Exec("INSERT contactos (con_Nombre, con_Telefono) VALUES (?, '111'), (?, '222'), ('Otro', '111')", "Ana" + _tag, "Luis" + _tag);
            frmGRIContactos grid = new frmGRIContactos();
            List<string> filtrado = null;
            UiPasos pasos = new UiPasos(
                () => Boton(grid, "tsbtnFiltrar"),
                () =>
                {
                    Form fil = Abierto("frmFILContactos");
                    Texto(fil, "txtNombre", _tag);
                    Texto(fil, "txtTel", "111");
                    UiPasos.Click(fil, "btnAceptar");
                },
                () =>
                {
                    filtrado = Columna(grid, "con_Nombre");
                    grid.Close();
                });
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { "Ana" + _tag }, filtrado);
        }

        /// <summary>
        /// A label dragged with the mouse from the labels window onto a contact's row.
        /// </summary>
        [Fact]
        public void LabelDroppedOnContactRow_IsSaved()
        {
            Db.Exec("INSERT contactos (con_Nombre) VALUES (?)", "Ana" + _tag);
            Etiqueta eti = new Etiqueta();
            eti.Name = "L" + _tag;
            Base.Datos.Acciones.GetInstance().InsertEtiqueta(eti);
            frmLabels labels = new frmLabels();
            frmGRIContactos grid = new frmGRIContactos();
            labels.StartPosition = grid.StartPosition = FormStartPosition.Manual;
            labels.Location = new Point(0, 0);
            grid.Location = new Point(labels.Width + 20, 0);
            labels.Show();
            grid.Show();
            try
            {
                Application.DoEvents();
                TreeView trv = UiPasos.Ctl<TreeView>(labels, "trvLabels");
                TreeNode nodo = trv.Nodes.Find(eti.ID.ToString(), true)[0];
                nodo.EnsureVisible();
                DataGridView dgv = UiPasos.Ctl<DataGridView>(grid, "dgvPpal");
                DataGridViewRow fila = Elegir(grid, "con_Nombre", "Ana" + _tag);
                Rectangle celda = dgv.GetCellDisplayRectangle(dgv.Columns["fullname"].Index, fila.Index, false);
                UiPasos.Arrastrar(trv.PointToScreen(new Point(nodo.Bounds.X + 5, nodo.Bounds.Y + nodo.Bounds.Height / 2)),
                    dgv.PointToScreen(new Point(celda.X + 5, celda.Y + celda.Height / 2)));
            }
            finally
            {
                labels.Close();
                grid.Close();
            }
            Assert.Equal("L" + _tag, Db.Valor("SELECT lbl_Nombre FROM labels_contacto JOIN labels ON lbl_ID = lxclbl_ID JOIN contactos ON con_ID = lxccon_ID WHERE con_Nombre = ?", "Ana" + _tag));
        }

        /// <summary>
        /// The vCard item of the export menu asks a folder (Mono's dialog: OK keeps the path set)
        /// and exports the contacts of the group chosen in the tree.
        /// </summary>
        [Fact]
        public void ContactsGrid_ExportMenu_vCard()
        {
            Db.Exec("INSERT gruposcontacto (gco_Desc) VALUES (?)", "G" + _tag);
            string grupo = Db.Valor("SELECT gco_ID FROM gruposcontacto WHERE gco_Desc = ?", "G" + _tag);
            Db.Exec("INSERT contactos (con_Nombre, con_lastname, congco_ID) VALUES (?, 'Pérez', ?), (?, 'Gómez', NULL)", "Ana" + _tag, grupo, "Luis" + _tag);
            frmGRIContactos grid = new frmGRIContactos();
            UiPasos pasos = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<TreeView>(grid, "trvArbol").SelectedNode = Nodo(grid, grupo);
                    ((FolderBrowserDialog)typeof(frmGRIContactos).GetField("fbdExportvCard", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid)).SelectedPath = _dir;
                    foreach (ToolStripItem item in ((ToolStripDropDownButton)UiPasos.Ctl<ToolStrip>(grid, "tstGrilla").Items["tsddbtnExport"]).DropDownItems)
                        if (item.Text == "vCard") item.PerformClick();
                },
                () =>
                {
                    foreach (Control c in Application.OpenForms[Application.OpenForms.Count - 1].Controls)
                        if (c is Button && c.Text == "OK") ((Button)c).PerformClick();
                },
                () => grid.Close());
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { Msg("ExportOK") }, _msgs.Textos);
            string[] cards = Directory.GetFiles(_dir, "*.vcf");
            Assert.Contains(cards, c => File.ReadAllText(c).Contains("Ana" + _tag));
            Assert.DoesNotContain(cards, c => File.ReadAllText(c).Contains("Luis" + _tag));
        }

        /// <summary>
        /// The grid's import asks the file in Mono's open dialog, then runs the import form.
        /// </summary>
        [Fact]
        public void ContactsGrid_ImportFromTextFile()
        {
            string archivo = Path.Combine(_dir, "contactos.csv");
            File.WriteAllText(archivo, "Ana" + _tag + ",Pérez\nLuis" + _tag + ",Gómez\n");
            frmGRIContactos grid = new frmGRIContactos();
            List<string> cargados = null;
            UiPasos pasos = new UiPasos(
                () => Boton(grid, "tsbtnImport"),
                () =>
                {
                    Form dialogo = Application.OpenForms[Application.OpenForms.Count - 1];
                    foreach (Control c in dialogo.Controls)
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = archivo;
                    foreach (Control c in dialogo.Controls)
                        if (c is Button && c.Text == "Open") ((Button)c).PerformClick();
                },
                () => UiPasos.Click(Abierto("frmImportTableText"), "btnNextOK"),
                () =>
                {
                    Form imp = Abierto("frmImportTableText");
                    DataGridView asoc = UiPasos.Ctl<DataGridView>(imp, "dgvFieldAsoc");
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[0].Cells["fileField"], 1);
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[1].Cells["fileField"], 2);
                    UiPasos.Click(imp, "btnNextOK");
                },
                () =>
                {
                    Form imp = Abierto("frmImportTableText");
                    UiPasos.Ctl<CheckBox>(imp, "chkEnableMatch").Checked = false;
                    UiPasos.Click(imp, "btnNextOK");
                },
                () => UiPasos.Click(Abierto("frmImportTableText"), "btnNextOK"),
                () =>
                {
                    cargados = Columna(grid, "fullname").FindAll(n => n.Contains(_tag));
                    grid.Close();
                });
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { "Ana" + _tag + " Pérez", "Luis" + _tag + " Gómez" }, cargados);
        }

        [Fact]
        public void ContactGroupAndTaskGroup_AddedUnderTheirParentNodes()
        {
            Db.Exec("INSERT gruposcontacto (gco_Desc) VALUES (?)", "P" + _tag);
            string padre = Db.Valor("SELECT gco_ID FROM gruposcontacto WHERE gco_Desc = ?", "P" + _tag);
            Db.Exec("INSERT grupostarea (gta_Cod, gta_Desc) VALUES (?, 'Padre')", "P" + _tag);
            frmGRIGruposContacto grupos = new frmGRIGruposContacto();
            UiPasos pasos = new UiPasos(
                () => Boton(grupos, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATContactGroup");
                    Texto(dat, "txtDesc", "H" + _tag);
                    UiPasos.Ctl<TORVITIATableCombo>(dat, "pxcbPadre").SelectedValue = padre;
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => grupos.Close());
            grupos.ShowDialog();
            pasos.Check();
            frmGRIGruposTarea gruposTarea = new frmGRIGruposTarea();
            pasos = new UiPasos(
                () => Boton(gruposTarea, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATTaskGroup");
                    Texto(dat, "txtCod", "H" + _tag);
                    Texto(dat, "txtDesc", "Hijo");
                    UiPasos.Ctl<TORVITIATableCombo>(dat, "pxcbPadre").SelectedValue = "P" + _tag;
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => gruposTarea.Close());
            gruposTarea.ShowDialog();
            pasos.Check();

            string hijo = Db.Valor("SELECT gco_ID FROM gruposcontacto WHERE gco_Desc = ?", "H" + _tag);
            Form contactos = new frmGRIContactos();
            Form tareas = new frmGRITasks();
            contactos.Show();
            tareas.Show();
            try
            {
                Assert.Equal(padre, Nodo(contactos, hijo).Parent.Name);
                Assert.Equal("P" + _tag, Nodo(tareas, "H" + _tag).Parent.Name);
            }
            finally
            {
                contactos.Close();
                tareas.Close();
            }
        }

        [Fact]
        public void Event_AddedAndEdited_ThroughTheEventsGrid()
        {
            Db.Exec("INSERT tiposevento (tev_Cod, tev_Desc) VALUES (?, ?)", "E" + _tag, "Tipo" + _tag);
            frmGRIEventos grid = new frmGRIEventos();
            List<string> tipos = null;
            object fecha = null;
            UiPasos pasos = new UiPasos(
                () => Boton(grid, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATEvento");
                    Texto(dat, "txtDesc", "Ev" + _tag);
                    UiPasos.Ctl<ComboBox>(dat, "cboTipoEve").SelectedValue = "E" + _tag;
                    UiPasos.Ctl<ComboBox>(dat, "cboTipoFrec").SelectedValue = "ANIO";
                    UiPasos.Ctl<DateTimePicker>(dat, "dtpFecHora").Value = new DateTime(2031, 5, 17, 10, 30, 0);
                    UiPasos.Click(dat, "btnAceptar");
                },
                () =>
                {
                    fecha = Elegir(grid, "eve_Desc", "Ev" + _tag).Cells["eve_FecHora"].FormattedValue;
                    tipos = Columna(grid, "tev_Desc");
                    Boton(grid, "tsbtnEditar");
                },
                () =>
                {
                    Form dat = Abierto("frmDATEvento");
                    Assert.Equal("ANIO", UiPasos.Ctl<ComboBox>(dat, "cboTipoFrec").SelectedValue);
                    Texto(dat, "txtNotas", "Sala 2");
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => grid.Close());
            grid.ShowDialog();
            pasos.Check();
            Assert.Contains("Tipo" + _tag, tipos);
            Assert.Equal("17/05/2031 10:30", fecha);
            Assert.Equal("2031-05-17 10:30:00|ANIO|Sala 2", Db.Valor("SELECT CONCAT(eve_FecHora, '|', evetfr_Cod, '|', eve_Notas) FROM eventos WHERE eve_Desc = ?", "Ev" + _tag));
        }

        [Fact]
        public void Task_WithPriorityAndGroup_ShownUnderItsGroup()
        {
            Db.Exec("INSERT prioridades (prd_Cod, prd_Desc, prd_Valor, prd_Color) VALUES (?, ?, 1, -65536)", "P" + _tag, "Urgente" + _tag);
            Db.Exec("INSERT grupostarea (gta_Cod, gta_Desc) VALUES (?, 'Casa')", "G" + _tag);
            frmGRITasks grid = new frmGRITasks();
            List<string> prioridades = null;
            Color fondo = Color.Empty;
            UiPasos pasos = new UiPasos(
                () => Boton(grid, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATTarea");
                    Texto(dat, "txtDesc", "T" + _tag);
                    UiPasos.Ctl<TORVITIATableCombo>(dat, "pxcbPrior").SelectedValue = "P" + _tag;
                    UiPasos.Ctl<TORVITIATableCombo>(dat, "pxcbGroup").SelectedValue = "G" + _tag;
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => UiPasos.Ctl<TreeView>(grid, "trvArbol").SelectedNode = Nodo(grid, "G" + _tag),
                () =>
                {
                    prioridades = Columna(grid, "prd_Desc");
                    fondo = Elegir(grid, "tar_Desc", "T" + _tag).DefaultCellStyle.BackColor;
                    grid.Close();
                });
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { "Urgente" + _tag }, prioridades);
            Assert.Equal(Color.Red.ToArgb(), fondo.ToArgb());
        }

        [Fact]
        public void EventTypeAndPriority_Added_AndPriorityEdited()
        {
            frmGRITiposEvento tipos = new frmGRITiposEvento();
            UiPasos pasos = new UiPasos(
                () => Boton(tipos, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATTipoEvento");
                    Texto(dat, "txtCod", "E" + _tag);
                    Texto(dat, "txtDesc", "Reunión");
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => tipos.Close());
            tipos.ShowDialog();
            pasos.Check();

            frmGRIPrioridades prioridades = new frmGRIPrioridades();
            bool codigoHabilitado = true;
            pasos = new UiPasos(
                () => Boton(prioridades, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATPrioridad");
                    Texto(dat, "txtCod", "P" + _tag);
                    Texto(dat, "txtDesc", "Alta");
                    UiPasos.Ctl<NumericUpDown>(dat, "nudValor").Value = 7;
                    UiPasos.Ctl<Button>(dat, "btnColor").BackColor = Color.Blue;
                    UiPasos.Click(dat, "btnAceptar");
                },
                () =>
                {
                    Elegir(prioridades, "prd_Cod", "P" + _tag);
                    Boton(prioridades, "tsbtnEditar");
                },
                () =>
                {
                    Form dat = Abierto("frmDATPrioridad");
                    codigoHabilitado = UiPasos.Ctl<TextBox>(dat, "txtCod").Enabled;
                    Texto(dat, "txtDesc", "Muy alta");
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => prioridades.Close());
            prioridades.ShowDialog();
            pasos.Check();

            Assert.Equal("Reunión", Db.Valor("SELECT tev_Desc FROM tiposevento WHERE tev_Cod = ?", "E" + _tag));
            Assert.Equal("Muy alta|7|" + Color.Blue.ToArgb(), Db.Valor("SELECT CONCAT(prd_Desc, '|', prd_Valor, '|', prd_Color) FROM prioridades WHERE prd_Cod = ?", "P" + _tag));
            Assert.False(codigoHabilitado);
        }

        /// <summary>
        /// An encrypted note asks its key when saved and when opened: the right key shows the
        /// detail, a wrong one says so and the note does not open.
        /// </summary>
        [Fact]
        public void Note_SavedWithKey_OpensOnlyWithTheRightKey()
        {
            frmGRIAnotaciones grid = new frmGRIAnotaciones();
            string detalle = null;
            Action<string> clave = p_Clave =>
            {
                Form pide = Abierto("frmPidePass");
                Texto(pide, "txtPass", p_Clave);
                UiPasos.Click(pide, "btnAceptar");
            };
            UiPasos pasos = new UiPasos(
                () => Boton(grid, "tsbtnNuevo"),
                () =>
                {
                    Form dat = Abierto("frmDATAnotacion");
                    Texto(dat, "txtNombre", "N" + _tag);
                    Texto(dat, "rtbDetalle", "secreto " + _tag);
                    UiPasos.Ctl<CheckBox>(dat, "chkEncrip").Checked = true;
                    UiPasos.Click(dat, "btnAceptar");
                },
                () => clave("abc123"),
                () =>
                {
                    Elegir(grid, "ant_Nombre", "N" + _tag);
                    Boton(grid, "tsbtnEditar");
                },
                () => clave("abc123"),
                () =>
                {
                    Form dat = Abierto("frmDATAnotacion");
                    detalle = UiPasos.Ctl<RichTextBox>(dat, "rtbDetalle").Text;
                    UiPasos.Click(dat, "btnCancelar");
                },
                () => Boton(grid, "tsbtnEditar"),
                () => clave("otra"),
                () => grid.Close());
            grid.ShowDialog();
            pasos.Check();
            Assert.Equal(new[] { Msg("AnotNoDesenc") }, _msgs.Textos);
            Assert.Equal("secreto " + _tag, detalle.Trim());
            Assert.Equal("1", Db.Valor("SELECT ant_EncriptaDet FROM anotaciones WHERE ant_Nombre = ?", "N" + _tag));
        }

        /// <summary>
        /// Bold note text given a new size stays bold, and is saved bold at that size.
        /// </summary>
        [Fact]
        public void Note_BoldTextResized_StaysBold()
        {
            frmDATAnotacion dat = new frmDATAnotacion();
            UiPasos pasos = new UiPasos(() =>
            {
                RichTextBox rtb = UiPasos.Ctl<RichTextBox>(dat, "rtbDetalle");
                ToolStrip formato = UiPasos.Ctl<ToolStrip>(dat, "tstFormato");
                Texto(dat, "txtNombre", "R" + _tag);
                rtb.Text = "grande";
                rtb.SelectAll();
                rtb.SelectionFont = new Font(rtb.SelectionFont, FontStyle.Bold);
                formato.Items["tstcboSize"].Text = "14";
                Assert.True(rtb.SelectionFont.Bold);
                UiPasos.Click(dat, "btnAceptar");
            });
            DialogResult res = dat.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, null);
            pasos.Check();
            Assert.Equal(DialogResult.OK, res);
            Anotacion nota = new Anotacion();
            nota.ID = Convert.ToInt64(Db.Valor("SELECT ant_ID FROM anotaciones WHERE ant_Nombre = ?", "R" + _tag));
            Assert.True(nota.Cargar());
            string rtf = nota.ObtenerDetalle();
            Assert.Contains("\\b", rtf);
            Assert.Contains("\\fs28", rtf);
        }

        /// <summary>
        /// A birthday tomorrow gets the hint on the age label: 1 day to go.
        /// </summary>
        [Fact]
        public void Contact_BirthdayTomorrow_HintsOneDay()
        {
            // On 31 December tomorrow's birthday is next year's, which gets no hint.
            if (DateTime.Today.AddDays(1).Year != DateTime.Today.Year)
                return;
            frmDATContacto dat = new frmDATContacto();
            string pista = null;
            UiPasos pasos = new UiPasos(() =>
            {
                DateTimePicker fecNac = UiPasos.Ctl<DateTimePicker>(dat, "dtpFecNac");
                fecNac.Checked = true;
                fecNac.Value = DateTime.Today.AddDays(1).AddYears(-30);
                ToolTip ttp = (ToolTip)typeof(frmDATContacto).GetField("ttpEdad", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dat);
                pista = ttp.GetToolTip(UiPasos.Ctl<Label>(dat, "lblEdad"));
                UiPasos.Click(dat, "btnCancelar");
            });
            dat.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, null);
            pasos.Check();
            Assert.Equal(new ResourceManager("CyriZo.TORVITIA.Textos", typeof(frmGrillaStd).Assembly).GetString("FraDiasParaCumple").Replace("{0}", "1"), pista);
        }

        [Fact]
        public void CalendarExport_WritesEventAndTaskIntoOneFile()
        {
            Db.Exec("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraIng, evetfr_Cod, evetev_Cod) VALUES (?, '', '2031-05-17 10:30', NOW(), 'ANIO', NULL)", "Ev" + _tag);
            Db.Exec("INSERT tareas (tar_Desc, tar_Notas, tar_FHIngreso, tar_Cumplim) VALUES (?, '', NOW(), 0)", "T" + _tag);
            Db.Exec("INSERT perfiles (pfl_Cod, pfl_Desc, pfl_eMail) VALUES (?, 'Yo', 'yo@example.com')", "P" + _tag);
            string archivo = Path.Combine(_dir, "cal", "agenda.ics");
            frmExportarCalendario f = new frmExportarCalendario();
            UiPasos pasos = new UiPasos(
                () =>
                {
                    Texto(f, "txtArchivo", archivo);
                    UiPasos.Ctl<ComboBox>(f, "cboPerfil").SelectedValue = "P" + _tag;
                    UiPasos.Click(f, "btnAceptar");
                });
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            pasos.Check();
            Assert.Equal(new[] { Msg("ExportOK") }, _msgs.Textos);
            string ics = File.ReadAllText(archivo);
            Assert.Contains("SUMMARY:Ev" + _tag + "\r\n", ics);
            Assert.Contains("RRULE:FREQ=YEARLY", ics);
            Assert.Contains("SUMMARY:T" + _tag + "\r\nEND:VTODO", ics);
            Assert.Contains("ORGANIZER;CN=Yo:MAILTO:yo@example.com", ics);
        }

        /// <summary>
        /// A data form with an empty required field says which and stays open; nothing is saved.
        /// </summary>
        [Fact]
        public void EmptyRequiredField_IsRefused()
        {
            frmDATContacto contacto = new frmDATContacto();
            frmDATTarea tarea = new frmDATTarea();
            frmDATTipoEvento tipo = new frmDATTipoEvento();
            frmExportarCalendario export = new frmExportarCalendario();
            foreach (FormDATBase dat in new FormDATBase[] { contacto, tarea, tipo })
            {
                FormDATBase f = dat;
                UiPasos pasos = new UiPasos(
                    () =>
                    {
                        // The contact keeps its name empty; the task lacks its priority, the type its code.
                        if (f != contacto)
                            Texto(f, "txtDesc", "T" + _tag);
                        UiPasos.Click(f, "btnAceptar");
                    },
                    () =>
                    {
                        Assert.True(f.Visible);
                        UiPasos.Click(f, "btnCancelar");
                    });
                f.Mostrar(FormDATBase.EnumModoFormDAT.Nuevo, null);
                pasos.Check();
            }
            UiPasos fin = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<CheckBox>(export, "chkEventos").Checked = false;
                    UiPasos.Ctl<CheckBox>(export, "chkTareas").Checked = false;
                    Texto(export, "txtArchivo", Path.Combine(_dir, "x.ics"));
                    UiPasos.Click(export, "btnAceptar");
                },
                () => export.Close());
            export.ShowDialog();
            fin.Check();
            Assert.Equal(new[] { Msg("ValNombreReq"), Msg("ValPriorReq"), Msg("ValCodigoReq"), Msg("ValCalenSel") }, _msgs.Textos);
            Assert.Equal("0", Db.Valor("SELECT COUNT(*) FROM tareas WHERE tar_Desc = ?", "T" + _tag));
            Assert.False(File.Exists(Path.Combine(_dir, "x.ics")));
        }
    }
}
