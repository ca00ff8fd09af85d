using System.Drawing;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Formulario de datos de las tablas chicas de la Agenda (grupos, tipos de evento,
    /// prioridades): una columna de campos con su etiqueta y, debajo, Aceptar y Cancelar.
    /// </summary>
    public class FormDATCampos : FormDATBase
    {
        #region Variables
        protected Button btnAceptar;
        protected Button btnCancelar;
        private int _proxY = 12;
        #endregion

        #region Constructores
        public FormDATCampos()
        {
            this.btnAceptar = new Button();
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Location = new Point(174, 0);
            // Un Tag en blanco deja los botones como están en todos los modos.
            this.btnAceptar.Tag = "";
            this.btnCancelar = new Button();
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Location = new Point(255, 0);
            this.btnCancelar.Tag = "";
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ubicarBotones();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Agrega un campo debajo de los anteriores, con su etiqueta a la izquierda.
        /// </summary>
        protected T AgregarCampo<T>(string p_Etiqueta, T p_Control, string p_Nombre) where T : Control
        {
            Label Etiq = new Label();
            Etiq.AutoSize = true;
            Etiq.Location = new Point(12, _proxY + 3);
            Etiq.Text = p_Etiqueta + ":";
            p_Control.Location = new Point(110, _proxY);
            p_Control.Name = p_Nombre;
            p_Control.Width = 220;
            this.Controls.Add(Etiq);
            this.Controls.Add(p_Control);
            _proxY += 28;
            this.ubicarBotones();
            return p_Control;
        }

        /// <summary>
        /// Un texto vacío (o sólo blancos) no valida: avisa con p_Mensaje y vuelve al campo.
        /// </summary>
        protected bool validarRequerido(TextBox p_Texto, string p_Mensaje)
        {
            if (p_Texto.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, p_Mensaje);
                p_Texto.Select();
                return false;
            }
            return true;
        }

        private void ubicarBotones()
        {
            this.btnAceptar.Top = this.btnCancelar.Top = _proxY + 8;
            this.ClientSize = new Size(342, _proxY + 43);
        }
        #endregion
    }
}
