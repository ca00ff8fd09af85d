using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Combo de los registros de una tabla, con un botón que abre la grilla de esa tabla
    /// (GridForm) para mantenerla; al cerrarla la lista se recarga y conserva lo elegido.
    /// </summary>
    public class TORVITIATableCombo : UserControl
    {
        #region × Variables
        private ComboBox cboTabla;
        private Button btnGrilla;
        private frmGrillaStd _gridForm;
        private string _query;
        private string _campoShow;
        private string _campoValue;
        #endregion

        #region × Constructor

        public TORVITIATableCombo()
        {
            this.cboTabla = new ComboBox();
            this.btnGrilla = new Button();
            this.SuspendLayout();
            this.cboTabla.Dock = DockStyle.Fill;
            this.cboTabla.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTabla.Name = "cboTabla";
            this.btnGrilla.Dock = DockStyle.Right;
            this.btnGrilla.Name = "btnGrilla";
            this.btnGrilla.Text = "...";
            this.btnGrilla.Width = 26;
            this.btnGrilla.Click += new EventHandler(this.btnGrilla_Click);
            this.Controls.Add(this.cboTabla);
            this.Controls.Add(this.btnGrilla);
            this.Size = new Size(200, 21);
            this.ResumeLayout(false);
        }

        #endregion

        #region × Propiedades

        /// <summary>
        /// Grilla de la tabla; sin ella el botón queda deshabilitado.
        /// </summary>
        public frmGrillaStd GridForm
        {
            get { return _gridForm; }
            set
            {
                _gridForm = value;
                this.btnGrilla.Enabled = (value != null);
            }
        }

        /// <summary>
        /// "" o un valor que no está en la lista deja el combo sin elección y el valor en null.
        /// </summary>
        public object SelectedValue
        {
            get { return this.cboTabla.SelectedValue; }
            set
            {
                this.cboTabla.SelectedValue = value ?? "";
                // Mono leaves a row chosen when none has the value.
                if (value == null || !value.Equals(this.cboTabla.SelectedValue))
                    this.cboTabla.SelectedIndex = -1;
            }
        }

        public int SelectedIndex
        {
            get { return this.cboTabla.SelectedIndex; }
            set { this.cboTabla.SelectedIndex = value; }
        }

        #endregion

        #region × Metodos Públicos

        public void LoadCombo(string p_Query, string p_CampoShow, string p_CampoValue)
        {
            _query = p_Query;
            _campoShow = p_CampoShow;
            _campoValue = p_CampoValue;
            this.cboTabla.DataSource = GlobalWinForms.LeerLista(p_Query, p_CampoShow, p_CampoValue, false);
            this.cboTabla.DisplayMember = "ShowVal";
            this.cboTabla.ValueMember = "Valor";
        }

        #endregion

        #region × Eventos

        private void btnGrilla_Click(object sender, EventArgs e)
        {
            try
            {
                object Valor = this.SelectedValue;
                _gridForm.ShowDialog(this.FindForm());
                if (_query != null)
                {
                    this.LoadCombo(_query, _campoShow, _campoValue);
                    this.SelectedValue = Valor;
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        #endregion
    }
}
