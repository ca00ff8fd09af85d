/*
 * Shows financial movements in a standard grid form, with one row per movement, its total inflows
 * and outflows, and its labels joined into one text. loadColumns defines the grid columns by
 * result-set field name, and loadSQLQuery builds the parts of the query. getSQLQuery then
 * assembles those parts, putting the fixed filter inside a per-movement aggregation subquery and
 * the user and tree filters outside it. The add, edit and delete overrides open frmDATMovim or
 * call the data layer, using the hidden mov_ID cell of the row. The filter form is created on
 * first use and then reused.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;

using System.ComponentModel;
using System.ComponentModel.Design;

using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas.Datos;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public class frmGRIMovimientos : frmGrillaStd
    {

        //-------------------------------------------------
        // Constructor
        public frmGRIMovimientos()
        {
            InitializeComponent();
        }

        //-------------------------------------------------
        protected override void loadColumns()
        {
            ColumnaGrilla pcolGridColumn;

            // The base columns are loaded first, and the columns below are added to the same
            // _gridColumns collection, keyed by KeyList.
            base.loadColumns();

            //Creación de pcolGridColumn

            pcolGridColumn = new ColumnaGrilla("mov_ID", "ID", ColumnaGrilla.DatoGrillaTipo.Numero);
            // This column is hidden but must stay in the grid, because editElement and
            // deleteElement read the movement id from the "mov_ID" cell by name.
            pcolGridColumn.Visible = false;
            pcolGridColumn.OrdenPos = 1;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("mov_FecHora", ColNombres.Fecha, ColumnaGrilla.DatoGrillaTipo.Fecha);
            pcolGridColumn.OrdenPos = 2;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("mov_Nombre", ColNombres.Nombre, ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.OrdenPos = 3;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("tmv_Desc", ColNombres.Tipo, ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.OrdenPos = 4;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("gmv_Desc", ColNombres.Grupo, ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.OrdenPos = 5;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("Entradas", ColNombres.Entradas, ColumnaGrilla.DatoGrillaTipo.Numero2Dec);
            // Right alignment fits the two-decimal amounts that the query computes as Entradas and
            // Salidas.
            pcolGridColumn.Alineacion = ColumnaGrilla.DatoGrillaAlign.Derecha;
            pcolGridColumn.OrdenPos = 6;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("Salidas", ColNombres.Salidas, ColumnaGrilla.DatoGrillaTipo.Numero2Dec);
            pcolGridColumn.Alineacion = ColumnaGrilla.DatoGrillaAlign.Derecha;
            pcolGridColumn.OrdenPos = 7;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("mov_Detalle", ColNombres.Notas, ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.Visible = false;
            pcolGridColumn.OrdenPos = 8;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            // The header is the shared label text with "s" appended, so it reads as a plural.
            pcolGridColumn = new ColumnaGrilla("labels", Textos.TxtEtiq + "s", ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.OrdenPos = 9;
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);
        }

        //-------------------------------------------------
        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            //SELECT
            SQLSelect = "SELECT mov_ID, mov_FecHora, mov_Nombre, tmv_Desc, gmv_Desc";
            // In the derived table movs built below, Entradas and Salidas are sums over
            // cuentasxmovim. For example, lines (sentido 1, 100) and (sentido -1, 40) give
            // Entradas 100 and Salidas 40. Labels are joined only after that GROUP BY, so a
            // movement with several labels does not have its sums multiplied by its label count.
            SQLSelect += ", mov_Detalle, Entradas, Salidas";
            // The separator comes from the installed UI culture, so the labels text uses the list
            // separator the user expects, for example ";".
            string sSepLista = System.Globalization.CultureInfo.InstalledUICulture.TextInfo.ListSeparator;
            // DISTINCT together with the outer GROUP BY mov_ID gives each label once per movement,
            // in alphabetical order.
            SQLSelect += ", GROUP_CONCAT(DISTINCT lbl_nombre ORDER BY lbl_nombre ASC SEPARATOR " + SQLConv.ToSQLText(sSepLista) + ") AS labels";

            //FROM
            SQLFrom = "\r\n    FROM (SELECT *, SUM(IF(cxm_Sentido = -1,cxm_Importe,0)) AS Salidas" +
                "\r\n            , SUM(IF(cxm_Sentido = 1,cxm_Importe,0)) AS Entradas" +
                "\r\n        FROM movimientos" +
                "\r\n        LEFT JOIN tiposmovim ON movtmv_Cod = tmv_Cod" +
                "\r\n        LEFT JOIN gruposmovim ON movgmv_Cod = gmv_Cod" +
                "\r\n        LEFT JOIN cuentasxmovim ON cxmmov_ID = mov_ID" +
                "\r\n    {{INWHERE}}" +
                "\r\n    GROUP BY mov_ID) movs" +
                "\r\n    LEFT JOIN labels_movim ON lxmmov_ID = mov_ID" +
                "\r\n    LEFT JOIN labels ON lbl_ID = lxmlbl_ID";

            //GROUP BY
            SQLGroupBy = "GROUP BY mov_ID";

            //ORDER BY
            SQLOrderBy = "mov_FecHora DESC";

            //Cantidad Máxima de Movimientos que se cargan de la BBDD
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("FINCantMaxMov") > 0)
            {
                // The limit applies only when FINCantMaxMov is greater than zero. With zero or a
                // negative value, SQLLimit keeps whatever base.loadSQLQuery left in it.
                SQLLimit = "LIMIT " + GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("FINCantMaxMov").ToString();
            }
        }

        //-------------------------------------------------
        protected override bool enterNewElement()
        {
            frmDATMovim pfrmDATMovim = new frmDATMovim();
            DialogResult pRetFrm = pfrmDATMovim.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this);
            // The grid counts the add as done only when the dialog closes with OK.
            return pRetFrm == DialogResult.OK;
        }

        //-------------------------------------------------
        protected override bool editElement(DataGridViewRow p_Fila)
        {
            frmDATMovim pfrmDATMovim = new frmDATMovim();
            // The id is taken from the hidden mov_ID column and converted to Int32 before
            // frmDATMovim opens in edit mode.
            pfrmDATMovim.Movement_ID = Convert.ToInt32(p_Fila.Cells["mov_ID"].Value);
            DialogResult pRetFrm = pfrmDATMovim.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this);
            return pRetFrm == DialogResult.OK;
        }

        //-------------------------------------------------
        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            // The full Movimiento is loaded by id before deletion. There is no try/catch here, so
            // any exception goes to the caller, and success always returns true.
            Movimiento pMovim = CyriZo.TORVITIA.Finanzas.Datos.Consultas.GetInstance().GetMovementById(Convert.ToInt32(p_Fila.Cells["mov_ID"].Value));

            CyriZo.TORVITIA.Finanzas.Datos.Acciones.GetInstance().DeleteMovimiento(pMovim);

            return true;
        }

        //-------------------------------------------------
        protected override FormFILBase FormFiltros
        {
            get
            {
                // The filter form is built once and the same instance is returned on every later
                // access.
                if (_frmFilMov == null)
                {
                    _frmFilMov = new frmFILMovim();
                }
                return _frmFilMov;
            }
        }

        //-------------------------------------------------
        protected override string getSQLQuery()
        {
            // The fixed filter replaces {{INWHERE}} inside the aggregation subquery, so it limits
            // which movements and account lines are summed. The result is written back into
            // SQLFrom, so the placeholder is used up on the first call, and a different
            // SQLWhereFijo only takes effect once loadSQLQuery rebuilds SQLFrom.
            if (SQLWhereFijo.Trim() == "")
            {
                SQLFrom = SQLFrom.Replace("{{INWHERE}}", "");
            }
            else
            {
                SQLFrom = SQLFrom.Replace("{{INWHERE}}", "WHERE " + SQLWhereFijo.Trim());
            }
            string sSQLWhere = "";
            string sSQLOrderBy;

            // The user filter and the tree filter go in the outer WHERE, which applies to the rows
            // of movs joined with labels. For example, "a=1" and "b=2" give "WHERE ( a=1 ) AND (
            // b=2 )".
            if (SQLWhere.Trim() != "")
            {
                if (sSQLWhere != "")
                {
                    sSQLWhere = "( " + sSQLWhere + " ) AND ( " + SQLWhere + " )";
                }
                else
                {
                    sSQLWhere = SQLWhere;
                }
            }

            if (SQLWhereArbol.Trim() != "")
            {
                if (sSQLWhere != "")
                {
                    sSQLWhere = "( " + sSQLWhere + " ) AND ( " + SQLWhereArbol + " )";
                }
                else
                {
                    sSQLWhere = SQLWhereArbol;
                }
            }

            // WHERE is added only when at least one outer filter is non-empty.
            if (sSQLWhere.Trim() != "")
            {
                sSQLWhere = "WHERE " + sSQLWhere;
            }

            if (SQLOrderBy.Trim() != "")
            {
                sSQLOrderBy = "ORDER BY " + SQLOrderBy;
            }
            else
            {
                sSQLOrderBy = "";
            }

            // The parts are joined with spaces, so any empty part simply leaves extra blanks in
            // the statement.
            return SQLSelect + " " + SQLFrom + " " + sSQLWhere + "  " + SQLGroupBy + " " +
                sSQLOrderBy + " " + SQLHaving + " " + SQLLimit;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components created by the designer are disposed here, and then the base form
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIMovimientos));
            this.SuspendLayout();
            // 
            // trvArbol
            // 
            this.trvArbol.LineColor = System.Drawing.Color.Black;
            // 
            // frmGRIMovimientos
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "frmGRIMovimientos";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// This holds the filter form that FormFiltros creates lazily.
        /// </summary>
        private frmFILMovim _frmFilMov;
        private System.ComponentModel.IContainer components;
    }
}
