/*
 * Changes the server password through the frmOperacion dialog: lblEstado becomes the "Confirmar:"
 * caption beside an added masked box, and ejecutar calls ServerLocal.CambiarPass only when both
 * boxes hold the same text.
 */
using System.Windows.Forms;

namespace CyriZo.PIMXDBMan
{
    /// <summary>
    /// Pide la nueva contraseña dos veces y la cambia en el servidor (ServerDB.CambiarPass).
    /// </summary>
    public class frmCambiarPass : frmOperacion
    {
        private TextBox txtConfirma;

        public frmCambiarPass()
        {
            Text = "Cambiar contraseña";
            lblValor.Text = "Nueva contraseña:";
            lblEstado.Text = "Confirmar:";
            lblEstado.Width = lblValor.Width;
            btnAceptar.Text = "Cambiar";
            txtValor.PasswordChar = '*';
            txtConfirma = new TextBox();
            txtConfirma.PasswordChar = '*';
            // Same column and size as txtValor, raised 3 pixels so it sits on the row of the
            // caption shown in lblEstado.
            txtConfirma.Bounds = new System.Drawing.Rectangle(txtValor.Left, lblEstado.Top - 3, txtValor.Width, txtValor.Height);
            Controls.Add(txtConfirma);
        }

        protected override string ejecutar(string p_Valor)
        {
            if (txtValor.Text != txtConfirma.Text)
                return avisar(Mensajes.PassIgual);
            PIMXDBGlobal.ServerLocal.CambiarPass(txtValor.Text);
            return Mensajes.PassOK;
        }
    }
}
