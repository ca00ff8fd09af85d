using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Ayuda a elegir los datos que queremos importar, de la tabla especificada por esta
    /// clase creadora.
    /// </summary>
    public partial class frmImportTableText : Form
    {
        private int _currentPage = 1;

        private string _filePath;   // path del archivo a importar
        private TableImporter _tableImporter;       // referencia al TableImporter
        private ArrayList _fileFieldsList;  // lista de campos del archivo, para la asociación

        /// <summary>
        /// Construye un nuevo diálogo de importación.
        /// Se deberá cargar el FieldsToImport desde afuera.
        /// </summary>
        /// <param name="tableImporter">El tableImporter a controlar. No puede ser nulo.</param>
        public frmImportTableText(TableImporter tableImporter) {
            // chequear los parámetros
            if (tableImporter == null) {    // indica que no tengo una tabla para importar...
                // Thrown before subscribing to the importer's events, so a failed construction
                // leaves no handler attached.
                throw new TORVITIAException("No TableImporter.");
            }
            _tableImporter = tableImporter;

            // suscribirse a los eventos del objeto TableImporter
            _tableImporter.ImportMatchFound += tableImporter_ImportMatchFound;

            InitializeComponent();
        }

        /// <summary>
        /// Muestra el diálogo de importación. Se deberán cargar los valores en el FieldsToImport
        /// de la tabla creadora de este diálogo.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public DialogResult ShowImport(Form parent) {
            // establecer el resultado por defecto
            this.DialogResult = DialogResult.Cancel;

            // buscar archivo a importar
            getFileToImport();

            // proceder con el diálogo
            if (_filePath != null) {
                // If no file was chosen the form is not shown, and the Cancel set above is
                // returned.
                this.ShowDialog(this.Parent);
            }

            // mostrar el resultado del diálogo
            return this.DialogResult;
        }


        #region Eventos del Form1

        private void frmImportTable_Load(object sender, EventArgs e) {
            try {
                // llenar la lista de ENCODINGS para el OEMcode
                List<DatoDeList> encodingList = new List<DatoDeList>();
                foreach (EncodingInfo encodingInfo in Encoding.GetEncodings()) {
                    // The value is the encoding Name. The Load handler later selects an entry by
                    // matching FileEncoding.BodyName against it.
                    encodingList.Add(new DatoDeList(encodingInfo.DisplayName, encodingInfo.Name));
                }
                cboCharSet.DataSource = encodingList;
                cboCharSet.DisplayMember = "ShowVal";
                cboCharSet.ValueMember = "Valor";

                // The importer starts with no delimiters while Comma starts checked; this hands it
                // the checked ones before the first preview.
                checkDelimiter_CheckedChanged(this, EventArgs.Empty);

                // presentar los campos para asociar
                loadFieldsAsocGrid();

                // cargar el grid con datos de previsualización
                refreshDataGrid();

                // establecer el encoding
                cboCharSet.SelectedValue = _tableImporter.FileEncoding.BodyName;
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void btnNextOK_Click(object sender, EventArgs e) {
            try {
                // DialogResult becomes OK only from page 4, that is after the import has run, even
                // if it failed. Every other way of closing leaves Cancel.
                if (_currentPage == 4) {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                } else {
                    goToPage(_currentPage + 1);
                }
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void btnBack_Click(object sender, EventArgs e) {
            try {
                goToPage(_currentPage - 1);
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void nudFromRow_ValueChanged(object sender, EventArgs e) {
            try {
                _tableImporter.FromRow = Convert.ToInt32(nudFromRow.Value);
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void chkFirstRowHeaders_CheckedChanged(object sender, EventArgs e) {
            try {
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void checkDelimiter_CheckedChanged(object sender, EventArgs e) {
            try {
                List<String> delimiters = new List<string>();
                if (chkDel_Comma.Checked) {
                    delimiters.Add(",");
                }
                if (chkDel_Semicolon.Checked) {
                    delimiters.Add(";");
                }
                if (chkDel_Space.Checked) {
                    delimiters.Add(" ");
                }
                if (chkDel_Tab.Checked) {
                    delimiters.Add("\t");
                }
                if (chkDel_Other.Checked) {
                    delimiters.Add(txtDel_Other.Text);
                }
                // The whole delimiter list is rebuilt from all boxes on each change, always in the
                // order comma, semicolon, space, tab, other.
                _tableImporter.Delimiters = delimiters.ToArray();
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void chkMergeDelim_CheckedChanged(object sender, EventArgs e) {
            try {
                _tableImporter.MergeDelimiters = chkMergeDelim.Checked;
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void txtDel_Other_TextChanged(object sender, EventArgs e) {
            try {
                // Typing a custom delimiter turns the Other option on. If that changes the check,
                // checkDelimiter_CheckedChanged runs first, so the list is rebuilt and the preview
                // refreshed twice.
                chkDel_Other.Checked = true;
                List<String> delimiters = new List<string>();
                if (chkDel_Comma.Checked) {
                    delimiters.Add(",");
                }
                if (chkDel_Semicolon.Checked) {
                    delimiters.Add(";");
                }
                if (chkDel_Space.Checked) {
                    delimiters.Add(" ");
                }
                if (chkDel_Tab.Checked) {
                    delimiters.Add("\t");
                }
                if (chkDel_Other.Checked) {
                    delimiters.Add(txtDel_Other.Text);
                }
                _tableImporter.Delimiters = delimiters.ToArray();
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void cboTextDelim_TextChanged(object sender, EventArgs e) {
            try {
                _tableImporter.TextDelimiter = cboTextDelim.Text;
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void cboCharSet_SelectionChangeCommitted(object sender, EventArgs e) {
            try {
                // Only a user's choice arrives here, so the load keeps the detected encoding.
                _tableImporter.FileEncoding = Encoding.GetEncoding((string)cboCharSet.SelectedValue);
                refreshDataGrid();
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        private void chkEnableMatch_CheckedChanged(object sender, EventArgs e) {
            try {
                grpMatchFields.Enabled = chkEnableMatch.Checked;
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }
        
        #endregion


        #region Eventos del TableImporter

        private void tableImporter_ImportMatchFound(object source, ImportMatchFoundEventArgs e) {
            try {
                frmAskMatchFound dialogMatch = new frmAskMatchFound();
                // The answer chosen in the dialog goes back to the importer through e.MatchAction.
                // If the dialog throws, MatchAction keeps the value it already had.
                e.MatchAction = dialogMatch.ShowMatches(this, e.MatchElements);
            } catch (Exception ex) {
                MsgError.ShowError(ex);
            }
        }

        #endregion


        #region Métodos privados

        /// <summary>
        /// Diálogo para buscar el archivo a importar.
        /// </summary>
        private void getFileToImport() {
            if (openFileDialog1.ShowDialog(this.Owner) == DialogResult.OK) {    // me dieron el nombre del archivo a abrir
                _filePath = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Refrescar el grid con los datos a importar.
        /// </summary>
        private void refreshDataGrid() {
            // The preview is reread from the file on every option change.
            List<List<String>> dataList = _tableImporter.GetPreviewData(_filePath);

            // borrar datos previos
            dgvDataToImport.Columns.Clear();
            dgvDataToImport.Rows.Clear();

            // cargar el grid
            if (dataList.Count > 0) {
                // definir columnas
                int i = -1;
                string headerText;
                // The columns are defined only by the first preview row. After this loop i holds
                // the last column index, and it stays -1 if that row has no values.
                foreach (string startColumn in dataList[0]) {
                    i++;
                    if (chkFirstRowHeaders.Checked) {
                        headerText = startColumn;
                    } else {
                        // Without headers the columns are numbered from 0, and these numbers match
                        // the index values used for mapping.
                        headerText = Textos.TxtColumn + " " + i.ToString();
                    }
                    dgvDataToImport.Columns.Add("col" + i.ToString(), headerText);
                    // Clicking a header does not sort the preview, so its rows stay in file order.
                    dgvDataToImport.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                }

                // cargar filas
                int irow, icol;
                // r counts source rows, so only the first row is dropped when it is a header.
                int r = 0;
                foreach (List<string> streamRow in dataList) {
                    // ignorar la primera fila, si es de cabecera...
                    if (!chkFirstRowHeaders.Checked || r > 0) {
                        irow = dgvDataToImport.Rows.Add();
                        // A preview row fills at most as many cells as there are columns, and the
                        // columns come from the first row. With 3 columns (i = 2), a row of 5
                        // values fills cells 0 to 2, and a row of 2 values fills cells 0 and 1,
                        // leaving the third empty.
                        for (icol = 0; icol <= Math.Min(i, streamRow.Count - 1); icol++) {
                            dgvDataToImport.Rows[irow].Cells[icol].Value = streamRow[icol];
                        }
                    }
                    r++;
                }
            }
        }

        /// <summary>
        /// Carga los fields del archivo en el ddl, de el grid de asociación
        /// de fields.
        /// </summary>
        private void loadFileFieldsGrid() {
            // establecer todos los fileField en vacío para que no den error los comboboxes la próxima vez
            foreach (DataGridViewRow r in dgvFieldAsoc.Rows) {
                ((DataGridViewComboBoxCell)r.Cells["fileField"]).Value = "";
            }

            // asignar los valores del archivo al combo
            _fileFieldsList.Clear();
            // Every combo cell in the mapping grid uses this same ArrayList as its DataSource.
            // That is why it is cleared and refilled in place rather than replaced.
            _fileFieldsList.Add(new DatoDeList("", ""));
            foreach (DataGridViewColumn c in dgvDataToImport.Columns) {
                // The value of each choice is the grid column index as a string, from "0" upward.
                // beginImport copies it to ImportField, so the importer receives a column position
                // and not a header name.
                _fileFieldsList.Add(new DatoDeList(c.HeaderText, c.Index.ToString()));
            }
        }

        /// <summary>
        /// Carga el grid de asociación de fields.
        /// </summary>
        private void loadFieldsAsocGrid() {
            // cargar los datos del archivo a importar, en el grid
            _fileFieldsList = new ArrayList();
            // The leading empty entry lets a table field be left unmapped. Its value "" is what
            // validatePage2 and loadMatchFieldList treat as no mapping.
            _fileFieldsList.Add(new DatoDeList("", ""));

            // agregar la tabla en si...
            dgvFieldAsoc.Rows.Clear();
            int idx;
            DataGridViewComboBoxCell dropDownCell;
            foreach (ImportFieldAsoc fieldAsoc in _tableImporter.FieldsToImport.Values) {
                // agregar la fila
                idx = dgvFieldAsoc.Rows.Add();

                // agregar el texto
                dgvFieldAsoc.Rows[idx].Cells["dataField"].Value = fieldAsoc.Description;

                // agregar el dropdown
                dropDownCell = (DataGridViewComboBoxCell)dgvFieldAsoc.Rows[idx].Cells["fileField"];
                dropDownCell.DataSource = _fileFieldsList;
                dropDownCell.DisplayMember = "ShowVal";
                dropDownCell.ValueMember = "Valor";

                // agregar registro al row...
                dgvFieldAsoc.Rows[idx].Tag = fieldAsoc;
            }
        }

        /// <summary>
        /// Cargar la lista de fields que el usuario puede elegir como campos de matcheo.
        /// </summary>
        private void loadMatchFieldList() {
            // vaciar todos los fields de matching primero
            pclbMatchFields.Items.Clear();

            // poner los matchings de los fields del grid
            foreach (DataGridViewRow r in dgvFieldAsoc.Rows) {
                ImportFieldAsoc imField = (ImportFieldAsoc)r.Tag;
                imField.Match = false;

                // Only table fields that have a file column chosen are offered as match keys.
                if ((string)((DataGridViewComboBoxCell)r.Cells["fileField"]).Value != "") {
                    pclbMatchFields.Items.Add(r.Tag);
                }
            }
        }

        /// <summary>
        /// Comienza la ejecución del proceso de importación en la página 4 (resultado).
        /// </summary>
        private void beginImport() {
            // cargar los fields asociados
            foreach (DataGridViewRow r in dgvFieldAsoc.Rows) {
                ImportFieldAsoc imField = (ImportFieldAsoc)r.Tag;
                // Unmapped rows pass "" here, and a row whose combo was never set passes null.
                imField.ImportField = (string)((DataGridViewComboBoxCell)r.Cells["fileField"]).Value;
                // Mono's combo cell keeps the text shown for the picked column, not its Valor: the
                // column's index is taken from the list entry that shows that text.
                foreach (DatoDeList dato in _fileFieldsList) {
                    if (dato.ShowVal == imField.ImportField) {
                        imField.ImportField = dato.Valor;
                        break;
                    }
                }
            }

            // establecer los parámetros del tableImporter
            _tableImporter.Matching = chkEnableMatch.Checked;
            if (rbtMatchAccOmit.Checked) {
                _tableImporter.MatchAction = MatchActions.Omit;
            } else if (rbtMatchAccOver.Checked) {
                _tableImporter.MatchAction = MatchActions.Overwrite;
            } else {
                // Ask is the fallback when neither Omit nor Overwrite is selected.
                _tableImporter.MatchAction = MatchActions.Ask;
            }

            // marcar los fields de matcheo elegidos
            foreach (ImportFieldAsoc imField in pclbMatchFields.CheckedItems) {
                imField.Match = true;
            }

            // Created before the try so the finally block always has a result to show. If
            // ImportData throws, the counts shown are those of this fresh object.
            TableImporter.ResultLines import = new TableImporter.ResultLines();
            try {
                _tableImporter.FromRow = Convert.ToInt32(nudFromRow.Value);
                // When the first row is a header, FromRow is moved one row further so the header
                // line is not imported. For example, with the row box at 3 and headers checked,
                // ImportData starts at row 4. The preview (see nudFromRow_ValueChanged) keeps the
                // unadjusted value and drops the header by skipping the first returned row
                // instead.
                _tableImporter.FromRow += chkFirstRowHeaders.Checked ? 1 : 0;

                import = _tableImporter.ImportData(_filePath); // leer el archivo

                lblStatus.Text = Mensajes.ImportOK;
            } catch (Exception ex) {
                MsgError.ShowError(ex);
                // On failure the status shows the exception message instead of ImportOK.
                lblStatus.Text = ex.Message;
            } finally {
                constructResultMessage(import);
            }
        }

        /// <summary>
        /// Crear el mensaje sobre el resultado de la importación, y exhibirlo en la página 4.
        /// </summary>
        /// <param name="result"></param>
        private void constructResultMessage(TableImporter.ResultLines result) {
            lblResValRead.Text = result.ReadLines.ToString();
            lblResValOmitted.Text = result.OmittedLines.ToString();
            lblResValError.Text = result.ErrorLines.ToString();
            lblResValInserted.Text = result.InsertedLines.ToString();
            lblResValOver.Text = result.OverwrittenLines.ToString();
        }

        /// <summary>
        /// Cambia de páginas...
        /// </summary>
        /// <param name="newPageIndex"></param>
        private void goToPage(int newPageIndex) {
            switch (newPageIndex) {
                case 1:
                    pnlPage1.Visible = true;
                    pnlPage2.Visible = false;
                    pnlPage3.Visible = false;
                    pnlPage4.Visible = false;
                    btnBack.Enabled = false;
                    btnNextOK.Text = Textos.TxtNext + " >";
                    break;
                case 2:
                    // Validation runs only when moving forward from the previous page. Coming back
                    // from a later page skips it.
                    if (_currentPage == 1 && !validatePage1()) {
                        return;
                    }

                    pnlPage1.Visible = false;
                    pnlPage2.Visible = true;
                    pnlPage3.Visible = false;
                    pnlPage4.Visible = false;
                    btnBack.Enabled = true;
                    btnNextOK.Enabled = true;
                    btnNextOK.Text = Textos.TxtNext + " >";
                    if (_currentPage < 2) {
                        // File columns are reloaded only when coming forward from page 1, so going
                        // back from page 3 keeps the mappings. Going back to page 1 and forward
                        // again clears every mapping to "".
                        loadFileFieldsGrid();
                    }
                    break;
                case 3:
                    if (_currentPage == 2 && !validatePage2()) {
                        return;
                    }

                    pnlPage1.Visible = false;
                    pnlPage2.Visible = false;
                    pnlPage3.Visible = true;
                    pnlPage4.Visible = false;
                    btnBack.Enabled = true;
                    btnNextOK.Enabled = true;
                    btnNextOK.Text = Textos.TxtOK;
                    if (_currentPage < 3) {
                        // Rebuilt only when coming from page 2. This resets every Match flag to
                        // false, so the earlier checks on page 3 are lost.
                        loadMatchFieldList();
                    }
                    break;
                case 4:
                    if (_currentPage == 3 && !validatePage3()) {
                        return;
                    }

                    // The import runs before page 4 is shown and before _currentPage changes.
                    // Back is disabled on page 4, so the import cannot be run again from here.
                    beginImport();

                    pnlPage1.Visible = false;
                    pnlPage2.Visible = false;
                    pnlPage3.Visible = false;
                    pnlPage4.Visible = true;
                    btnBack.Enabled = false;
                    btnNextOK.Enabled = true;
                    break;
            }
            // _currentPage is updated only here, after the switch, so each case can compare
            // against the page being left. A failed validation returns early and leaves the
            // current page unchanged.
            _currentPage = newPageIndex;
        }

        /// <summary>
        /// Validar los datos de la página 1 antes de ir a la página 2.
        /// </summary>
        /// <returns></returns>
        private bool validatePage1() {

            // (no hay nada a validar, todo es automático en ese caso...)
            return true;
        }

        /// <summary>
        /// Validar los datos de la página 2 antes de ir a la página 3.
        /// </summary>
        /// <returns></returns>
        private bool validatePage2() {
            bool first = false;
            // se debe elegir algún campo al menos
            foreach (DataGridViewRow r in dgvFieldAsoc.Rows) {
                // A row whose combo was never set holds null, so both null and "" count as
                // unmapped.
                string selField = (string)(((DataGridViewComboBoxCell)r.Cells["fileField"]).Value);
                if (selField != null && selField != "") {
                    first = true;    // aceptarlo
                    break;
                }
            }
            if (!first) {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValAsocField);
                return false;   // no hay registros...
            }
            return true;
        }

        /// <summary>
        /// Validar los datos de la página 3 antes de ir a la página 4.
        /// </summary>
        /// <returns></returns>
        private bool validatePage3() {

            // Match fields are required only while matching is enabled.
            if (chkEnableMatch.Checked && pclbMatchFields.CheckedItems.Count == 0) {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValMatchField);
                return false;
            }

            return true;
        }

        #endregion


    }
}
