using System;
using System.Data;
using System.Data.Odbc;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Data set of the Finanzas reports: DetalleMovims holds the account lines of the movements
    /// (frmINFDetalleMovs).
    /// </summary>
    public class TORVITIAFinanzas : DataSet
    {
        private DetalleMovimsDataTable _detalleMovims;

        public TORVITIAFinanzas()
        {
            _detalleMovims = new DetalleMovimsDataTable();
            this.Tables.Add(_detalleMovims);
        }

        public DetalleMovimsDataTable DetalleMovims
        {
            get { return _detalleMovims; }
        }

        /// <summary>
        /// One line per movement and account, with its direction (1 in, -1 out) and amount.
        /// </summary>
        public class DetalleMovimsDataTable : DataTable
        {
            public DetalleMovimsDataTable()
                : base("DetalleMovims")
            {
                this.Columns.Add("mov_ID", typeof(long));
                this.Columns.Add("mov_FecHora", typeof(DateTime));
                this.Columns.Add("movtmv_Cod", typeof(string));
                this.Columns.Add("movgmv_Cod", typeof(string));
                this.Columns.Add("cta_Cod", typeof(string));
                this.Columns.Add("cta_Desc", typeof(string));
                this.Columns.Add("cxm_Sentido", typeof(int));
                this.Columns.Add("cxm_Importe", typeof(double));
            }
        }
    }
}

namespace CyriZo.TORVITIA.TORVITIAFinanzasTableAdapters
{
    /// <summary>
    /// Fills DetalleMovims with every movement line, through the program's ODBC connection.
    /// </summary>
    public class DetalleMovimsTableAdapter : System.ComponentModel.Component
    {
        public bool ClearBeforeFill = true;

        public int Fill(TORVITIAFinanzas.DetalleMovimsDataTable p_Tabla)
        {
            OdbcDataAdapter Adapter = new OdbcDataAdapter("SELECT mov_ID, mov_FecHora, movtmv_Cod, movgmv_Cod, cta_Cod, cta_Desc, cxm_Sentido, cxm_Importe"
                + " FROM cuentasxmovim INNER JOIN movimientos ON cxmmov_ID=mov_ID INNER JOIN cuentas ON cxmcta_Cod=cta_Cod",
                GlobalTORVITIABase.ConexionTORVITIA);
            if (this.ClearBeforeFill)
                p_Tabla.Clear();
            return Adapter.Fill(p_Tabla);
        }
    }
}
