using System.IO;
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Pide el archivo y genera en él el backup de la base de datos configurada
    /// (ServerDB.GenerarBackup).
    /// </summary>
    public class frmBackup : frmOperacion
    {
        public frmBackup()
        {
            Text = "Generar backup";
            lblValor.Text = "Archivo:";
            btnAceptar.Text = "Generar";
            dlgArchivo = new SaveFileDialog();
            dlgArchivo.Filter = "Scripts SQL (*.sql)|*.sql|Todos los archivos (*.*)|*.*";
        }

        protected override string ejecutar(string p_Valor)
        {
            if (p_Valor == "")
                return avisar(Mensajes.ReqFile);
            if (File.Exists(p_Valor) && !preguntar(Mensajes.PrgOverW))
                return null;
            PIMXDBGlobal.ServerLocal.GenerarBackup(p_Valor);
            return Mensajes.BackupOK;
        }
    }
}
