using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Informe de movimientos agrupados por año, que abre frmFILMovsAgrupAnual: una fila por
    /// agrupación (SQLExpres y SQLGroupBy, de la tabla agrupsanual, sobre las columnas de
    /// movimientos) con sus entradas, salidas, saldo y saldo acumulado, de las cuentas y
    /// movimientos que pide SQLWhere.
    /// </summary>
    public class frmINFMovAgrupAnual : Form
    {
        public string SQLWhere;
        public string SQLExpres;
        public string SQLGroupBy;
        /// <summary>
        /// Cada agrupación muestra sólo su saldo: como entrada si es positivo, como salida si no.
        /// </summary>
        public bool RemainGroup;
        /// <summary>
        /// Cada movimiento cuenta por su saldo en las cuentas elegidas, así un traspaso entre ellas
        /// no suma ni entradas ni salidas.
        /// </summary>
        public bool RemainMov;
        public string InformeAUtilizar;

        private ReportViewer rpvInforme;
        private DataTable _movsAgrup = new DataTable("MovsAgrupAnual");

        public frmINFMovAgrupAnual()
        {
            this.rpvInforme = new ReportViewer();
            this.rpvInforme.Dock = DockStyle.Fill;
            this.rpvInforme.Name = "rpvInforme";
            ReportDataSource Origen = new ReportDataSource();
            Origen.Name = "TORVITIAFinanzas_MovsAgrupAnual";
            Origen.Value = _movsAgrup;
            this.rpvInforme.LocalReport.DataSources.Add(Origen);
            this.Controls.Add(this.rpvInforme);
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "frmINFMovAgrupAnual";
            this.Text = Textos.TitInfAnGrp;
            this.Load += new EventHandler(this.frmINFMovAgrupAnual_Load);
        }

        /// <summary>
        /// Con RemainMov las líneas se suman por movimiento antes de agrupar; si no, cada línea
        /// cuenta por sí (mov_ID, cuenta y sentido son su clave).
        /// </summary>
        private string ArmarSQL()
        {
            string sSQL = "SELECT " + SQLExpres;
            if (RemainGroup)
                sSQL += ", GREATEST(SUM(Saldo), 0) AS Entradas, GREATEST(-SUM(Saldo), 0) AS Salidas";
            else
                sSQL += ", SUM(IF(Saldo > 0, Saldo, 0)) AS Entradas, SUM(IF(Saldo < 0, -Saldo, 0)) AS Salidas";
            sSQL += ", SUM(Saldo) AS Saldo\r\n";
            sSQL += "FROM (SELECT mov_ID, mov_FecHora, movtmv_Cod, movgmv_Cod, SUM(cxm_Sentido*cxm_Importe) AS Saldo\r\n";
            sSQL += "    FROM cuentasxmovim\r\n";
            sSQL += "    INNER JOIN movimientos ON cxmmov_ID=mov_ID\r\n";
            sSQL += "    INNER JOIN cuentas ON cxmcta_Cod=cta_Cod\r\n";
            sSQL += "    WHERE " + SQLWhere + "\r\n";
            sSQL += "    GROUP BY mov_ID" + (RemainMov ? "" : ", cxmcta_Cod, cxm_Sentido") + ") movs\r\n";
            sSQL += "GROUP BY " + SQLGroupBy + "\r\n";
            sSQL += "ORDER BY " + SQLGroupBy;
            return sSQL;
        }

        private void frmINFMovAgrupAnual_Load(object sender, EventArgs e)
        {
            rpvInforme.LocalReport.ReportEmbeddedResource = InformeAUtilizar;
            try
            {
                OdbcDataAdapter Adapter = new OdbcDataAdapter(this.ArmarSQL(), GlobalTORVITIABase.ConexionTORVITIA);
                _movsAgrup.Clear();
                Adapter.Fill(_movsAgrup);

                // Saldo acumulado de una fila a la siguiente, en el orden de la agrupación.
                double Acumulado = 0;
                _movsAgrup.Columns.Add("Acumulado", typeof(double));
                foreach (DataRow Fila in _movsAgrup.Rows)
                {
                    Acumulado += Convert.ToDouble(Fila["Saldo"]);
                    Fila["Acumulado"] = Acumulado;
                }

                rpvInforme.RefreshReport();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }
    }
}
