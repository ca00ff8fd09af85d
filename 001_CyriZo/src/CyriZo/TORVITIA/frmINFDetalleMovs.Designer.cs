namespace CyriZo.TORVITIA
{
    partial class frmINFDetalleMovs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmINFDetalleMovs));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.DetallesMovsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TORVITIAFinanzas = new CyriZo.TORVITIA.TORVITIAFinanzas();
            this.rpvInforme = new Microsoft.Reporting.WinForms.ReportViewer();
            this.detalleMovimsTableAdapter = new CyriZo.TORVITIA.TORVITIAFinanzasTableAdapters.DetalleMovimsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DetallesMovsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TORVITIAFinanzas)).BeginInit();
            this.SuspendLayout();
            // 
            // DetallesMovsBindingSource
            // 
            this.DetallesMovsBindingSource.DataMember = "DetalleMovims";
            this.DetallesMovsBindingSource.DataSource = this.TORVITIAFinanzas;
            // 
            // TORVITIAFinanzas
            // 
            this.TORVITIAFinanzas.DataSetName = "TORVITIAFinanzas";
            this.TORVITIAFinanzas.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rpvInforme
            // 
            resources.ApplyResources(this.rpvInforme, "rpvInforme");
            reportDataSource1.Name = "TORVITIAFinanzas_DetalleMovims";
            reportDataSource1.Value = this.DetallesMovsBindingSource;
            this.rpvInforme.LocalReport.DataSources.Add(reportDataSource1);
            this.rpvInforme.LocalReport.ReportEmbeddedResource = "TORVITIA.InfDetalleMovs.rdlc";
            this.rpvInforme.Name = "rpvInforme";
            // 
            // detalleMovimsTableAdapter
            // 
            this.detalleMovimsTableAdapter.ClearBeforeFill = true;
            // 
            // frmINFDetalleMovs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.rpvInforme);
            this.Name = "frmINFDetalleMovs";
            this.Load += new System.EventHandler(this.frmINFDetalleMovs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DetallesMovsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TORVITIAFinanzas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rpvInforme;
        private System.Windows.Forms.BindingSource DetallesMovsBindingSource;
        private TORVITIAFinanzas TORVITIAFinanzas;
        private TORVITIAFinanzasTableAdapters.DetalleMovimsTableAdapter detalleMovimsTableAdapter;

    }
}
