/*
 * Grid screen of event types showing code and description, ordered by description. Unlike the
 * other grids here, edit and delete build a TipoEvento from the row's tev_Cod alone instead of
 * reading it through Consultas. They then pass it to frmDATTipoEvento or Acciones.
 */
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Pantalla de ABM de Tipos de evento.
    /// </summary>
    public class frmGRITiposEvento : frmGrillaStd
    {
        #region Constructores
        public frmGRITiposEvento()
        {
            this.Name = "frmGRITiposEvento";
            this.Text = "Tipos de evento";
        }
        #endregion

        #region Métodos
        protected override void loadColumns()
        {
            ColumnaGrilla colGrid;

            base.loadColumns();

            // The code column is what edit and delete read back, so it has to stay in the grid.
            colGrid = new ColumnaGrilla("tev_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 1;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("tev_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 2;
            _gridColumns.Add(colGrid.KeyList, colGrid);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();
            SQLSelect = "SELECT tev_Cod, tev_Desc";
            SQLFrom = "FROM tiposevento";
            // Sorted by description, not by code.
            SQLOrderBy = "tev_Desc";
        }

        protected override bool enterNewElement()
        {
            frmDATTipoEvento frmNuevo = new frmDATTipoEvento();
            // True only when the add dialog ends with OK.
            return (frmNuevo.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK);
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            // The edit dialog gets an element holding the code read here.
            frmDATTipoEvento frmEditar = new frmDATTipoEvento(new TipoEvento(p_Fila.Cells["tev_Cod"].Value.ToString()));
            return (frmEditar.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK);
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            Acciones.GetInstance().DeleteTipoEvento(new TipoEvento(p_Fila.Cells["tev_Cod"].Value.ToString()));
            // Always true once DeleteTipoEvento returns.
            return true;
        }
        #endregion
    }
}
