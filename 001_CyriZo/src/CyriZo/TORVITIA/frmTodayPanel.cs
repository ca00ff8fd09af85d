using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.WinForms;
using GlobalTORVITIABase = CyriZo.TORVITIA.GlobalTORVITIABase;
using GlobalWinForms = CyriZo.TORVITIA.Base.WinForms.GlobalWinForms;
using Datos = CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Agenda;
using CyriZo.TORVITIA.Finanzas;
using CyriZo.TORVITIA.Finanzas.Datos;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA
{
  /// <summary>
  /// Panel de visualización de datos relevantes en relación con la fecha del día
  /// 
  /// Actualmente está limitado a ser mostrado desde el panel principal
  /// </summary>
  public partial class frmTodayPanel : Form
  {
    public frmTodayPanel()
    {
      InitializeComponent();
    }

    #region Eventos

    private void frmTodayPanel_Load(object sender, EventArgs e)
    {
      try
      {
        // The layout is restored before the data is loaded. If the restore throws, the grids are
        // not filled on load.
        loadSubpanelsFromEnviroment();
        loadPanels();
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }
    private void frmTodayPanel_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // The layout is saved on every close. An error is shown, but it does not cancel the close.
        saveSubpanelsToEnviroment(); 
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }
    /// <summary>
    /// Control para no estar actualizando cuando se minimiza el formulario
    /// </summary>
    private void frmTodayPanel_Resize(object sender, EventArgs e)
    {
      if (this.WindowState == FormWindowState.Minimized)
      {
        // While minimised no refresh happens. On restore the timer starts counting its full
        // interval again.
        timer1.Enabled = false;
      }
      else
      {
        timer1.Enabled = true;
      }
    }

    private void collapsibleGroupBox_collapseChanged(object sender, EventArgs e)
    {
      CollapsibleGroupBox grpBox = (CollapsibleGroupBox)sender;
      TableLayoutPanel tlpPadre = (TableLayoutPanel)grpBox.Parent;
      TableLayoutPanelCellPosition posGroupBox = tlpPadre.GetPositionFromControl(grpBox);
      if (grpBox.Collapsed)
      {
        // A collapsed box shrinks its row to the box's own height. An expanded box takes back a
        // percentage share.
        tlpPadre.RowStyles[posGroupBox.Row].SizeType = SizeType.AutoSize; 
      }
      else
      {
        tlpPadre.RowStyles[posGroupBox.Row].SizeType =  SizeType.Percent;
      }
    }

    /// <summary>
    /// Coge el groupbox que estamos arrastrando y lo coloca en otro TableLayoutPanel, adaptando las 
    /// ubicaciones tambien en el TableLayoutPanel donde estaba ubicado.
    /// </summary>
    private void tableLayoutPanel_DragDrop(object sender, DragEventArgs e)
    {
      try
      {
        if (e.Data.GetDataPresent(typeof(CollapsibleGroupBox)))
        {
          TableLayoutPanel tlpDestino = (TableLayoutPanel)sender;
          CollapsibleGroupBox grpBox = (CollapsibleGroupBox)e.Data.GetData(typeof(CollapsibleGroupBox));
          TableLayoutPanel tlpOrigen = (TableLayoutPanel)grpBox.Parent;
          //Si son distintos movemos el groupbox, sino no hacemos nada
          if (tlpDestino != tlpOrigen)
          {
            moveGroupBoxBetweenPanels(grpBox, tlpOrigen, tlpDestino);
          }
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }
    private void tableLayoutPanel_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(typeof(CollapsibleGroupBox)))
      {
        // Drags carrying anything else keep the default effect of None and are refused.
        e.Effect = DragDropEffects.Move;
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      try
      {
        // The timer interval is 120000 ms, which is two minutes. All four grids are reloaded, so
        // rows the user selected are cleared.
        loadPanels();
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }

    private void dgvEvents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // RowIndex -1 is the column header row.
        if (e.RowIndex >= 0)
        {
          // This is an unboxing cast, so the value stored in the cell must be exactly a long. The
          // grid is reloaded only when the form returns OK.
          if (openEvent((long)dgvEvents.Rows[e.RowIndex].Cells["eve_ID"].Value)) //Se ha modificado algún dato
            loadEventsPanel();
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }

    }

    private void dgvEvents_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (dgvEvents.SelectedRows.Count > 0)
        {
          switch (e.KeyCode)
          {
            case Keys.Enter:
              // Only the first selected row is opened.
              if (openEvent((long)dgvEvents.SelectedRows[0].Cells["eve_ID"].Value))//Se ha modificado algún dato
                loadEventsPanel();
              // Stops the grid's default handling of Enter, which would move the selection down
              // one row.
              e.SuppressKeyPress = true;
              break;
            default:
              break;
          }
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }

    private void dgvBirthdays_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.RowIndex >= 0)
        {
          if (openContact((long)dgvBirthdays.Rows[e.RowIndex].Cells["con_ID"].Value))//Se ha modificado algún dato
            loadBirthdaysPanel();
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }

    private void dgvBirthdays_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (dgvBirthdays.SelectedRows.Count > 0)
        {
          switch (e.KeyCode)
          {
            case Keys.Enter:
              if (openContact((long)dgvBirthdays.SelectedRows[0].Cells["con_ID"].Value)) //Se ha modificado algún dato
                loadBirthdaysPanel();
              e.SuppressKeyPress = true;
              break;
            default:
              break;
          }
        }

      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }

    private void dgvTasks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.RowIndex >= 0)
        {
          if (openTask((long)dgvTasks.Rows[e.RowIndex].Cells["tar_ID"].Value)) //Se ha modificado algún dato
            loadTasksPanel();
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }

    }

    private void dgvTasks_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (dgvTasks.SelectedRows.Count > 0)
        {
          switch (e.KeyCode)
          {
            case Keys.Enter:
              if (openTask((long)dgvTasks.SelectedRows[0].Cells["tar_ID"].Value)) //Se ha modificado algún dato
                loadTasksPanel();
              e.SuppressKeyPress = true;
              break;
            default:
              break;
          }
        }

      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }

    private void dgvMonthlyBalance_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.RowIndex >= 0)
        {
          string sMonth = (string)dgvMonthlyBalance.Rows[e.RowIndex].Cells["month"].Value;
          // The month cell holds the "yyyy-MM" text written by loadMonthBalancesPanel, so
          // characters 0-3 are the year and 5-6 the month. Any other shape throws, and the error
          // is shown.
          openMonthBalances(Convert.ToInt32(sMonth.Substring(5, 2)), Convert.ToInt32(sMonth.Substring(0, 4)));
          loadMonthBalancesPanel();
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    
    }

    private void dgvMonthlyBalance_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (dgvMonthlyBalance.SelectedRows.Count > 0)
        {
          string sMonth;
          switch (e.KeyCode)
          {
            case Keys.Enter:
              sMonth = (string)dgvMonthlyBalance.SelectedRows[0].Cells["month"].Value;
              openMonthBalances(Convert.ToInt32(sMonth.Substring(5, 2)), Convert.ToInt32(sMonth.Substring(0, 4)));
              loadMonthBalancesPanel();
              e.SuppressKeyPress = true;
              break;
            default:
              break;
          }
        }
      }
      catch (Exception exc)
      {
        MsgError.ShowError(exc);
      }
    }
    #endregion

    #region Métodos

    /// <summary>
    /// Each grid is cleared and filled again, so a reload replaces its rows rather than adding to
    /// them.
    /// </summary>
    private void loadPanels()
    {
      loadEventsPanel();
      loadTasksPanel();
      loadBirthdaysPanel();
      loadMonthBalancesPanel();
    }

    private void loadEventsPanel()
    {
      // The same TodayPanelDaysInterval setting limits events, tasks and birthdays.
      List<Evento> eventosPendientes = Datos.Consultas.GetInstance().GetPendingEvents(GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("TodayPanelDaysInterval"));
      dgvEvents.Rows.Clear();
      foreach (Evento evento in eventosPendientes)
      {
        dgvEvents.Rows.Add(evento.ID, evento.NextDate.ToString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " HH:mm"), evento.Descripcion);
      }
    }

    private void loadTasksPanel()
    {
      List<Tarea> tareasPendientes = Datos.Consultas.GetInstance().GetPendingTasks(GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("TodayPanelDaysInterval"));
      dgvTasks.Rows.Clear();
      foreach (Tarea tar in tareasPendientes)
      {
        string sDateTime = "";
        // DateTime.MinValue marks a task with no due date, and it is shown as an empty cell.
        if (tar.DateTimeDue != DateTime.MinValue)
          sDateTime = tar.DateTimeDue.ToString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " HH:mm");
        dgvTasks.Rows.Add(tar.ID, sDateTime, tar.Description);
      }
    }

    private void loadBirthdaysPanel()
    {
      List<Contacto> cumplePendientes = Datos.Consultas.GetInstance().GetPendingBirthdays(GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("TodayPanelDaysInterval"));
      dgvBirthdays.Rows.Clear();
      foreach (Contacto cont in cumplePendientes)
      {
        string sDate = "";
        // DateTime.MinValue marks a contact with no birthday, and it is shown as an empty cell.
        if (cont.NextBirthday != DateTime.MinValue)
          sDate = cont.NextBirthday.ToString(GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat"));
        dgvBirthdays.Rows.Add(cont.ID, sDate, cont.Name);
      }
    }

    private void loadMonthBalancesPanel()
    {
      // TodayPanelMonthsInterval is a separate setting for how many months are listed.
      List<BalanceDatePeriod> lstBalances = Finanzas.Datos.Consultas.GetInstance().GetBalanceByMonths(GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("TodayPanelMonthsInterval"));
      dgvMonthlyBalance.Rows.Clear();
      foreach (BalanceDatePeriod balance in lstBalances)
      {
        string sMonth = balance.StartDate.ToString("yyyy-MM");
        int indRow = dgvMonthlyBalance.Rows.Add(sMonth, balance.Amount); //Puestos así para hacer aparecer los elementos en el mismo orden que en el listado de consulta
        //Poner en negro o rojo el campo
        if (balance.Amount < 0)
          dgvMonthlyBalance.Rows[indRow].Cells["amount"].Style.ForeColor = Color.Red;
      }
    }

    /// <summary>
    /// Ajusta los porcentajes en función del número de filas disponibles en un panel
    /// </summary>
    private void adjustRowPercents(TableLayoutPanel tablePanel)
    {
      int numRows = tablePanel.RowCount;
      foreach (RowStyle rowStyle in tablePanel.RowStyles)
      {
        // Integer division, so the shares can fall short of 100. With three rows each gets 33,
        // leaving 1 percent spare.
        rowStyle.Height = 100 / numRows;
      }
    }
    /// <summary>
    /// Mueve un CollapsibleGroupBox de un panel TableLayoutPanel a otro
    /// </summary>
    private void moveGroupBoxBetweenPanels(CollapsibleGroupBox collGroupBox, TableLayoutPanel prevPanel, TableLayoutPanel destPanel)
    {
      //Ocultarlo en el panel de origen
      prevPanel.Controls.GetChildIndex(collGroupBox);
      // Under Mono the cells are known only after a layout, which has not run yet on load.
      prevPanel.PerformLayout();
      // Read the cell before removing the control, because afterwards the panel no longer reports
      // its position.
      TableLayoutPanelCellPosition posGroupBox = prevPanel.GetPositionFromControl(collGroupBox);

      prevPanel.Controls.Remove(collGroupBox);

      //Actualizar la lista de estilos de posición en el panel de origen
      prevPanel.RowStyles.RemoveAt(posGroupBox.Row);
      //Ajustar la posiciones de los controles que quedan por debajo
      for (int i = posGroupBox.Row + 1; i < prevPanel.RowCount; i++)
      {
        // Every control below the removed row moves up one. This runs while RowCount still has its
        // old value, so the loop reaches the last row.
        prevPanel.SetRow(prevPanel.GetControlFromPosition(0, i), i - 1);
      }
      //Restar uno al número de filas
      prevPanel.RowCount -= 1;
      //Ajustar los porcentajes de las filas 
      adjustRowPercents(prevPanel);

      //Añadirlo al panel de destino
      destPanel.RowCount += 1;
      RowStyle rowPercent;
      // A collapsed box gets an AutoSize row, as in collapsibleGroupBox_collapseChanged. Otherwise
      // a Percent row is added, and adjustRowPercents then evens it out.
      if (collGroupBox.Collapsed)
        rowPercent = new RowStyle(SizeType.AutoSize);
      else
        rowPercent = new RowStyle(SizeType.Percent, 50);
      destPanel.RowStyles.Add(rowPercent);
      destPanel.Controls.Add(collGroupBox, 0, destPanel.RowCount - 1);
      //Ajustar los porcentajes de las filas del panel de destino
      adjustRowPercents(destPanel);
    }
    /// <summary>
    /// Guarda en el entorno de configuración la forma de visualizar los paneles
    /// </summary>
    private void saveSubpanelsToEnviroment()
    {
      Dictionary<string, PanelDisplayConfig> appSubpanelsDisplay = new Dictionary<string, PanelDisplayConfig>();
      for (int nIndRow = 0; nIndRow < tlpLeft.RowCount; nIndRow++)
      {
        CollapsibleGroupBox panelStat = (CollapsibleGroupBox)tlpLeft.GetControlFromPosition(0, nIndRow);
        // Column 0 means tlpLeft and 1 means tlpRight. loadSubpanelsFromEnviroment maps them back
        // the same way.
        PanelDisplayConfig appSubpanelDisplay = new PanelDisplayConfig(panelStat.Name, nIndRow, 0, panelStat.Collapsed);
        // Add throws on a duplicate key, so panel names must be unique across both columns.
        appSubpanelsDisplay.Add(appSubpanelDisplay.Name, appSubpanelDisplay);
      }
      for (int nIndRow = 0; nIndRow < tlpRight.RowCount; nIndRow++)
      {
        CollapsibleGroupBox panelStat = (CollapsibleGroupBox)tlpRight.GetControlFromPosition(0, nIndRow);
        PanelDisplayConfig appSubpanelDisplay = new PanelDisplayConfig(panelStat.Name, nIndRow, 1, panelStat.Collapsed);
        appSubpanelsDisplay.Add(appSubpanelDisplay.Name, appSubpanelDisplay);
      }

      GlobalWinForms.EntornoTORVITIA.SetTodayPanelSubpanels(appSubpanelsDisplay);
    }

    /// <summary>
    /// Carga la forma de visualizar los paneles desde el entorno de configuración
    /// </summary>
    private void loadSubpanelsFromEnviroment()
    {
      Dictionary<string, PanelDisplayConfig> appSubpanelsDisplay = GlobalWinForms.EntornoTORVITIA.GetTodayPanelSubpanels();
      if (appSubpanelsDisplay != null)
      {
        foreach (PanelDisplayConfig panelDisplay in appSubpanelsDisplay.Values)
        {
          // A name that is not found makes findControl return null. The cast then passes, and the
          // error shows up when Parent is read.
          CollapsibleGroupBox panelStat = (CollapsibleGroupBox)findControl(panelDisplay.Name, this);
          TableLayoutPanel tableLayoutPanelPrev = (TableLayoutPanel)(panelStat.Parent);
          TableLayoutPanel tableLayoutPanelDest = null;
          switch (panelDisplay.Column)
          {
            case 0:
              tableLayoutPanelDest = this.tlpLeft;
              break;
            case 1:
              tableLayoutPanelDest = this.tlpRight;
              break;
          }
          // Every saved panel is moved, even into the column it is already in. It becomes the last
          // row there, so the final order follows the enumeration order of the entries, and the
          // saved row index is not read.
          moveGroupBoxBetweenPanels(panelStat, tableLayoutPanelPrev, tableLayoutPanelDest);
          // The move picks the row style from the designer's collapse state. The saved state is
          // applied only after the move.
          panelStat.Collapsed = panelDisplay.Collapsed;
        }
      }
    }
    /// <summary>
    /// Depth-first search of the whole control tree. It returns the first control with a matching
    /// name, or null if there is none.
    /// </summary>
    private Control findControl(string controlName, Control parent)
    {
      Control controlFound = null;
      foreach (Control control in parent.Controls)
      {
        if (control.Name == controlName)
          return control;
        else
        {
          controlFound = findControl(controlName, control);
          if (controlFound != null)
            return controlFound;
        }
      }

      return null;
    }

    /// <summary>
    /// Abre el contacto seleccionado para visualizarlo o modificarlo
    /// </summary>
    /// <param name="contactID"></param>
    /// <returns>Se ha modificado algún dato</returns>
    private bool openContact(long contactID)
    {
      frmDATContacto frmContacto = new frmDATContacto(Datos.Consultas.GetInstance().GetContactById(contactID));
      // Returns true only for DialogResult.OK. Callers reload their grid only in that case.
      return frmContacto.Mostrar(FormDATBase.EnumModoFormDAT.Consulta, this) == DialogResult.OK;
    }

    /// <summary>
    /// Abre el evento seleccionado para visualizarlo o modificarlo
    /// </summary>
    /// <param name="eventID"></param>
    /// <returns>Se ha modificado algún dato</returns>
    private bool openEvent(long eventID)
    {
      frmDATEvento frmEvento = new frmDATEvento(Datos.Consultas.GetInstance().GetEventById(eventID));
      return frmEvento.Mostrar(FormDATBase.EnumModoFormDAT.Consulta, this) == DialogResult.OK;
    }

    /// <summary>
    /// Abre la tarea seleccionada para visualizarla o modificarla
    /// </summary>
    /// <param name="taskID"></param>
    /// <returns>Se ha modificado algún dato</returns>
    private bool openTask(long taskID)
    {
      frmDATTarea frmTask = new frmDATTarea(Datos.Consultas.GetInstance().GetTaskById(taskID));
      return frmTask.Mostrar(FormDATBase.EnumModoFormDAT.Consulta, this) == DialogResult.OK;
    }

    private void openMonthBalances(int month, int year)
    {
      DateTime startDate = new DateTime(year, month, 1);
      frmGRIMovimientos frmMovimientos = new frmGRIMovimientos();
      frmMovimientos.Text = grpMonthlyBalances.Text + ": " + year + "-" + month.ToString("00");
      // The range is half-open, from the first of the month up to but not including the first of
      // the next. AddMonths(1) carries December into January of the following year.
      frmMovimientos.SQLWhereFijo = "mov_FecHora >= " + SQLConv.ToSQLDateTime(startDate) + " AND mov_FecHora < " + SQLConv.ToSQLDateTime(startDate.AddMonths(1));
      // The dialog result is not checked, so the balances are always reloaded afterwards.
      frmMovimientos.ShowDialog(this);
    }

    #endregion
  }
}
