/*
 * Drives the export and import dialogs of the WinForms base through UiPasos steps, which run on
 * timers inside each dialog's modal loop, while MsgBoxCloser answers and records every message
 * box. Each test builds the dialog, queues its steps, then opens the dialog; the steps fill
 * controls, press buttons and finally close it, and Check afterwards rethrows any step failure.
 * Results are then read back from the written files or from the test database through ODBC. Rows
 * inserted in the shared database carry a random tag so the queries find only this run's rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The WinForms base of part 005 driven as a user would: export of a grid (T28), import of
    /// contacts (T14) and the required-field checks, against the test database.
    /// </summary>
    [Collection("WinForms")]
    public class WinFormsBaseTests
    {
        string _dir;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own temporary folder
        /// and a fresh user config derived from a three-parameter default.
        /// </summary>
        public WinFormsBaseTests()
        {
            Db.Connect();
            _dir = Path.Combine(Path.GetTempPath(), "torvitia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            string def = Path.Combine(_dir, "defaultcfg.xml");
            // The display format {name} {lastname} matches how the match test expects the existing
            // contact to be listed, "Ana<tag> Vieja".
            File.WriteAllText(def, "<config><param name=\"AGEContactDisplayFormat\" type=\"System.String\">{name} {lastname}</param>"
                + "<param name=\"DateFormat\" type=\"System.String\">dd/MM/yyyy</param><param name=\"ModoDebug\" type=\"System.Boolean\">False</param></config>");
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "user", "config.xml"), def);
        }

        /// <summary>
        /// Three text columns keyed to the aliases cod, des and nota used by the test queries;
        /// OrdenPos numbers them 0 to 2 in array order.
        /// </summary>
        static SortedList<string, ColumnaGrilla> Columnas()
        {
            SortedList<string, ColumnaGrilla> cols = new SortedList<string, ColumnaGrilla>();
            string[,] def = { { "cod", "Código" }, { "des", "Descripción" }, { "nota", "Nota" } };
            for (int i = 0; i < def.GetLength(0); i++)
            {
                ColumnaGrilla c = new ColumnaGrilla(def[i, 0], def[i, 1], ColumnaGrilla.DatoGrillaTipo.Texto);
                c.OrdenPos = i;
                cols.Add(c.KeyList, c);
            }
            return cols;
        }

        static frmImportTableText ImportForm(string p_Archivo)
        {
            frmImportTableText f = new frmImportTableText(new ContactImporter());
            // ShowImport asks the file in an open dialog first; the test sets it directly.
            typeof(frmImportTableText).GetField("_filePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, p_Archivo);
            return f;
        }

        [Fact]
        public void ExportGrid_ToTextAndXML_WithChosenColumnsAndNames()
        {
            frmExportarTabla f = new frmExportarTabla();
            UiPasos pasos;
            string blanco = null;
            // The closer spans the whole dialog, so every export confirmation lands in msgs.Textos
            // in the order shown.
            using (MsgBoxCloser msgs = new MsgBoxCloser())
            {
                // The steps are queued before Mostrar opens the dialog; their first timer only
                // ticks once the dialog's modal loop runs.
                pasos = new UiPasos(
                    () =>
                    {
                        UiPasos.Ctl<TextBox>(f, "txtDir").Text = _dir;
                        UiPasos.Ctl<TextBox>(f, "txtArch").Text = "tabla.txt";
                        UiPasos.Ctl<CheckBox>(f, "chkTitPriFila").Checked = true;
                        UiPasos.Ctl<ComboBox>(f, "cboTextSeparator").Text = "\"";
                        ListBox disp = UiPasos.Ctl<ListBox>(f, "lstDisp");
                        // Selects exactly Nota and Código and deselects the rest, so btnAdd moves
                        // only those two; the text file later shows Código before Nota.
                        for (int i = 0; i < disp.Items.Count; i++)
                            disp.SetSelected(i, disp.Items[i].ToString() == "Nota" || disp.Items[i].ToString() == "Código");
                        UiPasos.Click(f, "btnAdd");
                        UiPasos.Click(f, "btnExportar");
                    },
                    () =>
                    {
                        // The second export keeps the chosen columns but switches to XML with
                        // descriptions as element names, which is why the file has Código and Nota
                        // elements and no Descripción.
                        UiPasos.Ctl<RadioButton>(f, "rdbXML").Checked = true;
                        UiPasos.Ctl<TextBox>(f, "txtArch").Text = "tabla.xml";
                        UiPasos.Ctl<TextBox>(f, "txtXMLElemPpal").Text = "Cuentas";
                        UiPasos.Ctl<TextBox>(f, "txtXMLElemReg").Text = "cuenta";
                        UiPasos.Ctl<CheckBox>(f, "chkXMLDescCpos").Checked = true;
                        UiPasos.Click(f, "btnExportar");
                    },
                    () =>
                    {
                        // Field names as element names, with the blank column added.
                        UiPasos.Ctl<TextBox>(f, "txtArch").Text = "campos.xml";
                        UiPasos.Ctl<CheckBox>(f, "chkXMLDescCpos").Checked = false;
                        ListBox disp = UiPasos.Ctl<ListBox>(f, "lstDisp");
                        for (int i = 0; i < disp.Items.Count; i++)
                            disp.SetSelected(i, disp.Items[i].ToString().StartsWith("<"));
                        // The blank column's list text has angle brackets, which cannot appear in
                        // an XML name; each is replaced by an underscore to get the element name
                        // checked at the end, so "<x>" would become "_x_".
                        blanco = disp.SelectedItem.ToString().Replace("<", "_").Replace(">", "_");
                        UiPasos.Click(f, "btnAdd");
                        UiPasos.Click(f, "btnExportar");
                    },
                    () => f.Close());
                // SQLValores feeds the query's single ? placeholder, so the second row's nota is
                // "x" while the first row's is NULL.
                f.SQLValores = new object[] { "x" };
                f.Mostrar("SELECT 'A1' AS cod, 'Uno' AS des, NULL AS nota UNION ALL SELECT 'B2', 'Dos', ?",
                    Columnas(), "tabla", ExportadorDeTabla.EnumTipoExport.TextoPlano);
                // Mostrar returns once the last step closes the form; Check then fails if a step
                // threw or if not all four steps ran.
                pasos.Check();
                // One ExportOK for each btnExportar click, three in all.
                Assert.Equal(new[] { Mensajes.ExportOK, Mensajes.ExportOK, Mensajes.ExportOK }, msgs.Textos);
            }

            // The columns in the chosen order, the separator, titles and text separator; a null is
            // written as the (empty) value for nulls, without text separator.
            Assert.Equal(new[] { "\"Código\";\"Nota\"", "\"A1\";", "\"B2\";\"x\"" },
                File.ReadAllLines(Path.Combine(_dir, "tabla.txt")));

            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(_dir, "tabla.xml"));
            Assert.Equal("Cuentas", xml.DocumentElement.Name);
            XmlNodeList regs = xml.SelectNodes("/Cuentas/cuenta");
            // Two records, one for each row of the UNION.
            Assert.Equal(2, regs.Count);
            Assert.Equal("A1", regs[0].SelectSingleNode("Código").InnerText);
            Assert.Equal("x", regs[1].SelectSingleNode("Nota").InnerText);
            // Descripción was never added to the chosen list, so no record has that element.
            Assert.Null(regs[0].SelectSingleNode("Descripción"));

            xml.Load(Path.Combine(_dir, "campos.xml"));
            // With chkXMLDescCpos off, elements take the field names, so the second record's nota
            // holds "x".
            Assert.Equal("x", xml.SelectSingleNode("/Cuentas/cuenta[2]/nota").InnerText);
            Assert.NotNull(xml.SelectSingleNode("/Cuentas/cuenta[1]/" + blanco));
        }

        [Fact]
        public void ImportContacts_MappingInsertsRows_AndMatchTakesChosenAction()
        {
            // An 8-character random tag makes these names unique in the shared contactos table,
            // and the LIKE at the end picks only this run's rows.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Ana's existing row is what the match on the first field finds during the import;
            // Luis has no such row.
            Db.Exec("INSERT contactos (con_Nombre, con_lastname) VALUES (?, 'Vieja')", "Ana" + tag);
            string archivo = Path.Combine(_dir, "contactos.csv");
            File.WriteAllText(archivo, "Nombre,Apellido\nAna" + tag + ",Pérez\nLuis" + tag + ",Gómez\n");

            frmImportTableText f = ImportForm(archivo);
            List<string> coincidencias = new List<string>();
            UiPasos pasos = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<CheckBox>(f, "chkFirstRowHeaders").Checked = true;
                    UiPasos.Click(f, "btnNextOK");
                },
                () =>
                {
                    DataGridView asoc = UiPasos.Ctl<DataGridView>(f, "dgvFieldAsoc");
                    // Picks combo items 1 and 2 in mapping rows 0 and 1; the final query shows
                    // these carry the file's names and surnames into con_Nombre and con_lastname.
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[0].Cells["fileField"], 1);
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[1].Cells["fileField"], 2);
                    UiPasos.Click(f, "btnNextOK");
                },
                () =>
                {
                    // Checks the first match field and the ask action, so a matching row stops the
                    // import with frmAskMatchFound.
                    UiPasos.Ctl<TORVITIACheckedListBox>(f, "pclbMatchFields").SetItemChecked(0, true);
                    UiPasos.Ctl<RadioButton>(f, "rbtMatchAccAsk").Checked = true;
                    UiPasos.Click(f, "btnNextOK");
                },
                () =>
                {
                    // The import stops on Ana's row and asks; the answer is to overwrite.
                    Form ask = Application.OpenForms["frmAskMatchFound"];
                    // That form's list shows the existing contact, "Ana<tag> Vieja", before the
                    // overwrite replaces it.
                    foreach (object o in UiPasos.Ctl<ListBox>(ask, "lstCoincidencias").Items)
                        coincidencias.Add(o.ToString());
                    UiPasos.Click(ask, "btnSobrescribir");
                },
                () =>
                {
                    // Luis is inserted and Ana overwritten, one of each.
                    Assert.Equal("1", UiPasos.Ctl<Label>(f, "lblResValInserted").Text);
                    Assert.Equal("1", UiPasos.Ctl<Label>(f, "lblResValOver").Text);
                    Assert.False(UiPasos.Ctl<Button>(f, "btnBack").Enabled);
                    UiPasos.Click(f, "btnNextOK");
                });
            // ShowDialog blocks while the five steps run; the last Next ends it with OK.
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            pasos.Check();

            Assert.Equal(new[] { "Ana" + tag + " Vieja" }, coincidencias);
            // ORDER BY con_Nombre puts Ana before Luis; Pérez in place of Vieja shows that the
            // overwrite took effect.
            using (OdbcCommand cmd = Utilities.CrearComando("SELECT con_lastname FROM contactos WHERE con_Nombre LIKE ? ORDER BY con_Nombre", "%" + tag))
            using (OdbcDataReader r = cmd.ExecuteReader())
            {
                List<string> apellidos = new List<string>();
                while (r.Read()) apellidos.Add(r.GetString(0));
                Assert.Equal(new[] { "Pérez", "Gómez" }, apellidos);
            }
        }

        [Fact]
        public void ImportContacts_Latin1File_ReadInTheChosenCharacterSet()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string archivo = Path.Combine(_dir, "latin1.csv");
            // Written in ISO-8859-1, so í, ñ and á are single bytes that a UTF-8 reading would not
            // decode into these letters.
            File.WriteAllText(archivo, "Nombre;Apellido;Ciudad\nLucía" + tag + ";Muñoz;Cádiz\n", System.Text.Encoding.GetEncoding("iso-8859-1"));

            frmImportTableText f = ImportForm(archivo);
            UiPasos pasos = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<CheckBox>(f, "chkFirstRowHeaders").Checked = true;
                    UiPasos.Ctl<CheckBox>(f, "chkDel_Semicolon").Checked = true;
                    // A pick in the open list sets the entry, then raises SelectionChangeCommitted.
                    ComboBox juego = UiPasos.Ctl<ComboBox>(f, "cboCharSet");
                    juego.SelectedValue = "iso-8859-1";
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the protected raiser is invoked by reflection, as a user's pick would, to
                    // reload the preview in the new character set.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(juego, new object[] { EventArgs.Empty });
                    // The preview's first cell reads Lucía only when the file is decoded as
                    // ISO-8859-1.
                    Assert.Equal("Lucía" + tag, UiPasos.Ctl<DataGridView>(f, "dgvDataToImport").Rows[0].Cells[0].Value);
                    UiPasos.Click(f, "btnNextOK");
                },
                () =>
                {
                    DataGridView asoc = UiPasos.Ctl<DataGridView>(f, "dgvFieldAsoc");
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[0].Cells["fileField"], 1);
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[1].Cells["fileField"], 2);
                    // A third mapping on row 3; the final query reads Cádiz from con_Direccion.
                    UiPasos.ElegirEnCelda(asoc, asoc.Rows[3].Cells["fileField"], 3);
                    UiPasos.Click(f, "btnNextOK");
                },
                () =>
                {
                    // With matching off, the import only inserts; the last step's Next then closes
                    // the results page.
                    UiPasos.Ctl<CheckBox>(f, "chkEnableMatch").Checked = false;
                    UiPasos.Click(f, "btnNextOK");
                },
                () => UiPasos.Click(f, "btnNextOK"));
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            pasos.Check();

            // CONCAT joins surname and address with a space: "Muñoz" + " " + "Cádiz".
            Assert.Equal("Muñoz Cádiz", Db.Valor("SELECT CONCAT(con_lastname, ' ', con_Direccion) FROM contactos WHERE con_Nombre = ?", "Lucía" + tag));
        }

        [Fact]
        public void RequiredFieldEmpty_ShowsMsgValida_AndKeepsTheForm()
        {
            frmExportarTabla exp = new frmExportarTabla();
            string archivo = Path.Combine(_dir, "a.csv");
            File.WriteAllText(archivo, "a,b\n");
            frmImportTableText imp = ImportForm(archivo);
            using (MsgBoxCloser msgs = new MsgBoxCloser())
            {
                UiPasos pasos = new UiPasos(
                    () => UiPasos.Click(exp, "btnExportar"),
                    () =>
                    {
                        UiPasos.Click(exp, "btnAddAll");
                        UiPasos.Ctl<TextBox>(exp, "txtDir").Text = _dir;
                        // A name of one space is refused as missing, the second message expected.
                        UiPasos.Ctl<TextBox>(exp, "txtArch").Text = " ";
                        UiPasos.Click(exp, "btnExportar");
                    },
                    () => exp.Close());
                // The first step clicks export with no column chosen, raising the first message,
                // and the form stays open for the next step.
                exp.Mostrar("SELECT 1 AS cod", Columnas(), "x", ExportadorDeTabla.EnumTipoExport.TextoPlano);
                pasos.Check();

                // Import: leaving page 2 with no column mapped is refused and the page stays.
                pasos = new UiPasos(
                    () => UiPasos.Click(imp, "btnNextOK"),
                    () => UiPasos.Click(imp, "btnNextOK"),
                    () =>
                    {
                        // Leaving page 2 was refused, so the mapping panel is still the visible
                        // one.
                        Assert.True(UiPasos.Ctl<Panel>(imp, "pnlPage2").Visible);
                        imp.Close();
                    });
                // The step closes the form without OK, so its result is not asserted.
                imp.ShowDialog();
                pasos.Check();

                // The three refusals in the order raised, collected across both dialogs by the one
                // closer.
                Assert.Equal(new[] { Mensajes.ValSelColumna, Mensajes.ValDestArchReq, Mensajes.ValAsocField }, msgs.Textos);
                // No x* file exists in the folder after both refused exports.
                Assert.Empty(Directory.GetFiles(_dir, "x*"));
            }
        }
    }
}
