namespace CyriZo.PIMXDBMan
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.grpSrvStatus = new System.Windows.Forms.GroupBox();
            this.btnClearCons = new System.Windows.Forms.Button();
            this.txtConsole = new System.Windows.Forms.TextBox();
            this.btnRefStatus = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatusTit = new System.Windows.Forms.Label();
            this.ntfPIMXDBMan = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctxMenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.grpOper = new System.Windows.Forms.GroupBox();
            this.tlpOpers = new System.Windows.Forms.TableLayoutPanel();
            this.btnActBD = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnCrearBD = new System.Windows.Forms.Button();
            this.btnService = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sistemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cambiarcontraseñaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.actualizarBaseDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearBaseDedatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipPIMXDB = new System.Windows.Forms.ToolTip(this.components);
            this.grpSrvStatus.SuspendLayout();
            this.ctxMenuNotify.SuspendLayout();
            this.grpOper.SuspendLayout();
            this.tlpOpers.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSrvStatus
            // 
            resources.ApplyResources(this.grpSrvStatus, "grpSrvStatus");
            this.grpSrvStatus.Controls.Add(this.btnClearCons);
            this.grpSrvStatus.Controls.Add(this.txtConsole);
            this.grpSrvStatus.Controls.Add(this.btnRefStatus);
            this.grpSrvStatus.Controls.Add(this.btnStop);
            this.grpSrvStatus.Controls.Add(this.btnPlay);
            this.grpSrvStatus.Controls.Add(this.lblStatus);
            this.grpSrvStatus.Controls.Add(this.lblStatusTit);
            this.grpSrvStatus.Name = "grpSrvStatus";
            this.grpSrvStatus.TabStop = false;
            // 
            // btnClearCons
            // 
            resources.ApplyResources(this.btnClearCons, "btnClearCons");
            this.btnClearCons.Image = global::CyriZo.PIMXDBMan.Properties.Resources.bin_empty;
            this.btnClearCons.Name = "btnClearCons";
            this.toolTipPIMXDB.SetToolTip(this.btnClearCons, resources.GetString("btnClearCons.ToolTip"));
            this.btnClearCons.UseVisualStyleBackColor = true;
            this.btnClearCons.Click += new System.EventHandler(this.btnClearCons_Click);
            // 
            // txtConsole
            // 
            resources.ApplyResources(this.txtConsole, "txtConsole");
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.ReadOnly = true;
            // 
            // btnRefStatus
            // 
            resources.ApplyResources(this.btnRefStatus, "btnRefStatus");
            this.btnRefStatus.Image = global::CyriZo.PIMXDBMan.Properties.Resources.control_repeat_blue;
            this.btnRefStatus.Name = "btnRefStatus";
            this.toolTipPIMXDB.SetToolTip(this.btnRefStatus, resources.GetString("btnRefStatus.ToolTip"));
            this.btnRefStatus.UseVisualStyleBackColor = true;
            this.btnRefStatus.Click += new System.EventHandler(this.btnRefStatus_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Image = global::CyriZo.PIMXDBMan.Properties.Resources.control_stop_blue;
            this.btnStop.Name = "btnStop";
            this.toolTipPIMXDB.SetToolTip(this.btnStop, resources.GetString("btnStop.ToolTip"));
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.Image = global::CyriZo.PIMXDBMan.Properties.Resources.control_play_blue;
            this.btnPlay.Name = "btnPlay";
            this.toolTipPIMXDB.SetToolTip(this.btnPlay, resources.GetString("btnPlay.ToolTip"));
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblStatusTit
            // 
            resources.ApplyResources(this.lblStatusTit, "lblStatusTit");
            this.lblStatusTit.Name = "lblStatusTit";
            // 
            // ntfPIMXDBMan
            // 
            this.ntfPIMXDBMan.ContextMenuStrip = this.ctxMenuNotify;
            resources.ApplyResources(this.ntfPIMXDBMan, "ntfPIMXDBMan");
            this.ntfPIMXDBMan.DoubleClick += new System.EventHandler(this.ntfPIMXDBMan_DoubleClick);
            // 
            // ctxMenuNotify
            // 
            this.ctxMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestaurar,
            this.toolStripSeparator1,
            this.tsmiSalir});
            this.ctxMenuNotify.Name = "ctxMenuNotify";
            this.ctxMenuNotify.ShowImageMargin = false;
            resources.ApplyResources(this.ctxMenuNotify, "ctxMenuNotify");
            // 
            // tsmiRestaurar
            // 
            resources.ApplyResources(this.tsmiRestaurar, "tsmiRestaurar");
            this.tsmiRestaurar.Name = "tsmiRestaurar";
            this.tsmiRestaurar.Click += new System.EventHandler(this.tsmiRestaurar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.Name = "tsmiSalir";
            resources.ApplyResources(this.tsmiSalir, "tsmiSalir");
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // grpOper
            // 
            resources.ApplyResources(this.grpOper, "grpOper");
            this.grpOper.Controls.Add(this.tlpOpers);
            this.grpOper.Name = "grpOper";
            this.grpOper.TabStop = false;
            // 
            // tlpOpers
            // 
            resources.ApplyResources(this.tlpOpers, "tlpOpers");
            this.tlpOpers.Controls.Add(this.btnActBD, 2, 0);
            this.tlpOpers.Controls.Add(this.btnRestore, 0, 1);
            this.tlpOpers.Controls.Add(this.btnPass, 1, 0);
            this.tlpOpers.Controls.Add(this.btnBackup, 0, 0);
            this.tlpOpers.Controls.Add(this.btnCrearBD, 2, 1);
            this.tlpOpers.Controls.Add(this.btnService, 1, 1);
            this.tlpOpers.Name = "tlpOpers";
            // 
            // btnActBD
            // 
            resources.ApplyResources(this.btnActBD, "btnActBD");
            this.btnActBD.Name = "btnActBD";
            this.toolTipPIMXDB.SetToolTip(this.btnActBD, resources.GetString("btnActBD.ToolTip"));
            this.btnActBD.UseVisualStyleBackColor = true;
            this.btnActBD.Click += new System.EventHandler(this.btnActBD_Click);
            // 
            // btnRestore
            // 
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnPass
            // 
            resources.ApplyResources(this.btnPass, "btnPass");
            this.btnPass.Name = "btnPass";
            this.toolTipPIMXDB.SetToolTip(this.btnPass, resources.GetString("btnPass.ToolTip"));
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnCrearBD
            // 
            resources.ApplyResources(this.btnCrearBD, "btnCrearBD");
            this.btnCrearBD.Name = "btnCrearBD";
            this.toolTipPIMXDB.SetToolTip(this.btnCrearBD, resources.GetString("btnCrearBD.ToolTip"));
            this.btnCrearBD.UseVisualStyleBackColor = true;
            this.btnCrearBD.Click += new System.EventHandler(this.btnCrearBD_Click);
            // 
            // btnService
            // 
            resources.ApplyResources(this.btnService, "btnService");
            this.btnService.Name = "btnService";
            this.toolTipPIMXDB.SetToolTip(this.btnService, resources.GetString("btnService.ToolTip"));
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sistemaToolStripMenuItem,
            this.operacionesToolStripMenuItem,
            this.opcionesToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // sistemaToolStripMenuItem
            // 
            this.sistemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
            this.sistemaToolStripMenuItem.Name = "sistemaToolStripMenuItem";
            resources.ApplyResources(this.sistemaToolStripMenuItem, "sistemaToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // operacionesToolStripMenuItem
            // 
            this.operacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarBackupToolStripMenuItem,
            this.restaurarBackupToolStripMenuItem,
            this.toolStripMenuItem2,
            this.cambiarcontraseñaToolStripMenuItem,
            this.toolStripMenuItem3,
            this.actualizarBaseDeDatosToolStripMenuItem,
            this.crearBaseDedatosToolStripMenuItem});
            this.operacionesToolStripMenuItem.Name = "operacionesToolStripMenuItem";
            resources.ApplyResources(this.operacionesToolStripMenuItem, "operacionesToolStripMenuItem");
            this.operacionesToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.operacionesToolStripMenuItem_DropDownItemClicked);
            // 
            // generarBackupToolStripMenuItem
            // 
            this.generarBackupToolStripMenuItem.Name = "generarBackupToolStripMenuItem";
            resources.ApplyResources(this.generarBackupToolStripMenuItem, "generarBackupToolStripMenuItem");
            // 
            // restaurarBackupToolStripMenuItem
            // 
            this.restaurarBackupToolStripMenuItem.Name = "restaurarBackupToolStripMenuItem";
            resources.ApplyResources(this.restaurarBackupToolStripMenuItem, "restaurarBackupToolStripMenuItem");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // cambiarcontraseñaToolStripMenuItem
            // 
            this.cambiarcontraseñaToolStripMenuItem.Name = "cambiarcontraseñaToolStripMenuItem";
            resources.ApplyResources(this.cambiarcontraseñaToolStripMenuItem, "cambiarcontraseñaToolStripMenuItem");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // actualizarBaseDeDatosToolStripMenuItem
            // 
            this.actualizarBaseDeDatosToolStripMenuItem.Name = "actualizarBaseDeDatosToolStripMenuItem";
            resources.ApplyResources(this.actualizarBaseDeDatosToolStripMenuItem, "actualizarBaseDeDatosToolStripMenuItem");
            // 
            // crearBaseDedatosToolStripMenuItem
            // 
            this.crearBaseDedatosToolStripMenuItem.Name = "crearBaseDedatosToolStripMenuItem";
            resources.ApplyResources(this.crearBaseDedatosToolStripMenuItem, "crearBaseDedatosToolStripMenuItem");
            // 
            // opcionesToolStripMenuItem
            // 
            this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            resources.ApplyResources(this.opcionesToolStripMenuItem, "opcionesToolStripMenuItem");
            this.opcionesToolStripMenuItem.Click += new System.EventHandler(this.opcionesToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOper);
            this.Controls.Add(this.grpSrvStatus);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.grpSrvStatus.ResumeLayout(false);
            this.grpSrvStatus.PerformLayout();
            this.ctxMenuNotify.ResumeLayout(false);
            this.grpOper.ResumeLayout(false);
            this.tlpOpers.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox grpSrvStatus;
        private System.Windows.Forms.Label lblStatusTit;
        private System.Windows.Forms.NotifyIcon ntfPIMXDBMan;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.GroupBox grpOper;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sistemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.Button btnRefStatus;
        private System.Windows.Forms.ToolTip toolTipPIMXDB;
        private System.Windows.Forms.TextBox txtConsole;
        private System.Windows.Forms.Button btnClearCons;
        private System.Windows.Forms.ContextMenuStrip ctxMenuNotify;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestaurar;
        private System.Windows.Forms.ToolStripMenuItem tsmiSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Button btnCrearBD;
        private System.Windows.Forms.Button btnActBD;
        private System.Windows.Forms.ToolStripMenuItem operacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cambiarcontraseñaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem actualizarBaseDeDatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crearBaseDedatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tlpOpers;
        private System.Windows.Forms.Button btnService;
    }
}
