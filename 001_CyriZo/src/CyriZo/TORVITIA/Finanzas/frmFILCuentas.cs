/*
 * Filter dialog for accounts: it fills the type and group checklists from their tables, checks
 * that each list has at least one item ticked, and turns the dialog's fields into a WHERE fragment
 * in _SQLWhere and a HAVING fragment in _SQLHaving. Each balance bound applies only when its
 * checkbox is ticked, and the checkbox handlers enable or disable the matching numeric box.
 */
using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Finanzas
{
    public partial class frmFILCuentas : CyriZo.TORVITIA.Base.WinForms.FormFILBase
    {

		public frmFILCuentas()
		{
            InitializeComponent();
        }

        
        protected override void CargarControles()
        {     
            string sql = "";            

            sql="SELECT * FROM tiposcuenta";
            // Items show the description column and carry the code column as their value.
            pclbTypes.LoadCheckedListBox(sql, "tct_Desc", "tct_Cod");
            // Every item starts ticked, so an untouched dialog filters on all types and groups.
            pclbTypes.SetAllItemsSelected(true);
            
            sql = "SELECT * FROM gruposcuenta";
            pclbGroups.LoadCheckedListBox(sql, "gct_Desc", "gct_Cod", true);
            pclbGroups.SetAllItemsSelected(true);
        } 

        protected override void GenerarFiltroSQL()
        {                                
            _SQLWhere = generarWhereDeLista(pclbTypes, "ctatct_Cod");
            // Joining with " AND " relies on the type list producing a non-empty condition, and
            // validarForm rejects a list with nothing ticked.
            _SQLWhere += " AND " + generarWhereDeLista(pclbGroups, "ctagct_Cod");
            
            if (txtDesc.Text.Trim() != "")
            {
                // Quotes are doubled so the text stays inside the SQL literal, e.g. O'Neil becomes
                // O''Neil. Trim is used only for the emptiness test, so surrounding spaces stay in
                // the pattern.
                _SQLWhere += " AND cta_Desc LIKE '%" + txtDesc.Text.Replace("'", "''") + "%'";
            }

            if (txtNotas.Text.Trim() != "")
            {
                _SQLWhere += " AND cta_Notas LIKE '%" + txtNotas.Text.Replace("'", "''") + "%'";
            }

            if (chkSaldoIniD.Checked)
            {
                // The decimal value is converted to double and then formatted as a SQL number by
                // SQLConv.ToSQLNumber.
                _SQLWhere += " AND cta_SaldoInicial >= " + SQLConv.ToSQLNumber(Convert.ToDouble(nudSaldoIniDesde.Value));
            }
            
            if (chkSaldoIniH.Checked)
            {
                _SQLWhere += " AND cta_SaldoInicial <= " + SQLConv.ToSQLNumber(Convert.ToDouble(nudSaldoIniHasta.Value));
            }

            // Current balance is filtered in HAVING, not WHERE, because SaldoActual is a computed
            // column. With neither box checked there is no HAVING.
            _SQLHaving = "";
            if (chkSaldoActD.Checked || chkSaldoActH.Checked)
            {
                if (chkSaldoActD.Checked)
                {
                    _SQLHaving += " SaldoActual >= " + SQLConv.ToSQLNumber(Convert.ToDouble(nudSaldoActDesde.Value));
                }

                if (chkSaldoActH.Checked)
                {
                    // " AND " is added only when the lower bound was written, e.g. 10 and 50 give
                    // "HAVING  SaldoActual >= 10 AND SaldoActual <= 50", while only 50 gives
                    // "HAVING SaldoActual <= 50".
                    _SQLHaving += (_SQLHaving.Trim()!="" ? " AND " : "");
                    _SQLHaving += "SaldoActual <= " + SQLConv.ToSQLNumber(Convert.ToDouble(nudSaldoActHasta.Value));
                }

                _SQLHaving = "HAVING " + _SQLHaving;

            }
                               
        }

        #region Validacion

        /// <summary>Se chequea la correcta conformación de las condiciones de filtro</summary>
        /// <returns>True si hay al menos un tipo y un grupo seleccionados</returns>
        protected override bool validarForm()
        {
            if (pclbTypes.CheckedIndices.Count == 0)
            {
                // The message names the list by its label text with colons removed, then focus
                // moves to that list.
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}",lblTipo.Text.Replace(":", "")));
                pclbTypes.Select();
                return false;
            }
            if (pclbGroups.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}",lblGrupo.Text.Replace(":", "")));
                pclbGroups.Select();
                return false;
            }
            return true;
        }
        #endregion
        
        private void chkSaldoIniD_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticked bounds reach GenerarFiltroSQL, so a bound's numeric box is editable only
            // while its checkbox is ticked.
            nudSaldoIniDesde.Enabled = chkSaldoIniD.Checked;
        }

        private void chkSaldoIniH_CheckedChanged(object sender, EventArgs e)
        {
            nudSaldoIniHasta.Enabled = chkSaldoIniH.Checked;
        }

        private void chkSaldoActD_CheckedChanged(object sender, EventArgs e)
        {
            nudSaldoActDesde.Enabled = chkSaldoActD.Checked;
        }

        private void chkSaldoActH_CheckedChanged(object sender, EventArgs e)
        {
            nudSaldoActHasta.Enabled = chkSaldoActH.Checked;
        }

    }
}
