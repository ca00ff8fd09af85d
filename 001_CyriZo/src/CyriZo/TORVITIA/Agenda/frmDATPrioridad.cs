/*
 * Edits one priority in the code-and-description dialog, adding a numeric value row and a color
 * button whose back color is the color that gets stored. The default constructor starts a new
 * white priority, and the other constructor swaps in a given one. CargarDatosForm copies the
 * element into the controls, PassDataToElement copies them back, and the Do methods hand it to
 * Acciones to insert or update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Finanzas;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Alta y modificación de una prioridad: código, descripción, valor (orden) y color.
    /// </summary>
    public class frmDATPrioridad : frmDATCodDesc
    {
        private NumericUpDown nudValor;
        private Button btnColor;

        #region Constructores
        public frmDATPrioridad()
        {
            this.Name = "frmDATPrioridad";
            this.Text = ColNombres.Prioridad;
            this.nudValor = agregarCampo(ColNombres.Valor, new NumericUpDown(), 20);
            this.nudValor.Name = "nudValor";
            // Values run from -1000 to 1000; a stored Valor outside that range makes the
            // assignment in CargarDatosForm throw, because NumericUpDown rejects values beyond its
            // limits.
            this.nudValor.Minimum = -1000;
            this.nudValor.Maximum = 1000;
            this.btnColor = agregarCampo(ColNombres.PrdColor, new Button(), 23);
            this.btnColor.Name = "btnColor";
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            Prioridad prior = new Prioridad();
            prior.Color = Color.White;
            _element = prior;
            this.btnColor.BackColor = prior.Color;
        }

        /// <summary>
        /// Used for editing: this() first builds the controls and a white default, then the given
        /// priority replaces that element.
        /// </summary>
        public frmDATPrioridad(Prioridad p_Prior) : this()
        {
            _element = p_Prior;
        }
        #endregion

        private Prioridad _Prioridad
        {
            get { return (Prioridad)_element; }
        }

        #region Métodos
        protected override void CargarDatosForm()
        {
            txtCod.Text = _Prioridad.Codigo;
            txtDesc.Text = _Prioridad.Desc;
            nudValor.Value = _Prioridad.Valor;
            btnColor.BackColor = _Prioridad.Color;
        }

        protected override void PassDataToElement()
        {
            _Prioridad.Codigo = txtCod.Text;
            _Prioridad.Desc = txtDesc.Text;
            _Prioridad.Valor = Convert.ToInt32(nudValor.Value);
            _Prioridad.Color = btnColor.BackColor;
        }

        protected override void DoAddElemento()
        {
            Acciones.GetInstance().InsertPrioridad(_Prioridad);
        }

        protected override void DoUpdateElemento()
        {
            Acciones.GetInstance().UpdatePrioridad(_Prioridad);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog Dialogo = new ColorDialog();
            Dialogo.Color = btnColor.BackColor;
            // Only OK changes the button color; cancelling keeps the previous one.
            if (Dialogo.ShowDialog(this) == DialogResult.OK)
                btnColor.BackColor = Dialogo.Color;
        }
        #endregion
    }
}
