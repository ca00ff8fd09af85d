/*
 * Shows the settings held in GlobalTORVITIABase.TORVITIAConfig as editable controls and writes
 * them back. On Load, the language combo is filled and then loadOptionsValues copies each stored
 * parameter into its control. Closing with OK runs saveOptions, which writes each control back
 * under the same key, persists the store with GuardarConfig and switches the thread's UI culture.
 * The menu behind btnConfig exports, imports or restores defaults, then reloads the controls so
 * they match the store.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    public partial class frmOpciones : Form
    {
        public frmOpciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormClosing fires for every way of closing. DialogResult is OK only when btnAceptar
        /// (also the AcceptButton) closed the form, so Cancel, Esc or the title-bar close button
        /// skip saving.
        /// </summary>
        private void frmOpciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                saveOptions();
        }

        /// <summary>
        /// Each key written here must match the key read in loadOptionsValues. Renaming one side
        /// only would leave a control that is never loaded, or a stored value that is never saved.
        /// </summary>
        private void saveOptions()
        {
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TrayClose", chkTrayClose.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TrayMin", chkTrayMin.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("InstanciaUnicaVtana", chkInstanciaUnica.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("KeepOpenForms", chkKeepOpenForms.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FloWinTopMost", chkFloWinTopMost.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FloWinTransp", tkbFloWinTransp.Value);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FloWinTaskBar", chkFloWinTaskBar.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("ModoDebug", chkModoDebug.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("Lang", cboIdioma.SelectedValue.ToString());
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("DateFormat", txtDateFormat.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXServer", txtServer.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXBase", txtBase.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXDriver", txtDriver.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPort", txtPuerto.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("CONXPassSave", chkSavePass.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FINCtasMasUsadas", chkCtasMasUsadas.Checked);
            // NumericUpDown values are decimal and are stored as Int32, so a display of 100 is
            // saved as the int 100.
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FINCantMaxMov", Convert.ToInt32(nudCantMaxMov.Value));
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FINForceBalance", chkForceMoveBalance.Checked);
            // If neither radio button is checked, which happens when the stored order matched
            // neither tag at load, the else branch stores the tag of rbtEveOrdD, "DESC".
            if (rbtEveOrdA.Checked)
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AGDEveOrden", rbtEveOrdA.Tag.ToString());
            else
                GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AGDEveOrden", rbtEveOrdD.Tag.ToString());
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AGEColorEve", chkColorEventos.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AGEColorTar", chkColorTareas.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AGEContactDisplayFormat", txtContactDisplayFormat.Text);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertCheckInterval", Convert.ToInt32(nudAlertCheckInterval.Value));
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertNotifWindow", chkAlertNotifWindow.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("AlertNotifBalloon", chkAlertNotifBalloon.Checked);
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TodayPanelDaysInterval", Convert.ToInt32(nudTdyDaysInterval.Value));
            GlobalTORVITIABase.TORVITIAConfig.SetParamValue("TodayPanelMonthsInterval", Convert.ToInt32(nudTdyMonthsInterval.Value));

            // The SetParamValue calls above change only the in-memory config; this call persists
            // them.
            GlobalTORVITIABase.TORVITIAConfig.GuardarConfig();

            // Only the current thread's UI culture changes, and only after saving. Forms that are
            // already built keep their text; resources loaded later use the new language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(cboIdioma.SelectedValue.ToString());


        }

        /// <summary>
        /// The combo must be bound before loadOptionsValues runs, so that setting SelectedValue
        /// there finds a matching item.
        /// </summary>
        private void frmOpciones_Load(object sender, EventArgs e)
        {
            //Cargar Combos
            System.Collections.ArrayList valores = new System.Collections.ArrayList();
            // Each DatoDeList pairs a display name, shown through ShowVal, with a two-letter code
            // exposed as Valor, e.g. "es".
            valores.Add(
                new DatoDeList(System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag("es").DisplayName, "es"));
            valores.Add(
                new DatoDeList(System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag("en").DisplayName, "en"));

            cboIdioma.DataSource = valores;
            cboIdioma.DisplayMember = "ShowVal";
            cboIdioma.ValueMember = "Valor";

            // This preselects the running UI language; loadOptionsValues then overrides it with
            // the stored "Lang" value.
            cboIdioma.SelectedValue = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            loadOptionsValues();
        }

        /// <summary>
        /// The stored values must fit the designer ranges, or setting Value throws
        /// ArgumentOutOfRangeException. FloWinTransp must be a boxed int from 0 to 100 for the cast
        /// and the trackbar to accept it.
        /// </summary>
        private void loadOptionsValues()
        {
            chkTrayClose.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayClose");
            chkTrayMin.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayMin");
            chkInstanciaUnica.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana");
            chkKeepOpenForms.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("KeepOpenForms");
            chkFloWinTopMost.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FloWinTopMost");
            tkbFloWinTransp.Value = (int)GlobalTORVITIABase.TORVITIAConfig.GetParamValue("FloWinTransp");
            chkFloWinTaskBar.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FloWinTaskBar");
            chkModoDebug.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("ModoDebug");
            cboIdioma.SelectedValue = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("Lang");
            txtDateFormat.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat");

            txtServer.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXServer");
            txtBase.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXBase");
            txtDriver.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXDriver");
            txtPuerto.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXPort");
            chkSavePass.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("CONXPassSave");

            chkCtasMasUsadas.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FINCtasMasUsadas");
            // The value must be between 1 and 1000; Convert.ToDecimal accepts either a numeric or
            // a string value.
            nudCantMaxMov.Value = Convert.ToDecimal(GlobalTORVITIABase.TORVITIAConfig.GetParamValue("FINCantMaxMov"));
            chkForceMoveBalance.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FINForceBalance");

            // The stored order is compared with the radio tags "ASC" and "DESC". A value matching
            // neither leaves both buttons as they were.
            if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("AGDEveOrden") == rbtEveOrdA.Tag.ToString())
                rbtEveOrdA.Checked = true;
            else if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("AGDEveOrden") == rbtEveOrdD.Tag.ToString())
                rbtEveOrdD.Checked = true;

            chkColorEventos.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AGEColorEve");
            chkColorTareas.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AGEColorTar");
            txtContactDisplayFormat.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("AGEContactDisplayFormat");

            nudAlertCheckInterval.Value = Convert.ToDecimal(GlobalTORVITIABase.TORVITIAConfig.GetParamValue("AlertCheckInterval"));
            chkAlertNotifWindow.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AlertNotifWindow");
            chkAlertNotifBalloon.Checked = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("AlertNotifBalloon");

            // The days control accepts 1 to 400. The months control has no designer Maximum, so it
            // keeps the NumericUpDown default of 100, and a stored 120 would throw.
            nudTdyDaysInterval.Value = Convert.ToDecimal(GlobalTORVITIABase.TORVITIAConfig.GetParamValue("TodayPanelDaysInterval"));
            nudTdyMonthsInterval.Value = Convert.ToDecimal(GlobalTORVITIABase.TORVITIAConfig.GetParamValue("TodayPanelMonthsInterval"));
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // The y offset equals the button's height, so the menu opens just below the button's
            // bottom-left corner.
            ctmsConfig.Show(btnConfig, 0, btnConfig.Size.Height);
        }

        private void ctmsConfig_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The menu is closed first so it does not stay open over the file dialogs or
                // message boxes that follow.
                ctmsConfig.Close();
                // The clicked item is chosen by its Name. The separator and any unnamed item match
                // no case and do nothing.
                switch (e.ClickedItem.Name)
                {
                    case "tsmiExportar":
                        if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            GlobalTORVITIABase.TORVITIAConfig.ExportarConfig(saveFileDialog1.FileName);
                            MessageBox.Show(Mensajes.ExportOK, this.tsmiExportar.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                    case "tsmiImportar":
                        if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            GlobalTORVITIABase.TORVITIAConfig.ImportarConfig(openFileDialog1.FileName);
                            // After import the controls are reloaded. Otherwise a later OK would
                            // write the old control values back over the imported ones.
                            loadOptionsValues();
                            MessageBox.Show(Mensajes.ImportOK, this.tsmiImportar.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        break;
                    case "tsmiRestoreDef":
                        // Removing "&" strips the mnemonic marker from the button text before it
                        // is used as the question's title.
                        if (GlobalTORVITIABase.MsgPreg(btnConfig.Text.Replace("&", ""), Mensajes.PrgRestoreDefs))
                        {
                            GlobalTORVITIABase.TORVITIAConfig.SetearDefaults();
                            // The controls are reloaded after resetting to defaults for the same
                            // reason as after import: saveOptions writes back whatever the
                            // controls hold.
                            loadOptionsValues();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from a file dialog, export, import, reset or reload is reported
                // here instead of escaping the event handler.
                MsgError.ShowError(ex);
            }
        }

    }

}
