/*
 * Shows a local report of movement details in a ReportViewer. On Load it replaces the
 * DetalleMovims table with rows from a SQL query built from the public fields. When asked, opening
 * balances are added to those rows as pseudo-movements.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Resources;
using System.Data.Odbc;
using Microsoft.Reporting.WinForms;
using CyriZo.TORVITIA;

namespace CyriZo.TORVITIA
{
    public partial class frmINFDetalleMovs:System.Windows.Forms.Form
    {
        public frmINFDetalleMovs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets these fields before showing the form. SQLWhere and SQLWhereCuentas must
        /// not be null, because Load calls Trim on them.
        /// </summary>
        public string SQLWhere;
        public string SQLWhereCuentas;
        public bool IncluyeSaldoInicial;
        public string InformeAUtilizar;

        private void frmINFDetalleMovs_Load(object sender, EventArgs e)
        {
            string sSQL = "";
            // The report resource is switched before any data loads, so the viewer renders the
            // chosen report definition.
            rpvInforme.LocalReport.ReportEmbeddedResource = InformeAUtilizar;
            this.detalleMovimsTableAdapter.Fill(TORVITIAFinanzas.DetalleMovims);

            if (IncluyeSaldoInicial == true)
            {
                // Each account with a nonzero opening balance becomes one row with mov_ID 0, no
                // date and sentido 1. SQLWhereCuentas filters only this part, and SQLWhere filters
                // only the movement part below. UNION drops duplicate rows between the two parts.
                sSQL +=  "SELECT 0 AS mov_ID, NULL AS mov_FecHora, NULL AS movtmv_Cod, NULL AS movgmv_Cod, cta_Cod, cta_Desc, 1 AS cxm_Sentido, cta_SaldoInicial AS cxm_Importe\n";
                sSQL +=  "FROM cuentas\n";
                sSQL +=  "WHERE cta_SaldoInicial != 0" + "\r\n";
                if (SQLWhereCuentas.Trim()!="") {
                    sSQL += "AND " + SQLWhereCuentas + "\r\n";
                }
                sSQL +=  "UNION " + "\r\n";
            }
            sSQL += "SELECT mov_ID, mov_FecHora, movtmv_Cod, movgmv_Cod, cta_Cod, cta_Desc, cxm_Sentido, cxm_Importe" + "\r\n";
            sSQL += "FROM cuentasxmovim" + "\r\n";
            sSQL += "INNER JOIN movimientos ON cxmmov_ID=mov_ID" + "\r\n";
            sSQL += "INNER JOIN cuentas ON cxmcta_Cod=cta_Cod" + "\r\n";
            if (SQLWhere.Trim()!="") {
                sSQL += " WHERE " + SQLWhere;
            }

            try
            {
                OdbcDataReader ConsultaReader;
                OdbcCommand Consulta = new OdbcCommand();

                Consulta.Connection = GlobalTORVITIABase.ConexionTORVITIA;
                Consulta.CommandText = sSQL;
                ConsultaReader = Consulta.ExecuteReader();

                // Rows already filled by the table adapter are cleared, so the report shows only
                // the rows of this query.
                TORVITIAFinanzas.DetalleMovims.Clear();
                TORVITIAFinanzas.DetalleMovims.Load(ConsultaReader);
                
                rpvInforme.RefreshReport();
            }
            catch (System.Exception ex)
            {
                // On failure the error is shown and the report is not refreshed.
                MsgError.ShowError(ex);
            }
        }
    }
}
