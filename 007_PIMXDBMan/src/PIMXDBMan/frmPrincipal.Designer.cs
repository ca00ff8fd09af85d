namespace PIMXDBMan
{
    partial class frmPrincipal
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
            this.grpSrvStatus.AccessibleDescription = null;
            this.grpSrvStatus.AccessibleName = null;
            resources.ApplyResources(this.grpSrvStatus, "grpSrvStatus");
            this.grpSrvStatus.BackgroundImage = null;
            this.grpSrvStatus.Controls.Add(this.btnClearCons);
            this.grpSrvStatus.Controls.Add(this.txtConsole);
            this.grpSrvStatus.Controls.Add(this.btnRefStatus);
            this.grpSrvStatus.Controls.Add(this.btnStop);
            this.grpSrvStatus.Controls.Add(this.btnPlay);
            this.grpSrvStatus.Controls.Add(this.lblStatus);
            this.grpSrvStatus.Controls.Add(this.lblStatusTit);
            this.grpSrvStatus.Font = null;
            this.grpSrvStatus.Name = "grpSrvStatus";
            this.grpSrvStatus.TabStop = false;
            this.toolTipPIMXDB.SetToolTip(this.grpSrvStatus, resources.GetString("grpSrvStatus.ToolTip"));
            // 
            // btnClearCons
            // 
            this.btnClearCons.AccessibleDescription = null;
            this.btnClearCons.AccessibleName = null;
            resources.ApplyResources(this.btnClearCons, "btnClearCons");
            this.btnClearCons.BackgroundImage = null;
            this.btnClearCons.Font = null;
            this.btnClearCons.Image = global::PIMXDBMan.Properties.Resources.bin_empty;
            this.btnClearCons.Name = "btnClearCons";
            this.toolTipPIMXDB.SetToolTip(this.btnClearCons, resources.GetString("btnClearCons.ToolTip"));
            this.btnClearCons.UseVisualStyleBackColor = true;
            this.btnClearCons.Click += new System.EventHandler(this.btnClearCons_Click);
            // 
            // txtConsole
            // 
            this.txtConsole.AccessibleDescription = null;
            this.txtConsole.AccessibleName = null;
            resources.ApplyResources(this.txtConsole, "txtConsole");
            this.txtConsole.BackgroundImage = null;
            this.txtConsole.Font = null;
            this.txtConsole.Name = "txtConsole";
            this.txtConsole.ReadOnly = true;
            this.toolTipPIMXDB.SetToolTip(this.txtConsole, resources.GetString("txtConsole.ToolTip"));
            // 
            // btnRefStatus
            // 
            this.btnRefStatus.AccessibleDescription = null;
            this.btnRefStatus.AccessibleName = null;
            resources.ApplyResources(this.btnRefStatus, "btnRefStatus");
            this.btnRefStatus.BackgroundImage = null;
            this.btnRefStatus.Font = null;
            this.btnRefStatus.Image = global::PIMXDBMan.Properties.Resources.control_repeat_blue;
            this.btnRefStatus.Name = "btnRefStatus";
            this.toolTipPIMXDB.SetToolTip(this.btnRefStatus, resources.GetString("btnRefStatus.ToolTip"));
            this.btnRefStatus.UseVisualStyleBackColor = true;
            this.btnRefStatus.Click += new System.EventHandler(this.btnRefStatus_Click);
            // 
            // btnStop
            // 
            this.btnStop.AccessibleDescription = null;
            this.btnStop.AccessibleName = null;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.BackgroundImage = null;
            this.btnStop.Font = null;
            this.btnStop.Image = global::PIMXDBMan.Properties.Resources.control_stop_blue;
            this.btnStop.Name = "btnStop";
            this.toolTipPIMXDB.SetToolTip(this.btnStop, resources.GetString("btnStop.ToolTip"));
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.AccessibleDescription = null;
            this.btnPlay.AccessibleName = null;
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.BackgroundImage = null;
            this.btnPlay.Font = null;
            this.btnPlay.Image = global::PIMXDBMan.Properties.Resources.control_play_blue;
            this.btnPlay.Name = "btnPlay";
            this.toolTipPIMXDB.SetToolTip(this.btnPlay, resources.GetString("btnPlay.ToolTip"));
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = null;
            this.lblStatus.AccessibleName = null;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            this.toolTipPIMXDB.SetToolTip(this.lblStatus, resources.GetString("lblStatus.ToolTip"));
            // 
            // lblStatusTit
            // 
            this.lblStatusTit.AccessibleDescription = null;
            this.lblStatusTit.AccessibleName = null;
            resources.ApplyResources(this.lblStatusTit, "lblStatusTit");
            this.lblStatusTit.Font = null;
            this.lblStatusTit.Name = "lblStatusTit";
            this.toolTipPIMXDB.SetToolTip(this.lblStatusTit, resources.GetString("lblStatusTit.ToolTip"));
            // 
            // ntfPIMXDBMan
            // 
            resources.ApplyResources(this.ntfPIMXDBMan, "ntfPIMXDBMan");
            this.ntfPIMXDBMan.ContextMenuStrip = this.ctxMenuNotify;
            this.ntfPIMXDBMan.DoubleClick += new System.EventHandler(this.ntfPIMXDBMan_DoubleClick);
            // 
            // ctxMenuNotify
            // 
            this.ctxMenuNotify.AccessibleDescription = null;
            this.ctxMenuNotify.AccessibleName = null;
            resources.ApplyResources(this.ctxMenuNotify, "ctxMenuNotify");
            this.ctxMenuNotify.BackgroundImage = null;
            this.ctxMenuNotify.Font = null;
            this.ctxMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRestaurar,
            this.toolStripSeparator1,
            this.tsmiSalir});
            this.ctxMenuNotify.Name = "ctxMenuNotify";
            this.ctxMenuNotify.ShowImageMargin = false;
            this.toolTipPIMXDB.SetToolTip(this.ctxMenuNotify, resources.GetString("ctxMenuNotify.ToolTip"));
            // 
            // tsmiRestaurar
            // 
            this.tsmiRestaurar.AccessibleDescription = null;
            this.tsmiRestaurar.AccessibleName = null;
            resources.ApplyResources(this.tsmiRestaurar, "tsmiRestaurar");
            this.tsmiRestaurar.BackgroundImage = null;
            this.tsmiRestaurar.Name = "tsmiRestaurar";
            this.tsmiRestaurar.ShortcutKeyDisplayString = null;
            this.tsmiRestaurar.Click += new System.EventHandler(this.tsmiRestaurar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.AccessibleDescription = null;
            this.tsmiSalir.AccessibleName = null;
            resources.ApplyResources(this.tsmiSalir, "tsmiSalir");
            this.tsmiSalir.BackgroundImage = null;
            this.tsmiSalir.Name = "tsmiSalir";
            this.tsmiSalir.ShortcutKeyDisplayString = null;
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // grpOper
            // 
            this.grpOper.AccessibleDescription = null;
            this.grpOper.AccessibleName = null;
            resources.ApplyResources(this.grpOper, "grpOper");
            this.grpOper.BackgroundImage = null;
            this.grpOper.Controls.Add(this.tlpOpers);
            this.grpOper.Font = null;
            this.grpOper.Name = "grpOper";
            this.grpOper.TabStop = false;
            this.toolTipPIMXDB.SetToolTip(this.grpOper, resources.GetString("grpOper.ToolTip"));
            // 
            // tlpOpers
            // 
            this.tlpOpers.AccessibleDescription = null;
            this.tlpOpers.AccessibleName = null;
            resources.ApplyResources(this.tlpOpers, "tlpOpers");
            this.tlpOpers.BackgroundImage = null;
            this.tlpOpers.Controls.Add(this.btnActBD, 2, 0);
            this.tlpOpers.Controls.Add(this.btnRestore, 0, 1);
            this.tlpOpers.Controls.Add(this.btnPass, 1, 0);
            this.tlpOpers.Controls.Add(this.btnBackup, 0, 0);
            this.tlpOpers.Controls.Add(this.btnCrearBD, 2, 1);
            this.tlpOpers.Font = null;
            this.tlpOpers.Name = "tlpOpers";
            this.toolTipPIMXDB.SetToolTip(this.tlpOpers, resources.GetString("tlpOpers.ToolTip"));
            // 
            // btnActBD
            // 
            this.btnActBD.AccessibleDescription = null;
            this.btnActBD.AccessibleName = null;
            resources.ApplyResources(this.btnActBD, "btnActBD");
            this.btnActBD.BackgroundImage = null;
            this.btnActBD.Font = null;
            this.btnActBD.Name = "btnActBD";
            this.toolTipPIMXDB.SetToolTip(this.btnActBD, resources.GetString("btnActBD.ToolTip"));
            this.btnActBD.UseVisualStyleBackColor = true;
            this.btnActBD.Click += new System.EventHandler(this.btnActBD_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.AccessibleDescription = null;
            this.btnRestore.AccessibleName = null;
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.BackgroundImage = null;
            this.btnRestore.Font = null;
            this.btnRestore.Name = "btnRestore";
            this.toolTipPIMXDB.SetToolTip(this.btnRestore, resources.GetString("btnRestore.ToolTip"));
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnPass
            // 
            this.btnPass.AccessibleDescription = null;
            this.btnPass.AccessibleName = null;
            resources.ApplyResources(this.btnPass, "btnPass");
            this.btnPass.BackgroundImage = null;
            this.btnPass.Font = null;
            this.btnPass.Name = "btnPass";
            this.toolTipPIMXDB.SetToolTip(this.btnPass, resources.GetString("btnPass.ToolTip"));
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleDescription = null;
            this.btnBackup.AccessibleName = null;
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.BackgroundImage = null;
            this.btnBackup.Font = null;
            this.btnBackup.Name = "btnBackup";
            this.toolTipPIMXDB.SetToolTip(this.btnBackup, resources.GetString("btnBackup.ToolTip"));
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnCrearBD
            // 
            this.btnCrearBD.AccessibleDescription = null;
            this.btnCrearBD.AccessibleName = null;
            resources.ApplyResources(this.btnCrearBD, "btnCrearBD");
            this.btnCrearBD.BackgroundImage = null;
            this.btnCrearBD.Font = null;
            this.btnCrearBD.Name = "btnCrearBD";
            this.toolTipPIMXDB.SetToolTip(this.btnCrearBD, resources.GetString("btnCrearBD.ToolTip"));
            this.btnCrearBD.UseVisualStyleBackColor = true;
            this.btnCrearBD.Click += new System.EventHandler(this.btnCrearBD_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sistemaToolStripMenuItem,
            this.operacionesToolStripMenuItem,
            this.opcionesToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.toolTipPIMXDB.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // sistemaToolStripMenuItem
            // 
            this.sistemaToolStripMenuItem.AccessibleDescription = null;
            this.sistemaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sistemaToolStripMenuItem, "sistemaToolStripMenuItem");
            this.sistemaToolStripMenuItem.BackgroundImage = null;
            this.sistemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
            this.sistemaToolStripMenuItem.Name = "sistemaToolStripMenuItem";
            this.sistemaToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.AccessibleDescription = null;
            this.salirToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
            this.salirToolStripMenuItem.BackgroundImage = null;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // operacionesToolStripMenuItem
            // 
            this.operacionesToolStripMenuItem.AccessibleDescription = null;
            this.operacionesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.operacionesToolStripMenuItem, "operacionesToolStripMenuItem");
            this.operacionesToolStripMenuItem.BackgroundImage = null;
            this.operacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generarBackupToolStripMenuItem,
            this.restaurarBackupToolStripMenuItem,
            this.toolStripMenuItem2,
            this.cambiarcontraseñaToolStripMenuItem,
            this.toolStripMenuItem3,
            this.actualizarBaseDeDatosToolStripMenuItem,
            this.crearBaseDedatosToolStripMenuItem});
            this.operacionesToolStripMenuItem.Name = "operacionesToolStripMenuItem";
            this.operacionesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.operacionesToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.operacionesToolStripMenuItem_DropDownItemClicked);
            // 
            // generarBackupToolStripMenuItem
            // 
            this.generarBackupToolStripMenuItem.AccessibleDescription = null;
            this.generarBackupToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.generarBackupToolStripMenuItem, "generarBackupToolStripMenuItem");
            this.generarBackupToolStripMenuItem.BackgroundImage = null;
            this.generarBackupToolStripMenuItem.Name = "generarBackupToolStripMenuItem";
            this.generarBackupToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // restaurarBackupToolStripMenuItem
            // 
            this.restaurarBackupToolStripMenuItem.AccessibleDescription = null;
            this.restaurarBackupToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restaurarBackupToolStripMenuItem, "restaurarBackupToolStripMenuItem");
            this.restaurarBackupToolStripMenuItem.BackgroundImage = null;
            this.restaurarBackupToolStripMenuItem.Name = "restaurarBackupToolStripMenuItem";
            this.restaurarBackupToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // cambiarcontraseñaToolStripMenuItem
            // 
            this.cambiarcontraseñaToolStripMenuItem.AccessibleDescription = null;
            this.cambiarcontraseñaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.cambiarcontraseñaToolStripMenuItem, "cambiarcontraseñaToolStripMenuItem");
            this.cambiarcontraseñaToolStripMenuItem.BackgroundImage = null;
            this.cambiarcontraseñaToolStripMenuItem.Name = "cambiarcontraseñaToolStripMenuItem";
            this.cambiarcontraseñaToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AccessibleDescription = null;
            this.toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // actualizarBaseDeDatosToolStripMenuItem
            // 
            this.actualizarBaseDeDatosToolStripMenuItem.AccessibleDescription = null;
            this.actualizarBaseDeDatosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.actualizarBaseDeDatosToolStripMenuItem, "actualizarBaseDeDatosToolStripMenuItem");
            this.actualizarBaseDeDatosToolStripMenuItem.BackgroundImage = null;
            this.actualizarBaseDeDatosToolStripMenuItem.Name = "actualizarBaseDeDatosToolStripMenuItem";
            this.actualizarBaseDeDatosToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // crearBaseDedatosToolStripMenuItem
            // 
            this.crearBaseDedatosToolStripMenuItem.AccessibleDescription = null;
            this.crearBaseDedatosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.crearBaseDedatosToolStripMenuItem, "crearBaseDedatosToolStripMenuItem");
            this.crearBaseDedatosToolStripMenuItem.BackgroundImage = null;
            this.crearBaseDedatosToolStripMenuItem.Name = "crearBaseDedatosToolStripMenuItem";
            this.crearBaseDedatosToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // opcionesToolStripMenuItem
            // 
            this.opcionesToolStripMenuItem.AccessibleDescription = null;
            this.opcionesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.opcionesToolStripMenuItem, "opcionesToolStripMenuItem");
            this.opcionesToolStripMenuItem.BackgroundImage = null;
            this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            this.opcionesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.opcionesToolStripMenuItem.Click += new System.EventHandler(this.opcionesToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.grpOper);
            this.Controls.Add(this.grpSrvStatus);
            this.Controls.Add(this.menuStrip1);
            this.Font = null;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.toolTipPIMXDB.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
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
    }
}
