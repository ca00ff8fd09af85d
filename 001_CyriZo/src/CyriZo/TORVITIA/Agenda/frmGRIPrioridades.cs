/*
 * Grid screen listing priorities by ascending value, with each color cell painted in its own
 * color. Rows are identified by prd_Cod, which prioridad() uses to reload the full Prioridad
 * before editing or deleting. Adding and editing open frmDATPrioridad modally and report true only
 * on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Pantalla de ABM de Prioridades, ordenadas por su valor; la columna del color se pinta con él.
    /// </summary>
    public class frmGRIPrioridades : frmGrillaStd
    {
        #region Constructores
        public frmGRIPrioridades()
        {
            this.Name = "frmGRIPrioridades";
            this.Text = "Prioridades";
        }
        #endregion

        #region Métodos
        protected override void loadColumns()
        {
            ColumnaGrilla colGrid;

            base.loadColumns();

            colGrid = new ColumnaGrilla("prd_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 1;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("prd_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 2;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("prd_Valor", ColNombres.Valor, ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Alineacion = ColumnaGrilla.DatoGrillaAlign.Derecha;
            colGrid.OrdenPos = 3;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            // Holds the stored color as an integer and is marked non-exportable.
            colGrid = new ColumnaGrilla("prd_Color", ColNombres.PrdColor, ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Exportable = false;
            colGrid.OrdenPos = 4;
            _gridColumns.Add(colGrid.KeyList, colGrid);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();
            SQLSelect = "SELECT prd_Cod, prd_Desc, prd_Valor, prd_Color";
            SQLFrom = "FROM prioridades";
            // Ascending by Valor, the number between -1000 and 1000 entered in frmDATPrioridad, so
            // lower values list first.
            SQLOrderBy = "prd_Valor";
        }

        protected override void processAddedRow(DataGridViewRow p_FilaNueva)
        {
            DataGridViewCell celda = p_FilaNueva.Cells["prd_Color"];
            // A cell with no value keeps the default style.
            if (celda.Value != null)
            {
                // Back and fore color are both set to the color, so the number is hidden; for
                // example a value of -1 gives Color.FromArgb(-1), opaque white, for both.
                celda.Style.BackColor = celda.Style.ForeColor = Color.FromArgb(Convert.ToInt32(celda.Value));
            }
        }

        protected override bool enterNewElement()
        {
            frmDATPrioridad frmNuevo = new frmDATPrioridad();
            return (frmNuevo.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK);
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            // Edits the copy read from the database, not the row's cells.
            frmDATPrioridad frmEditar = new frmDATPrioridad(prioridad(p_Fila));
            return (frmEditar.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK);
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            // Always returns true once DeletePrioridad returns.
            Acciones.GetInstance().DeletePrioridad(prioridad(p_Fila));
            return true;
        }

        private Prioridad prioridad(DataGridViewRow p_Fila)
        {
            // Reloads the priority by the row's prd_Cod text, so edit and delete work on the
            // stored record.
            return Consultas.GetInstance().GetPrioridadByCod(p_Fila.Cells["prd_Cod"].Value.ToString());
        }
        #endregion
    }
}
