/*
 * Lets the user watch and control the local database server held in PIMXDBGlobal.ServidorLocal,
 * and opens the modal dialogs for backup, restore, password change, database update and database
 * creation. On load, and again after the options dialog closes, chequearServer opens the server
 * from the "ServerInstPath" setting if none exists yet, subscribes to its DatosRecibidos event and
 * refreshes the status. actualizarEstadoInterfaz keeps the play and stop buttons, status label,
 * tray icon text and operations controls in step with whether the server is running. Server text
 * goes into the read-only console through SetConsoleText, which hands the work to the UI thread
 * when needed. Minimizing hides the window to the tray icon, and closing asks for confirmation
 * while the server is alive.
 */
using System;
using System.Windows.Forms;

namespace PIMXDBMan
{
    public partial class frmPrincipal : Form
    {
        //----------------------------------------------------------------------
        private delegate void SetConsoleTextCallback(string text);
        //----------------------------------------------------------------------
        public frmPrincipal()
        {
            InitializeComponent();
        }
        //------------------------------------------------------------------
        private void SetConsoleText(string p_text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.txtConsole.InvokeRequired)
            {
                // The callback points back at this method, so the Invoke below re-enters it on the
                // thread that created the text box, where the else branch does the actual append;
                // Invoke blocks the caller until that finishes.
                SetConsoleTextCallback d = new SetConsoleTextCallback(SetConsoleText);
                this.Invoke(d, new object[] { p_text });
            }
            else
            {
                // A separator is added only when the console already holds non-blank text:
                // appending "A" to an empty console gives "A", then appending "B" gives "A", a
                // line of 40 dashes on its own line, then "B".
                if (txtConsole.Text.Trim() != "")
                {
                    txtConsole.Text += "\r\n" + new string('-', 40) + "\r\n";
                }
                txtConsole.Text += p_text;
                // Putting the caret at the end and scrolling to it keeps the newest output in
                // view.
                txtConsole.SelectionStart = txtConsole.Text.Length;
                txtConsole.ScrollToCaret();
            }
        }
        //----------------------------------------------------------------------
        private void refrescarEstado()
        {
            // Assumes ServidorLocal is not null; chequearServer calls this only after checking for
            // null or after opening the server.
            if (PIMXDBGlobal.ServidorLocal.IsAlive())
            {
                actualizarEstadoInterfaz(true);
                SetConsoleText(PIMXDBGlobal.ServidorLocal.GetStatus());
            }
            else
            {
                actualizarEstadoInterfaz(false);
                SetConsoleText(Textos.ServerDown);
            }
        }
        //---------------------------------------------------------------------
        private void habilitarServerStatus(bool p_Habilita)
        {
            grpSrvStatus.Enabled = p_Habilita;
            // Each child is set as well as the group, so a later call with true turns every
            // control back on.
            foreach (Control l_control in grpSrvStatus.Controls)
            {
                l_control.Enabled = p_Habilita;
            }
        }
        //---------------------------------------------------------------------
        private void habilitarOperaciones(bool p_Habilita)
        {
            foreach (Control l_control in grpOper.Controls)
            {
                l_control.Enabled = p_Habilita;
            }
            // The Operaciones menu follows the same state as the operation buttons, so neither
            // path can open a dialog while the other is disabled.
            this.operacionesToolStripMenuItem.Enabled  = p_Habilita;
        }
        //---------------------------------------------------------------------
        private void actualizarEstadoInterfaz(bool p_ServerStarted)
        {
            if (p_ServerStarted)
            {
                lblStatus.Text = Textos.Started;
                ntfPIMXDBMan.Text = Application.ProductName + " - " + Textos.Started;
                // Play and Stop are kept mutually exclusive, so only the action that changes the
                // current state can be clicked.
                this.btnPlay.Enabled = false;
                this.btnStop.Enabled = true;
                habilitarOperaciones(true);
            }
            else
            {
                lblStatus.Text = Textos.Stopped;
                ntfPIMXDBMan.Text = Application.ProductName + " - " + Textos.Stopped;
                this.btnPlay.Enabled = true;
                this.btnStop.Enabled = false;
                habilitarOperaciones(false);
            }
        }
        //---------------------------------------------------------------------
        private void salirAplicacion()
        {
            this.Close();
        }
        //---------------------------------------------------------------------
        private void restaurarVentana()
        {
            // Showing first and then setting Normal brings back a window that frmPrincipal_Resize
            // hid on minimize at its normal size; Select gives it focus.
            this.Show();
            WindowState = FormWindowState.Normal;
            this.Select();
        }
        //---------------------------------------------------------------------
        private void chequearServer()
        {
            // When a server already exists it is only refreshed, so the DatosRecibidos handler is
            // not added a second time, which would print each message twice.
            if (PIMXDBGlobal.ServidorLocal != null)
            {
                habilitarServerStatus(true);
                refrescarEstado();
            }
            else
            {
                try
                {
                    // The next line relies on AbrirServidor leaving ServidorLocal set; any
                    // exception from reading the setting, opening or subscribing falls into the
                    // catch.
                    PIMXDBGlobal.AbrirServidor(PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("ServerInstPath"));
                    PIMXDBGlobal.ServidorLocal.DatosRecibidos += new ServerDB.DatosRecibidosEventHandler(ServidorLocal_DatosRecibidos);
                    habilitarServerStatus(true);
                    refrescarEstado();
                }
                catch
                {
                    // The failure shows no message; it only disables the status group and every
                    // operation control.
                    habilitarServerStatus(false);
                    habilitarOperaciones(false);
                }
            }
        }
        //---------------------------------------------------------------------
        void ServidorLocal_DatosRecibidos(object sender, ServerDB.DatosRecibidosEventArgs e)
        {
            SetConsoleText(e.Data);
        }
        //---------------------------------------------------------------------
        #region Eventos de la interfaz
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            chequearServer();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabling the whole form while Start runs blocks repeated clicks, and finally
                // always turns it back on and restores the cursor, even when Start throws.
                this.Enabled = false;
                PIMXDBGlobal.ServidorLocal.Start();
                actualizarEstadoInterfaz(true);
            }
            catch (Exception ex)
            {
                // The error box uses the button's tooltip text as its caption.
                MessageBox.Show(ex.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                // The interface changes only when Stop returns true; a false result leaves it as
                // it was and shows nothing.
                if (PIMXDBGlobal.ServidorLocal.Stop())
                {
                    actualizarEstadoInterfaz(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, toolTipPIMXDB.GetToolTip(btnStop), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnRefStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the status check are shown to the user.
                refrescarEstado();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClearCons_Click(object sender, EventArgs e)
        {
            txtConsole.Text = "";
        }

        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the form, leaving the tray icon; its double-click or Restaurar menu
            // item calls restaurarVentana to show it again.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            // Goes through Close, so the confirmation in frmPrincipal_FormClosing still applies.
            salirAplicacion();
        }

        private void tsmiRestaurar_Click(object sender, EventArgs e)
        {
            restaurarVentana();
        }

        private void ntfPIMXDBMan_DoubleClick(object sender, EventArgs e)
        {
            restaurarVentana();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Each dialog is modal and owned by this form, so the main window stays blocked until
            // it closes.
            frmBackup l_frm = new frmBackup();
            l_frm.ShowDialog(this);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmRestore l_frm = new frmRestore();
            l_frm.ShowDialog(this);
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only while a server exists and is alive; answering No cancels
            // the close. Exiting from the menu or the tray both pass through here because they
            // call Close.
            if (PIMXDBGlobal.ServidorLocal != null && PIMXDBGlobal.ServidorLocal.IsAlive())
            {
                if (MessageBox.Show(Mensajes.SalirApp, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            frmCambiarPass l_frm = new frmCambiarPass();
            l_frm.ShowDialog(this);
        }

        private void btnActBD_Click(object sender, EventArgs e)
        {
            frmActBase l_frm = new frmActBase();
            l_frm.ShowDialog(this);
        }

        private void btnCrearBD_Click(object sender, EventArgs e)
        {
            frmCreaBase l_frm = new frmCreaBase();
            l_frm.ShowDialog(this);
        }

        private void operacionesToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their Name strings, which must equal the names set in
            // InitializeComponent; a renamed item would match no case and its click would do
            // nothing.
            switch (e.ClickedItem.Name)
            {
                case "generarBackupToolStripMenuItem":
                    btnBackup_Click(sender, e);
                    break;
                case "restaurarBackupToolStripMenuItem":
                    btnRestore_Click(sender, e);
                    break;
                case "cambiarcontraseñaToolStripMenuItem":
                    btnPass_Click(sender, e);
                    break;
                case "actualizarBaseDeDatosToolStripMenuItem":
                    btnActBD_Click(sender, e);
                    break;
                case "crearBaseDedatosToolStripMenuItem":
                    btnCrearBD_Click(sender, e);
                    break;
            }
        }

        private void opcionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOpciones l_frm = new frmOpciones();
            l_frm.ShowDialog(this);
            // Rechecks after the options dialog; if no server is open yet, this tries to open it
            // with the current setting, otherwise the existing server is only refreshed.
            chequearServer();
        }
        #endregion
    }
}
