using System.Windows.Forms;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Grid screen for movement types, wired to the base grid like the account type screen; the
    /// movement form also opens it from its type combo.
    /// </summary>
    public class frmGRITiposMovim : frmGrillaStd
    {
        public frmGRITiposMovim()
        {
            this.Name = "frmGRITiposMovim";
            this.Text = "Tipos de movimiento";
        }

        protected override void loadColumns()
        {
            base.loadColumns();

            ColumnaGrilla col;
            col = new ColumnaGrilla("tmv_Cod", ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 1;
            _gridColumns.Add(col.KeyList, col);
            col = new ColumnaGrilla("tmv_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            col.OrdenPos = 2;
            _gridColumns.Add(col.KeyList, col);
        }

        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            SQLSelect = "SELECT tmv_Cod, tmv_Desc";
            SQLFrom = "FROM tiposmovim";
            SQLOrderBy = "tmv_Cod";
        }

        protected override bool enterNewElement()
        {
            frmDATTipoMovim frmDAT = new frmDATTipoMovim();
            return frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this) == DialogResult.OK;
        }

        protected override bool editElement(DataGridViewRow p_Fila)
        {
            frmDATTipoMovim frmDAT = new frmDATTipoMovim();
            frmDAT.TipoMovim_Cod = p_Fila.Cells["tmv_Cod"].Value.ToString();
            return frmDAT.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this) == DialogResult.OK;
        }

        protected override bool deleteElement(DataGridViewRow p_Fila)
        {
            Acciones.GetInstance().DeleteTipoMovim(new TipoMovim(p_Fila.Cells["tmv_Cod"].Value.ToString()));
            return true;
        }
    }
}
