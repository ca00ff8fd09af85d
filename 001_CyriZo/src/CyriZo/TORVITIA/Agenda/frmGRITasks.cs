/*
 * Grid screen of tasks with a tree of task groups beside it, listing tasks joined with their
 * priority, group, contact and event, sorted by due date. configureForm sets up the tree, and
 * loadColumns declares columns named as in the SELECT. A hidden tar_ID column is used by tarea()
 * to reload each task, and a hidden prd_Color column is used by processAddedRow to tint rows.
 * Adding and editing open frmDATTarea modally; deleting and selecting also work on the reloaded
 * Tarea.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Pantalla de ABM de Tareas, por el árbol de grupos de tarea.
    /// </summary>
    public class frmGRITasks : frmGrillaStd
    {
        #region Constructores
        public frmGRITasks()
        {
            this.Name = "frmGRITasks";
            this.Text = "Tareas";
        }

        protected override void configureForm()
        {
            base.configureForm();

            // The tree is built from grupostarea, and choosing a node filters the grid by
            // targta_Cod, including the codes of the groups under it.
            _treeStyle.Tabla = "grupostarea";
            _treeStyle.CampoCod = "gta_Cod";
            _treeStyle.CampoDesc = "gta_Desc";
            _treeStyle.CampoPadre = "gtagta_CodPadre";
            _treeStyle.CampoFilEnPpal = "targta_Cod";
            _treeStyle.RaizTodos = true;
            _treeStyle.FiltroRecursivo = true;

            // The tree is shown only after its table and fields are set.
            ShowTree = true;
        }
        #endregion

        #region Métodos
        protected override void loadColumns()
        {
            ColumnaGrilla colGrid;

            base.loadColumns();

            // Hidden key; tarea() reads it, so removing it breaks edit, delete and select.
            colGrid = new ColumnaGrilla("tar_ID", "ID", ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Visible = false;
            colGrid.OrdenPos = 1;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("tar_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 2;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("tar_FHVto", ColNombres.FechaVto, ColumnaGrilla.DatoGrillaTipo.Fecha);
            colGrid.OrdenPos = 3;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("prd_Desc", ColNombres.Prioridad, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 4;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("gta_Desc", ColNombres.Grupo, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 5;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            // Completion percentage, right-aligned as a number.
            colGrid = new ColumnaGrilla("tar_Cumplim", ColNombres.PorcCumpl, ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Alineacion = ColumnaGrilla.DatoGrillaAlign.Derecha;
            colGrid.OrdenPos = 6;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("con_Nombre", ColNombres.ConAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 7;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("eve_Desc", ColNombres.EventoAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 8;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            // Hidden and non-exportable, but it must stay in the grid because processAddedRow
            // reads its cell to color the row.
            colGrid = new ColumnaGrilla("prd_Color", ColNombres.PrdColor, ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Visible = false;
            colGrid.Exportable = false;
            colGrid.OrdenPos = 9;
            _gridColumns.Add(colGrid.KeyList, colGrid);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();
            SQLSelect = "SELECT tareas.*, prd_Desc, prd_Color, gta_Desc, con_Nombre, eve_Desc";
            // LEFT JOINs keep tasks that have no priority, group, contact or event; their joined
            // columns come back empty.
            SQLFrom = "FROM tareas" +
                " LEFT JOIN prioridades ON tarprd_Cod = prd_Cod" +
                " LEFT JOIN grupostarea ON targta_Cod = gta_Cod" +
                " LEFT JOIN contactos ON tarcon_ID = con_ID" +
                " LEFT JOIN eventos ON tareve_ID = eve_ID";
            // Ascending by due date, earliest first.
            SQLOrderBy = "tar_FHVto";
        }

        /// <summary>
        /// With AGEColorTar (Opciones) each task row takes the color of its priority.
        /// </summary>
        protected override void processAddedRow(DataGridViewRow p_FilaNueva)
        {
            object color = p_FilaNueva.Cells["prd_Color"].Value;
            // Both conditions are needed, a cell with a value and the option turned on; otherwise
            // the row keeps its default style.
            if (color != null && GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AGEColorTar"))
            {
                // Paints the background of the whole row, unlike the priorities grid, which colors
                // only the color cell; for example a stored -1 gives opaque white.
                p_FilaNueva.DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(color));
            }
        }

        protected override bool enterNewElement()
        {
            frmDATTarea frmNuevo = new frmDATTarea();
            return (frmNuevo.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK);
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            // Opens the edit dialog on a fresh Tarea read by ID.
            frmDATTarea frmEditar = new frmDATTarea(tarea(p_Fila));
            return (frmEditar.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK);
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            // Always returns true once DeleteTarea returns.
            Acciones.GetInstance().DeleteTarea(tarea(p_Fila));
            return true;
        }

        protected override void selectElement(DataGridViewRow p_Fila)
        {
            // Keeps the selected task, fully loaded, in _elemSelecc.
            _elemSelecc = tarea(p_Fila);
        }

        private Tarea tarea(DataGridViewRow p_Fila)
        {
            // Reads tar_ID from the row and loads the task through GetTaskById; shared by edit,
            // delete and select.
            return Consultas.GetInstance().GetTaskById(Convert.ToInt64(p_Fila.Cells["tar_ID"].Value));
        }
        #endregion
    }
}
