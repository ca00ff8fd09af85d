/*
 * Edits a single financial movement: its date, type, group, detail, name, the accounts money
 * leaves and enters with their amounts, and the labels checked in a tree. CargarControles fills
 * the combos, account lists and label tree. CargarDatosForm then fetches the movement by
 * Movement_ID and selects its values in those already-filled controls, so it depends on that
 * loading having happened first. ValidationData checks the grids, and PassDataToElement rebuilds
 * the movement from the controls before DoAddElemento or DoUpdateElemento saves it. Origin rows
 * are stored with direction -1 and destination rows with 1.
 */
using System;
using System.Data;
using System.Windows.Forms;

using CyriZo.TORVITIA.Base;

using Conj = CyriZo.TORVITIA.Finanzas.Datos.Consultas;
using Acc = CyriZo.TORVITIA.Finanzas.Datos.Acciones;

namespace CyriZo.TORVITIA.Finanzas
{
  public partial class frmDATMovim : FormDATBase
  {
    #region PROPIEDADES
    /// <summary>
    /// Typed view of the inherited _element; the getter casts, so _element must always hold a
    /// Movimiento.
    /// </summary>
    private Movimiento _Movement
    {
      get { return (Movimiento)_element; }
      set { _element = value; }
    }

    /// <summary>
    /// Must be set before CargarDatosForm runs, because that method fetches the record by this ID.
    /// </summary>
    public long Movement_ID
    {
      get { return _Movement.ID; }
      set { _Movement.ID = value; }
    }
    #endregion

    #region CONSTRUCTORES
    public frmDATMovim()
    {
      InitializeComponent();
      // Gives Movement_ID an object to read and write before any record is loaded.
      _element = new Movimiento();
    }
    #endregion

    #region METODOS PRIVADOS
    protected override void CargarDatosForm()
    {
      base.CargarDatosForm();

      // Replaces the placeholder element with the stored record, so later edits apply to the
      // fetched instance.
      _Movement = Conj.GetInstance().GetMovementById(Movement_ID);

      dtpFecha.Value = _Movement.FechaHora;

      // Tipo Movimiento
      if (_Movement.Tipo_Cod == null) // Blank type
        pxcbTipoMov.SelectedValue = "";
      else
        pxcbTipoMov.SelectedValue = _Movement.Tipo_Cod;

      // Grupo Movimientos
      if (_Movement.Grupo_Cod == null) // Blank type
        pxcbGrupoMov.SelectedValue = "";
      else
        pxcbGrupoMov.SelectedValue = _Movement.Grupo_Cod;

      txtDetalle.Text = _Movement.Detalle;
      txtNombre.Text = (_Movement.Nombre == null) ? "" : _Movement.Nombre;
      // Remembers the origin combo's choice because the loop borrows that combo to turn each
      // account code into its description through Text; the choice is put back afterwards.
      string selectedVal = cboCtaOrigen.SelectedValue.ToString();
      foreach (Movimiento.CuentaXMovim movAcc in _Movement.Cuentas.Values)
      {
        cboCtaOrigen.SelectedValue = movAcc.Cuenta_Cod;

        // Rows with Sentido 1 go to the destination grid and any other value goes to origin, with
        // the stored amount.
        addAccountToGrid(movAcc.Sentido, movAcc.Cuenta_Cod, cboCtaOrigen.Text, movAcc.Importe);
      }
      cboCtaOrigen.SelectedValue = selectedVal;

      foreach (Etiqueta lab in _Movement.Etiquetas.Values)
      {
        // Each label's ID is looked up as a node key in the tree, and the node found is checked.
        buscaNodoKeyEn(lab.ID.ToString(), trvLabels.Nodes).Checked = true;
      }
    }

    protected override void CargarControles()
    {
      base.CargarControles();

      string sSQL = "";

      sSQL = "SELECT * FROM tiposmovim";
      pxcbTipoMov.LoadCombo(sSQL, "tmv_Desc", "tmv_Cod");
      pxcbTipoMov.SelectedValue = ""; // Blank type
      pxcbTipoMov.GridForm = new frmGRITiposMovim();

      sSQL = "SELECT * FROM gruposmovim";
      pxcbGrupoMov.LoadCombo(sSQL, "gmv_Desc", "gmv_Cod");
      pxcbGrupoMov.SelectedValue = ""; // Blank type
      pxcbGrupoMov.GridForm = new frmGRIGruposMovim();

      sSQL = "SELECT * FROM cuentas";

      // With FINCtasMasUsadas on, accounts are sorted by how many movements entered in the last 30
      // days reference them, most used first.
      if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FINCtasMasUsadas"))
      {
        // Ordenando por orden de aparicion en los últimos 30 días
        sSQL += " ORDER BY (";
        sSQL += " SELECT COUNT(*) AS Cant FROM cuentasxmovim";
        sSQL += " INNER JOIN movimientos ON cxmmov_ID = mov_ID";
        sSQL += " WHERE cta_Cod = cxmcta_Cod AND mov_FecHoraIng >= ADDDATE(NOW(), -30)";
        sSQL += " ) DESC";
      }

      // Both account combos are filled from the same query, so they share the same order.
      CargarListCtrl(cboCtaOrigen, sSQL, "cta_Desc", "cta_Cod");
      CargarListCtrl(cboCtaDestino, sSQL, "cta_Desc", "cta_Cod");

      // Cargar Labels
      cargarArbolLabels(trvLabels);

      // Fecha
      dtpFecha.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
    }

    /// <summary>
    /// Returning false keeps the form from saving; at least one account row in either grid is
    /// required.
    /// </summary>
    protected override bool ValidationData()
    {
      // Obligo a ingresar por lo menos una cuenta
      if (dgvCtasOrigen.RowCount == 0 && dgvCtasDestino.RowCount == 0)
      {
        GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValCxMReq);
        cboCtaOrigen.Select();
        return false;
      }

      if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("FINForceBalance"))
      {
        // Totals are computed only when FINForceBalance is on; otherwise any amounts are accepted.
        Double totO = 0;
        Double totD = 0;

        foreach (DataGridViewRow dgRow in dgvCtasOrigen.Rows)
          totO += Convert.ToDouble(dgRow.Cells["Ocxm_Importe"].Value.ToString());

        foreach (DataGridViewRow dgRow in dgvCtasDestino.Rows)
          totD += Convert.ToDouble(dgRow.Cells["Dcxm_Importe"].Value.ToString());

        // The two sums must be equal to the cent. For example, origin 3.30 against destination
        // 1.10 + 2.20 passes, and origin 100 against destination 90 is rejected.
        if (Math.Round(totO, 2) != Math.Round(totD, 2))
        {
          GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValReqBalance);
          return false;
        }
      }
      return true;
    }
    protected override void PassDataToElement()
    {
      // Copies every control back into the movement; blank type or group combos become null codes.
      _Movement.FechaHora = dtpFecha.Value;
      _Movement.Detalle = txtDetalle.Text;
      _Movement.Nombre = txtNombre.Text;

      // Tipo Movimiento
      if (pxcbTipoMov.SelectedValue == null) // Blank type
        _Movement.Tipo_Cod = null;
      else
        _Movement.Tipo_Cod = pxcbTipoMov.SelectedValue.ToString();

      // Grupo Movimientos
      if (pxcbGrupoMov.SelectedValue == null) // Blank type
        _Movement.Grupo_Cod = null;
      else
        _Movement.Grupo_Cod = pxcbGrupoMov.SelectedValue.ToString();

      // Clearing first means rows removed from a grid are also dropped from the movement; origin
      // rows are added with -1 and destination rows with 1.
      _Movement.Cuentas.Clear();
      foreach (DataGridViewRow dgRow in dgvCtasOrigen.Rows)
      {
        _Movement.AddAccount(dgRow.Cells["Octa_Cod"].Value.ToString(),
          -1, Convert.ToDouble(dgRow.Cells["Ocxm_Importe"].Value.ToString()));
      }

      foreach (DataGridViewRow dgRow in dgvCtasDestino.Rows)
      {
        _Movement.AddAccount(dgRow.Cells["Dcta_Cod"].Value.ToString(),
          1, Convert.ToDouble(dgRow.Cells["Dcxm_Importe"].Value.ToString()));
      }
      pasarLabelsAElemento(trvLabels);
    }
    protected override void DoAddElemento()
    {
      Acc.GetInstance().InsertMovimiento(_Movement);
    }
    protected override void DoUpdateElemento()
    {
      Acc.GetInstance().UpdateMovimiento(_Movement);
    }

    /// <summary>
    /// Direction 1 takes the destination combo and any other value the origin combo; the new row
    /// starts with amount 0.
    /// </summary>
    private void addAccountToGrid(int p_Sentido)
    {
      ComboBox cboCtaOrig;
      if (p_Sentido == 1)
        cboCtaOrig = cboCtaDestino;
      else
        cboCtaOrig = cboCtaOrigen;

      addAccountToGrid(p_Sentido, cboCtaOrig.SelectedValue.ToString(), cboCtaOrig.Text, 0.0);
    }

    private void addAccountToGrid(int p_Sentido, string p_CtaCod, string p_CtaDesc, Double p_Importe)
    {
      string pref;
      DataGridView grid;

      if (p_Sentido == 1)
      {
        grid = dgvCtasDestino;
        pref = "D";
      }
      else
      {
        grid = dgvCtasOrigen;
        pref = "O";
      }

      // An account may appear only once per grid; a duplicate shows a message and adds nothing.
      if (existsAccountInGrid(grid, p_CtaCod, pref))
      {
        GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValCxMExiste);
        return;
      }

      DataGridViewRow row = new DataGridViewRow();
      
      int index = grid.Rows.Add(row);

      // Column names are built as prefix plus suffix, so "D" and "cta_Cod" give Dcta_Cod.
      grid.Rows[index].Cells[pref + "cta_Cod"].Value = p_CtaCod;
      grid.Rows[index].Cells[pref + "cta_Desc"].Value = p_CtaDesc;
      grid.Rows[index].Cells[pref + "cxm_Importe"].Value = p_Importe;
    }
    /// <summary>
    /// Scans every row, comparing each code cell's text with p_CtaCod.
    /// </summary>
    private bool existsAccountInGrid(DataGridView p_Grilla, string p_CtaCod, string p_Prefijo)
    {
      foreach (DataGridViewRow dgRow in p_Grilla.Rows)
      {
        if (dgRow.Cells[p_Prefijo + "cta_Cod"].Value.ToString() == p_CtaCod)
          return true;
      }
      return false;
    }

    // Eventos
    private void btnAddCtaOrigen_Click(object sender, EventArgs e)
    {
      addAccountToGrid(-1);
    }

    private void btnAddCtaDestino_Click(object sender, EventArgs e)
    {
      addAccountToGrid(1);
    }
    private void dgvCtasOrigen_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
      try
      {
        // An empty amount becomes 0; a negative amount cancels the row change and shows a message.
        if (dgvCtasOrigen.Rows[e.RowIndex].Cells["Ocxm_Importe"].Value == null)
          dgvCtasOrigen.Rows[e.RowIndex].Cells["Ocxm_Importe"].Value = 0;
        else if (Convert.ToDouble(dgvCtasOrigen.Rows[e.RowIndex].Cells["Ocxm_Importe"].Value) < 0)
        {
          GlobalTORVITIABase.MsgValida(lblOrig.Text.Replace(":", ""), Mensajes.ValValorInvalid);
          e.Cancel = true;
        }
      }
      catch (FormatException)
      {
        GlobalTORVITIABase.MsgValida(lblOrig.Text.Replace(":", ""), Mensajes.ValValorInvalid);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Applies the same amount rules as the origin handler, to the destination grid.
    /// </summary>
    private void dgvCtasDestino_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
      try
      {
        if (dgvCtasDestino.Rows[e.RowIndex].Cells["Dcxm_Importe"].Value == null)
          dgvCtasDestino.Rows[e.RowIndex].Cells["Dcxm_Importe"].Value = 0;
        else if (Convert.ToDouble(dgvCtasDestino.Rows[e.RowIndex].Cells["Dcxm_Importe"].Value) < 0)
        {
          GlobalTORVITIABase.MsgValida(lblDest.Text.Replace(":", ""), Mensajes.ValValorInvalid);
          e.Cancel = true;
        }
      }
      catch (FormatException)
      {
        GlobalTORVITIABase.MsgValida(lblDest.Text.Replace(":", ""), Mensajes.ValValorInvalid);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Hands key presses on a combo to the shared ComboBox_KeyDown handler.
    /// </summary>
    private void cbo_KeyDown(object sender, KeyEventArgs e)
    {
      this.ComboBox_KeyDown(sender, e);
    }

    #endregion
  }
}
