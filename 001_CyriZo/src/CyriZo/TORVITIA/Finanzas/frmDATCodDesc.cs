/*
 * Base dialog for editing an element with a code and a description. It builds a bottom panel with
 * OK and Cancel buttons and stacks labelled rows from top to bottom with agregarCampo, growing the
 * form with each row. Subclasses add their own rows by calling agregarCampo in their constructors,
 * after this one has placed code and description, and then supply the load, save and add/update
 * steps. The default validation only requires a non-blank code.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Base de los formularios de datos de un elemento con código y descripción (tipos y grupos de
    /// cuenta, grupos de movimiento; la cuenta suma sus campos con agregarCampo). El código es la
    /// clave: obligatorio, y editable sólo al agregar.
    /// </summary>
    public class frmDATCodDesc : FormDATBase
    {
        #region × Controles
        protected TextBox txtCod;
        protected TextBox txtDesc;
        private Panel pnlBotones;
        /// <summary>
        /// Top of the next row in pixels; every agregarCampo call moves it down.
        /// </summary>
        private int _sigFila = 12;
        #endregion

        #region × Constructor

        public frmDATCodDesc()
        {
            this.pnlBotones = new Panel();
            this.pnlBotones.Dock = DockStyle.Bottom;
            this.pnlBotones.Height = 40;
            // The buttons sit 168 and 87 px from the right of a 384-wide panel, that is at x 216
            // and 297, each 75 wide.
            this.AcceptButton = this.agregarBoton("btnAceptar", Textos.TxtOK, DialogResult.OK, 168);
            this.CancelButton = this.agregarBoton("btnCancelar", "Cancelar", DialogResult.Cancel, 87);
            this.Controls.Add(this.pnlBotones);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.txtCod = this.agregarCampo(ColNombres.Codigo, new TextBox(), 20);
            this.txtCod.Name = "txtCod";
            this.txtCod.MaxLength = 20;
            this.txtCod.Tag = "KEY";
            this.txtDesc = this.agregarCampo(ColNombres.Desc, new TextBox(), 20);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.MaxLength = 100;
        }

        #endregion

        #region × Metodos Privados

        /// <summary>
        /// Agrega una fila con su etiqueta debajo de las anteriores y agranda el formulario.
        /// </summary>
        protected T agregarCampo<T>(string p_Etiqueta, T p_Ctrl, int p_Alto) where T : Control
        {
            Label Etiq = new Label();
            Etiq.AutoSize = true;
            Etiq.Location = new Point(12, _sigFila + 3);
            Etiq.Text = p_Etiqueta + ":";
            p_Ctrl.Location = new Point(130, _sigFila);
            p_Ctrl.Size = new Size(240, p_Alto);
            this.Controls.Add(Etiq);
            this.Controls.Add(p_Ctrl);
            _sigFila += p_Alto + 6;
            // Example: code and description at height 20 bring _sigFila from 12 to 38 and then 64,
            // so the client height is 110; the priority form's rows of 20 and 23 then reach 90 and
            // 119, giving a height of 165.
            this.ClientSize = new Size(384, _sigFila + 46);
            return p_Ctrl;
        }

        private Button agregarBoton(string p_Nombre, string p_Texto, DialogResult p_Result, int p_DesdeDerecha)
        {
            Button Boton = new Button();
            Boton.Name = p_Nombre;
            Boton.Text = p_Texto;
            Boton.DialogResult = p_Result;
            Boton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Boton.Location = new Point(384 - p_DesdeDerecha, 8);
            Boton.Size = new Size(75, 23);
            this.pnlBotones.Width = 384;
            this.pnlBotones.Controls.Add(Boton);
            return Boton;
        }

        /// <summary>
        /// Only checks that the code is not blank; subclasses override this, as the contact group
        /// form does for the description.
        /// </summary>
        protected override bool ValidationData()
        {
            if (txtCod.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValCodigoReq);
                txtCod.Select();
                return false;
            }
            return true;
        }

        #endregion
    }
}
