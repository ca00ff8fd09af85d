using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Base de las grillas (frmGRI…): lista el resultado de una consulta y ofrece alta, edición,
    /// borrado, filtro, exportación e importación, con un árbol de grupos opcional a la izquierda.
    /// Cada grilla da sus columnas (loadColumns), su consulta (loadSQLQuery) y las acciones sobre
    /// una fila (enterNewElement, editElement, deleteElement, selectElement).
    /// </summary>
    public partial class frmGrillaStd : FormBase
    {
        #region × Tipos

        /// <summary>
        /// Tabla del árbol de grupos: código, texto y código del padre de cada nodo, y el campo de
        /// la consulta principal que filtra el nodo elegido.
        /// </summary>
        public struct EstiloArbol
        {
            public string Tabla;
            public string CampoCod;
            public string CampoDesc;
            public string CampoPadre;
            public string CampoFilEnPpal;
            /// <summary>
            /// Agrega arriba un nodo "todos" (Name "&lt;ALL&gt;") que no filtra.
            /// </summary>
            public bool RaizTodos;
            /// <summary>
            /// Un nodo filtra también por los códigos de todos sus descendientes.
            /// </summary>
            public bool FiltroRecursivo;
        }

        #endregion

        #region × Variables
        /// <summary>
        /// Nombre del nodo "todos" del árbol.
        /// </summary>
        public const string NodoTodos = "<ALL>";

        protected SortedList<string, ColumnaGrilla> _gridColumns = new SortedList<string, ColumnaGrilla>();
        protected EstiloArbol _treeStyle;
        /// <summary>
        /// Elemento que deja selectElement; es lo que devuelve Seleccionar.
        /// </summary>
        protected ElementoBase _elemSelecc;

        private int _habilitacion = -1;
        private bool _showTree;
        private bool _modoSeleccion;
        private bool _cargando;

        public string SQLSelect = "";
        public string SQLFrom = "";
        /// <summary>
        /// Condición del filtro (FormFiltros), sin "WHERE".
        /// </summary>
        public string SQLWhere = "";
        /// <summary>
        /// Condición que quien abre la grilla fija para todas sus cargas, sin "WHERE".
        /// </summary>
        public string SQLWhereFijo = "";
        /// <summary>
        /// Con su "GROUP BY", p.ej. "GROUP BY cta_Cod".
        /// </summary>
        public string SQLGroupBy = "";
        /// <summary>
        /// Con su "HAVING", como lo arma el filtro.
        /// </summary>
        public string SQLHaving = "";
        /// <summary>
        /// Sin "ORDER BY", p.ej. "gct_Cod".
        /// </summary>
        public string SQLOrderBy = "";
        /// <summary>
        /// Con su "LIMIT", p.ej. "LIMIT 100".
        /// </summary>
        public string SQLLimit = "";
        private string _SQLWhereArbol = "";
        private List<object> _valoresArbol = new List<object>();
        #endregion

        #region × Constructor

        public frmGrillaStd()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region × Propiedades

        /// <summary>
        /// Acciones habilitadas, por bits: 1 nuevo, 2 editar, 4 borrar, 8 filtrar, 16 exportar,
        /// 32 importar; -1 (todas) es el valor inicial. Se aplica al cargar la grilla.
        /// </summary>
        public int Habilitacion
        {
            get { return _habilitacion; }
            set { _habilitacion = value; }
        }

        /// <summary>
        /// Muestra el árbol de grupos (_treeStyle) a la izquierda de la grilla.
        /// </summary>
        public bool ShowTree
        {
            get { return _showTree; }
            set
            {
                _showTree = value;
                this.splGrilla.Panel1Collapsed = !value;
            }
        }

        /// <summary>
        /// Condición del nodo elegido en el árbol, sin "WHERE"; vacía para el nodo "todos".
        /// </summary>
        protected string SQLWhereArbol
        {
            get { return _SQLWhereArbol; }
        }

        /// <summary>
        /// Valores de los "?" de SQLQuery, en orden (los códigos del nodo elegido en el árbol).
        /// </summary>
        public object[] SQLValores
        {
            get { return _valoresArbol.ToArray(); }
        }

        /// <summary>
        /// Consulta completa con los filtros actuales, tal como se carga y se exporta.
        /// </summary>
        public string SQLQuery
        {
            get { return this.getSQLQuery(); }
        }

        /// <summary>
        /// Formulario de filtros de la grilla; sin él no hay botón de filtro.
        /// </summary>
        protected virtual FormFILBase FormFiltros
        {
            get { return null; }
        }

        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Abre la grilla para elegir una fila y devuelve el elemento que selectElement arma con
        /// ella, o null si se cancela (quien llama conserva entonces p_ElemActual).
        /// </summary>
        public ElementoBase Seleccionar(ElementoBase p_ElemActual)
        {
            _modoSeleccion = true;
            _elemSelecc = null;
            if (this.ShowDialog() == DialogResult.OK)
                return _elemSelecc;
            return null;
        }

        #endregion

        #region × Metodos a redefinir

        /// <summary>
        /// Ajustes de la grilla concreta (árbol, barra de estado, menú); corre antes que
        /// loadColumns y loadSQLQuery.
        /// </summary>
        protected virtual void configureForm()
        {

        }

        protected virtual void loadColumns()
        {
            _gridColumns.Clear();
        }

        /// <summary>
        /// Vacía las partes de la consulta que da cada grilla; los filtros (SQLWhere, SQLHaving,
        /// SQLWhereFijo) quedan.
        /// </summary>
        protected virtual void loadSQLQuery()
        {
            SQLSelect = "";
            SQLFrom = "";
            SQLGroupBy = "";
            SQLOrderBy = "";
            SQLLimit = "";
        }

        /// <summary>
        /// Arma SELECT, FROM, WHERE (fija, del filtro y del árbol, unidas con AND), GROUP BY,
        /// HAVING, ORDER BY y LIMIT.
        /// </summary>
        protected virtual string getSQLQuery()
        {
            List<string> Condiciones = new List<string>();
            foreach (string Cond in new string[] { SQLWhereFijo, SQLWhere, SQLWhereArbol })
            {
                if (Cond.Trim() != "")
                    Condiciones.Add("( " + Cond + " )");
            }
            string Where = Condiciones.Count > 0 ? "WHERE " + string.Join(" AND ", Condiciones.ToArray()) : "";
            string OrderBy = SQLOrderBy.Trim() != "" ? "ORDER BY " + SQLOrderBy : "";
            return SQLSelect + " " + SQLFrom + " " + Where + " " + SQLGroupBy + " " + SQLHaving + " "
                + OrderBy + " " + SQLLimit;
        }

        /// <summary>
        /// True si el elemento se agregó, para recargar la grilla.
        /// </summary>
        protected virtual bool enterNewElement()
        {
            return false;
        }

        protected virtual bool editElement(DataGridViewRow p_Fila)
        {
            return false;
        }

        protected virtual bool deleteElement(DataGridViewRow p_Fila)
        {
            return false;
        }

        /// <summary>
        /// Deja en _elemSelecc el elemento de la fila elegida con Seleccionar.
        /// </summary>
        protected virtual void selectElement(DataGridViewRow p_Fila)
        {

        }

        /// <summary>
        /// Se llama con cada fila recién cargada, p.ej. para sumar totales o poner imágenes.
        /// </summary>
        protected virtual void processAddedRow(DataGridViewRow p_FilaNueva)
        {

        }

        /// <summary>
        /// Importador de la tabla de la grilla; sin él no hay botón de importar.
        /// </summary>
        protected virtual TableImporter getTableImporter()
        {
            return null;
        }

        /// <summary>
        /// Vuelve a ejecutar la consulta y carga sus filas en las columnas de _gridColumns, por
        /// nombre de campo; un campo nulo queda como celda vacía (null).
        /// </summary>
        protected virtual void refreshGrid()
        {
            this.dgvPpal.Rows.Clear();
            OdbcCommand Comm = Utilities.CrearComando(this.SQLQuery, this.SQLValores);
            OdbcDataReader Reader = Comm.ExecuteReader();
            try
            {
                Dictionary<string, int> Campos = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < Reader.FieldCount; i++)
                {
                    if (!Campos.ContainsKey(Reader.GetName(i)))
                        Campos.Add(Reader.GetName(i), i);
                }
                while (Reader.Read())
                {
                    DataGridViewRow Fila = this.dgvPpal.Rows[this.dgvPpal.Rows.Add()];
                    foreach (DataGridViewColumn Col in this.dgvPpal.Columns)
                    {
                        if (Campos.ContainsKey(Col.Name) && !Reader.IsDBNull(Campos[Col.Name]))
                            Fila.Cells[Col.Index].Value = Reader.GetValue(Campos[Col.Name]);
                    }
                    this.processAddedRow(Fila);
                }
            }
            finally
            {
                Reader.Close();
            }
            this.tsslRegistros.Text = this.dgvPpal.Rows.Count.ToString() + " " + Textos.TxtRegistros.ToLower();
        }

        /// <summary>
        /// Acciones del menú contextual, por nombre de ítem.
        /// </summary>
        protected virtual void cstGrilla_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.cstGrilla.Close();
            switch (e.ClickedItem.Name)
            {
                case "itemNuevo":
                    this.nuevo();
                    break;
                case "itemEditar":
                    this.editar();
                    break;
                case "itemBorrar":
                    this.borrar();
                    break;
            }
        }

        #endregion

        #region × Metodos Privados

        private DataGridViewRow filaActual()
        {
            return this.dgvPpal.SelectedRows.Count > 0 ? this.dgvPpal.SelectedRows[0] : null;
        }

        private void nuevo()
        {
            try
            {
                if (this.enterNewElement())
                    this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void editar()
        {
            try
            {
                if (this.filaActual() != null && this.editElement(this.filaActual()))
                    this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        /// <summary>
        /// Pide confirmación antes de borrar la fila elegida.
        /// </summary>
        private void borrar()
        {
            try
            {
                if (this.filaActual() != null
                    && GlobalTORVITIABase.MsgPreg(Textos.TitElim, Mensajes.PrgElimReg)
                    && this.deleteElement(this.filaActual()))
                    this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void seleccionar()
        {
            if (this.filaActual() != null)
            {
                this.selectElement(this.filaActual());
                this.DialogResult = DialogResult.OK;
            }
        }

        private void exportar(ExportadorDeTabla.EnumTipoExport p_Tipo)
        {
            try
            {
                frmExportarTabla Exportar = new frmExportarTabla();
                Exportar.SQLValores = this.SQLValores;
                Exportar.Mostrar(this.SQLQuery, _gridColumns, this.Text, p_Tipo);
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private DataGridViewColumn crearColumna(ColumnaGrilla p_Col)
        {
            DataGridViewColumn Col;
            switch (p_Col.TipoDato)
            {
                case ColumnaGrilla.DatoGrillaTipo.Boolean:
                    Col = new DataGridViewCheckBoxColumn();
                    break;
                case ColumnaGrilla.DatoGrillaTipo.LinkURL:
                case ColumnaGrilla.DatoGrillaTipo.LinkMail:
                    Col = new DataGridViewLinkColumn();
                    break;
                case ColumnaGrilla.DatoGrillaTipo.Imagen:
                    Col = new DataGridViewImageColumn();
                    break;
                default:
                    Col = new DataGridViewTextBoxColumn();
                    break;
            }
            Col.Name = p_Col.FieldName;
            Col.HeaderText = p_Col.Title;
            Col.Visible = p_Col.Visible;
            Col.Tag = p_Col;
            if (p_Col.Ancho > 0)
                Col.Width = p_Col.Ancho;
            Col.SortMode = p_Col.Ordenable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (p_Col.TipoDato == ColumnaGrilla.DatoGrillaTipo.Numero2Dec)
                Col.DefaultCellStyle.Format = "N2";
            else if (p_Col.TipoDato == ColumnaGrilla.DatoGrillaTipo.Fecha)  // también FechaHora
                Col.DefaultCellStyle.Format = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " HH:mm";
            switch (p_Col.Alineacion)
            {
                case ColumnaGrilla.DatoGrillaAlign.Derecha:
                    Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
                case ColumnaGrilla.DatoGrillaAlign.Centro:
                    Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
            }
            return Col;
        }

        /// <summary>
        /// Carga la tabla del árbol por pasadas: un nodo cuyo padre aún no está espera a la
        /// siguiente, como cargarArbolLabels. Sin padre (nulo, "" o 0) va arriba.
        /// </summary>
        private void cargarArbol()
        {
            this.trvArbol.Nodes.Clear();
            TreeNodeCollection Arriba = this.trvArbol.Nodes;
            if (_treeStyle.RaizTodos)
                Arriba = this.trvArbol.Nodes.Add(NodoTodos, this.Text).Nodes;

            List<string[]> Pendientes = new List<string[]>();
            OdbcCommand Comm = new OdbcCommand("SELECT " + _treeStyle.CampoCod + ", " + _treeStyle.CampoDesc + ", " + _treeStyle.CampoPadre
                + " FROM " + _treeStyle.Tabla + " ORDER BY " + _treeStyle.CampoDesc, GlobalTORVITIABase.ConexionTORVITIA);
            OdbcDataReader Reader = Comm.ExecuteReader();
            try
            {
                while (Reader.Read())
                    Pendientes.Add(new string[] { Reader[0].ToString(), Reader[1].ToString(), Reader[2].ToString() });
            }
            finally
            {
                Reader.Close();
            }

            int Antes = -1;
            while (Pendientes.Count > 0 && Pendientes.Count != Antes)
            {
                Antes = Pendientes.Count;
                foreach (string[] Dato in Pendientes.ToArray())
                {
                    TreeNodeCollection Destino = null;
                    if (Dato[2] == "" || Dato[2] == "0")
                        Destino = Arriba;
                    else if (this.buscaNodoKeyEn(Dato[2], this.trvArbol.Nodes) != null)
                        Destino = this.buscaNodoKeyEn(Dato[2], this.trvArbol.Nodes).Nodes;
                    if (Destino != null)
                    {
                        Destino.Add(Dato[0], Dato[1]);
                        Pendientes.Remove(Dato);
                    }
                }
            }
            if (Pendientes.Count > 0)
                throw new TORVITIAException(MensajesEx.LoadArb.Replace("{0}", _treeStyle.Tabla));

            if (this.trvArbol.Nodes.Count > 0)
            {
                this.trvArbol.Nodes[0].Expand();
                this.trvArbol.SelectedNode = this.trvArbol.Nodes[0];
            }
        }

        private void juntarCodigos(TreeNode p_Nodo, List<object> p_Codigos)
        {
            p_Codigos.Add(p_Nodo.Name);
            if (_treeStyle.FiltroRecursivo)
            {
                foreach (TreeNode Hijo in p_Nodo.Nodes)
                    this.juntarCodigos(Hijo, p_Codigos);
            }
        }

        private void aplicarHabilitacion()
        {
            this.tsbtnNuevo.Visible = this.itemNuevo.Visible = (_habilitacion & 1) != 0;
            this.tsbtnEditar.Visible = this.itemEditar.Visible = (_habilitacion & 2) != 0;
            this.tsbtnBorrar.Visible = this.itemBorrar.Visible = (_habilitacion & 4) != 0;
            this.tsbtnFiltrar.Visible = (_habilitacion & 8) != 0 && this.FormFiltros != null;
            this.tsddbtnExport.Visible = (_habilitacion & 16) != 0;
            this.tsbtnImport.Visible = (_habilitacion & 32) != 0 && this.getTableImporter() != null;
            this.tsbtnSeleccionar.Visible = _modoSeleccion;
        }

        #endregion

        #region × Eventos

        /// <summary>
        /// Arma la grilla concreta: ajustes, columnas, consulta, árbol y primera carga.
        /// </summary>
        private void frmGrillaStd_Load(object sender, EventArgs e)
        {
            try
            {
                _cargando = true;
                this.configureForm();
                this.loadColumns();
                this.dgvPpal.Columns.Clear();
                foreach (ColumnaGrilla Col in _gridColumns.Values)
                    this.dgvPpal.Columns.Add(this.crearColumna(Col));
                this.loadSQLQuery();
                this.aplicarHabilitacion();
                if (_showTree)
                    this.cargarArbol();
                _cargando = false;
                this.refreshGrid();
            }
            catch (Exception ex)
            {
                _cargando = false;
                MsgError.ShowError(ex);
            }
        }

        /// <summary>
        /// Filtra la grilla por el nodo elegido; el nodo "todos" no filtra.
        /// </summary>
        private void trvArbol_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                _SQLWhereArbol = "";
                _valoresArbol.Clear();
                if (e.Node != null && e.Node.Name != NodoTodos)
                {
                    this.juntarCodigos(e.Node, _valoresArbol);
                    _SQLWhereArbol = _treeStyle.CampoFilEnPpal + " IN (" + string.Join(", ", System.Linq.Enumerable.Repeat("?", _valoresArbol.Count)) + ")";
                }
                if (!_cargando)
                    this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void tsbtnNuevo_Click(object sender, EventArgs e)
        {
            this.nuevo();
        }

        private void tsbtnEditar_Click(object sender, EventArgs e)
        {
            this.editar();
        }

        private void tsbtnBorrar_Click(object sender, EventArgs e)
        {
            this.borrar();
        }

        /// <summary>
        /// Aceptar el filtro reemplaza SQLWhere y SQLHaving y recarga; cancelar no cambia nada.
        /// </summary>
        private void tsbtnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.FormFiltros.Mostrar(this) == DialogResult.OK)
                {
                    this.SQLWhere = this.FormFiltros.SQLWhere;
                    this.SQLHaving = this.FormFiltros.SQLHaving;
                    this.refreshGrid();
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void tsbtnRefrescar_Click(object sender, EventArgs e)
        {
            try
            {
                this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void tsmiExpTexto_Click(object sender, EventArgs e)
        {
            this.exportar(ExportadorDeTabla.EnumTipoExport.TextoPlano);
        }

        private void tsmiExpXML_Click(object sender, EventArgs e)
        {
            this.exportar(ExportadorDeTabla.EnumTipoExport.XML);
        }

        /// <summary>
        /// Recarga sólo si la importación terminó (OK en su última página).
        /// </summary>
        private void tsbtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                frmImportTableText Importar = new frmImportTableText(this.getTableImporter());
                if (Importar.ShowImport(this) == DialogResult.OK)
                    this.refreshGrid();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void tsbtnSeleccionar_Click(object sender, EventArgs e)
        {
            this.seleccionar();
        }

        /// <summary>
        /// Doble clic elige la fila al seleccionar y la edita si no.
        /// </summary>
        private void dgvPpal_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (_modoSeleccion)
                this.seleccionar();
            else if ((_habilitacion & 2) != 0)
                this.editar();
        }

        /// <summary>
        /// Un enlace de web abre el navegador y uno de correo el programa de correo.
        /// </summary>
        private void dgvPpal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || !(this.dgvPpal.Columns[e.ColumnIndex] is DataGridViewLinkColumn))
                    return;
                object Valor = this.dgvPpal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (Valor == null || Valor.ToString().Trim() == "")
                    return;
                if (((ColumnaGrilla)this.dgvPpal.Columns[e.ColumnIndex].Tag).TipoDato == ColumnaGrilla.DatoGrillaTipo.LinkMail)
                    Process.Start("mailto:" + Valor.ToString().Trim());
                else
                    Process.Start(GlobalTORVITIABase.FormatURL(Valor.ToString()));
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        #endregion
    }
}
