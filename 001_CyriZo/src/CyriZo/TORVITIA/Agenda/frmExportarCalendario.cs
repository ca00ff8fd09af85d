/*
 * Dialog that writes events, tasks or both to an iCalendar file through ExportadorDeCalendario. On
 * load it fills the profile combo from the perfiles table. Aceptar first runs validarForm, which
 * needs a file path and at least one checked box. Then exportar builds the exporter from the
 * checkbox states and the chosen profile and writes the file. Any exception during export is shown
 * with MsgError and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Exporta los eventos y/o las tareas a un archivo iCalendar (ExportadorDeCalendario), con el
    /// perfil elegido como organizador.
    /// </summary>
    public class frmExportarCalendario : FormBase
    {
        #region Variables
        private Label lblArchivo;
        private TextBox txtArchivo;
        private Button btnArchivo;
        private CheckBox chkEventos;
        private CheckBox chkTareas;
        private Label lblPerfil;
        private ComboBox cboPerfil;
        private Button btnAceptar;
        private Button btnCancelar;
        private SaveFileDialog sfdArchivo;
        #endregion

        #region Constructores
        public frmExportarCalendario()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Stops at the first failing rule; only the missing-path case moves focus, to the path
        /// box.
        /// </summary>
        private bool validarForm()
        {
            if (txtArchivo.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValDestArchReq);
                txtArchivo.Select();
                return false;
            }
            if (!chkEventos.Checked && !chkTareas.Checked)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValCalenSel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sin filtros: se exporta todo lo marcado. Sin perfil elegido el organizador queda vacío.
        /// </summary>
        private void exportar()
        {
            ExportadorDeCalendario Exportador = new ExportadorDeCalendario();
            Exportador.EventosExport = chkEventos.Checked;
            Exportador.TareasExport = chkTareas.Checked;
            Exportador.EventosWhere = "";
            Exportador.TareasWhere = "";
            Perfil PerfilExp = null;
            // A profile is looked up only when the combo holds a non-empty code.
            if (cboPerfil.SelectedValue != null && cboPerfil.SelectedValue.ToString() != "")
                PerfilExp = Base.Datos.Consultas.GetInstance().GetPerfilByCod(cboPerfil.SelectedValue.ToString());
            // The exporter always gets a Perfil: an empty one when none was chosen or the lookup
            // returned null.
            Exportador.PerfilExport = PerfilExp ?? new Perfil();
            // The path is trimmed, matching the blank check in validarForm.
            Exportador.ExportarCalendario(txtArchivo.Text.Trim());
        }
        #endregion

        #region Eventos
        private void frmExportarCalendario_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure to load profiles is reported but does not stop the form from opening.
                CargarListCtrl(cboPerfil, "SELECT * FROM perfiles ORDER BY pfl_Desc", "pfl_Desc", "pfl_Cod", true);
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        private void btnArchivo_Click(object sender, EventArgs e)
        {
            // The save dialog opens on the typed path; cancelling leaves the text untouched.
            sfdArchivo.FileName = txtArchivo.Text;
            if (sfdArchivo.ShowDialog(this) == DialogResult.OK)
                txtArchivo.Text = sfdArchivo.FileName;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (!validarForm())
                return;
            try
            {
                exportar();
                MessageBox.Show(this, Mensajes.ExportOK, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog only after a successful export;
                // after an error it stays open to retry.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblArchivo = new Label();
            this.txtArchivo = new TextBox();
            this.btnArchivo = new Button();
            this.chkEventos = new CheckBox();
            this.chkTareas = new CheckBox();
            this.lblPerfil = new Label();
            this.cboPerfil = new ComboBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.sfdArchivo = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblArchivo
            // 
            this.lblArchivo.AutoSize = true;
            this.lblArchivo.Location = new System.Drawing.Point(12, 15);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Text = "Archivo:";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new System.Drawing.Point(80, 12);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.Size = new System.Drawing.Size(260, 20);
            this.txtArchivo.TabIndex = 0;
            // 
            // btnArchivo
            // 
            this.btnArchivo.Location = new System.Drawing.Point(346, 10);
            this.btnArchivo.Name = "btnArchivo";
            this.btnArchivo.Size = new System.Drawing.Size(26, 23);
            this.btnArchivo.TabIndex = 1;
            this.btnArchivo.Text = "...";
            this.btnArchivo.Click += new EventHandler(this.btnArchivo_Click);
            // 
            // chkEventos
            // 
            this.chkEventos.AutoSize = true;
            this.chkEventos.Checked = true;
            this.chkEventos.Location = new System.Drawing.Point(80, 42);
            this.chkEventos.Name = "chkEventos";
            this.chkEventos.TabIndex = 2;
            this.chkEventos.Text = "Eventos";
            // 
            // chkTareas
            // 
            this.chkTareas.AutoSize = true;
            this.chkTareas.Checked = true;
            this.chkTareas.Location = new System.Drawing.Point(180, 42);
            this.chkTareas.Name = "chkTareas";
            this.chkTareas.TabIndex = 3;
            this.chkTareas.Text = "Tareas";
            // 
            // lblPerfil
            // 
            this.lblPerfil.AutoSize = true;
            this.lblPerfil.Location = new System.Drawing.Point(12, 73);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Text = "Perfil:";
            // 
            // cboPerfil
            // 
            this.cboPerfil.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPerfil.Location = new System.Drawing.Point(80, 70);
            this.cboPerfil.Name = "cboPerfil";
            this.cboPerfil.Size = new System.Drawing.Size(260, 21);
            this.cboPerfil.TabIndex = 4;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(216, 106);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 25);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "Exportar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(297, 106);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            // 
            // sfdArchivo
            // 
            this.sfdArchivo.DefaultExt = "ics";
            this.sfdArchivo.Filter = "iCalendar (*.ics)|*.ics|Todos (*.*)|*.*";
            // 
            // frmExportarCalendario
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Controls.Add(this.lblArchivo);
            this.Controls.Add(this.txtArchivo);
            this.Controls.Add(this.btnArchivo);
            this.Controls.Add(this.chkEventos);
            this.Controls.Add(this.chkTareas);
            this.Controls.Add(this.lblPerfil);
            this.Controls.Add(this.cboPerfil);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportarCalendario";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Exportar calendario";
            this.Load += new EventHandler(this.frmExportarCalendario_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
