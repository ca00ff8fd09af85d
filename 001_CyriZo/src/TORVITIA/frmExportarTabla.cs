using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORVITIA
{
    /// <summary>
    /// Formulario que muestra las opciones para configurar exportaciones de grillas de resultados de consulta.
    /// </summary>
    public partial class frmExportarTabla : Form
    {
        //Variable privada con la instancia de ExportadorDeTabla que usa el formulario para pasarle todos los valores a exportar
        //después que el usuario los cargó en los controles.
        private ExportadorDeTabla _exportador;

        public string SQLQuery;
        /// <summary>
        /// Every value must be a ColumnaGrilla. The foreach in CargarColumnas casts each value and
        /// throws on any other type.
        /// </summary>
        public SortedList Columnas;

        /// <summary>
        /// Constructor de la clase. Llama al InitializeComponent() y luego crea una instancia de ExportadorDeTabla para asignársela a la variable privada _exportador.
        /// </summary>
        public frmExportarTabla()
        {
            InitializeComponent();

            // Crea la instancia del exportador
            _exportador = new ExportadorDeTabla();
        }

        /// <summary>
        /// Carga en los distintos controles del formulario los valores recibidos en los parámetros y muestra el formulario mediante
        /// la función ShowDialog().
        /// </summary>
        /// <param name="p_Consulta">String que contiene la consulta a exportar en formato SQL</param>
        /// <param name="p_Columnas">SortedList con las ColumnaGrilla a utilizar</param>
        public void Mostrar(string p_Consulta, SortedList p_Columnas)
        {
            // With an empty default name, ValidarForm will not proceed until the user types a file
            // name.
            Mostrar(p_Consulta, p_Columnas, "");
        }

        /// <summary>
        /// Función que permite asignar al formulario la consulta, el detalle de columnas y el nombre que se le asigna por defecto al
        /// archivo de exportación (para que el usuario no tenga que escribirlo si no quiere).
        /// Llama seguidamente a la función CargarColumnas() y luego llama al método ShowDialog del formulario.
        /// </summary>
        /// <param name="p_Consulta">String que contiene la consulta a exportar en formato SQL</param>
        /// <param name="p_Columnas">SortedList con las ColumnaGrilla a utilizar</param>
        /// <param name="p_NombreLlamador">Nombre del archivo por defecto</param>
        public void Mostrar(string p_Consulta, SortedList p_Columnas, string p_NombreLlamador)
        {
            //Guarda la consulta y el detalle de columnas en variables del formulario.
            SQLQuery = p_Consulta;
            Columnas = p_Columnas;

            //Muestra el nombre del archivo por defecto.
            txtArch.Text = p_NombreLlamador;

            // This must run after Columnas is assigned because it walks that list. ShowDialog
            // blocks, so Mostrar returns only when the dialog closes.
            CargarColumnas();

            //Muestra el Formulario mediante el ShowDialog
            ShowDialog();
        }

        /// <summary>
        /// Función utilizada para validar el estado del formulario antes de hacer la exportación.
        /// </summary>
        /// <returns>True=Validación OK</returns>
        private bool ValidarForm()
        {
            // Checks run in a fixed order: columns, directory, name, then overwrite. The first
            // failure focuses its control and stops, so the overwrite question is asked only when
            // everything else is valid.
            if (lstSelec.Items.Count == 0)
            {
                // Index 1 is tbpColumnas, the second page added in InitializeComponent. Its
                // caption names the field in the message.
                GlobalTORVITIABase.MsgValida(tabControl1.TabPages[1].Text, Mensajes.ValSelColumna);
                lstSelec.Select();
                return false;
            }

            if (!System.IO.Directory.Exists(txtDir.Text))
            {
                GlobalTORVITIABase.MsgValida(lblDir.Text.Replace(":", ""), Mensajes.ValDirInvalid);
                txtDir.Select();
                return false;
            }

            // Only this check trims, so a name made only of spaces is rejected. Surrounding spaces
            // in a real name still go into _FilePath.
            if (txtArch.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(lblNomArch.Text.Replace(":", ""), Mensajes.ValDestArchReq);
                txtArch.Select();
                return false;
            }

            if (System.IO.File.Exists(_FilePath))
            {
                if (MessageBox.Show(Mensajes.PrgArchSobreesc, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    txtArch.Select();
                    return false;
                }
            }

            return true;
        }

        private string _FilePath
        {
            get
            {
                // "C:\Datos" with "a.txt" gives "C:\Datos\a.txt". "C:\Datos\" is not doubled. This
                // is needed because text set from the folder browser never passes through
                // txtDir_Validating.
                return (txtDir.Text.EndsWith(@"\") ? txtDir.Text + txtArch.Text : txtDir.Text + @"\" + txtArch.Text);
            }
        }

        /// <summary>
        /// Función que recorre las ColumnaGrilla de Columnas y carga las exportables en la lista de columnas disponibles.
        /// </summary>
        private void CargarColumnas()
        {
            //Limpio el ItemList de la lista de columnas.
            lstDisp.Items.Clear();

            //Recorro el SortedList de las columnas obteniendo cada elemento en el objeto columna
            foreach (ColumnaGrilla columna in Columnas.GetValueList())
            {
                //Solo trabajo con las columnas que son exportables
                if (columna.Exportable)
                {
                    //Agrego el DatoDeList con título y campo del objeto columna en el ItemList de columnas del ListBox
                    lstDisp.Items.Add(new DatoDeList(columna.Titulo, columna.Campo));
                }
            }

            // The blank entry is added like any other column, so it can also be chosen several
            // times. lstDisp is Sorted, so its place in the list depends on its text, not on being
            // added last.
            lstDisp.Items.Add(new DatoDeList("<" + Textos.TxtBlanco + ">", "< >"));
        }


        /// <summary>
        /// Función que recibe como parámetros dos ListBox (uno con origen de datos y el otro destino) y mueve los elementos seleccionados de una lista a la otra.
        /// Como no se trata de un mantenimiento, no maneja transacciones, y las listas se manejan de forma rústica.
        /// </summary>
        /// <param name="p_Desde">ListBox de origen de las transferencias</param>
        /// <param name="p_Hasta">ListBox destino de las transferencias</param>
        private void pasarDeLista(ListBox p_Desde, ListBox p_Hasta)
        {
            //Recorre los elementos seleccionados de p_Desde.
            foreach (int i in p_Desde.SelectedIndices)
            {
                //Si la lista destino ("hasta") es la de columnas seleccionadas, entonces agrega a la lista el elemento i seleccionado en la lista "desde".
                if (p_Hasta != lstDisp) p_Hasta.Items.Add(((ListBox)p_Desde).Items[i]);
                //Sino, quita elemento seleccionado de la lista "desde".
                else p_Desde.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Función que recibe como parámetros dos ListBox (uno con origen de datos y el otro destino) y mueve todos los elementos de una lista a la otra.
        /// Como no se trata de un mantenimiento, no maneja transacciones, y las listas se manejan de forma rústica.
        /// </summary>
        /// <param name="p_Desde">ListBox de origen de las transferencias</param>
        /// <param name="p_Hasta">ListBox destino de las transferencias</param>
        private void pasarTodosDeLista(ListBox p_Desde, ListBox p_Hasta)
        {
            // Adding to lstSelec copies the items and leaves lstDisp untouched, so the same column
            // can be chosen more than once. Going back to lstDisp only removes from lstSelec,
            // because lstDisp never lost anything.
            if (p_Hasta != lstDisp)
            {
                //Si la lista destino es la de columnas seleccionadas, recorrer todos los elementos de la lista origen y agregarlos a la lista destino.
                foreach (object objColumna in p_Desde.Items)
                {
                    p_Hasta.Items.Add(objColumna);
                }
            }
            else
            {
                //Si la lista destino es la de columnas disponibles, se eliminan todos los elementos que estaban agregados a la lista origen.
                p_Desde.Items.Clear();
            }
        }

        /// <summary>
        /// Evento Click del btnAdd. Cuando se presiona el botón, se pasan de la lista de columnas disponibles a la de columnas seleccionadas las columnas seleccionadas.
        /// Para hacerlo, llama a la función pasarDeLista(), a la que le envía como parámetros la lista de columnas disponibles y la lista de columnas seleccionadas.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //Pasa los elementos seleccionados de la lista de columnas disponibles a la de columnas seleccionadas.
            pasarDeLista(lstDisp, lstSelec);
        }

        /// <summary>
        /// Evento Click del btnRem. Cuando se presiona el botón, se pasan de la lista de columnas seleccionadas a la de columnas disponibles las columnas seleccionadas.
        /// Para hacerlo, llama a la función pasarDeLista(), a la que le envía como parámetros la lista de columnas seleccionadas y la lista de columnas disponibles.
        /// </summary>
        private void btnRem_Click(object sender, EventArgs e)
        {
            //Pasa los elementos seleccionados de la lista de columnas seleccionadas a la de columnas disponibles.
            pasarDeLista(lstSelec, lstDisp);
        }

        /// <summary>
        /// Evento Click del btnAddAll. Cuando se presiona el botón, se pasan de la lista de columnas disponibles a la de columnas seleccionadas todas las columnas que hayan en la lista.
        /// Para hacerlo, llama a la función pasarTodosDeLista(), a la que le envía como parámetros la lista de columnas disponibles y la lista de columnas seleccionadas.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            //Pasa todos los elementos de la lista de columnas disponibles a la de columnas seleccionadas.
            pasarTodosDeLista(lstDisp, lstSelec);
        }

        /// <summary>
        /// Evento Click del btnRemAll. Cuando se presiona el botón, se pasan de la lista de columnas seleccionadas a la de columnas disponibles todas las columnas que hayan en la lista.
        /// Para hacerlo, llama a la función pasarTodosDeLista(), a la que le envía como parámetros la lista de columnas seleccionadas y la lista de columnas disponibles.
        /// </summary>
        private void btnRemAll_Click(object sender, EventArgs e)
        {
            //Pasa todos los elementos de la lista de columnas seleccionadas a la de columnas disponibles.
            pasarTodosDeLista(lstSelec, lstDisp);
        }

        #region Cosas faciles pero repetitivas

        private void lstDisp_DoubleClick(object sender, EventArgs e)
        {
            pasarDeLista(lstDisp, lstSelec);
        }

        private void lstSelec_DoubleClick(object sender, EventArgs e)
        {
            pasarDeLista(lstSelec, lstDisp);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (lstSelec.SelectedIndex > 0)
            {
                int nPos = lstSelec.SelectedIndex;
                // The copy is inserted above first, which shifts the original to nPos + 1 before
                // it is removed. [A,B,C] with C at 2 gives [A,C,B,C], then [A,C,B].
                lstSelec.Items.Insert(nPos - 1, lstSelec.SelectedItem);
                lstSelec.Items.RemoveAt(nPos + 1);
                lstSelec.SelectedIndex = nPos - 1;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // lstSelec uses single selection, so SelectedIndex is the only item moved. -1 means
            // nothing is selected.
            if (lstSelec.SelectedIndex != lstSelec.Items.Count - 1 && lstSelec.SelectedIndex != -1)
            {
                int nPos = lstSelec.SelectedIndex;
                if (lstSelec.SelectedIndex == lstSelec.Items.Count - 2)
                {
                    //Si la Columna seleccionada es la anteúltima, para agregarla al final primero la suma a la lista y luego la quita,
                    //porque sino no puede subir un elemento a la segunda posición desde el final si no hay un elemento al final.
                    lstSelec.Items.Add(lstSelec.SelectedItem);
                }
                else lstSelec.Items.Insert(nPos + 2, lstSelec.SelectedItem);
                // The original is still at nPos, and removing it shifts the copy to nPos + 1.
                // [A,B,C,D] with B at 1 gives [A,B,C,B,D], then [A,C,B,D].
                lstSelec.Items.RemoveAt(nPos);
                lstSelec.SelectedIndex = nPos + 1;
            }
        }

        private void txtDir_Validating(object sender, CancelEventArgs e)
        {
            // An empty box becomes a single backslash.
            if (!txtDir.Text.EndsWith(@"\"))
            {
                txtDir.Text = txtDir.Text + @"\";
            }
        }

        private void btnAbrirDir_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtDir.Text;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Setting Text from code does not raise Validating, so this path can arrive
                // without a trailing backslash.
                txtDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void rdbTxtPlano_CheckedChanged(object sender, EventArgs e)
        {
            pnlTextoPlano.Visible = rdbTxtPlano.Checked;
            // CheckedChanged fires on both check and uncheck, so every format switch resets the
            // separator and discards the user's edit. The handler is attached after Checked is set
            // in InitializeComponent, so this does not run at startup.
            txtSep.Text = ";";
        }

        private void rdbXML_CheckedChanged(object sender, EventArgs e)
        {
            pnlXML.Visible = rdbXML.Checked;
            // As with the separator, every format switch resets the root element name.
            txtXMLElemPpal.Text = Textos.TxtRegistros;
        }

        #endregion

        /// <summary>
        /// Función que toma todos los valores de los controles del formulario y los asigna a la instancia de ExportadorDeTabla
        /// para poder exportar luego con un simple método que no requiere parámetros.
        /// </summary>
        private void pasarValoresAExportador()
        {
            // Asigno los valores que corresponden a la exportación.
            _exportador.SQLQuery = SQLQuery;
            _exportador.FilePath = _FilePath;
            _exportador.ValorSiNull = txtIFNULL.Text;

            // _exportador lives for the whole form, so the configuration of the format not chosen
            // keeps values from any earlier export.
            if (rdbTxtPlano.Checked)
            {
                _exportador.ConfiguracionTexto.SeparadorCpos = txtSep.Text;
                _exportador.ConfiguracionTexto.TitulosPriFila = chkTitPriFila.Checked;
            }
            else if (rdbXML.Checked)
            {
                _exportador.ConfiguracionXML.NombreElemPpal = txtXMLElemPpal.Text;
                _exportador.ConfiguracionXML.NombreElemRegistro = txtXMLElemReg.Text;
                _exportador.ConfiguracionXML.MostrarDescCampo = chkXMLDescCpos.Checked;
            }

            // Paso las columnas
            _exportador.Columnas.Clear();
            // The order of lstSelec becomes the column order of the file, with duplicates passed
            // as they are. The Clear above keeps repeated exports from accumulating columns.
            foreach (DatoDeList objDato in lstSelec.Items)
            {
                _exportador.Columnas.Add(objDato);
            }

        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            if (ValidarForm())
            {
                // Any failure is shown and the dialog stays open. btnExportar has no DialogResult,
                // so a successful export does not close it either; only btnCancelar does.
                try
                {
                    pasarValoresAExportador();

                    // Exporto al tipo de archivo seleccionado
                    if (rdbTxtPlano.Checked)
                    {
                        _exportador.ExportarATexto();
                    }
                    else if (rdbXML.Checked)
                    {
                        _exportador.ExportarAXML();
                    }

                    MessageBox.Show(Mensajes.ExportOK, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmExportarTabla_Load(object sender, EventArgs e)
        {
            // Cargo como directorio por defecto el de inicio de la aplicación.
            txtDir.Text = Application.StartupPath;

            // Carga inicial de paneles
            pnlTextoPlano.Visible = true;
            // The radio handlers did not fire at startup, so visibility is set here to match the
            // default text format. Load runs inside ShowDialog and overwrites txtDir each time the
            // form loads.
            pnlXML.Visible = false;
        }
    }
}
