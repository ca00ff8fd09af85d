/*
 * Shows the chosen element as a link label with a "..." button docked to its right. The button
 * raises GetElementGrid so the host form can supply a grid, then opens it through Seleccionar with
 * the current element. A non-null choice is stored and ElementSelected is raised. The link raises
 * ShowElementData, but only while an element is set. RefreshElement rebuilds the link text and
 * clickable area on every change of SelectedElement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Muestra el elemento asociado como enlace y permite elegir otro de una grilla. El formulario
    /// que lo contiene da la grilla (GetElementGrid), se entera de la elección (ElementSelected) y
    /// muestra los datos del elemento al pulsar el enlace (ShowElementData).
    /// </summary>
    public class TORVITIAElementSelection : UserControl
    {
        #region × Delegados y eventos
        public delegate void ElementSelectedEventHandler(object source);
        /// <summary>
        /// Handlers fill e.ElementGrid, and btnElegir_Click reads it once the event returns.
        /// </summary>
        public delegate void GetElementGridEventHandler(object source, GetElementGridEvent e);
        public delegate void ShowElementDataEventHandler(object source);

        public event ElementSelectedEventHandler ElementSelected;
        public event GetElementGridEventHandler GetElementGrid;
        public event ShowElementDataEventHandler ShowElementData;
        #endregion

        #region × Variables
        private LinkLabel lklElemento;
        private Button btnElegir;
        private ElementoBase _selectedElement;
        #endregion

        #region × Constructor

        /// <summary>
        /// RefreshElement runs at the end so the "&lt;ninguno&gt;" placeholder shows before any
        /// element is assigned.
        /// </summary>
        public TORVITIAElementSelection()
        {
            this.lklElemento = new LinkLabel();
            this.btnElegir = new Button();
            this.SuspendLayout();
            this.lklElemento.AutoEllipsis = true;
            this.lklElemento.Dock = DockStyle.Fill;
            this.lklElemento.Name = "lklElemento";
            this.lklElemento.TextAlign = ContentAlignment.MiddleLeft;
            this.lklElemento.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lklElemento_LinkClicked);
            this.btnElegir.Dock = DockStyle.Right;
            this.btnElegir.Name = "btnElegir";
            this.btnElegir.Text = "...";
            this.btnElegir.Width = 26;
            this.btnElegir.Click += new EventHandler(this.btnElegir_Click);
            // The label is added before the button because docking lays out the last-added control
            // first. The button takes its 26 pixels on the right, and the label fills the rest.
            this.Controls.Add(this.lklElemento);
            this.Controls.Add(this.btnElegir);
            this.Size = new Size(250, 23);
            this.ResumeLayout(false);
            this.RefreshElement();
        }

        #endregion

        #region × Propiedades

        public ElementoBase SelectedElement
        {
            get { return _selectedElement; }
            // Every assignment refreshes the label, even when the value is unchanged or null.
            set
            {
                _selectedElement = value;
                this.RefreshElement();
            }
        }

        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Vuelve a mostrar el texto del elemento, p.ej. después de editarlo; "&lt;ninguno&gt;" si no
        /// hay elemento.
        /// </summary>
        public void RefreshElement()
        {
            if (_selectedElement == null)
                this.lklElemento.Text = "<" + Textos.TxtNiguno.ToLower() + ">";
            else
                this.lklElemento.Text = _selectedElement.ToString();
            // A zero-length area makes the placeholder unclickable. An element whose text is "Caja
            // 1" gives LinkArea(0, 6), so the whole text is a link.
            this.lklElemento.LinkArea = new LinkArea(0, _selectedElement == null ? 0 : this.lklElemento.Text.Length);
        }

        #endregion

        #region × Eventos

        /// <summary>
        /// Sin grilla del formulario no se elige nada; cancelar la grilla deja el elemento actual.
        /// </summary>
        private void btnElegir_Click(object sender, EventArgs e)
        {
            try
            {
                GetElementGridEvent Pedido = new GetElementGridEvent();
                if (this.GetElementGrid != null)
                    this.GetElementGrid(this, Pedido);
                // When ElementGrid is still null after the handlers run, nothing is opened and the
                // current element stays.
                if (Pedido.ElementGrid == null)
                    return;
                ElementoBase Elegido = Pedido.ElementGrid.Seleccionar(_selectedElement);
                if (Elegido != null)
                {
                    // The value is set through the property so the label already shows the new
                    // element when ElementSelected handlers run.
                    this.SelectedElement = Elegido;
                    if (this.ElementSelected != null)
                        this.ElementSelected(this);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from handlers or the grid are shown to the user instead of
                // propagating out of the click.
                MsgError.ShowError(ex);
            }
        }

        private void lklElemento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_selectedElement != null && this.ShowElementData != null)
                this.ShowElementData(this);
        }

        #endregion
    }
}
