namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Datos de un grupo de cuentas; lo abre frmGRIGruposCuenta para agregar o editar.
    /// </summary>
    public class frmDATGrupoCuenta : frmDATCodDesc
    {
        private GrupoCuenta _GrupoCuenta
        {
            get { return (GrupoCuenta)_element; }
        }

        public string GrupoCuenta_Cod
        {
            get { return _GrupoCuenta.Codigo; }
            set { _GrupoCuenta.Codigo = value; }
        }

        public frmDATGrupoCuenta()
        {
            this.Name = "frmDATGrupoCuenta";
            this.Text = "Grupo de cuentas";
            _element = new GrupoCuenta();
        }

        protected override void CargarDatosForm()
        {
            if (_GrupoCuenta.Cargar())
            {
                txtCod.Text = _GrupoCuenta.Codigo;
                txtDesc.Text = _GrupoCuenta.Desc;
            }
        }

        protected override void PassDataToElement()
        {
            _GrupoCuenta.Codigo = txtCod.Text;
            _GrupoCuenta.Desc = txtDesc.Text;
        }

        protected override void DoAddElemento()
        {
            Datos.Acciones.GetInstance().InsertGrupoCuenta(_GrupoCuenta);
        }

        protected override void DoUpdateElemento()
        {
            Datos.Acciones.GetInstance().UpdateGrupoCuenta(_GrupoCuenta);
        }
    }
}
