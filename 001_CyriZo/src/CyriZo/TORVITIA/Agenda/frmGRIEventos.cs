/*
 * Grid screen listing events joined with their type, frequency and contact names, sorted by date
 * in the direction set in the options. loadColumns declares columns whose names match the SELECT.
 * The hidden eve_ID column is how every row is turned back into an Evento, which is read again
 * through Consultas before it is edited, deleted or selected. Adding and editing open frmDATEvento
 * modally.
 */
using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Pantalla de ABM de Eventos, con su tipo, frecuencia y contacto asociado.
    /// </summary>
    public class frmGRIEventos : frmGrillaStd
    {
        #region Constructores
        public frmGRIEventos()
        {
            this.Name = "frmGRIEventos";
            this.Text = Textos.TxtEvent + "s";
        }
        #endregion

        #region Métodos
        protected override void loadColumns()
        {
            ColumnaGrilla colGrid;

            base.loadColumns();

            // Hidden ID column; evento() reads it to reload the row's event, so it must stay in
            // the grid.
            colGrid = new ColumnaGrilla("eve_ID", "ID", ColumnaGrilla.DatoGrillaTipo.Numero);
            colGrid.Visible = false;
            colGrid.OrdenPos = 1;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("eve_FecHora", ColNombres.Fecha, ColumnaGrilla.DatoGrillaTipo.Fecha);
            colGrid.OrdenPos = 2;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("eve_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 3;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("tev_Desc", ColNombres.Tipo, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 4;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("tfr_Desc", "Frecuencia", ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 5;
            _gridColumns.Add(colGrid.KeyList, colGrid);

            colGrid = new ColumnaGrilla("con_Nombre", ColNombres.ConAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            colGrid.OrdenPos = 6;
            _gridColumns.Add(colGrid.KeyList, colGrid);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();
            SQLSelect = "SELECT eventos.*, tev_Desc, tfr_Desc, con_Nombre";
            // LEFT JOINs keep events with no type, frequency or contact, showing those columns
            // empty.
            SQLFrom = "FROM eventos" +
                " LEFT JOIN tiposevento ON evetev_Cod = tev_Cod" +
                " LEFT JOIN tipofrecuencia ON evetfr_Cod = tfr_Cod" +
                " LEFT JOIN contactos ON evecon_ID = con_ID";
            // Ascending or descending as chosen under Opciones (AGDEveOrden: "ASC" or "DESC").
            SQLOrderBy = "eve_FecHora " + GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("AGDEveOrden");
        }

        protected override bool enterNewElement()
        {
            frmDATEvento frmNuevo = new frmDATEvento();
            // True only if the add dialog closes with OK.
            return (frmNuevo.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK);
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            // The event is read again from the database by ID instead of being built from the
            // row's cells.
            frmDATEvento frmEditar = new frmDATEvento(evento(p_Fila));
            return (frmEditar.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK);
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            // Returns true whenever DeleteEvento returns; any exception it throws passes to the
            // caller.
            Acciones.GetInstance().DeleteEvento(evento(p_Fila));
            return true;
        }

        protected override void selectElement(DataGridViewRow p_Fila)
        {
            // Keeps the selected row as a fully loaded Evento in _elemSelecc.
            _elemSelecc = evento(p_Fila);
        }

        private Evento evento(DataGridViewRow p_Fila)
        {
            // Shared by edit, delete and select, so each works on a fresh copy of the event.
            return Consultas.GetInstance().GetEventById(Convert.ToInt64(p_Fila.Cells["eve_ID"].Value));
        }
        #endregion
    }
}
