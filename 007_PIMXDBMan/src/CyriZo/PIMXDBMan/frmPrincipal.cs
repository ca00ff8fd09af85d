/*
 * Main window for the local database server held in PIMXDBGlobal.ServerLocal. It starts and stops
 * the server, shows its status and output in a read-only console, installs or uninstalls it as a
 * service, and opens modal dialogs for backup, restore, password change, database update, database
 * creation and options. On load, chequearServer opens the server from the configured path if it is
 * not already open, then refreshes the status. updateInterfaceStatus enables controls to match
 * that status and calls refreshServiceStatus, which keeps _serviceInstalled and the service button
 * label in step. Minimizing hides the window to the tray icon, and closing asks for confirmation
 * while a running server is not installed as a service.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CyriZo.SO;

namespace CyriZo.PIMXDBMan
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Set only by refreshServiceStatus. It decides whether btnService uninstalls or installs,
        /// and whether closing the form asks for confirmation.
        /// </summary>
        bool _serviceInstalled;

        public frmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets setConsoleText call itself back through Invoke, so text from another thread reaches
        /// txtConsole on the UI thread.
        /// </summary>
        delegate void SetConsoleTextCallback(string text);
        /// <summary>
        /// If the console already holds visible text, a 40-dash line is placed between entries. For
        /// example, "A" followed by "B" becomes "A", a line break, 40 dashes, another line break,
        /// then "B". Text that is only whitespace counts as empty.
        /// </summary>
        private void setConsoleText(string p_text)
        {
            if (this.txtConsole.InvokeRequired)
            {
                SetConsoleTextCallback d = new SetConsoleTextCallback(setConsoleText);
                this.Invoke(d, new object[] { p_text });
            }
            else
            {
                if (txtConsole.Text.Trim() != "")
                {
                    txtConsole.Text += "\r\n" + new string('-',40) + "\r\n";
                }
                txtConsole.Text += p_text;
                // Moving the caret to the end and scrolling keeps the newest output in view.
                txtConsole.SelectionStart = txtConsole.Text.Length;
                txtConsole.ScrollToCaret();
            }
        }

        /// <summary>
        /// Needs ServerLocal to be non-null. Callers only reach it after chequearServer has found
        /// or opened the server. refreshServiceStatus, called through updateInterfaceStatus, also
        /// dereferences ServerLocal.
        /// </summary>
        private void refrescarEstado()
        {
            if (PIMXDBGlobal.ServerLocal.IsAlive())
            {
                //Server running
                updateInterfaceStatus(true);
                setConsoleText(PIMXDBGlobal.ServerLocal.GetStatus());
            }
            else
            {
                //Server stopped
                updateInterfaceStatus(false);
                setConsoleText(Textos.ServerDown);
            }
        }

        /// <summary>
        /// The group's own Enabled is set along with each child's, so the child flags already match
        /// when the group is re-enabled.
        /// </summary>
        private void enableServerStatus(bool p_Habilita)
        {
            grpSrvStatus.Enabled = p_Habilita;

            foreach (Control ctrl in grpSrvStatus.Controls)
            {
                ctrl.Enabled = p_Habilita;
            }
        }

        private void enableOperaciones(bool p_Habilita)
        {

            // btnService follows the opposite rule. It is enabled only when p_Habilita is false,
            // so it can only be used while the server is stopped. It is matched by its Name
            // string, so renaming the control breaks this rule.
            foreach (var c in this.tlpOpers.Controls)
            {
                if(((Control)c).Name == "btnService")
                {
                    ((Control)c).Enabled = !p_Habilita;
                }
                else
                {
                    ((Control)c).Enabled = p_Habilita;
                }
            }

            operacionesToolStripMenuItem.Enabled = p_Habilita;

        }

        private void updateInterfaceStatus(bool p_ServerStarted)
        {
            if (p_ServerStarted)
            {
                lblStatus.Text = Textos.Started;
                // The tray icon's tooltip repeats the status, so it can be seen while the window
                // is hidden.
                ntfPIMXDBMan.Text = Application.ProductName + " - " + Textos.Started;
                btnPlay.Enabled = false;
                btnStop.Enabled = true;
                enableOperaciones(true);
            }
            else
            {
                lblStatus.Text = Textos.Stopped;
                ntfPIMXDBMan.Text = Application.ProductName + " - " + Textos.Stopped;
                btnPlay.Enabled = true;
                btnStop.Enabled = false;
                enableOperaciones(false);
            }

            // Runs after every status change, so the service button label always matches the
            // current service state.
            refreshServiceStatus();
        }

        private void salirAplicacion()
        {
            this.Close();
        }

        private void restaurarVentana()
        {
            // Show comes first because minimizing hid the form. Setting WindowState alone would
            // leave it invisible.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Select();
        }

        /// <summary>
        /// If the server is already open, it only refreshes. Otherwise it opens the server from the
        /// configured ServerInstPath and subscribes to its output. Any failure while opening
        /// disables the status group and the operations. Because the options dialog calls this
        /// again, a failed open is retried with the new settings.
        /// </summary>
        private void chequearServer()
        {
            if (PIMXDBGlobal.ServerLocal != null)
            {
                enableServerStatus(true);
                refrescarEstado();
                return;
            }

            try
            {
                PIMXDBGlobal.OpenServidor(PIMXDBGlobal.ConfigPIMXDB.GetParamValueStr("ServerInstPath"));
                PIMXDBGlobal.ServerLocal.ReceivedData += ServidorLocal_DatosRecibidos;
                enableServerStatus(true);
                refrescarEstado();
            }
            catch
            {
                enableServerStatus(false);
                enableOperaciones(false);
            }
        }

        private void refreshServiceStatus()
        {
            // Any status other than ServiceInstalled.No is treated as installed.
            if (PIMXDBGlobal.ServerLocal.GetServiceStatus() == ServiceInstalled.No)
            {
                _serviceInstalled = false;
                btnService.Text = Textos.SetAsService;
            }
            else
            {
                _serviceInstalled = true;
                btnService.Text = Textos.UninstService;
            }
        }

        private void startServer()
        {
            try
            {
                // The whole form is disabled and a wait cursor is shown during Start. The finally
                // block restores both, even when Start throws.
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                PIMXDBGlobal.ServerLocal.Start();
                updateInterfaceStatus(true);
            }
            catch (Exception e)
            {
                // The message box caption is btnPlay's tooltip text.
                MessageBox.Show(e.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void stopServer()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                // The interface switches to stopped only when Stop returns true. On false, the
                // displayed state is left as it was.
                if (PIMXDBGlobal.ServerLocal.Stop())
                {
                    updateInterfaceStatus(false);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Server output goes through setConsoleText, which marshals the text to the UI thread if
        /// the event arrives on another thread.
        /// </summary>
        private void ServidorLocal_DatosRecibidos(object sender, ServerDB.ReceivedDataEventArgs e)
        {
            setConsoleText(e.Data);
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            // Program opens the server before this form, so chequearServer only refreshes it:
            // its output is subscribed here.
            if (PIMXDBGlobal.ServerLocal != null)
            {
                PIMXDBGlobal.ServerLocal.ReceivedData += ServidorLocal_DatosRecibidos;
            }
            // Enables the status group and shows the current state. If the server could not be
            // opened, it disables the status group and operations instead.
            chequearServer();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            try
            {
                startServer();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                stopServer();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRefStatus_Click(object sender, EventArgs e)
        {
            try
            {
                refrescarEstado();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClearCons_Click(object sender, EventArgs e)
        {
            txtConsole.Text = "";
        }

        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the form from the taskbar. The tray icon's double-click or its
            // restore menu item brings it back through restaurarVentana.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void tsmiSalir_Click(object sender, EventArgs e)
        {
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
            frmBackup form = new frmBackup();
            form.ShowDialog(this);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            frmRestore form = new frmRestore();
            form.ShowDialog(this);
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only while a server exists, is alive and is not installed as a
            // service. Answering No cancels the close. In every other case the form closes without
            // asking.
            if(PIMXDBGlobal.ServerLocal !=null)
            {
                if (!_serviceInstalled && PIMXDBGlobal.ServerLocal.IsAlive())
                {
                    if (MessageBox.Show(Mensajes.SalirApp, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            frmCambiarPass form = new frmCambiarPass();
            form.ShowDialog(this);
        }

        private void btnActBD_Click(object sender, EventArgs e)
        {
            frmActBase form = new frmActBase();
            form.ShowDialog(this);
        }

        private void btnCrearBD_Click(object sender, EventArgs e)
        {
            frmCreaBase form = new frmCreaBase();
            form.ShowDialog(this);
        }

        private void btnService_Click(object sender, EventArgs e)
        {
            try
            {
                if (_serviceInstalled)
                {
                    // Anything other than Yes leaves the service untouched and skips the status
                    // refresh.
                    if (MessageBox.Show(this, Mensajes.PrgUninstallServ, btnService.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    PIMXDBGlobal.ServerLocal.UninstallService();
                }
                else
                {
                    if (MessageBox.Show(this, Mensajes.PrgInstallServ, btnService.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    PIMXDBGlobal.ServerLocal.InstallService();
                }

                // Rereads the service state, so _serviceInstalled and the button label flip only
                // if the install or uninstall actually took effect.
                this.refreshServiceStatus();
            }
            catch(Exception excep)
            {
                MessageBox.Show(excep.Message, toolTipPIMXDB.GetToolTip(btnPlay), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void operacionesToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches by the item's Name, which must match the Name strings set in the
            // designer. Separators and unlisted items fall through to default and do nothing.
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
                default:
                    break;
            }
        }

        private void opcionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOpciones form = new frmOpciones();
            form.ShowDialog(this);
            // Runs after the options dialog closes, so a server that failed to open can be opened
            // with the new configuration.
            this.chequearServer();
        }
    }
}
