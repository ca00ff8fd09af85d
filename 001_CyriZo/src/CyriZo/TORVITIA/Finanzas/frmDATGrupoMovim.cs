namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Datos de un grupo de movimientos; lo abre frmGRIGruposMovim para agregar o editar.
    /// </summary>
    public class frmDATGrupoMovim : frmDATCodDesc
    {
        private GrupoMovim _GrupoMovim
        {
            get { return (GrupoMovim)_element; }
        }

        public string GrupoMovim_Cod
        {
            get { return _GrupoMovim.Codigo; }
            set { _GrupoMovim.Codigo = value; }
        }

        public frmDATGrupoMovim()
        {
            this.Name = "frmDATGrupoMovim";
            this.Text = "Grupo de movimientos";
            _element = new GrupoMovim();
        }

        protected override void CargarDatosForm()
        {
            if (_GrupoMovim.Cargar())
            {
                txtCod.Text = _GrupoMovim.Codigo;
                txtDesc.Text = _GrupoMovim.Desc;
            }
        }

        protected override void PassDataToElement()
        {
            _GrupoMovim.Codigo = txtCod.Text;
            _GrupoMovim.Desc = txtDesc.Text;
        }

        protected override void DoAddElemento()
        {
            Datos.Acciones.GetInstance().InsertGrupoMovimiento(_GrupoMovim);
        }

        protected override void DoUpdateElemento()
        {
            Datos.Acciones.GetInstance().UpdateGrupoMovimiento(_GrupoMovim);
        }
    }
}
