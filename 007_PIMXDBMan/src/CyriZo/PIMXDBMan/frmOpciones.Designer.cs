namespace CyriZo.PIMXDBMan
{
    partial class frmOpciones
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.btnExaminar = new System.Windows.Forms.Button();
            this.btnDefecto = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.dlgCarpeta = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // btnExaminar
            // 
            this.btnExaminar.Location = new System.Drawing.Point(362, 38);
            this.btnExaminar.Size = new System.Drawing.Size(26, 23);
            this.btnExaminar.Text = "...";
            this.btnExaminar.Click += new System.EventHandler(this.btnExaminar_Click);
            // 
            // btnDefecto
            // 
            this.btnDefecto.Location = new System.Drawing.Point(12, 184);
            this.btnDefecto.Size = new System.Drawing.Size(130, 25);
            this.btnDefecto.Text = "Valores por defecto";
            this.btnDefecto.Click += new System.EventHandler(this.btnDefecto_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(232, 184);
            this.btnAceptar.Size = new System.Drawing.Size(75, 25);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(313, 184);
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmOpciones
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(400, 221);
            this.Controls.Add(this.btnExaminar);
            this.Controls.Add(this.btnDefecto);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opciones";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnExaminar;
        private System.Windows.Forms.Button btnDefecto;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.FolderBrowserDialog dlgCarpeta;
    }
}
