/*
 * Collects filters for an annual grouped movements report and opens the report form with them. On
 * load, CargarControles fills the checked lists and the grouping combo from their tables. When the
 * report button is pressed, validarForm checks the lists in use, GenerarFiltroSQL builds
 * _SQLWhere, and obtenerSQLAgrup reads the chosen grouping's expression and GROUP BY text. These
 * values, the two balance flags and a template chosen by mode are then handed to
 * frmINFMovAgrupAnual. The account radio buttons decide whether the account type and group lists
 * or the specific account list feed both validation and the filter.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Finanzas;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Formulario de filtros para informe de movimientos agrupados
    /// </summary>
    public partial class frmFILMovsAgrupAnual : FormFILBase
    {
        #region Constructores

        /// <summary>
        /// Crear instancia
        /// </summary>
        public frmFILMovsAgrupAnual()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructores

        /// <summary>
        /// Cargar los controles del form
        /// </summary>
        protected override void CargarControles()
        {
            string sqlSel = "";

            // Tipos de cuenta
            sqlSel = "SELECT * FROM tiposcuenta";
            // Type, group and movement lists are loaded with the extra true argument and then
            // fully ticked, so by default the report covers every type and group.
            pclbAccTypes.LoadCheckedListBox(sqlSel, "tct_Desc", "tct_Cod", true);
            pclbAccTypes.SetAllItemsSelected(true);

            // Grupos de cuenta
            sqlSel = "SELECT * FROM gruposcuenta";
            pclbAccGroups.LoadCheckedListBox(sqlSel, "gct_Desc", "gct_Cod", true);
            pclbAccGroups.SetAllItemsSelected(true);

            // Cuentas concretas
            sqlSel = "SELECT * FROM cuentas";
            // Specific accounts are loaded without the extra argument and are not ticked, so in
            // specific mode the user must tick at least one, which validarForm enforces.
            pclbAccSpec.LoadCheckedListBox(sqlSel, "cta_Desc", "cta_Cod");

            // Tipos de movimiento
            sqlSel = "SELECT * FROM tiposmovim";
            pclbMovTypes.LoadCheckedListBox(sqlSel, "tmv_Desc", "tmv_Cod", true);
            pclbMovTypes.SetAllItemsSelected(true);

            // Grupos de movimientos
            sqlSel = "SELECT * FROM gruposmovim";
            pclbMovGroups.LoadCheckedListBox(sqlSel, "gmv_Desc", "gmv_Cod", true);
            pclbMovGroups.SetAllItemsSelected(true);

            // Agrupaciones
            sqlSel = "SELECT * FROM agrupsanual";
            CargarListCtrl(cboAgrup, sqlSel, "aga_Desc", "aga_Cod");

            // Establecer los formatos
            dtpFecDesde.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
            dtpFecHasta.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
        }
        protected override void GenerarFiltroSQL()
        {
            // Seeding with "1=1" lets every condition be appended with " AND " without treating
            // the first one specially; with both dates unticked and all lists ticked, only list
            // conditions follow.
            _SQLWhere = "1=1";

            // Condición de fecha
            if (dtpFecDesde.Checked == true)
            {
                // The pickers show a checkbox and start unticked, so a bound is added only when
                // ticked; both bounds are inclusive.
                _SQLWhere += " AND mov_FecHora >= " + SQLConv.ToSQLDateTime(dtpFecDesde.Value);
            }
            if (dtpFecHasta.Checked == true)
            {
                _SQLWhere += " AND mov_FecHora <= " + SQLConv.ToSQLDateTime(dtpFecHasta.Value);
            }

            // Condición de Cuenta
            if (rbnCtaCarac.Checked == true)
            {
                // Only the lists of the selected account mode are used; ticks in the other mode's
                // lists are ignored.
                _SQLWhere += " AND " + generarWhereDeLista(pclbAccTypes, "ctatct_Cod");
                _SQLWhere += " AND " + generarWhereDeLista(pclbAccGroups, "ctagct_Cod");
            }
            else
            {
                _SQLWhere += " AND " + generarWhereDeLista(pclbAccSpec, "cta_Cod");
            }

            // Condición de Movimiento
            _SQLWhere += " AND " + generarWhereDeLista(pclbMovTypes, "movtmv_Cod");
            _SQLWhere += " AND " + generarWhereDeLista(pclbMovGroups, "movgmv_Cod");
        }
        private void obtenerSQLAgrup(out string p_Expres, out string p_GroupBy)
        {
            OdbcCommand sqlSel = new OdbcCommand("SELECT * FROM agrupsanual WHERE aga_Cod = ?", GlobalTORVITIABase.ConexionTORVITIA);
            sqlSel.Parameters.AddWithValue("@aga_Cod", cboAgrup.SelectedValue.ToString());
            OdbcDataReader reader = sqlSel.ExecuteReader();
            // Read is called once and its result is not checked, so cboAgrup must have a selected
            // value whose code exists in agrupsanual.
            reader.Read();

            p_Expres = reader["aga_Expresion"].ToString();
            p_GroupBy = reader["aga_GroupBy"].ToString();

            reader.Close();
            reader.Dispose();
        }
        /// <summary>
        /// Only the visibility of grbCtaCarac is switched; grbCtaEspec keeps its designer layout.
        /// </summary>
        private void enableAccountMode()
        {
            if (rbnCtaCarac.Checked == true)
            {
                this.grbCtaCarac.Visible = true;
            }
            else
            {
                this.grbCtaCarac.Visible = false;
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first empty list. The message fills {0} with
        /// the group box text plus the label text stripped of colons, e.g. "Cuentas" and "Tipo:"
        /// give "Cuentas - Tipo", and focus moves to that list.
        /// </summary>
        protected override bool validarForm()
        {
            if (rbnCtaCarac.Checked == true)
            {
                if (pclbAccTypes.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text + " - " + lblCtaTipo.Text.Replace(":", "")));
                    pclbAccTypes.Select();
                    return false;
                }

                if (pclbAccGroups.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text + " - " + lblCtaGrupo.Text.Replace(":", "")));
                    pclbAccGroups.Select();
                    return false;
                }
            }
            else
            {
                if (pclbAccSpec.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", grpCuentas.Text));
                    pclbAccSpec.Select();
                    return false;
                }
            }

            if (pclbMovTypes.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", grpMovims.Text + " - " + lblMovTipo.Text.Replace(":", "")));
                pclbMovTypes.Select();
                return false;
            }

            if (pclbMovGroups.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", grpMovims.Text + " - " + lblMovGrupo.Text.Replace(":", "")));
                pclbMovGroups.Select();
                return false;
            }

            return true;
        }
        /// <summary>
        /// This empty override replaces the base closing handler for this form.
        /// </summary>
        protected override void FormFILBase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void frmFILMovsAgrupAnual_Load(object sender, EventArgs e)
        {
            CargarControles();
        }
        /// <summary>
        /// Changing mode raises CheckedChanged on both buttons; each call reads the current state,
        /// so the last one leaves visibility matching the checked button.
        /// </summary>
        private void rbnCtaCarac_CheckedChanged(object sender, EventArgs e)
        {
            enableAccountMode();
        }
        private void rbnEspec_CheckedChanged(object sender, EventArgs e)
        {
            enableAccountMode();
        }
        private void btnInforme_Click(object sender, EventArgs e)
        {
            // Chequear si todo ha sido introducido correctamente
            if (validarForm() == false)
                return;

            // Crear informe
            frmINFMovAgrupAnual inf = new frmINFMovAgrupAnual();
            
            string expres;
            string groupBy;
            
            // The filter is built only after validation, so no list used in it is empty.
            GenerarFiltroSQL();
            inf.SQLWhere = _SQLWhere;
            
            obtenerSQLAgrup(out expres, out groupBy);
            inf.SQLExpres = expres;
            inf.SQLGroupBy = groupBy;

            inf.RemainGroup = this.chkBalanceGrp.Checked;
            inf.RemainMov = this.chkBalanceMov.Checked;
            
            // Accumulated mode picks the Acum template; otherwise the balances template is used,
            // which is the default because rbtModoSaldos starts checked.
            if (this.rbtModoAcum.Checked)
            {
                inf.InformeAUtilizar = "CyriZo.TORVITIA.InfMovsAgrupAnualAcum.rdlc";
            }
            else
            {
                inf.InformeAUtilizar = "CyriZo.TORVITIA.InfMovsAgrupAnual.rdlc";
            }

            // Show is non-modal, so this filter form stays open and can launch further reports.
            inf.Show();

        }
    }
}
