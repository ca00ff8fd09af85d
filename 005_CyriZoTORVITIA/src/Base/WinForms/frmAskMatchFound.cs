/*
 * Asks, in a modal dialog, what to do with an import row that matches existing records.
 * ShowMatches lists the matches, shows the form and returns the action in _accion. Each of the
 * three buttons carries its action in Tag, and one shared click handler copies that action to
 * _accion and then closes the form. Closing a new form with the close box leaves the default,
 * Omit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Pregunta qué hacer con una fila a importar que coincide con registros existentes: omitirla,
    /// sobrescribir el primero de ellos o insertarla como nueva.
    /// </summary>
    public class frmAskMatchFound : Form
    {
        #region × Variables
        private Label lblMensaje;
        private ListBox lstCoincidencias;
        private Button btnOmitir;
        private Button btnSobrescribir;
        private Button btnInsertar;
        /// <summary>
        /// Cerrar la ventana sin elegir omite la fila.
        /// </summary>
        private FoundMatchActions _accion = FoundMatchActions.Omit;
        #endregion

        #region × Constructor

        public frmAskMatchFound()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMensaje = new Label();
            this.lstCoincidencias = new ListBox();
            this.btnOmitir = new Button();
            this.btnSobrescribir = new Button();
            this.btnInsertar = new Button();
            this.SuspendLayout();
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new Point(12, 9);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(376, 30);
            this.lblMensaje.Text = "La fila a importar coincide con estos registros. ¿Qué desea hacer con ella?";
            // 
            // lstCoincidencias
            // 
            this.lstCoincidencias.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstCoincidencias.Location = new Point(12, 42);
            this.lstCoincidencias.Name = "lstCoincidencias";
            this.lstCoincidencias.Size = new Size(376, 108);
            // 
            // btnOmitir
            // 
            this.btnOmitir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOmitir.Location = new Point(64, 160);
            this.btnOmitir.Name = "btnOmitir";
            this.btnOmitir.Size = new Size(100, 25);
            this.btnOmitir.Tag = FoundMatchActions.Omit;
            this.btnOmitir.Text = "Omitir";
            this.btnOmitir.Click += new EventHandler(this.btnAccion_Click);
            // 
            // btnSobrescribir
            // 
            this.btnSobrescribir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSobrescribir.Location = new Point(170, 160);
            this.btnSobrescribir.Name = "btnSobrescribir";
            this.btnSobrescribir.Size = new Size(100, 25);
            this.btnSobrescribir.Tag = FoundMatchActions.Overwrite;
            this.btnSobrescribir.Text = "Sobrescribir";
            this.btnSobrescribir.Click += new EventHandler(this.btnAccion_Click);
            // 
            // btnInsertar
            // 
            this.btnInsertar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnInsertar.Location = new Point(276, 160);
            this.btnInsertar.Name = "btnInsertar";
            this.btnInsertar.Size = new Size(112, 25);
            this.btnInsertar.Tag = FoundMatchActions.InsertNew;
            this.btnInsertar.Text = "Insertar nuevo";
            this.btnInsertar.Click += new EventHandler(this.btnAccion_Click);
            // 
            // frmAskMatchFound
            // 
            this.AcceptButton = this.btnOmitir;
            this.CancelButton = this.btnOmitir;
            this.ClientSize = new Size(400, 197);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.lstCoincidencias);
            this.Controls.Add(this.btnOmitir);
            this.Controls.Add(this.btnSobrescribir);
            this.Controls.Add(this.btnInsertar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAskMatchFound";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Registro existente";
            this.ResumeLayout(false);
        }

        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Muestra los registros coincidentes y devuelve la acción elegida.
        /// </summary>
        public FoundMatchActions ShowMatches(IWin32Window p_Owner, List<ElementoBase> p_Matches)
        {
            foreach (ElementoBase Elemento in p_Matches)
                this.lstCoincidencias.Items.Add(Elemento);
            // ShowDialog blocks until the form closes, so _accion is read only after the choice is
            // made.
            this.ShowDialog(p_Owner);
            return _accion;
        }

        #endregion

        #region × Eventos

        private void btnAccion_Click(object sender, EventArgs e)
        {
            // Only buttons whose Tag holds a FoundMatchActions value can share this handler; any
            // other Tag fails the cast.
            _accion = (FoundMatchActions)((Button)sender).Tag;
            this.Close();
        }

        #endregion
    }
}
