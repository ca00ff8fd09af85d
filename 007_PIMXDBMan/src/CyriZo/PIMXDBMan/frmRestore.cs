using System.IO;
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Pide el archivo de backup y lo restaura sobre la base de datos configurada
    /// (BaseDatos.RestoreBackup).
    /// </summary>
    public class frmRestore : frmOperacion
    {
        public frmRestore()
        {
            Text = "Restaurar backup";
            lblValor.Text = "Archivo:";
            btnAceptar.Text = "Restaurar";
            dlgArchivo = new OpenFileDialog();
            dlgArchivo.Filter = "Scripts SQL (*.sql)|*.sql|Todos los archivos (*.*)|*.*";
        }

        protected override string ejecutar(string p_Valor)
        {
            if (p_Valor == "")
                return avisar(Mensajes.ReqFile);
            if (!File.Exists(p_Valor))
                return avisar(Mensajes.FileNoExist);
            PIMXDBGlobal.ServerLocal.GetBaseDatos(PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("CONXBase")).RestoreBackup(p_Valor);
            return Mensajes.RestoreOK;
        }
    }
}
