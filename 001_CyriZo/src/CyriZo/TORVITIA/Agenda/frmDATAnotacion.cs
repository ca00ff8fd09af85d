/*
 * Edits one Anotacion record in a dialog built on FormDATBase. Loading fills the name, the
 * encryption flag and the rich-text detail, and asks for a password first when the detail is
 * encrypted. Saving validates, copies the controls back into the element and inserts or updates it
 * through Datos.Acciones. The password lives in _clave across load, validation and saving. A
 * formatting toolbar and an alignment drop-down change the current selection in rtbDetalle, and
 * rtbDetalle_SelectionChanged copies the selection's font back into the toolbar while
 * _enableFormatToolbar is false, so the toolbar handlers ignore those updates.
 */
using System;
using System.Drawing;

namespace CyriZo.TORVITIA.Agenda
{
    public partial class frmDATAnotacion : FormDATBase
    {
        /// <summary>
        /// Password for the encrypted detail. ValidationData asks for one only while this is empty,
        /// so a password given at load time is reused when saving.
        /// </summary>
        private string _clave ;
        /// <summary>
        /// Guard read by every formatting handler: while false they return at once. Only
        /// rtbDetalle_SelectionChanged turns it off.
        /// </summary>
        private bool _enableFormatToolbar = true;

        #region Constructores
        /// <summary>
        /// Constructor de instancia
        /// </summary>
        public frmDATAnotacion()
        {
            InitializeComponent();
            // The base class holds the element in _element, and the _Anotacion property casts it
            // back to Anotacion.
            _element = new Anotacion() ;
            _clave = "";
        }
        #endregion

        private Anotacion _Anotacion
        {
            get { return (Anotacion)_element; }
        }

        public long Anotacion_ID
        {
            get { return _Anotacion.ID; }
            set { _Anotacion.ID = value; }
        }

        #region Metodos de interface

        /// <summary>
        /// Metodo de carga para controles de formulario adicionales a los de donde hereda
        /// </summary>
        protected override void CargarControles()
        {
            base.CargarControles();
            // Cleared first so that a repeated call does not duplicate entries. The combo is
            // Sorted, so names show alphabetically whatever order Families returns.
            tstcboFuente.Items.Clear();
            for(int i=0; i<FontFamily.Families.Length ; i++) 
                tstcboFuente.Items.Add(FontFamily.Families[i].Name);
        }

        /// <summary>
        /// Metodo que carga los datos del m_Element y los mapea al form.
        /// </summary>
        /// <param name="p_Cancela">Refencia a la variable de control en el llamador de carga</param>
        protected override void CargarDatosForm(ref bool p_Cancela)
        {
            base.CargarDatosForm();
            
            // The controls are filled only when Cargar returns true; otherwise they keep their
            // defaults.
            if (_Anotacion.Cargar())
            {
                txtNombre.Text = _Anotacion.Nombre;
                chkEncrip.Checked = _Anotacion.EncriptaDet;

                // Encrypted detail needs the password before it can be shown. Cancelling the
                // prompt or a failed decryption sets p_Cancela so the caller can abandon the load.
                if (_Anotacion.EncriptaDet)
                {
                    frmPidePass frm = new frmPidePass();
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        _clave = frm.Pass ; 
                        try
                        {
                            // Any exception from decrypting or from assigning the RTF lands in the
                            // catch below.
                            rtbDetalle.Rtf = _Anotacion.ObtenerDetalle(_clave);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show(Mensajes.AnotNoDesenc, Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            p_Cancela = true;
                        }
                    }
                    else
                    {
                        p_Cancela = true;
                    }
                }
                else
                {
                    rtbDetalle.Rtf = _Anotacion.ObtenerDetalle();
                }
            }

        }

        /// <summary>
        /// 
        /// Metodo heredado que se ejecuta antes de pasar datos por pantalla al elemento
        /// (o ambos, dependiendo de la implementación)- Deberia cancelar la ejecución en 
        /// caso de que no se cumplan las validaciones.
        /// 
        /// </summary>
        /// <returns>Un valor boolean que nos permite cancelar la siguiente asignación o no</returns>
        protected override bool ValidationData()
        {
            // A blank or whitespace-only name is rejected, and focus moves to the name box.
            if (this.txtNombre.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(Text, Mensajes.ValNombreReq);
                this.txtNombre.Select();
                return false;
            }
            if (chkEncrip.Checked)
            {
                // Prompts only when no password is known yet, for example a new note or one loaded
                // without encryption. Cancelling returns false, so nothing is saved.
                if (_clave.Trim() == "")
                {
                    frmPidePass frm = new frmPidePass();
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        _clave = frm.Pass;
                    else
                        return false;
                }
            }
            else
            {
                // Cleared so that checking encryption again later asks for a new password.
                _clave = "";
            }

            return true;
        }

        /// <summary>
        /// Metodo que pasa los datos de pantalla al y elemento
        /// </summary>
        protected override void PassDataToElement()
        {
            _Anotacion.Nombre = txtNombre.Text;
            _Anotacion.EncriptaDet = chkEncrip.Checked;
            // The encrypted branch relies on ValidationData having run first, which leaves _clave
            // non-blank whenever the box is checked.
            if (chkEncrip.Checked)
                _Anotacion.SetearDetalle(rtbDetalle.Rtf, _clave);
            else
                _Anotacion.SetearDetalle(rtbDetalle.Rtf);
        }

        /// <summary>
        /// Metodo que almacena en la base de datos un elemento Nuevo
        /// </summary>
        protected override void DoAddElemento()
        {
            Datos.Acciones.GetInstance().InsertAnotacion(this._Anotacion);
        }

        /// <summary>
        /// Metodo que actualiza en la base de datos un elemento existente
        /// </summary>
        protected override void DoUpdateElemento()
        {
            Datos.Acciones.GetInstance().UpdateAnotacion(this._Anotacion);
        }

        #endregion    

        private void tstFormato_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (!_enableFormatToolbar)
                return;
            
            // SelectionFont is null when the selection spans more than one font. Only the style
            // cases read it, so the bullet and colour buttons work on a mixed selection.
            System.Drawing.FontStyle fs = FontStyle.Regular;
            // Dispatches on the item Name set in the designer. Separators, combo boxes and the
            // alignment drop-down match no case and do nothing.
            switch (e.ClickedItem.Name)
            {
                case "tstbtnStyBold" :
                    // Only bold flips, while italic and underline stay. For example, bold plus
                    // underline gives obtenerEstilo(false, false, true), which is Underline only.
                    // The Font(prototype, style) constructor keeps the family and size.
                    fs = obtenerEstilo((!rtbDetalle.SelectionFont.Bold), rtbDetalle.SelectionFont.Italic, rtbDetalle.SelectionFont.Underline);
                    rtbDetalle.SelectionFont = new System.Drawing.Font(rtbDetalle.SelectionFont, fs);
                    break;
                case "tstbtnStyItal" :
                    fs = obtenerEstilo(rtbDetalle.SelectionFont.Bold, (!rtbDetalle.SelectionFont.Italic), rtbDetalle.SelectionFont.Underline);
                    rtbDetalle.SelectionFont = new System.Drawing.Font(rtbDetalle.SelectionFont , fs);
                    break;
                case "tstbtnStyUnder" :
                    fs = obtenerEstilo(rtbDetalle.SelectionFont.Bold, rtbDetalle.SelectionFont.Italic, (!rtbDetalle.SelectionFont.Underline));
                    rtbDetalle.SelectionFont = new System.Drawing.Font(rtbDetalle.SelectionFont, fs);
                    break;
                case "tstbtnBullet" :
                    // Bullets get an indent of 10 when switched on and 0 when switched off.
                    rtbDetalle.SelectionBullet = !rtbDetalle.SelectionBullet;
                    rtbDetalle.SelectionIndent = !rtbDetalle.SelectionBullet ? 0 : 10;
                    break;
                case "tstbtnColor" :
                    // The dialog opens on the selection's current colour, and the colour is
                    // applied only if the user confirms.
                    colorDialog1.Color = rtbDetalle.SelectionColor;
                    if (colorDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        rtbDetalle.SelectionColor = colorDialog1.Color;
                    break;
            }
        }

        private void tstcboFuente_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_enableFormatToolbar)
                return;
            try
            {
                // Keeps the current size and style and takes the family from the combo text. Any
                // exception here is swallowed and the font stays as it was.
                rtbDetalle.SelectionFont = new Font(tstcboFuente.Text, rtbDetalle.SelectionFont.Size, rtbDetalle.SelectionFont.Style);
            }
            catch { }
        }

        /// <summary>
        /// Combines the three flags into one FontStyle, e.g. (true, false, true) gives Bold |
        /// Underline, and (false, false, false) gives Regular.
        /// </summary>
        private FontStyle obtenerEstilo(bool p_Bold, bool p_Italic, bool p_Underline)
        {
            System.Drawing.FontStyle fs = FontStyle.Regular;
            if (p_Bold) fs = fs | FontStyle.Bold;
            if (p_Italic) fs = fs | FontStyle.Italic;
            if (p_Underline) fs = fs | FontStyle.Underline;
            return fs;
        }

        private void tstcboSize_TextChanged(object sender, System.EventArgs e)
        {
            if (!_enableFormatToolbar)
                return;
            try
            {
                // The new font keeps the current family and style. Typing text that is not a
                // number, or a partial entry, throws and is ignored, leaving the font unchanged.
                rtbDetalle.SelectionFont = new System.Drawing.Font(rtbDetalle.SelectionFont.FontFamily, (Single)(Convert.ToDouble(tstcboSize.Text)), rtbDetalle.SelectionFont.Style);
            }
            catch{}
        }

        private void tstddbAlig_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (!_enableFormatToolbar)
                return;

            // Strips the "tstmni" prefix, so tstmniLeft, tstmniCenter and tstmniRight map to the
            // three cases below.
            switch (e.ClickedItem.Name.Substring("tstmni".Length))
            {
                case "Left":
                    rtbDetalle.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left ;
                    break;
                case "Center":
                    rtbDetalle.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center ;
                    break;
                case "Right":
                    rtbDetalle.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right ;
                    break;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Writes the visible contents as plain RTF. The encryption checkbox has no effect on
            // this file.
            if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                rtbDetalle.SaveFile(saveFileDialog1.FileName, System.Windows.Forms.RichTextBoxStreamType.RichText);
                        
        }

        private void rtbDetalle_SelectionChanged(object sender, System.EventArgs e)
        {
            // Setting the combo Text raises TextChanged and SelectedIndexChanged, which would
            // otherwise apply the font straight back to the selection.
            _enableFormatToolbar = false;
            try
            {
                ((System.Windows.Forms.ToolStripButton)this.tstFormato.Items["tstbtnStyBold"]).Checked = this.rtbDetalle.SelectionFont.Bold;
                ((System.Windows.Forms.ToolStripButton)this.tstFormato.Items["tstbtnStyItal"]).Checked = this.rtbDetalle.SelectionFont.Italic;
                ((System.Windows.Forms.ToolStripButton)this.tstFormato.Items["tstbtnStyUnder"]).Checked = this.rtbDetalle.SelectionFont.Underline;
                ((System.Windows.Forms.ToolStripComboBox)this.tstFormato.Items["tstcboFuente"]).Text = this.rtbDetalle.SelectionFont.Name;
                ((System.Windows.Forms.ToolStripComboBox)this.tstFormato.Items["tstcboSize"]).Text = this.rtbDetalle.SelectionFont.Size.ToString();
            }
            catch (Exception ex)
            {
                // Any exception while reading the selection's font is reported here. The guard is
                // restored afterwards either way, so the toolbar keeps working.
                MsgError.ShowError(ex);
            }
            _enableFormatToolbar = true;
        }

        private void btnAplicar_Click(object sender, System.EventArgs e)
        {
            // Same validate, copy and save steps as accepting, but the dialog stays open.
            // Afterwards ModoDAT is set to Modificacion.
            if (ValidationData())
            {
                PassDataToElement();
                Grabacion();
                this.ModoDAT = EnumModoFormDAT.Modificacion;
            }
        }
    }
}
