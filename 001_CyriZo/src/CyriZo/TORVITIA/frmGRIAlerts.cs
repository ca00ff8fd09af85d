using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Grilla de las alertas (tabla alerts), abierta desde MDIPrincipal; alta y edición en
    /// frmDATAlert.
    /// </summary>
    public class frmGRIAlerts : frmGrillaStd
    {
        public frmGRIAlerts()
        {
            this.Name = "frmGRIAlerts";
            this.Text = Textos.TxtAlert + "s";
        }

        protected override void loadColumns()
        {
            ColumnaGrilla col;

            base.loadColumns();

            col = new ColumnaGrilla("alt_ID", "ID", ColumnaGrilla.DatoGrillaTipo.Numero);
            col.Visible = false;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("alt_Name", ColNombres.Nombre, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 1;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("alt_active", ColNombres.Active, ColumnaGrilla.DatoGrillaTipo.Boolean);
            col.OrdenPos = 2;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("alt_dateini", ColNombres.Fecha, ColumnaGrilla.DatoGrillaTipo.Fecha);
            col.OrdenPos = 3;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("tar_Desc", ColNombres.TareaAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 4;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("eve_Desc", ColNombres.EventoAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 5;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("con_Nombre", ColNombres.ConAsoc, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 6;
            _gridColumns.Add(col.KeyList, col);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            // La tarea, el evento o el contacto asociado se muestran por su descripción o nombre.
            SQLSelect = "SELECT alerts.*, tar_Desc, eve_Desc, con_Nombre";
            SQLFrom = "FROM alerts LEFT JOIN tareas ON tar_ID = alttar_ID LEFT JOIN eventos ON eve_ID = alteve_ID"
                + " LEFT JOIN contactos ON con_ID = altcon_ID";
            SQLOrderBy = "alt_Name";
        }

        protected override void processAddedRow(DataGridViewRow p_FilaNueva)
        {
            // alt_active llega como número (TINYINT); la casilla se marca con un bool.
            p_FilaNueva.Cells["alt_active"].Value = Convert.ToBoolean(p_FilaNueva.Cells["alt_active"].Value);
        }

        protected override bool enterNewElement()
        {
            frmDATAlert frmDAT = new frmDATAlert();
            return frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK;
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            frmDATAlert frmDAT = new frmDATAlert(this.alertaDeFila(p_Fila));
            return frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK;
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            Acciones.GetInstance().DeleteAlert(this.alertaDeFila(p_Fila));
            return true;
        }

        protected override void selectElement(DataGridViewRow p_Fila)
        {
            _elemSelecc = this.alertaDeFila(p_Fila);
        }

        private Alert alertaDeFila(DataGridViewRow p_Fila)
        {
            return Consultas.GetInstance().GetAlertById(Convert.ToInt64(p_Fila.Cells["alt_ID"].Value));
        }
    }
}
