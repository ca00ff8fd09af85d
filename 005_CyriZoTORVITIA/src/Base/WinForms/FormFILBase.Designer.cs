namespace CyriZo.TORVITIA.Base.WinForms
{
    partial class FormFILBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent in Designer
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFiltros = new System.Windows.Forms.Panel();
            this.btnAvanzado = new System.Windows.Forms.Button();
            this.grpSQLWhere = new System.Windows.Forms.GroupBox();
            this.txtSQLWhere = new System.Windows.Forms.TextBox();
            this.pnlFiltros.SuspendLayout();
            this.grpSQLWhere.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.btnAvanzado);
            this.pnlFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiltros.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltros.Name = "pnlFiltros";
            this.pnlFiltros.Size = new System.Drawing.Size(392, 193);
            this.pnlFiltros.TabIndex = 0;
            // 
            // btnAvanzado
            // 
            this.btnAvanzado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAvanzado.Location = new System.Drawing.Point(12, 160);
            this.btnAvanzado.Name = "btnAvanzado";
            this.btnAvanzado.Size = new System.Drawing.Size(90, 25);
            this.btnAvanzado.TabIndex = 90;
            this.btnAvanzado.Text = "Avanzado";
            this.btnAvanzado.UseVisualStyleBackColor = true;
            this.btnAvanzado.Click += new System.EventHandler(this.btnAvanzado_Click);
            // 
            // grpSQLWhere
            // 
            this.grpSQLWhere.Controls.Add(this.txtSQLWhere);
            this.grpSQLWhere.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSQLWhere.Location = new System.Drawing.Point(0, 193);
            this.grpSQLWhere.Name = "grpSQLWhere";
            this.grpSQLWhere.Size = new System.Drawing.Size(392, 80);
            this.grpSQLWhere.TabIndex = 1;
            this.grpSQLWhere.TabStop = false;
            this.grpSQLWhere.Text = "SQL";
            this.grpSQLWhere.Visible = false;
            // 
            // txtSQLWhere
            // 
            this.txtSQLWhere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSQLWhere.Multiline = true;
            this.txtSQLWhere.Name = "txtSQLWhere";
            this.txtSQLWhere.ReadOnly = true;
            this.txtSQLWhere.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSQLWhere.TabIndex = 0;
            // 
            // FormFILBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 273);
            this.Controls.Add(this.pnlFiltros);
            this.Controls.Add(this.grpSQLWhere);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFILBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormFILBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFILBase_FormClosing);
            this.pnlFiltros.ResumeLayout(false);
            this.grpSQLWhere.ResumeLayout(false);
            this.grpSQLWhere.PerformLayout();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.Panel pnlFiltros;
        protected System.Windows.Forms.Button btnAvanzado;
        protected System.Windows.Forms.GroupBox grpSQLWhere;
        private System.Windows.Forms.TextBox txtSQLWhere;
    }
}
