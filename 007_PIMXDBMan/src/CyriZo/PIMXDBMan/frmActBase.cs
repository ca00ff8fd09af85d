namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Actualiza la base de datos a la versión más reciente (BaseDatos.UpdateMoreRecent),
    /// mostrando cada paso de versión.
    /// </summary>
    public class frmActBase : frmOperacion
    {
        /// <summary>
        /// Se marca cuando se ejecuta algún script de actualización
        /// </summary>
        bool _actualizo;

        public frmActBase()
        {
            Text = "Actualizar base de datos";
            lblValor.Text = "Base de datos:";
            btnAceptar.Text = "Actualizar";
            txtValor.Text = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXBase");
        }

        private void bd_BeginUpgrVersion(object sender, BaseDatos.BeginUpgrVersionEventArgs e)
        {
            _actualizo = true;
            lblEstado.Text = Mensajes.UpgrFromTo.Replace("{0}", e.VerFrom.ToString()).Replace("{1}", e.VerTo.ToString());
            lblEstado.Refresh();
        }

        protected override string ejecutar(string p_Valor)
        {
            if (!preguntar(Mensajes.PrgBeginUpgr))
                return null;
            _actualizo = false;
            BaseDatos v_bd = PIMXDBGlobal.ServerLocal.GetBaseDatos(p_Valor);
            v_bd.BeginUpgrVersion += bd_BeginUpgrVersion;
            v_bd.UpdateMoreRecent();
            return _actualizo ? Mensajes.UpgrOK : Mensajes.UpgrNotNeeded;
        }
    }
}
