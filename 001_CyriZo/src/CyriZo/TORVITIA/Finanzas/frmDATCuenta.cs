using System;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Datos de una cuenta; lo abre frmGRICuentas para agregar o editar. El tipo es obligatorio
    /// (Cuenta lo lee sin admitir nulo); grupo y contacto pueden quedar sin asignar.
    /// </summary>
    public class frmDATCuenta : frmDATCodDesc
    {
        #region × Controles
        private ComboBox cboTipo;
        private ComboBox cboGrupo;
        private ComboBox cboContacto;
        private NumericUpDown nudSaldoIni;
        private CheckBox chkSignoNeg;
        private TextBox txtNotas;
        #endregion

        #region × Propiedades

        private Cuenta _Cuenta
        {
            get { return (Cuenta)_element; }
        }

        public string Cuenta_Cod
        {
            get { return _Cuenta.Codigo; }
            set { _Cuenta.Codigo = value; }
        }

        #endregion

        #region × Constructor

        public frmDATCuenta()
        {
            this.Name = "frmDATCuenta";
            this.Text = Textos.TxtCuenta;
            _element = new Cuenta();
            this.cboTipo = this.agregarCampo(ColNombres.Tipo, new ComboBox(), 21);
            this.cboGrupo = this.agregarCampo(ColNombres.Grupo, new ComboBox(), 21);
            this.cboContacto = this.agregarCampo(ColNombres.ConAsoc, new ComboBox(), 21);
            foreach (ComboBox Combo in new ComboBox[] { cboTipo, cboGrupo, cboContacto })
                Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipo.Name = "cboTipo";
            this.cboGrupo.Name = "cboGrupo";
            this.cboContacto.Name = "cboContacto";
            this.nudSaldoIni = this.agregarCampo(ColNombres.SaldoIni, new NumericUpDown(), 20);
            this.nudSaldoIni.Name = "nudSaldoIni";
            this.nudSaldoIni.DecimalPlaces = 2;
            this.nudSaldoIni.Minimum = -100000000;
            this.nudSaldoIni.Maximum = 100000000;
            this.chkSignoNeg = this.agregarCampo("Signo", new CheckBox(), 20);
            this.chkSignoNeg.Name = "chkSignoNeg";
            this.chkSignoNeg.Text = "Signo negativo (cuenta de deuda)";
            this.txtNotas = this.agregarCampo(ColNombres.Notas, new TextBox(), 60);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Multiline = true;
            this.txtNotas.AcceptsReturn = true;
            this.txtNotas.ScrollBars = ScrollBars.Vertical;
        }

        #endregion

        #region × Metodos Privados

        protected override void CargarControles()
        {
            CargarListCtrl(cboTipo, "SELECT tct_Cod, tct_Desc FROM tiposcuenta ORDER BY tct_Desc", "tct_Desc", "tct_Cod");
            CargarListCtrl(cboGrupo, "SELECT gct_Cod, gct_Desc FROM gruposcuenta ORDER BY gct_Desc", "gct_Desc", "gct_Cod", true);
            CargarListCtrl(cboContacto, "SELECT con_ID, con_Nombre FROM contactos ORDER BY con_Nombre", "con_Nombre", "con_ID", true);
        }

        protected override void CargarDatosForm()
        {
            if (_Cuenta.Cargar())
            {
                txtCod.Text = _Cuenta.Codigo;
                txtDesc.Text = _Cuenta.Desc;
                cboTipo.SelectedValue = _Cuenta.Tipo_Cod;
                cboGrupo.SelectedValue = _Cuenta.Grupo_Cod ?? "";
                cboContacto.SelectedValue = _Cuenta.Contacto_ID == 0 ? "" : _Cuenta.Contacto_ID.ToString();
                nudSaldoIni.Value = Convert.ToDecimal(_Cuenta.SaldoInicial);
                chkSignoNeg.Checked = _Cuenta.Signo < 0;
                txtNotas.Text = _Cuenta.Notas;
            }
        }

        protected override bool ValidationData()
        {
            if (!base.ValidationData())
                return false;
            if (cboTipo.SelectedValue == null)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", ColNombres.Tipo));
                cboTipo.Select();
                return false;
            }
            return true;
        }

        protected override void PassDataToElement()
        {
            _Cuenta.Codigo = txtCod.Text;
            _Cuenta.Desc = txtDesc.Text;
            _Cuenta.Tipo_Cod = cboTipo.SelectedValue.ToString();
            _Cuenta.Grupo_Cod = (cboGrupo.SelectedValue == null || cboGrupo.SelectedValue.ToString() == "") ? null : cboGrupo.SelectedValue.ToString();
            _Cuenta.Contacto_ID = (cboContacto.SelectedValue == null || cboContacto.SelectedValue.ToString() == "") ? 0 : Convert.ToInt64(cboContacto.SelectedValue);
            _Cuenta.SaldoInicial = Convert.ToDouble(nudSaldoIni.Value);
            _Cuenta.Signo = chkSignoNeg.Checked ? -1 : 1;
            _Cuenta.Notas = txtNotas.Text;
        }

        protected override void DoAddElemento()
        {
            Datos.Acciones.GetInstance().InsertCuenta(_Cuenta);
        }

        protected override void DoUpdateElemento()
        {
            Datos.Acciones.GetInstance().UpdateCuenta(_Cuenta);
        }

        #endregion
    }
}
