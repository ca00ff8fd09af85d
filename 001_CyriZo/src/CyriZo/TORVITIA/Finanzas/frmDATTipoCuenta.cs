namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Datos de un tipo de cuenta; lo abre frmGRITiposCuenta para agregar o editar.
    /// </summary>
    public class frmDATTipoCuenta : frmDATCodDesc
    {
        private TipoCuenta _TipoCuenta
        {
            get { return (TipoCuenta)_element; }
        }

        public string TipoCuenta_Cod
        {
            get { return _TipoCuenta.Codigo; }
            set { _TipoCuenta.Codigo = value; }
        }

        public frmDATTipoCuenta()
        {
            this.Name = "frmDATTipoCuenta";
            this.Text = "Tipo de cuenta";
            _element = new TipoCuenta();
        }

        protected override void CargarDatosForm()
        {
            if (_TipoCuenta.Cargar())
            {
                txtCod.Text = _TipoCuenta.Codigo;
                txtDesc.Text = _TipoCuenta.Desc;
            }
        }

        protected override void PassDataToElement()
        {
            _TipoCuenta.Codigo = txtCod.Text;
            _TipoCuenta.Desc = txtDesc.Text;
        }

        protected override void DoAddElemento()
        {
            Datos.Acciones.GetInstance().InsertTipoCuenta(_TipoCuenta);
        }

        protected override void DoUpdateElemento()
        {
            Datos.Acciones.GetInstance().UpdateTipoCuenta(_TipoCuenta);
        }
    }
}
