namespace CyriZo.TORVITIA.Base.WinForms
{
    partial class frmGrillaStd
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
            this.components = new System.ComponentModel.Container();
            this.tstGrilla = new System.Windows.Forms.ToolStrip();
            this.tsbtnNuevo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditar = new System.Windows.Forms.ToolStripButton();
            this.tsbtnBorrar = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFiltrar = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefrescar = new System.Windows.Forms.ToolStripButton();
            this.tsddbtnExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiExpTexto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExpXML = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnImport = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSeleccionar = new System.Windows.Forms.ToolStripButton();
            this.sstGrilla = new System.Windows.Forms.StatusStrip();
            this.tsslRegistros = new System.Windows.Forms.ToolStripStatusLabel();
            this.cstGrilla = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.itemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.itemBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.splGrilla = new System.Windows.Forms.SplitContainer();
            this.trvArbol = new System.Windows.Forms.TreeView();
            this.dgvPpal = new System.Windows.Forms.DataGridView();
            this.tstGrilla.SuspendLayout();
            this.sstGrilla.SuspendLayout();
            this.cstGrilla.SuspendLayout();
            this.splGrilla.Panel1.SuspendLayout();
            this.splGrilla.Panel2.SuspendLayout();
            this.splGrilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPpal)).BeginInit();
            this.SuspendLayout();
            // 
            // tstGrilla
            // 
            this.tstGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNuevo,
            this.tsbtnEditar,
            this.tsbtnBorrar,
            this.tsbtnFiltrar,
            this.tsbtnRefrescar,
            this.tsddbtnExport,
            this.tsbtnImport,
            this.tsbtnSeleccionar});
            this.tstGrilla.Name = "tstGrilla";
            this.tstGrilla.TabIndex = 0;
            // 
            // tsbtnNuevo
            // 
            this.tsbtnNuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNuevo.Name = "tsbtnNuevo";
            this.tsbtnNuevo.Text = "Nuevo";
            this.tsbtnNuevo.Click += new System.EventHandler(this.tsbtnNuevo_Click);
            // 
            // tsbtnEditar
            // 
            this.tsbtnEditar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnEditar.Name = "tsbtnEditar";
            this.tsbtnEditar.Text = "Editar";
            this.tsbtnEditar.Click += new System.EventHandler(this.tsbtnEditar_Click);
            // 
            // tsbtnBorrar
            // 
            this.tsbtnBorrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnBorrar.Name = "tsbtnBorrar";
            this.tsbtnBorrar.Text = "Borrar";
            this.tsbtnBorrar.Click += new System.EventHandler(this.tsbtnBorrar_Click);
            // 
            // tsbtnFiltrar
            // 
            this.tsbtnFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFiltrar.Name = "tsbtnFiltrar";
            this.tsbtnFiltrar.Text = "Filtrar";
            this.tsbtnFiltrar.Click += new System.EventHandler(this.tsbtnFiltrar_Click);
            // 
            // tsbtnRefrescar
            // 
            this.tsbtnRefrescar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnRefrescar.Name = "tsbtnRefrescar";
            this.tsbtnRefrescar.Text = "Refrescar";
            this.tsbtnRefrescar.Click += new System.EventHandler(this.tsbtnRefrescar_Click);
            // 
            // tsddbtnExport
            // 
            this.tsddbtnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbtnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExpTexto,
            this.tsmiExpXML});
            this.tsddbtnExport.Name = "tsddbtnExport";
            this.tsddbtnExport.Text = "Exportar";
            // 
            // tsmiExpTexto
            // 
            this.tsmiExpTexto.Name = "tsmiExpTexto";
            this.tsmiExpTexto.Text = "Texto";
            this.tsmiExpTexto.Click += new System.EventHandler(this.tsmiExpTexto_Click);
            // 
            // tsmiExpXML
            // 
            this.tsmiExpXML.Name = "tsmiExpXML";
            this.tsmiExpXML.Text = "XML";
            this.tsmiExpXML.Click += new System.EventHandler(this.tsmiExpXML_Click);
            // 
            // tsbtnImport
            // 
            this.tsbtnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnImport.Name = "tsbtnImport";
            this.tsbtnImport.Text = "Importar";
            this.tsbtnImport.Click += new System.EventHandler(this.tsbtnImport_Click);
            // 
            // tsbtnSeleccionar
            // 
            this.tsbtnSeleccionar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnSeleccionar.Name = "tsbtnSeleccionar";
            this.tsbtnSeleccionar.Text = "Seleccionar";
            this.tsbtnSeleccionar.Visible = false;
            this.tsbtnSeleccionar.Click += new System.EventHandler(this.tsbtnSeleccionar_Click);
            // 
            // sstGrilla
            // 
            this.sstGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRegistros});
            this.sstGrilla.Name = "sstGrilla";
            this.sstGrilla.TabIndex = 2;
            // 
            // tsslRegistros
            // 
            this.tsslRegistros.Name = "tsslRegistros";
            // 
            // cstGrilla
            // 
            this.cstGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemNuevo,
            this.itemEditar,
            this.itemBorrar});
            this.cstGrilla.Name = "cstGrilla";
            this.cstGrilla.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cstGrilla_ItemClicked);
            // 
            // itemNuevo
            // 
            this.itemNuevo.Name = "itemNuevo";
            this.itemNuevo.Text = "Nuevo";
            // 
            // itemEditar
            // 
            this.itemEditar.Name = "itemEditar";
            this.itemEditar.Text = "Editar";
            // 
            // itemBorrar
            // 
            this.itemBorrar.Name = "itemBorrar";
            this.itemBorrar.Text = "Borrar";
            // 
            // splGrilla
            // 
            this.splGrilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splGrilla.Name = "splGrilla";
            this.splGrilla.Panel1.Controls.Add(this.trvArbol);
            this.splGrilla.Panel1Collapsed = true;
            this.splGrilla.Panel2.Controls.Add(this.dgvPpal);
            this.splGrilla.Size = new System.Drawing.Size(640, 380);
            this.splGrilla.SplitterDistance = 180;
            this.splGrilla.TabIndex = 1;
            // 
            // trvArbol
            // 
            this.trvArbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvArbol.HideSelection = false;
            this.trvArbol.Name = "trvArbol";
            this.trvArbol.TabIndex = 0;
            this.trvArbol.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvArbol_AfterSelect);
            // 
            // dgvPpal
            // 
            this.dgvPpal.AllowUserToAddRows = false;
            this.dgvPpal.AllowUserToDeleteRows = false;
            this.dgvPpal.ContextMenuStrip = this.cstGrilla;
            this.dgvPpal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPpal.MultiSelect = false;
            this.dgvPpal.Name = "dgvPpal";
            this.dgvPpal.ReadOnly = true;
            this.dgvPpal.RowHeadersVisible = false;
            this.dgvPpal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPpal.TabIndex = 0;
            this.dgvPpal.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPpal_CellContentClick);
            this.dgvPpal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPpal_CellDoubleClick);
            // 
            // frmGrillaStd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.splGrilla);
            this.Controls.Add(this.sstGrilla);
            this.Controls.Add(this.tstGrilla);
            this.Name = "frmGrillaStd";
            this.Text = "frmGrillaStd";
            this.Load += new System.EventHandler(this.frmGrillaStd_Load);
            this.tstGrilla.ResumeLayout(false);
            this.tstGrilla.PerformLayout();
            this.sstGrilla.ResumeLayout(false);
            this.sstGrilla.PerformLayout();
            this.cstGrilla.ResumeLayout(false);
            this.splGrilla.Panel1.ResumeLayout(false);
            this.splGrilla.Panel2.ResumeLayout(false);
            this.splGrilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPpal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tstGrilla;
        private System.Windows.Forms.ToolStripButton tsbtnNuevo;
        private System.Windows.Forms.ToolStripButton tsbtnEditar;
        private System.Windows.Forms.ToolStripButton tsbtnBorrar;
        private System.Windows.Forms.ToolStripButton tsbtnFiltrar;
        private System.Windows.Forms.ToolStripButton tsbtnRefrescar;
        protected System.Windows.Forms.ToolStripDropDownButton tsddbtnExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpTexto;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpXML;
        private System.Windows.Forms.ToolStripButton tsbtnImport;
        private System.Windows.Forms.ToolStripButton tsbtnSeleccionar;
        protected System.Windows.Forms.StatusStrip sstGrilla;
        private System.Windows.Forms.ToolStripStatusLabel tsslRegistros;
        protected System.Windows.Forms.ContextMenuStrip cstGrilla;
        private System.Windows.Forms.ToolStripMenuItem itemNuevo;
        private System.Windows.Forms.ToolStripMenuItem itemEditar;
        private System.Windows.Forms.ToolStripMenuItem itemBorrar;
        private System.Windows.Forms.SplitContainer splGrilla;
        protected System.Windows.Forms.TreeView trvArbol;
        protected System.Windows.Forms.DataGridView dgvPpal;
    }
}
