namespace CyriZo.TORVITIA
{
    partial class frmDatosConex
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lvwDatos = new System.Windows.Forms.ListView();
            this.colDato = new System.Windows.Forms.ColumnHeader();
            this.colValor = new System.Windows.Forms.ColumnHeader();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwDatos
            // 
            this.lvwDatos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDato,
            this.colValor});
            this.lvwDatos.FullRowSelect = true;
            this.lvwDatos.Location = new System.Drawing.Point(12, 12);
            this.lvwDatos.Name = "lvwDatos";
            this.lvwDatos.Size = new System.Drawing.Size(360, 170);
            this.lvwDatos.View = System.Windows.Forms.View.Details;
            // 
            // colDato
            // 
            this.colDato.Text = "Dato";
            this.colDato.Width = 130;
            // 
            // colValor
            // 
            this.colValor.Text = "Valor";
            this.colValor.Width = 220;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(297, 190);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(75, 25);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmDatosConex
            // 
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(384, 225);
            this.Controls.Add(this.lvwDatos);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosConex";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos de conexión";
            this.Load += new System.EventHandler(this.frmDatosConex_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lvwDatos;
        private System.Windows.Forms.ColumnHeader colDato;
        private System.Windows.Forms.ColumnHeader colValor;
        private System.Windows.Forms.Button btnCerrar;
    }
}
