/*
 * Collects report filters and opens the movements detail report. On load, CargarControles fills
 * five checked lists from the account-type, account-group, account, movement-type and
 * movement-group tables, and ticks every item except the specific accounts. When the report button
 * is clicked, validarForm first checks that each list in use has at least one ticked item.
 * GenerarFiltroSQL then turns the date pickers and lists into WHERE text. That text goes to a new
 * frmINFDetalleMovs, along with the account-only clause, the initial-balance flag and a report
 * file picked by the grouping combo.
 */
#region

using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.WinForms;

#endregion

namespace CyriZo.TORVITIA
{
    public partial class frmFILDetalleMovs : FormFILBase
    {
        /// <summary>
        /// Account-only part of the filter, rebuilt on each GenerarFiltroSQL call; it is appended
        /// to _SQLWhere and also handed to the report on its own.
        /// </summary>
        private string _SQLWhereCuentas;

        public frmFILDetalleMovs()
        {
            this.InitializeComponent();
        }

        protected override void CargarControles()
        {
            string SQL = "";

            SQL = "SELECT * FROM tiposcuenta";
            base.CargarListCtrl(this.clbCtaTipos, SQL, "tct_Desc", "tct_Cod", true);
            // Every account type starts ticked, so the default filter leaves none out; the same is
            // done for the other lists except the specific accounts.
            for (int i = 0; i < this.clbCtaTipos.Items.Count; i++)
            {
                this.clbCtaTipos.SetItemChecked(i, true);
            }

            SQL = "SELECT * FROM gruposcuenta";
            base.CargarListCtrl(this.clbCtaGrupos, SQL, "gct_Desc", "gct_Cod", true);
            for (int i = 0; i < this.clbCtaGrupos.Items.Count; i++)
            {
                this.clbCtaGrupos.SetItemChecked(i, true);
            }

            SQL = "SELECT * FROM cuentas";
            // Specific accounts start with none ticked, so switching to that mode forces the user
            // to pick accounts before validarForm will pass.
            base.CargarListCtrl(this.clbCtaEspec, SQL, "cta_Desc", "cta_Cod", false);

            SQL = "SELECT * FROM tiposmovim";
            base.CargarListCtrl(this.clbMovTipos, SQL, "tmv_Desc", "tmv_Cod", true);
            for (int i = 0; i < this.clbMovTipos.Items.Count; i++)
            {
                this.clbMovTipos.SetItemChecked(i, true);
            }

            SQL = "SELECT * FROM gruposmovim";
            base.CargarListCtrl(this.clbMovGrupos, SQL, "gmv_Desc", "gmv_Cod", true);
            for (int i = 0; i < this.clbMovGrupos.Items.Count; i++)
            {
                this.clbMovGrupos.SetItemChecked(i, true);
            }

            // Index 0 selects the account-grouped report layout in btnInforme_Click.
            this.cboAgrup.SelectedIndex = 0;
        }

        protected override void GenerarFiltroSQL()
        {
            // The "1=1" seed lets every condition below be appended with " AND " without checking
            // whether it is the first.
            _SQLWhere = "1=1";

            // Each picker shows a checkbox; an unticked one leaves that bound open, e.g. only
            // Desde ticked gives "1=1 AND mov_FecHora >= <date>".
            if (this.dtpFecDesde.Checked)
            {
                _SQLWhere = _SQLWhere + " AND mov_FecHora >= " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(this.dtpFecDesde.Value);
            }
            if (this.dtpFecHasta.Checked)
            {
                _SQLWhere = _SQLWhere + " AND mov_FecHora <= " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(this.dtpFecHasta.Value);
            }
            
            _SQLWhereCuentas = "";
            if (this.rbnCtaCarac.Checked) //Filtra x carac de cuenta
            {
                _SQLWhereCuentas = _SQLWhereCuentas + this.generarWhereDeLista(this.clbCtaTipos, "ctatct_Cod");
                // The joiner is added only when the types part produced text, so an empty types
                // part does not leave a leading " AND ".
                if (_SQLWhereCuentas != "")
                {
                    _SQLWhereCuentas = _SQLWhereCuentas + " AND ";
                }
                _SQLWhereCuentas = _SQLWhereCuentas + this.generarWhereDeLista(this.clbCtaGrupos, "ctagct_Cod");
            }
            else //Filtra x cuenta especif
            {
                _SQLWhereCuentas = _SQLWhereCuentas + this.generarWhereDeLista(this.clbCtaEspec, "cta_Cod");
            }
            _SQLWhere = _SQLWhere + " AND " + _SQLWhereCuentas;

            _SQLWhere = _SQLWhere + " AND " + this.generarWhereDeLista(this.clbMovTipos, "movtmv_Cod");
            _SQLWhere = _SQLWhere + " AND " + this.generarWhereDeLista(this.clbMovGrupos, "movgmv_Cod");
        }

        private void HabilitarModoCuentas()
        {
            // Only the characteristics group is shown or hidden here; the specific-account group
            // keeps its designer visibility.
            this.grbCtaCarac.Visible = this.rbnCtaCarac.Checked;
        }

        /// <summary>
        /// Checks run in order and stop at the first empty list, filling the message's {0} with the
        /// group caption plus the list label without its colon.
        /// </summary>
        protected override bool validarForm()
        {
            if (this.rbnCtaCarac.Checked) 
            {
                if (this.clbCtaTipos.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", this.grpCuentas.Text + " - " + this.lblCtaTipo.Text.Replace(":", "")));
                    return false;
                }

                if (this.clbCtaGrupos.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", this.grpCuentas.Text + " - " + this.lblCtaGrupo.Text.Replace(":", "")));
                    return false;
                }
            }
            else
            {
                if (this.clbCtaEspec.CheckedIndices.Count == 0)
                {
                    GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", this.grpCuentas.Text));
                    return false;
                }
            }

            if (this.clbMovTipos.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", this.grpMovims.Text + " - " + this.lblMovTipo.Text.Replace(":", "")));
                return false;
            }

            if (this.clbMovGrupos.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", this.grpMovims.Text + " - " + this.lblMovGrupo.Text.Replace(":", "")));
                return false;
            }

            return true;
        }

        /// <summary>
        /// This override has an empty body, so it replaces the base closing behaviour for this
        /// form.
        /// </summary>
        protected override void FormFILBase_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void frmFILDetalleMovs_Load(object sender, EventArgs e)
        {
            this.CargarControles();
        }

        private void rbnCtaCarac_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitarModoCuentas();
        }

        private void rbnEspec_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitarModoCuentas();
        }

        private void btnInforme_Click(object sender, EventArgs e)
        {
            // Validation comes before filter generation so that every list used in the WHERE text
            // has at least one ticked item.
            if (!this.validarForm())
            {
                return;
            }

            TORVITIA.frmINFDetalleMovs frm1 = new TORVITIA.frmINFDetalleMovs();

            this.GenerarFiltroSQL();

            frm1.SQLWhere = _SQLWhere;
            frm1.SQLWhereCuentas = this._SQLWhereCuentas;
            frm1.IncluyeSaldoInicial = this.chkIncluyeInicial.Checked;

            // Any index other than 0 or 1 leaves InformeAUtilizar as whatever frmINFDetalleMovs
            // sets by default.
            switch (this.cboAgrup.SelectedIndex)
            {
                case 0:
                    frm1.InformeAUtilizar = "TORVITIA.InfDetalleMovsCtas.rdlc";
                    break;
                case 1:
                    frm1.InformeAUtilizar = "TORVITIA.InfDetalleMovs.rdlc";
                    break;
            }

            // Show is non-modal, so this filter form stays open and can launch further reports.
            frm1.Show();
        }

        private void clb_KeyDown(object sender, KeyEventArgs e)
        {
            // All five checked lists share this handler, which passes the key event to the base
            // form's CheckedListBox_KeyDown.
            this.CheckedListBox_KeyDown(sender, e);
        }
    }
}
