/*
 * Runs the application's main MDI window. Menus and toolbars open child and dialog forms, the tray
 * icon hides and restores the window, and a background alert engine reports fired alerts to the
 * status bar, a popup window and balloon tips. Load restores the saved size, position and toolbar
 * locations and starts the engine. Shown closes the splash and reopens the child forms listed from
 * the last session. FormClosing records the open children's type names, and FormClosed writes the
 * geometry back and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;
using System.Collections;
using CyriZo.TORVITIA.Agenda;
using Message = System.Windows.Forms.MessageBox;

namespace CyriZo.TORVITIA
{
    public partial class MDIPrincipal : Form
    {
        /// <summary>
        /// Alerts received so far, keyed by alert ID so that a re-fired alert replaces its older
        /// entry. The list is in ascending ID order, and this same instance is handed to
        /// frmAlertsFired.
        /// </summary>
        private SortedList<long, CyriZo.TORVITIA.Base.Alert> _lastAlerts =
            new SortedList<long, CyriZo.TORVITIA.Base.Alert>();

        /// <summary>
        /// Last window state other than Minimized, recorded in MDIPrincipal_Resize and reapplied by
        /// the private Show. Before any resize it holds Normal, the enum's zero value.
        /// </summary>
        private FormWindowState _ultWinEstado;
        /// <summary>
        /// Set only by reallyClose, so that FormClosing lets the close go through even when
        /// TrayClose would otherwise hide the window.
        /// </summary>
        private bool _closeFromCode = false;

        public MDIPrincipal()
        {
            InitializeComponent();
        }

        #region funciones

        #region propiedades

        /// <summary>
        /// Text of the spring-sized status label; each opener writes its "opened" message here.
        /// </summary>
        public string StatusMsg 
        { 
            get
            {
                return this.sstlblStatus.Text;
            }
            
            set
            {
                this.sstlblStatus.Text = value;
            }
        }

        #endregion
        #region métodos de toolbar

        /// <summary>
        /// The Cuentas button is a local variable in InitializeComponent, so items are told apart
        /// by Name rather than by field reference. Clicks on the report drop-down match neither
        /// branch; its menu items have their own Click handlers.
        /// </summary>
        void tstFinanzas_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "tsBtnCuentas")
            {
                OpenCuentas();
            }
            else if (e.ClickedItem.Name == "tsBtnMovims")
            {
                OpenMovimientos();
            }
        }

        /// <summary>
        /// Same name-based dispatch for the agenda toolbar; a name that matches no branch does
        /// nothing.
        /// </summary>
        private void tstAgenda_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "tsBtnContactos")
            {
                OpenContacts();
            }
            else if (e.ClickedItem.Name == "tsBtnEventos")
            {
                OpenEvents();
            }
            else if (e.ClickedItem.Name == "tsBtnCalendario")
            {
                OpenCalendar();
            }
            else if (e.ClickedItem.Name == "tsBtnTareas")
            {
                OpenTasks();
            }
            else if (e.ClickedItem.Name == "tsBtnAnotaciones")
            {
                OpenAnotaciones();
            }
        }
        #endregion

        #region métodos para abrir formularios

        /// <summary>
        /// Modal and owned by this window, so the call returns only after the export dialog closes.
        /// </summary>
        void OpenExportacionCalen()
        {
            frmExportarCalendario form = new frmExportarCalendario();
            form.ShowDialog(this);
        }

        void OpenCuentas()
        {
            this.OpenGrillaNormal(new frmGRICuentas());
        }

        void OpenMovimientos()
        {
            this.OpenGrillaNormal(new frmGRIMovimientos());
        }        

        /// <summary>
        /// Options are also modal, so no MDI child can be used while they are open.
        /// </summary>
        void OpenOpciones()
        {
            frmOpciones form = new frmOpciones();
            form.ShowDialog(this);
        }

        void OpenContacts()
        {
            this.OpenGrillaNormal(new frmGRIContactos());
        }

        /// <summary>
        /// Opens a report filter form modally, chosen by code. Any code other than the two handled
        /// leaves form unassigned and does nothing.
        /// </summary>
        void OpenInformeFinanzas(string p_CodInf)
        {
            FormFILBase form;

            switch (p_CodInf)
            {
                case "MovsAgrupAnual":
                    form = new frmFILMovsAgrupAnual();
                    form.ShowDialog(this);
                    break;

                case "DetalleMovims":
                    form = new frmFILDetalleMovs();
                    form.ShowDialog(this);
                    break;
            }
        }

        void OpenEvents()
        {
            this.OpenGrillaNormal(new frmGRIEventos());
        }

        /// <summary>
        /// Same single-instance rule as OpenGrillaNormal, but checked against a literal form name
        /// because the calendar does not go through that method.
        /// </summary>
        void OpenCalendar()
        {
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana")
                && this.existeFormAbierto("frmCalendario")) return;

            Form formCalen = new frmCalendario();
            // Setting MdiParent before Show makes the calendar open inside this window rather than
            // as a top-level form.
            formCalen.MdiParent = this;
            formCalen.Show();
            this.StatusMsg = formCalen.Text + " abierto.";
        }

        void OpenTasks()
        {
            this.OpenGrillaNormal(new frmGRITasks());
        }

        void OpenAnotaciones()
        {
            this.OpenGrillaNormal(new frmGRIAnotaciones());
        }

        void OpenLabels()
        {
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana")
                && this.existeFormAbierto("frmLabels")) return;

            Form formLabels = new frmLabels();
            formLabels.MdiParent = this;
            formLabels.Show();
            this.StatusMsg = formLabels.Text + " abierto.";
        }

        /// <summary>
        /// Works like OpenLabels, but the status text uses the localized Textos.TxtAbierto instead
        /// of a fixed word.
        /// </summary>
        void OpenTodayPanel()
        {
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana")
                && this.existeFormAbierto("frmTodayPanel"))
            {
                return;
            }
            
            Form formTodayPanel = new frmTodayPanel();
            formTodayPanel.MdiParent = this;
            formTodayPanel.Show();
            this.StatusMsg = formTodayPanel.Text + " " + CyriZo.TORVITIA.Textos.TxtAbierto + ".";
        }

        /// <summary>
        /// Shows a grid form as an MDI child. When InstanciaUnicaVtana is on and a form with the
        /// same Name is already open, that form is selected instead and the instance passed in is
        /// never shown.
        /// </summary>
        private void OpenGrillaNormal(frmGrillaStd p_Grilla)
        {
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana")
                && this.existeFormAbierto(p_Grilla.Name)) return;

            p_Grilla.MdiParent = this;
            p_Grilla.Show();
            this.StatusMsg = p_Grilla.Text + " " + CyriZo.TORVITIA.Textos.TxtAbierto + ".";
        }

        #endregion

        /// <summary>
        /// Scans every open form of the application, not only MDI children, and selects the first
        /// one whose Name matches. Returns false, selecting nothing, when there is no match.
        /// </summary>
        private bool existeFormAbierto(string p_NombreForm)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == p_NombreForm)
                {
                    form.Select();
                    return true;
                }
            }

            return false;
        }

        #region métodos para manejar el form

        #endregion

        #region métodos de notifyIcon

        /// <summary>
        /// x is read once at the start. Each pass reads MdiChildren again and closes whatever is at
        /// index 0, relying on a closed child leaving the array. Example: three children give three
        /// passes, each closing the current first child.
        /// </summary>
        private void closeAllChildWindows()
        {
            for (int i = 0, x = this.MdiChildren.GetLength(0); i < x; i++)
            {
                this.MdiChildren[0].Close();
            }
        }
        #endregion

        #region métodos para conexión

        /// <summary>
        /// Marks the close as deliberate before calling Close, so MDIPrincipal_FormClosing does not
        /// turn it into a hide to the tray.
        /// </summary>
        private void reallyClose()
        {
            _closeFromCode = true;
            this.Close();
        }

        /// <summary>
        /// Reuses one login dialog in a loop until ConectarBase succeeds or the dialog ends with
        /// anything other than OK. A failed connection shows the dialog again, and the status
        /// message changes only on success.
        /// </summary>
        private void reconectar()
        {
            bool salir = false;

            frmLogin form = new frmLogin(Textos.TitReconex);

            while (!salir)
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    salir = GlobalTORVITIA.ConectarBase();
                    if (salir)
                        this.StatusMsg = Textos.ConexReestab;
                }
                else
                {
                    salir = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Hides Form.Show for calls inside this class. After showing, it reapplies _ultWinEstado,
        /// so a window hidden while minimized comes back maximized or normal, as it was before.
        /// </summary>
        private void Show()
        {
            base.Show();
            this.WindowState = _ultWinEstado;
            this.TopLevel = true;
        }

        private void restaurar()
        {
            Show();
        }

        #region métodos relacionados con entorno del form

        private void restoreFormFromEnviroment()
        {
            // Parses the saved state name into FormWindowState; Enum.Parse throws if the stored
            // string is not a member name.
            this.WindowState = (System.Windows.Forms.FormWindowState)
                Enum.Parse(typeof(System.Windows.Forms.FormWindowState),
                (string)GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalState"));

			// Position is restored only in the Normal state. Stored Top and Left values override
			// the centered position, and a missing or non-int value is swallowed by the empty
			// catch, leaving the window centered.
			if (this.WindowState == FormWindowState.Normal) 
			{
                //Se hace esto porque de lo contrario CenterToScreen no funciona en algún caso

                this.CenterToScreen();

                try
                {
                    object val = GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalTop");

                    if (val != null) this.Top = (int)val;
                }
                catch
                {
                }

                try
                {
                    object val = GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalLeft");

                    if (val != null) this.Left = (int)val;
                }
                catch
                {
                }
			}

            // Width and Height are applied in every state and have no guard, so both must be
            // stored as ints.
            this.Width = (int)GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalWidth");
            this.Height = (int)GlobalWinForms.EntornoTORVITIA.GetPropValue("MDIPpalHeight");
        }

        /// <summary>
        /// Entries of the FormsAbiertos setting, split on commas. Each entry is a full type name as
        /// written by MDIPrincipal_FormClosing.
        /// </summary>
        string[] _formsAbiertos;
        private void restoreOpenedForms()
        {
            // Runs only when KeepOpenForms is on and the saved list is not blank.
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("KeepOpenForms")
                && GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("FormsAbiertos").Trim() != "")
            {
                _formsAbiertos = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr
                    ("FormsAbiertos").Split(new char[] { ',' });

                try
                {
                    for (int i = 0; i < _formsAbiertos.GetLength(0); i++)
                    {
                        try
                        {
                            // Names are compared lower-cased, so case in the setting does not
                            // matter. Three forms have their own openers; any other entry is
                            // created by reflection and must be a frmGrillaStd. Example:
                            // "CyriZo.TORVITIA.Finanzas.frmGRICuentas" takes the default branch,
                            // Type.GetType resolves it and OpenGrillaNormal shows it.
                            switch (_formsAbiertos[i].ToLower())
                            {
                                case "cyrizo.torvitia.agenda.frmcalendario":
                                    this.OpenCalendar();
                                    break;
                                case "cyrizo.torvitia.frmlabels":
                                    this.OpenLabels();
                                    break;
                                case "cyrizo.torvitia.frmtodaypanel":
                                    this.OpenTodayPanel();
                                    break;
                                default:
                                    this.OpenGrillaNormal((frmGrillaStd)Activator.CreateInstance(Type.GetType(_formsAbiertos[i])));
                                    break;
                            }


                        }
                        catch
                        {
                            // A bad entry (an unknown type, the wrong base type or a failing
                            // constructor) shows a warning naming it, and the loop moves on to the
                            // next entry.
                            Message.Show(Mensajes.ErrShowForm.Replace("{0}", _formsAbiertos[i]),
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgError.ShowError(ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Merges new alerts into _lastAlerts. An existing ID is removed first because
        /// SortedList.Add throws on a duplicate key. Example: stored IDs 3 and 7 plus fired IDs 7
        /// and 9 give 3, 7 (the new object) and 9, and the tooltip shows a count of 3.
        /// </summary>
        private void showAlertsFired(SortedList<long, CyriZo.TORVITIA.Base.Alert> alerts)
        {
            foreach (Base.Alert alert in alerts.Values)
            {
                if (_lastAlerts.ContainsKey(alert.ID))
                {
                    _lastAlerts.Remove(alert.ID);
                }

                _lastAlerts.Add(alert.ID, alert);
            }

            // The colored bell marks unseen alerts; sstlblAlert_DoubleClick sets it back to gray.
            this.sstlblAlert.Image = Properties.Resources.bell;
            this.sstlblAlert.ToolTipText = Textos.TxtAlert + " (" + _lastAlerts.Count.ToString() + ")";

            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AlertNotifWindow"))
            {
                this.showLastAlertsFiredWindow();
            }

            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AlertNotifBalloon"))
            {
                showLastAlertsFiredBalloon();
            }
        }

        private void showLastAlertsFiredWindow()
        {
            // Modeless and owned by this window; it receives the shared _lastAlerts list.
            frmAlertsFired form = new frmAlertsFired(_lastAlerts);
            form.Show(this);
            // Switching TopMost on and straight off brings the window to the front once without
            // leaving it always on top.
            form.TopMost = true;
            form.TopMost = false;
        }

        /// <summary>
        /// Builds the balloon text from at most two alert names, in ascending ID order. The third
        /// pass appends "(...)" and stops, so 2 alerts give two names, while 3 or more give two
        /// names and "(...)". A blank line and the click hint follow.
        /// </summary>
        private void showLastAlertsFiredBalloon()
        {
            byte counter = 0;

            string lblAlerts = "";
            foreach (Base.Alert alert in _lastAlerts.Values)
            {
                counter++;

                if (counter == 3)
                {
                    lblAlerts = lblAlerts + "(...)\n";
                    break;
                }

                lblAlerts = lblAlerts + alert.Name + "\n";
            }

            lblAlerts = lblAlerts + "\n[" + Textos.ClickToOpenAlerts + "]";

            // Shown with a 5000 ms timeout; clicking the balloon opens the alerts window through
            // ntfTORVITIA_BalloonTipClicked.
            ntfTORVITIA.ShowBalloonTip(5000, Textos.TxtAlert, lblAlerts, ToolTipIcon.Info);
        }

        #endregion

        #region ABM Grupos

        private void movimGruposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIGruposMovim());
        }

        private void eventosTipoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRITiposEvento());
        }

        private void tareasGruposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIGruposTarea());
        }

        private void contactosGruposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIGruposContacto());
        }

        private void tiposDeCuentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRITiposCuenta());
        }

        private void gruposDeCuentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIGruposCuenta());
        }

        private void prioridadesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIPrioridades());
        }

        private void movimTiposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRITiposMovim());
        }
        #endregion

        #region métodos para Menú principal

        private void cuentasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenCuentas();
        }

        private void movimientosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenMovimientos();
        }

        private void opcionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenOpciones();
        }

        /// <summary>
        /// Single-instance here whatever InstanciaUnicaVtana says; the form is modeless and owned,
        /// not an MDI child.
        /// </summary>
        private void datosDeConexiónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.existeFormAbierto("frmDatosConex")) return;

            frmDatosConex form = new frmDatosConex();
            form.Show(this);
        }

        private void exportCalentoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OpenExportacionCalen();
        }

        private void perfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenGrillaNormal(new frmGRIPerfiles());
        }

        private void pIMXtremeDatabaseManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            GlobalTORVITIA.AbrirPIMXDBMan();
        }
        #endregion

        #region métodos para controles del formulario

        private void MDIPrincipal_Load(object sender, EventArgs e)
        {
            // Shows the configured connection user in the status bar.
            this.sstlblUser.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser");

            #region restauración desde el entorno

            this.restoreFormFromEnviroment();

            // Toolbars go back to the "<name>_Loc" points saved in FormClosed. A missing point
            // throws, the error is ignored, and the toolbar keeps its designer location.
            foreach (ToolStrip ts in this.tspPrincipal.Controls)
            {
                try
                {
                    ts.Location = GlobalWinForms.EntornoTORVITIA.GetPropValuePoint(ts.Name + "_Loc");
                }
                catch
                {
                }
            }

            #endregion

            #region alertas

            AlertEngine alertEngine = new AlertEngine();
            alertEngine.FireAlerts += new AlertEngine.FireAlertsHandler(alertEngine_FireEvent);
            alertEngine.ExceptionOcurred += new AlertEngine.ExceptionOcurredHandler(alertEngine_ExceptionOcurred);
            // The engine runs on its own thread, and IsBackground keeps that thread from holding
            // the process open after the window closes. Its events are raised on that thread,
            // which is why alertEngine_FireEvent marshals to the UI thread.
            System.Threading.Thread th = new System.Threading.Thread(alertEngine.Run);
            th.IsBackground = true;
            th.Start();

            #endregion
        }

        private void MDIPrincipal_Shown(object sender, EventArgs e)
        {
            // The splash screen stays up until the main window is first shown.
            GlobalTORVITIA.SplashStatus.Close();

            this.StatusMsg = Textos.VtaPpalCargada;

            #region restauración de vtanas abiertas

            // Child forms are reopened only after the splash is closed and the main window is
            // shown.
            this.restoreOpenedForms();

            #endregion

            // If the saved state left the window minimized and TrayMin is on, the window goes
            // straight to the tray icon.
            if (
                this.WindowState == FormWindowState.Minimized
                && GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayMin")
                )
            {
                this.Hide();
            }
        }

        private void MDIPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing has allowed the close. When maximized or minimized, the saved
            // size comes from RestoreBounds, so the next session's normal size is the last normal
            // one. Top and Left are saved only in the Normal state, which matches
            // restoreFormFromEnviroment.
            GlobalWinForms.EntornoTORVITIA.SetPropValue("MDIPpalState", this.WindowState, false);
            GlobalWinForms.EntornoTORVITIA.SetPropValue("MDIPpalWidth",
                this.WindowState == FormWindowState.Normal ? this.Width : this.RestoreBounds.Width);
            GlobalWinForms.EntornoTORVITIA.SetPropValue("MDIPpalHeight",
                this.WindowState == FormWindowState.Normal ? this.Height : this.RestoreBounds.Height);
            if (this.WindowState == FormWindowState.Normal)
            {
                GlobalWinForms.EntornoTORVITIA.SetPropValue("MDIPpalTop", this.Top);
                GlobalWinForms.EntornoTORVITIA.SetPropValue("MDIPpalLeft", this.Left);
            }

            foreach (ToolStrip ts in this.tspPrincipal.Controls)
            {
                GlobalWinForms.EntornoTORVITIA.SetPropValue(ts.Name + "_Loc", ts.Location);
            }
            // Both stores are written at the end, after every value has been set.
            Properties.Settings.Default.Save();
            GlobalWinForms.EntornoTORVITIA.SaveConfig();
        }

        private void MDIPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close with TrayClose on is cancelled and the window hidden, unless
            // reallyClose set _closeFromCode. Closes for other reasons, such as system shutdown,
            // proceed to the else branch.
            if (
                e.CloseReason == CloseReason.UserClosing 
                && !_closeFromCode
                && GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayClose")
                )
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("KeepOpenForms"))
                {
                    // Builds the comma-separated type-name list that restoreOpenedForms reads,
                    // then removes the trailing comma. Example: two children give "A.frmX,B.frmY".
                    // With no children the setting becomes empty and nothing is reopened.
                    string curFormsString = "";
                    if (this.MdiChildren.GetLength(0) > 0)
                    {
                        for (int i = 0; i < this.MdiChildren.GetLength(0); i++)
                        {
                            curFormsString += this.MdiChildren[i].GetType().FullName + ",";
                        }

                        curFormsString = curFormsString.Remove(curFormsString.Length - 1);
                    }

                    GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FormsAbiertos",
                        curFormsString);
                }
            }
        }

        private void tsmArrange_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }

        private void tsmCascada_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void tsmHorizontal_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        private void tsmVertical_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void MDIPrincipal_Resize(object sender, EventArgs e)
        {
            // Minimizing with TrayMin on hides the window, leaving only the tray icon. The
            // minimized state is not recorded, so restoring brings back the state from before
            // minimizing.
            if (this.WindowState == FormWindowState.Minimized
                && GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayMin"))
            {
                this.Hide();

                return;
            }
            if (this.WindowState != FormWindowState.Minimized)
            {
                _ultWinEstado = this.WindowState;
            }
        }

        private void tspPrincipal_ControlAdded(object sender, ControlEventArgs e)
        {
            // Detaches any control added to the panel by clearing its Parent. InitializeComponent
            // wires this handler after adding the three toolbars, so those stay on the panel.
            e.Control.Parent = null;
        }
        #endregion

        #region métodos para Ayuda

        private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAcercaDe form = new frmAcercaDe();
            form.ShowDialog(this);
        }

        private void topicsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // HelpNamespace comes from the form's resources through ApplyResources.
            Help.ShowHelp(this, this.helpProvider1.HelpNamespace);
        }



        #endregion

        #region métodos para AlerEngine

        /// <summary>
        /// Called on the engine's thread. BeginInvoke queues a call to this same handler on the UI
        /// thread, where InvokeRequired is false and the alerts are shown. A null Alerts set is
        /// ignored.
        /// </summary>
        void alertEngine_FireEvent(object sender, FireAlertsEvent e)
        {
            try
            {
                if (e.Alerts != null)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new AlertEngine.FireAlertsHandler(this.alertEngine_FireEvent),
                            new object[] { sender, e });
                    }
                    else
                    {
                        this.showAlertsFired(e.Alerts);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        /// <summary>
        /// Puts the engine's exception message in the status bar with an "AlertEngine: " prefix.
        /// </summary>
        void alertEngine_ExceptionOcurred(object sender, Exception ex)
        {
            try
            {
                this.StatusMsg = "AlertEngine: " + ex.Message;
            }
            catch (Exception ex2)
            {
                MsgError.ShowError(ex2);
            }
        }
        #endregion

        #region métodos ToolStrip
        private void tsBtnOpciones_Click(object sender, System.EventArgs e)
        {
            this.OpenOpciones();
        }

        private void tsBtnConectar_Click(object sender, EventArgs e)
        {
            this.reconectar();
        }

        private void tsBtnCerrarTodas_Click(object sender, System.EventArgs e)
        {
            this.closeAllChildWindows();
        }

        private void tsmCerrarTodas_Click(object sender, System.EventArgs e)
        {
            this.closeAllChildWindows();
        }

        private void tsmMovsAgrupAnual_Click(object sender, System.EventArgs e)
        {
            this.OpenInformeFinanzas("MovsAgrupAnual");
        }

        private void detalleDeMovimientosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OpenInformeFinanzas("DetalleMovims");
        }

        /// <summary>
        /// Errors while opening are shown through MsgError instead of escaping the click handler.
        /// </summary>
        private void tsBtnAlerts_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenGrillaNormal(new frmGRIAlerts());
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void tsBtnLabels_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenLabels();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }
        private void tsBtnTodayPanel_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenTodayPanel();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        #endregion

        #region OTROS MÉTODOS

        /// <summary>
        /// Tray menu items are locals in InitializeComponent, so they are told apart by Name:
        /// "tsmMostrar" restores the window and "tsmCerrar" really closes it.
        /// </summary>
        private void cmnuNotify_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "tsmMostrar")
                {
                    restaurar();
                }
                else if (e.ClickedItem.Name == "tsmCerrar")
                {
                    reallyClose();
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void contactosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenContacts();
        }
        private void tsMnuReconectar_Click(object sender, EventArgs e)
        {
            this.reconectar();
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.reallyClose();
        }

        private void eventosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenEvents();
        }

        private void tareasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenTasks();
        }

        private void anotacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenAnotaciones();
        }

        private void calendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenCalendar();
        }

        #endregion

        private void ntfTORVITIA_BalloonTipClicked(object sender, EventArgs e)
        {
            try
            {
                this.showLastAlertsFiredWindow();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        /// <summary>
        /// Toggles the window: a visible window is hidden to the tray; otherwise it is restored in
        /// its last state.
        /// </summary>
        private void ntfTORVITIA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    this.Hide();
                }
                else
                {
                    this.restaurar();
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void todayPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenTodayPanel();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void sstlblAlert_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Acts only when alerts are present: the bell turns gray to mark them as seen, and
                // the list opens.
                if (_lastAlerts != null && _lastAlerts.Count > 0)
                {
                    this.sstlblAlert.Image = Properties.Resources.bellgray;
                    this.showLastAlertsFiredWindow();
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void sitioWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor-site.example");
        }

        private void foroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor-site.example/forum");
        }

        private void tsMnuDesconectar_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the shared connection only when the user confirms the question.
                if (GlobalTORVITIABase.MsgPreg(CyriZo.TORVITIA.Textos.TitDesconec,
                    CyriZo.TORVITIA.Mensajes.PrgDesconec))
                    GlobalTORVITIABase.ConexionTORVITIA.Close();
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void etiquetasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenLabels();
        }

        private void alertasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same grid as tsBtnAlerts_Click, but without the local try/catch around it.
            this.OpenGrillaNormal(new frmGRIAlerts());
        }


    }
}
