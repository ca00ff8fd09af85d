namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Pide el nombre de la base de datos y la crea en el servidor local, con la versión más
    /// reciente del esquema (BaseDatos.Crear).
    /// </summary>
    public class frmCreaBase : frmOperacion
    {
        public frmCreaBase()
        {
            Text = "Crear base de datos";
            lblValor.Text = "Nombre de la base:";
            btnAceptar.Text = "Crear";
            txtValor.Text = PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXBase");
        }

        protected override string ejecutar(string p_Valor)
        {
            if (!preguntar(Mensajes.PrgBeginCreate))
                return null;
            PIMXDBGlobal.ServerLocal.GetBaseDatos(p_Valor).Crear();
            return Mensajes.CreaOK;
        }
    }
}
