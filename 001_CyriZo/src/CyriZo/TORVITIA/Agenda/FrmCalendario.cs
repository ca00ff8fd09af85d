/*
 * Shows a month calendar whose bolded dates come from the eventos and contactos tables, picked by
 * two checkboxes. On load and on each valid refresh, cargarFechas clears all bold sets, queries
 * the shared ODBC connection and bolds each row once, monthly or yearly by its frequency code. A
 * right-click menu on the calendar opens an event or birthday list dialog filtered to the selected
 * date range. A third checkbox switches the form between a floating tool window and an MDI child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.Odbc;
using System.Text;
using System.Windows.Forms;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Properties;

namespace CyriZo.TORVITIA.Agenda
{
    public class frmCalendario : Form
    {
        private IContainer components;
        private MonthCalendar mtcCalendario;
        private ContextMenuStrip mnuFecha;
        private ToolStripMenuItem tsMnuVerEventos;
        private GroupBox grbShow;
        private Button btnRefrescar;
        private CheckBox chkCumple;
        private CheckBox chkEventos;
        private ToolStripMenuItem tsMnuVerContactos;
        /// <summary>
        /// Its CheckedChanged handler moves the form in and out of the main MDI window.
        /// </summary>
        private CheckBox chkFloWIn;
        private ToolTip toolTipCalen;
        private Panel pnlCalendar;
        private HelpProvider helpProvider1;

        public frmCalendario()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCalendario));
            mtcCalendario = new MonthCalendar();
            mnuFecha = new ContextMenuStrip(components);
            tsMnuVerEventos = new ToolStripMenuItem();
            tsMnuVerContactos = new ToolStripMenuItem();
            grbShow = new GroupBox();
            chkCumple = new CheckBox();
            chkEventos = new CheckBox();
            btnRefrescar = new Button();
            chkFloWIn = new CheckBox();
            toolTipCalen = new ToolTip(components);
            pnlCalendar = new Panel();
            helpProvider1 = new HelpProvider();
            mnuFecha.SuspendLayout();
            grbShow.SuspendLayout();
            pnlCalendar.SuspendLayout();
            this.SuspendLayout();
            // mtcCalendario
            resources.ApplyResources(mtcCalendario, "mtcCalendario");
            mtcCalendario.ContextMenuStrip = mnuFecha;
            mtcCalendario.Name = "mtcCalendario";
            // mnuFecha
            mnuFecha.Items.AddRange(new ToolStripItem[] {
                tsMnuVerEventos,
                tsMnuVerContactos});
            mnuFecha.Name = "mnuFecha";
            mnuFecha.ShowImageMargin = false;
            resources.ApplyResources(mnuFecha, "mnuFecha");
            mnuFecha.ItemClicked += new ToolStripItemClickedEventHandler(mnuFecha_ItemClicked);
            // tsMnuVerEventos
            tsMnuVerEventos.Name = "tsMnuVerEventos";
            resources.ApplyResources(tsMnuVerEventos, "tsMnuVerEventos");
            // tsMnuVerContactos
            tsMnuVerContactos.Name = "tsMnuVerContactos";
            resources.ApplyResources(tsMnuVerContactos, "tsMnuVerContactos");
            // grbShow
            resources.ApplyResources(grbShow, "grbShow");
            grbShow.Controls.Add(chkCumple);
            grbShow.Controls.Add(chkEventos);
            grbShow.Controls.Add(btnRefrescar);
            grbShow.Name = "grbShow";
            grbShow.TabStop = false;
            // chkCumple
            resources.ApplyResources(chkCumple, "chkCumple");
            chkCumple.Name = "chkCumple";
            chkCumple.UseVisualStyleBackColor = true;
            // chkEventos
            resources.ApplyResources(chkEventos, "chkEventos");
            chkEventos.Checked = true;
            chkEventos.CheckState = CheckState.Checked;
            chkEventos.Name = "chkEventos";
            chkEventos.UseVisualStyleBackColor = true;
            // btnRefrescar
            resources.ApplyResources(btnRefrescar, "btnRefrescar");
            btnRefrescar.Name = "btnRefrescar";
            btnRefrescar.UseVisualStyleBackColor = true;
            btnRefrescar.Click += new EventHandler(btnRefrescar_Click);
            // chkFloWIn
            resources.ApplyResources(chkFloWIn, "chkFloWIn");
            chkFloWIn.Image = Resources.FloWin;
            chkFloWIn.Name = "chkFloWIn";
            toolTipCalen.SetToolTip(chkFloWIn, resources.GetString("chkFloWIn.ToolTip"));
            chkFloWIn.UseVisualStyleBackColor = true;
            chkFloWIn.CheckedChanged += new EventHandler(chkFloWIn_CheckedChanged);
            // pnlCalendar
            resources.ApplyResources(pnlCalendar, "pnlCalendar");
            pnlCalendar.Controls.Add(mtcCalendario);
            pnlCalendar.Name = "pnlCalendar";
            // helpProvider1
            resources.ApplyResources(helpProvider1, "helpProvider1");
            // frmCalendario
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(pnlCalendar);
            this.Controls.Add(chkFloWIn);
            this.Controls.Add(grbShow);
            helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            helpProvider1.SetHelpNavigator(this, (HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            this.Name = "frmCalendario";
            helpProvider1.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.Load += new EventHandler(frmCalendario_Load);
            mnuFecha.ResumeLayout(false);
            grbShow.ResumeLayout(false);
            grbShow.PerformLayout();
            pnlCalendar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every call starts from empty bold sets, so unchecking a box and refreshing drops its
        /// dates. The calendar is redrawn even when the query fails, which then leaves it with no
        /// bolded dates.
        /// </summary>
        private void cargarFechas()
        {
            // Limpiar Fechas
            mtcCalendario.RemoveAllBoldedDates();
            mtcCalendario.RemoveAllMonthlyBoldedDates();
            mtcCalendario.RemoveAllAnnuallyBoldedDates();

            // With both boxes unchecked the text stays empty. Load is safe because chkEventos
            // starts checked, and refresh only runs after validarForm.
            string SQL = "";
            if (chkEventos.Checked)
            {
                SQL = "SELECT eve_FecHora AS Fecha, evetfr_Cod AS Freq FROM eventos";
            }
            if (chkCumple.Checked)
            {
                // A non-empty string here means the events query is already in place, so the two
                // selects are joined. UNION also drops duplicate date and frequency pairs.
                if (SQL.Trim() != "")
                {
                    SQL += " UNION ";
                }
                // The literal 'ANIO' frequency makes every birthday bold once a year on its month
                // and day.
                SQL += "SELECT con_FecNac AS Fecha, 'ANIO' AS Freq FROM contactos";
                // NULL birth dates are filtered out because Convert.ToDateTime on a DBNull value
                // throws and would stop the whole read.
                SQL += " WHERE con_FecNac IS NOT NULL";
            }
            // Leer tabla de eventos
            try
            {
                OdbcCommand Comm = new OdbcCommand(SQL, GlobalTORVITIABase.ConexionTORVITIA);
                OdbcDataReader Datos = Comm.ExecuteReader();
                while (Datos.Read())
                {
                    // The code is compared upper-cased, so 'uni' and 'UNI' match alike. A row with
                    // any code other than UNI, MES or ANIO is read but never bolded.
                    if (Datos["Freq"].ToString().ToUpper() == "UNI")
                    {
                        mtcCalendario.AddBoldedDate(Convert.ToDateTime(Datos["Fecha"]));
                    }
                    else if (Datos["Freq"].ToString().ToUpper() == "MES")
                    {
                        mtcCalendario.AddMonthlyBoldedDate(Convert.ToDateTime(Datos["Fecha"]));
                    }
                    else if (Datos["Freq"].ToString().ToUpper() == "ANIO")
                    {
                        mtcCalendario.AddAnnuallyBoldedDate(Convert.ToDateTime(Datos["Fecha"]));
                    }
                }
                Datos.Close();
            }
            catch (Exception error)
            {
                // On error the reader is not closed here. The method still goes on to refresh the
                // calendar.
                MsgError.ShowError(error);
            }

            // Actualizar las fechas
            mtcCalendario.UpdateBoldedDates();
        }

        private void frmCalendario_Load(object sender, EventArgs e)
        {
            cargarFechas();
        }

        private void mnuFecha_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closes the menu before a modal dialog opens from it.
            mnuFecha.Close();
            string strSQL;
            // The configured format is used only to build the dialog titles, not the SQL.
            string formatFecha = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat");

            // Botones del menu
            if (e.ClickedItem.Name == "tsMnuVerEventos")
            {
                DateTime FechaDesde = mtcCalendario.SelectionStart;
                DateTime FechaHasta = mtcCalendario.SelectionEnd;
                // Mostrar lista de Eventos
                frmGRIEventos frmEventos = new frmGRIEventos();
                frmEventos.Text = Textos.TxtEvent + "s: " + FechaDesde.ToString(formatFecha);
                if (FechaHasta != FechaDesde)
                {
                    frmEventos.Text += " - " + FechaHasta.ToString(formatFecha);
                }
                // Selection 3–5 March 2024 gives the dates 2024-03-03..2024-03-05 for UNI rows,
                // 303..305 for ANIO rows and DAY 3..5 for other codes; a range that wraps past a
                // month or year end matches both sides of the wrap.
                int mdDesde = FechaDesde.Month * 100 + FechaDesde.Day;
                int mdHasta = FechaHasta.Month * 100 + FechaHasta.Day;
                strSQL = "( ( evetfr_Cod IN ('UNI') AND DATE(eve_FecHora) BETWEEN " +
                         TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaDesde, false) + " AND " + TORVITIA.Base.Datos.SQLConv.ToSQLDateTime(FechaHasta, false) + " )";
                // In the SQL, ANIO events use the same year-free month*100+day key as birthdays.
                strSQL = strSQL + " OR ( evetfr_Cod IN ('ANIO') AND ( MONTH(eve_FecHora)*100 + DAY(eve_FecHora) >= " + mdDesde +
                         (mdDesde <= mdHasta ? " AND " : " OR ") + "MONTH(eve_FecHora)*100 + DAY(eve_FecHora) <= " + mdHasta + " ) )";
                // Monthly and other codes compare the day of the month only. For example, 28 Jan
                // to 3 Feb has 28 > 3, so the test becomes day >= 28 OR day <= 3.
                strSQL = strSQL + " OR ( evetfr_Cod NOT IN ('UNI', 'ANIO') AND ( DAY(eve_FecHora) >= " + FechaDesde.Day +
                         (FechaDesde.Day <= FechaHasta.Day ? " AND " : " OR ") + "DAY(eve_FecHora) <= " + FechaHasta.Day + " ) ) )";
                frmEventos.SQLWhereFijo = strSQL;
                frmEventos.Habilitacion = -1;
                frmEventos.ShowDialog(this);
            }
            else if (e.ClickedItem.Name == "tsMnuVerContactos")
            {
                DateTime FechaDesde = mtcCalendario.SelectionStart;
                DateTime FechaHasta = mtcCalendario.SelectionEnd;
                // Mostrar lista de Cumpleaños
                frmGRIContactos frmContactos = new frmGRIContactos();
                frmContactos.Text = Textos.TxtBirthday + ": " + FechaDesde.ToString(formatFecha);
                if (FechaHasta != FechaDesde)
                {
                    frmContactos.Text += " - " + FechaHasta.ToString(formatFecha);
                }
                // Birthdays are compared as month*100 + day, ignoring the year: 3–5 March gives
                // 303..305; a range that wraps past the year end matches both sides of the wrap.
                strSQL = "DAY(con_FecNac) + MONTH(con_FecNac)*100 >= " + (FechaDesde.Day + FechaDesde.Month * 100);
                // The choice between AND and OR tests only the months. For example, 30 Dec to 2
                // Jan has 12 > 1, giving key >= 1230 OR key <= 102.
                strSQL = strSQL + (FechaDesde.Month <= FechaHasta.Month ? " AND " : " OR ") + "DAY(con_FecNac) + MONTH(con_FecNac)*100 <= " + (FechaHasta.Day + FechaHasta.Month * 100);
                frmContactos.SQLWhereFijo = strSQL;
                frmContactos.Habilitacion = -1;
                frmContactos.ShowDialog(this);
            }
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            if (validarForm())
            {
                cargarFechas();
            }
        }

        private void chkFloWIn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFloWIn.Checked)
            {
                // Floating mode detaches the form from its MDI parent. Taskbar visibility,
                // transparency and always-on-top all come from configuration.
                ShowInTaskbar = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FloWinTaskBar");
                MdiParent = null;
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                // The setting is a percentage: a stored 80 gives an Opacity of 0.8.
                this.Opacity = Convert.ToDouble((int)GlobalTORVITIABase.TORVITIAConfig.GetParamValue("FloWinTransp")) / 100.0;
                this.TopMost = GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FloWinTopMost");
            }
            else
            {
                // Unchecking reattaches the form to the main window as an MDI child and turns
                // always-on-top off.
                MdiParent = GlobalTORVITIA.VtanaPpal;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.TopMost = false;
                this.Opacity = 100;
            }
        }

        private bool validarForm()
        {
            if (!chkEventos.Checked && !chkCumple.Checked)
            {
                // The ampersand is removed because it only marks the button's keyboard mnemonic.
                // The button text then serves as the message caption.
                GlobalTORVITIABase.MsgValida(btnRefrescar.Text.Replace("&", ""), Mensajes.ValCalenSel);
                return false;
            }
            return true;
        }
    }
}
