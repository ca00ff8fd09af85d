/*
 * Main MDI window that hosts the finance and agenda child windows and opens dialogs from its
 * menus, toolbars and tray icon. Most menu and toolbar handlers go through an Abrir helper into
 * AbrirGrillaNormal. That method can refuse a second copy of a window and focus the open one
 * instead, depending on the InstanciaUnicaVtana setting. Window state, size and toolbar positions
 * are saved in FormClosed and read back in Load, under the same keys. The window can hide to the
 * tray instead of closing or minimizing, controlled by _cerrarReal, _ultWinEstado and the
 * TrayClose and TrayMin settings. When KeepOpenForms is on, FormClosing saves the open child type
 * names and Shown reopens them.
 */
namespace TORVITIA
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using TORVITIA.Finanzas;
    using TORVITIA.Agenda;

	/// <summary>
	/// Summary description for MDIPrincipal.
	/// </summary>
	public class MDIPrincipal: System.Windows.Forms.Form
	{
        /// <summary>
        /// Container that owns ntfTORVITIA and cmnuNotify, because both are built with it as their
        /// container; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mstPpal;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem msItemModulos;
		private System.Windows.Forms.StatusStrip sstPpal;
		private System.Windows.Forms.ToolStripMenuItem finanzasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cuentasToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tiposDeCuentaToolStripMenuItem;
		private System.Windows.Forms.ToolStrip tstFinanzas;
		/// <summary>
		/// Set as the menu strip's MdiWindowListItem, so WinForms adds one entry per open child
		/// window under this menu.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem msItemVentana;
		private System.Windows.Forms.ToolStripMenuItem tsmArrange;
		private System.Windows.Forms.ToolStripMenuItem movimientosToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsBtnMovims;
		private System.Windows.Forms.ToolStripMenuItem msItemHerram;
		private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
		private System.Windows.Forms.ToolStrip tstAgenda;
		private System.Windows.Forms.ToolStripButton tsBtnContactos;
    private System.Windows.Forms.ToolStripMenuItem agendaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem contactosToolStripMenuItem;
		/// <summary>
		/// tstPpal, tstFinanzas and tstAgenda all sit in tspPrincipal; their positions are saved
		/// and restored by looping over that panel's controls.
		/// </summary>
		private System.Windows.Forms.ToolStrip tstPpal;
		private System.Windows.Forms.ToolStripButton tsBtnOpciones;
		private System.Windows.Forms.ToolStripDropDownButton tsDDBInfFinan;
		private System.Windows.Forms.ToolStripMenuItem tsmMovsAgrupAnual;
		private System.Windows.Forms.ToolStripButton tsBtnEventos;
		private System.Windows.Forms.ToolStripButton tsBtnCalendario;
		private System.Windows.Forms.ToolStripPanel tspPrincipal;
		private System.Windows.Forms.ToolStripStatusLabel sstlblUser;
		private System.Windows.Forms.ToolStripMenuItem contactosGruposToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eventosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eventosTipoToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsBtnTareas;
		private System.Windows.Forms.ToolStripMenuItem tareasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tareasGruposToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmCascada;
        private System.Windows.Forms.ToolStripMenuItem tsmHorizontal;
		private System.Windows.Forms.ToolStripMenuItem tsmVertical;
		private System.Windows.Forms.NotifyIcon ntfTORVITIA;
        private System.Windows.Forms.ContextMenuStrip cmnuNotify;
		private System.Windows.Forms.ToolStripMenuItem movimGruposToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem prioridadesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem anotacionesToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton tsBtnAnotaciones;
		private System.Windows.Forms.ToolStripMenuItem exportCalentoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem perfilesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
		/// <summary>
		/// Backing label for StatusMsg; it is set to Spring, so it fills the status bar space left
		/// free by the user label.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel sstlblStatus;
		private System.Windows.Forms.ToolStripButton tsBtnConectar;
    private System.Windows.Forms.ToolStripMenuItem tsMnuReconectar;
    private System.Windows.Forms.ToolStripMenuItem detalleDeMovimientosToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsMnuDesconectar;
    private System.Windows.Forms.ToolStripMenuItem tsmCerrarTodas;
    private System.Windows.Forms.ToolStripMenuItem datosDeConexiónToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton tsBtnCerrarTodas;
    private System.Windows.Forms.ToolStripMenuItem movimTiposToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem gruposDeCuentaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem topicsToolStripMenuItem;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolStripMenuItem pIMXtremeDatabaseManagerToolStripMenuItem;
        /// <summary>
        /// Last state the window had when it was not minimized, recorded in Resize; restaurar uses
        /// it so a window brought back from the tray returns to Normal or Maximized, never to
        /// Minimized. It starts as Normal, the enum's default value.
        /// </summary>
        private FormWindowState _ultWinEstado;
        /// <summary>
        /// Set to true by Salir and by the tray Cerrar item just before Close, so that FormClosing
        /// closes the window instead of hiding it to the tray even when TrayClose is on.
        /// </summary>
        private bool _cerrarReal;
		
		/// <summary>
		/// Disposing the components container also disposes the tray icon and its menu, which
		/// removes the icon from the notification area.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.ToolStripMenuItem msItemArchivo;
      System.Windows.Forms.ToolStripMenuItem tsmMostrar;
      System.Windows.Forms.ToolStripMenuItem tsmCerrar;
      System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      System.Windows.Forms.ToolStripButton tsBtnCuentas;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIPrincipal));
      this.tsMnuReconectar = new System.Windows.Forms.ToolStripMenuItem();
      this.tsMnuDesconectar = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mstPpal = new System.Windows.Forms.MenuStrip();
      this.msItemHerram = new System.Windows.Forms.ToolStripMenuItem();
      this.exportCalentoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.perfilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.datosDeConexiónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pIMXtremeDatabaseManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.msItemModulos = new System.Windows.Forms.ToolStripMenuItem();
      this.finanzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cuentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tiposDeCuentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gruposDeCuentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.movimientosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.movimGruposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.movimTiposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.agendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contactosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contactosGruposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.eventosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.eventosTipoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tareasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tareasGruposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.prioridadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.anotacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.msItemVentana = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmArrange = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmCascada = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmHorizontal = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmVertical = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmCerrarTodas = new System.Windows.Forms.ToolStripMenuItem();
      this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.topicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.sstPpal = new System.Windows.Forms.StatusStrip();
      this.sstlblStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.sstlblUser = new System.Windows.Forms.ToolStripStatusLabel();
      this.tstPpal = new System.Windows.Forms.ToolStrip();
      this.tsBtnOpciones = new System.Windows.Forms.ToolStripButton();
      this.tsBtnConectar = new System.Windows.Forms.ToolStripButton();
      this.tsBtnCerrarTodas = new System.Windows.Forms.ToolStripButton();
      this.tstFinanzas = new System.Windows.Forms.ToolStrip();
      tsBtnCuentas = new System.Windows.Forms.ToolStripButton();
      this.tsBtnMovims = new System.Windows.Forms.ToolStripButton();
      this.tsDDBInfFinan = new System.Windows.Forms.ToolStripDropDownButton();
      this.tsmMovsAgrupAnual = new System.Windows.Forms.ToolStripMenuItem();
      this.detalleDeMovimientosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tstAgenda = new System.Windows.Forms.ToolStrip();
      this.tsBtnContactos = new System.Windows.Forms.ToolStripButton();
      this.tsBtnEventos = new System.Windows.Forms.ToolStripButton();
      this.tsBtnCalendario = new System.Windows.Forms.ToolStripButton();
      this.tsBtnTareas = new System.Windows.Forms.ToolStripButton();
      this.tsBtnAnotaciones = new System.Windows.Forms.ToolStripButton();
      this.tspPrincipal = new System.Windows.Forms.ToolStripPanel();
      this.ntfTORVITIA = new System.Windows.Forms.NotifyIcon(this.components);
      this.cmnuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.helpProvider1 = new System.Windows.Forms.HelpProvider();
      msItemArchivo = new System.Windows.Forms.ToolStripMenuItem();
      tsmMostrar = new System.Windows.Forms.ToolStripMenuItem();
      tsmCerrar = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.mstPpal.SuspendLayout();
      this.sstPpal.SuspendLayout();
      this.tstPpal.SuspendLayout();
      this.tstFinanzas.SuspendLayout();
      this.tstAgenda.SuspendLayout();
      this.tspPrincipal.SuspendLayout();
      this.cmnuNotify.SuspendLayout();
      this.SuspendLayout();
      // 
      // msItemArchivo
      // 
      resources.ApplyResources(msItemArchivo, "msItemArchivo");
      msItemArchivo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      msItemArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMnuReconectar,
            this.tsMnuDesconectar,
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
      msItemArchivo.Name = "msItemArchivo";
      // 
      // tsMnuReconectar
      // 
      resources.ApplyResources(this.tsMnuReconectar, "tsMnuReconectar");
      this.tsMnuReconectar.Name = "tsMnuReconectar";
      this.tsMnuReconectar.Click += new System.EventHandler(this.tsMnuReconectar_Click);
      // 
      // tsMnuDesconectar
      // 
      resources.ApplyResources(this.tsMnuDesconectar, "tsMnuDesconectar");
      this.tsMnuDesconectar.Name = "tsMnuDesconectar";
      this.tsMnuDesconectar.Click += new System.EventHandler(this.tsMnuDesconectar_Click);
      // 
      // toolStripMenuItem1
      // 
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      // 
      // salirToolStripMenuItem
      // 
      resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
      this.salirToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
      this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
      // 
      // tsmMostrar
      // 
      resources.ApplyResources(tsmMostrar, "tsmMostrar");
      tsmMostrar.Name = "tsmMostrar";
      // 
      // tsmCerrar
      // 
      resources.ApplyResources(tsmCerrar, "tsmCerrar");
      tsmCerrar.Name = "tsmCerrar";
      // 
      // toolStripSeparator2
      // 
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      toolStripSeparator2.Name = "toolStripSeparator2";
      // 
      // tsBtnCuentas
      // 
      resources.ApplyResources(tsBtnCuentas, "tsBtnCuentas");
      tsBtnCuentas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      tsBtnCuentas.Image = global::TORVITIA.Properties.Resources.coins;
      tsBtnCuentas.Name = "tsBtnCuentas";
      // 
      // mstPpal
      // 
      resources.ApplyResources(this.mstPpal, "mstPpal");
      this.helpProvider1.SetHelpNavigator(this.mstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mstPpal.HelpNavigator"))));
      this.mstPpal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            msItemArchivo,
            this.msItemHerram,
            this.msItemModulos,
            this.msItemVentana,
            this.ayudaToolStripMenuItem});
      this.mstPpal.MdiWindowListItem = this.msItemVentana;
      this.mstPpal.Name = "mstPpal";
      this.helpProvider1.SetShowHelp(this.mstPpal, ((bool)(resources.GetObject("mstPpal.ShowHelp"))));
      // 
      // msItemHerram
      // 
      resources.ApplyResources(this.msItemHerram, "msItemHerram");
      this.msItemHerram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.msItemHerram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportCalentoolStripMenuItem,
            this.perfilesToolStripMenuItem,
            this.toolStripSeparator1,
            this.opcionesToolStripMenuItem,
            this.datosDeConexiónToolStripMenuItem,
            this.pIMXtremeDatabaseManagerToolStripMenuItem});
      this.msItemHerram.Name = "msItemHerram";
      // 
      // exportCalentoolStripMenuItem
      // 
      resources.ApplyResources(this.exportCalentoolStripMenuItem, "exportCalentoolStripMenuItem");
      this.exportCalentoolStripMenuItem.Name = "exportCalentoolStripMenuItem";
      this.exportCalentoolStripMenuItem.Click += new System.EventHandler(this.exportCalentoolStripMenuItem_Click);
      // 
      // perfilesToolStripMenuItem
      // 
      resources.ApplyResources(this.perfilesToolStripMenuItem, "perfilesToolStripMenuItem");
      this.perfilesToolStripMenuItem.Name = "perfilesToolStripMenuItem";
      this.perfilesToolStripMenuItem.Click += new System.EventHandler(this.perfilesToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      // 
      // opcionesToolStripMenuItem
      // 
      resources.ApplyResources(this.opcionesToolStripMenuItem, "opcionesToolStripMenuItem");
      this.opcionesToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
      this.opcionesToolStripMenuItem.Click += new System.EventHandler(this.opcionesToolStripMenuItem_Click);
      // 
      // datosDeConexiónToolStripMenuItem
      // 
      resources.ApplyResources(this.datosDeConexiónToolStripMenuItem, "datosDeConexiónToolStripMenuItem");
      this.datosDeConexiónToolStripMenuItem.Name = "datosDeConexiónToolStripMenuItem";
      this.datosDeConexiónToolStripMenuItem.Click += new System.EventHandler(this.datosDeConexiónToolStripMenuItem_Click);
      // 
      // pIMXtremeDatabaseManagerToolStripMenuItem
      // 
      resources.ApplyResources(this.pIMXtremeDatabaseManagerToolStripMenuItem, "pIMXtremeDatabaseManagerToolStripMenuItem");
      this.pIMXtremeDatabaseManagerToolStripMenuItem.Name = "pIMXtremeDatabaseManagerToolStripMenuItem";
      this.pIMXtremeDatabaseManagerToolStripMenuItem.Click += new System.EventHandler(this.pIMXtremeDatabaseManagerToolStripMenuItem_Click);
      // 
      // msItemModulos
      // 
      resources.ApplyResources(this.msItemModulos, "msItemModulos");
      this.msItemModulos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.msItemModulos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.finanzasToolStripMenuItem,
            this.agendaToolStripMenuItem});
      this.msItemModulos.Name = "msItemModulos";
      // 
      // finanzasToolStripMenuItem
      // 
      resources.ApplyResources(this.finanzasToolStripMenuItem, "finanzasToolStripMenuItem");
      this.finanzasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.finanzasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cuentasToolStripMenuItem,
            this.tiposDeCuentaToolStripMenuItem,
            this.gruposDeCuentaToolStripMenuItem,
            this.movimientosToolStripMenuItem,
            this.movimGruposToolStripMenuItem,
            this.movimTiposToolStripMenuItem});
      this.finanzasToolStripMenuItem.Name = "finanzasToolStripMenuItem";
      // 
      // cuentasToolStripMenuItem
      // 
      resources.ApplyResources(this.cuentasToolStripMenuItem, "cuentasToolStripMenuItem");
      this.cuentasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.cuentasToolStripMenuItem.Name = "cuentasToolStripMenuItem";
      this.cuentasToolStripMenuItem.Click += new System.EventHandler(this.cuentasToolStripMenuItem_Click);
      // 
      // tiposDeCuentaToolStripMenuItem
      // 
      resources.ApplyResources(this.tiposDeCuentaToolStripMenuItem, "tiposDeCuentaToolStripMenuItem");
      this.tiposDeCuentaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tiposDeCuentaToolStripMenuItem.Name = "tiposDeCuentaToolStripMenuItem";
      this.tiposDeCuentaToolStripMenuItem.Click += new System.EventHandler(this.tiposDeCuentaToolStripMenuItem_Click);
      // 
      // gruposDeCuentaToolStripMenuItem
      // 
      resources.ApplyResources(this.gruposDeCuentaToolStripMenuItem, "gruposDeCuentaToolStripMenuItem");
      this.gruposDeCuentaToolStripMenuItem.Name = "gruposDeCuentaToolStripMenuItem";
      this.gruposDeCuentaToolStripMenuItem.Click += new System.EventHandler(this.gruposDeCuentaToolStripMenuItem_Click);
      // 
      // movimientosToolStripMenuItem
      // 
      resources.ApplyResources(this.movimientosToolStripMenuItem, "movimientosToolStripMenuItem");
      this.movimientosToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.movimientosToolStripMenuItem.Name = "movimientosToolStripMenuItem";
      this.movimientosToolStripMenuItem.Click += new System.EventHandler(this.movimientosToolStripMenuItem_Click);
      // 
      // movimGruposToolStripMenuItem
      // 
      resources.ApplyResources(this.movimGruposToolStripMenuItem, "movimGruposToolStripMenuItem");
      this.movimGruposToolStripMenuItem.Name = "movimGruposToolStripMenuItem";
      this.movimGruposToolStripMenuItem.Click += new System.EventHandler(this.movimGruposToolStripMenuItem_Click);
      // 
      // movimTiposToolStripMenuItem
      // 
      resources.ApplyResources(this.movimTiposToolStripMenuItem, "movimTiposToolStripMenuItem");
      this.movimTiposToolStripMenuItem.Name = "movimTiposToolStripMenuItem";
      this.movimTiposToolStripMenuItem.Click += new System.EventHandler(this.movimTiposToolStripMenuItem_Click);
      // 
      // agendaToolStripMenuItem
      // 
      resources.ApplyResources(this.agendaToolStripMenuItem, "agendaToolStripMenuItem");
      this.agendaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.agendaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactosToolStripMenuItem,
            this.contactosGruposToolStripMenuItem,
            this.eventosToolStripMenuItem,
            this.eventosTipoToolStripMenuItem,
            this.tareasToolStripMenuItem,
            this.tareasGruposToolStripMenuItem,
            this.prioridadesToolStripMenuItem,
            this.anotacionesToolStripMenuItem});
      this.agendaToolStripMenuItem.Name = "agendaToolStripMenuItem";
      // 
      // contactosToolStripMenuItem
      // 
      resources.ApplyResources(this.contactosToolStripMenuItem, "contactosToolStripMenuItem");
      this.contactosToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.contactosToolStripMenuItem.Name = "contactosToolStripMenuItem";
      this.contactosToolStripMenuItem.Click += new System.EventHandler(this.contactosToolStripMenuItem_Click);
      // 
      // contactosGruposToolStripMenuItem
      // 
      resources.ApplyResources(this.contactosGruposToolStripMenuItem, "contactosGruposToolStripMenuItem");
      this.contactosGruposToolStripMenuItem.Name = "contactosGruposToolStripMenuItem";
      this.contactosGruposToolStripMenuItem.Click += new System.EventHandler(this.contactosGruposToolStripMenuItem_Click);
      // 
      // eventosToolStripMenuItem
      // 
      resources.ApplyResources(this.eventosToolStripMenuItem, "eventosToolStripMenuItem");
      this.eventosToolStripMenuItem.Name = "eventosToolStripMenuItem";
      this.eventosToolStripMenuItem.Click += new System.EventHandler(this.eventosToolStripMenuItem_Click);
      // 
      // eventosTipoToolStripMenuItem
      // 
      resources.ApplyResources(this.eventosTipoToolStripMenuItem, "eventosTipoToolStripMenuItem");
      this.eventosTipoToolStripMenuItem.Name = "eventosTipoToolStripMenuItem";
      this.eventosTipoToolStripMenuItem.Click += new System.EventHandler(this.eventosTipoToolStripMenuItem_Click);
      // 
      // tareasToolStripMenuItem
      // 
      resources.ApplyResources(this.tareasToolStripMenuItem, "tareasToolStripMenuItem");
      this.tareasToolStripMenuItem.Name = "tareasToolStripMenuItem";
      this.tareasToolStripMenuItem.Click += new System.EventHandler(this.tareasToolStripMenuItem_Click);
      // 
      // tareasGruposToolStripMenuItem
      // 
      resources.ApplyResources(this.tareasGruposToolStripMenuItem, "tareasGruposToolStripMenuItem");
      this.tareasGruposToolStripMenuItem.Name = "tareasGruposToolStripMenuItem";
      this.tareasGruposToolStripMenuItem.Click += new System.EventHandler(this.tareasGruposToolStripMenuItem_Click);
      // 
      // prioridadesToolStripMenuItem
      // 
      resources.ApplyResources(this.prioridadesToolStripMenuItem, "prioridadesToolStripMenuItem");
      this.prioridadesToolStripMenuItem.Name = "prioridadesToolStripMenuItem";
      this.prioridadesToolStripMenuItem.Click += new System.EventHandler(this.prioridadesToolStripMenuItem_Click);
      // 
      // anotacionesToolStripMenuItem
      // 
      resources.ApplyResources(this.anotacionesToolStripMenuItem, "anotacionesToolStripMenuItem");
      this.anotacionesToolStripMenuItem.Name = "anotacionesToolStripMenuItem";
      this.anotacionesToolStripMenuItem.Click += new System.EventHandler(this.anotacionesToolStripMenuItem_Click);
      // 
      // msItemVentana
      // 
      resources.ApplyResources(this.msItemVentana, "msItemVentana");
      this.msItemVentana.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.msItemVentana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmArrange,
            this.tsmCascada,
            this.tsmHorizontal,
            this.tsmVertical,
            toolStripSeparator2,
            this.tsmCerrarTodas});
      this.msItemVentana.Name = "msItemVentana";
      // 
      // tsmArrange
      // 
      resources.ApplyResources(this.tsmArrange, "tsmArrange");
      this.tsmArrange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsmArrange.Name = "tsmArrange";
      this.tsmArrange.Click += new System.EventHandler(this.tsmArrange_Click);
      // 
      // tsmCascada
      // 
      resources.ApplyResources(this.tsmCascada, "tsmCascada");
      this.tsmCascada.Name = "tsmCascada";
      this.tsmCascada.Click += new System.EventHandler(this.tsmCascada_Click);
      // 
      // tsmHorizontal
      // 
      resources.ApplyResources(this.tsmHorizontal, "tsmHorizontal");
      this.tsmHorizontal.Name = "tsmHorizontal";
      this.tsmHorizontal.Click += new System.EventHandler(this.tsmHorizontal_Click);
      // 
      // tsmVertical
      // 
      resources.ApplyResources(this.tsmVertical, "tsmVertical");
      this.tsmVertical.Name = "tsmVertical";
      this.tsmVertical.Click += new System.EventHandler(this.tsmVertical_Click);
      // 
      // tsmCerrarTodas
      // 
      resources.ApplyResources(this.tsmCerrarTodas, "tsmCerrarTodas");
      this.tsmCerrarTodas.Name = "tsmCerrarTodas";
      this.tsmCerrarTodas.Click += new System.EventHandler(this.tsmCerrarTodas_Click);
      // 
      // ayudaToolStripMenuItem
      // 
      resources.ApplyResources(this.ayudaToolStripMenuItem, "ayudaToolStripMenuItem");
      this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topicsToolStripMenuItem,
            this.acercaDeToolStripMenuItem});
      this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
      // 
      // topicsToolStripMenuItem
      // 
      resources.ApplyResources(this.topicsToolStripMenuItem, "topicsToolStripMenuItem");
      this.topicsToolStripMenuItem.Name = "topicsToolStripMenuItem";
      this.topicsToolStripMenuItem.Click += new System.EventHandler(this.topicsToolStripMenuItem_Click);
      // 
      // acercaDeToolStripMenuItem
      // 
      resources.ApplyResources(this.acercaDeToolStripMenuItem, "acercaDeToolStripMenuItem");
      this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
      this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
      // 
      // sstPpal
      // 
      resources.ApplyResources(this.sstPpal, "sstPpal");
      this.helpProvider1.SetHelpNavigator(this.sstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sstPpal.HelpNavigator"))));
      this.sstPpal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sstlblStatus,
            this.sstlblUser});
      this.sstPpal.Name = "sstPpal";
      this.helpProvider1.SetShowHelp(this.sstPpal, ((bool)(resources.GetObject("sstPpal.ShowHelp"))));
      this.sstPpal.ShowItemToolTips = true;
      // 
      // sstlblStatus
      // 
      resources.ApplyResources(this.sstlblStatus, "sstlblStatus");
      this.sstlblStatus.Name = "sstlblStatus";
      this.sstlblStatus.Spring = true;
      // 
      // sstlblUser
      // 
      resources.ApplyResources(this.sstlblUser, "sstlblUser");
      this.sstlblUser.Name = "sstlblUser";
      // 
      // tstPpal
      // 
      resources.ApplyResources(this.tstPpal, "tstPpal");
      this.helpProvider1.SetHelpNavigator(this.tstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstPpal.HelpNavigator"))));
      this.tstPpal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOpciones,
            this.tsBtnConectar,
            this.tsBtnCerrarTodas});
      this.tstPpal.Name = "tstPpal";
      this.helpProvider1.SetShowHelp(this.tstPpal, ((bool)(resources.GetObject("tstPpal.ShowHelp"))));
      // 
      // tsBtnOpciones
      // 
      resources.ApplyResources(this.tsBtnOpciones, "tsBtnOpciones");
      this.tsBtnOpciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnOpciones.Image = global::TORVITIA.Properties.Resources.otheroptions;
      this.tsBtnOpciones.Name = "tsBtnOpciones";
      this.tsBtnOpciones.Click += new System.EventHandler(this.tsBtnOpciones_Click);
      // 
      // tsBtnConectar
      // 
      resources.ApplyResources(this.tsBtnConectar, "tsBtnConectar");
      this.tsBtnConectar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnConectar.Image = global::TORVITIA.Properties.Resources.connect;
      this.tsBtnConectar.Name = "tsBtnConectar";
      this.tsBtnConectar.Click += new System.EventHandler(this.tsBtnConectar_Click);
      // 
      // tsBtnCerrarTodas
      // 
      resources.ApplyResources(this.tsBtnCerrarTodas, "tsBtnCerrarTodas");
      this.tsBtnCerrarTodas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnCerrarTodas.Image = global::TORVITIA.Properties.Resources.closeAll;
      this.tsBtnCerrarTodas.Name = "tsBtnCerrarTodas";
      this.tsBtnCerrarTodas.Click += new System.EventHandler(this.tsBtnCerrarTodas_Click);
      // 
      // tstFinanzas
      // 
      resources.ApplyResources(this.tstFinanzas, "tstFinanzas");
      this.helpProvider1.SetHelpNavigator(this.tstFinanzas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstFinanzas.HelpNavigator"))));
      this.tstFinanzas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnCuentas,
            this.tsBtnMovims,
            this.tsDDBInfFinan});
      this.tstFinanzas.Name = "tstFinanzas";
      this.helpProvider1.SetShowHelp(this.tstFinanzas, ((bool)(resources.GetObject("tstFinanzas.ShowHelp"))));
      this.tstFinanzas.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstFinanzas_ItemClicked);
      // 
      // tsBtnMovims
      // 
      resources.ApplyResources(this.tsBtnMovims, "tsBtnMovims");
      this.tsBtnMovims.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnMovims.Image = global::TORVITIA.Properties.Resources.CashRegister;
      this.tsBtnMovims.Name = "tsBtnMovims";
      // 
      // tsDDBInfFinan
      // 
      resources.ApplyResources(this.tsDDBInfFinan, "tsDDBInfFinan");
      this.tsDDBInfFinan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsDDBInfFinan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMovsAgrupAnual,
            this.detalleDeMovimientosToolStripMenuItem});
      this.tsDDBInfFinan.Image = global::TORVITIA.Properties.Resources.chart_curve;
      this.tsDDBInfFinan.Name = "tsDDBInfFinan";
      // 
      // tsmMovsAgrupAnual
      // 
      resources.ApplyResources(this.tsmMovsAgrupAnual, "tsmMovsAgrupAnual");
      this.tsmMovsAgrupAnual.Name = "tsmMovsAgrupAnual";
      this.tsmMovsAgrupAnual.Click += new System.EventHandler(this.tsmMovsAgrupAnual_Click);
      // 
      // detalleDeMovimientosToolStripMenuItem
      // 
      resources.ApplyResources(this.detalleDeMovimientosToolStripMenuItem, "detalleDeMovimientosToolStripMenuItem");
      this.detalleDeMovimientosToolStripMenuItem.Name = "detalleDeMovimientosToolStripMenuItem";
      this.detalleDeMovimientosToolStripMenuItem.Click += new System.EventHandler(this.detalleDeMovimientosToolStripMenuItem_Click);
      // 
      // tstAgenda
      // 
      resources.ApplyResources(this.tstAgenda, "tstAgenda");
      this.helpProvider1.SetHelpNavigator(this.tstAgenda, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstAgenda.HelpNavigator"))));
      this.tstAgenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnContactos,
            this.tsBtnEventos,
            this.tsBtnCalendario,
            this.tsBtnTareas,
            this.tsBtnAnotaciones});
      this.tstAgenda.Name = "tstAgenda";
      this.helpProvider1.SetShowHelp(this.tstAgenda, ((bool)(resources.GetObject("tstAgenda.ShowHelp"))));
      this.tstAgenda.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstAgenda_ItemClicked);
      // 
      // tsBtnContactos
      // 
      resources.ApplyResources(this.tsBtnContactos, "tsBtnContactos");
      this.tsBtnContactos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnContactos.Image = global::TORVITIA.Properties.Resources.users;
      this.tsBtnContactos.Name = "tsBtnContactos";
      // 
      // tsBtnEventos
      // 
      resources.ApplyResources(this.tsBtnEventos, "tsBtnEventos");
      this.tsBtnEventos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnEventos.Image = global::TORVITIA.Properties.Resources.date;
      this.tsBtnEventos.Name = "tsBtnEventos";
      // 
      // tsBtnCalendario
      // 
      resources.ApplyResources(this.tsBtnCalendario, "tsBtnCalendario");
      this.tsBtnCalendario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnCalendario.Image = global::TORVITIA.Properties.Resources.calendar;
      this.tsBtnCalendario.Name = "tsBtnCalendario";
      // 
      // tsBtnTareas
      // 
      resources.ApplyResources(this.tsBtnTareas, "tsBtnTareas");
      this.tsBtnTareas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnTareas.Image = global::TORVITIA.Properties.Resources.Agenda;
      this.tsBtnTareas.Name = "tsBtnTareas";
      // 
      // tsBtnAnotaciones
      // 
      resources.ApplyResources(this.tsBtnAnotaciones, "tsBtnAnotaciones");
      this.tsBtnAnotaciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBtnAnotaciones.Image = global::TORVITIA.Properties.Resources.textdoc;
      this.tsBtnAnotaciones.Name = "tsBtnAnotaciones";
      // 
      // tspPrincipal
      // 
      resources.ApplyResources(this.tspPrincipal, "tspPrincipal");
      this.tspPrincipal.Controls.Add(this.tstFinanzas);
      this.tspPrincipal.Controls.Add(this.tstAgenda);
      this.tspPrincipal.Controls.Add(this.tstPpal);
      this.helpProvider1.SetHelpNavigator(this.tspPrincipal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tspPrincipal.HelpNavigator"))));
      this.tspPrincipal.Name = "tspPrincipal";
      this.tspPrincipal.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.tspPrincipal.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.helpProvider1.SetShowHelp(this.tspPrincipal, ((bool)(resources.GetObject("tspPrincipal.ShowHelp"))));
      // 
      // ntfTORVITIA
      // 
      resources.ApplyResources(this.ntfTORVITIA, "ntfTORVITIA");
      this.ntfTORVITIA.ContextMenuStrip = this.cmnuNotify;
      this.ntfTORVITIA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ntfTORVITIA_MouseDoubleClick);
      // 
      // cmnuNotify
      // 
      resources.ApplyResources(this.cmnuNotify, "cmnuNotify");
      this.helpProvider1.SetHelpNavigator(this.cmnuNotify, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmnuNotify.HelpNavigator"))));
      this.cmnuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmMostrar,
            tsmCerrar});
      this.cmnuNotify.Name = "cmnuNotify";
      this.helpProvider1.SetShowHelp(this.cmnuNotify, ((bool)(resources.GetObject("cmnuNotify.ShowHelp"))));
      this.cmnuNotify.ShowImageMargin = false;
      this.cmnuNotify.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmnuNotify_ItemClicked);
      // 
      // helpProvider1
      // 
      resources.ApplyResources(this.helpProvider1, "helpProvider1");
      // 
      // MDIPrincipal
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tspPrincipal);
      this.Controls.Add(this.sstPpal);
      this.Controls.Add(this.mstPpal);
      this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
      this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
      this.IsMdiContainer = true;
      this.MainMenuStrip = this.mstPpal;
      this.Name = "MDIPrincipal";
      this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIPrincipal_FormClosed);
      this.Resize += new System.EventHandler(this.MDIPrincipal_Resize);
      this.Shown += new System.EventHandler(this.MDIPrincipal_Shown);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIPrincipal_FormClosing);
      this.Load += new System.EventHandler(this.MDIPrincipal_Load);
      this.mstPpal.ResumeLayout(false);
      this.mstPpal.PerformLayout();
      this.sstPpal.ResumeLayout(false);
      this.sstPpal.PerformLayout();
      this.tstPpal.ResumeLayout(false);
      this.tstPpal.PerformLayout();
      this.tstFinanzas.ResumeLayout(false);
      this.tstFinanzas.PerformLayout();
      this.tstAgenda.ResumeLayout(false);
      this.tstAgenda.PerformLayout();
      this.tspPrincipal.ResumeLayout(false);
      this.tspPrincipal.PerformLayout();
      this.cmnuNotify.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion

		public MDIPrincipal()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Reads and writes the text of the status bar label; the window openers and reconectar use
		/// it to report what happened.
		/// </summary>
		public string StatusMsg
		{
			set{sstlblStatus.Text = value;}
			get{return sstlblStatus.Text;}
		}

		#region Abrir Grillas y otros Forms
		/// <summary>
		/// Opens as a modal dialog owned by this window, so it is not an MDI child and is not
		/// affected by the single-instance check.
		/// </summary>
		private void AbrirExportacionCalen()
		{
			frmExportarCalendario frmExpCalen = new frmExportarCalendario();
			frmExpCalen.ShowDialog(this);
		}

		/// <summary>
		/// The grid is built before the check, because AbrirGrillaNormal compares this new
		/// instance's Name with the open forms; if a match exists, this instance is never shown.
		/// </summary>
		private void AbrirCuentas()
		{
			//Si sólo se permite una instancia, y el Form ya está creado, simplemente se lo enfoca
			AbrirGrillaNormal(new frmGRICuentas());
		}

		private void AbrirMovimientos()
		{
			//Si sólo se permite una instancia, y el Form ya está creado, simplemente se lo enfoca
			AbrirGrillaNormal(new frmGRIMovimientos());
		}

		private void AbrirOpciones()
		{
			frmOpciones frmOp = new frmOpciones();
			frmOp.ShowDialog(this);
		}

		private void AbrirContactos()
		{
			//Si sólo se permite una instancia, y el Form ya está creado, simplemente se lo enfoca
			AbrirGrillaNormal(new frmGRIContactos());
		}

		//p_CodInf: Código del tipo de informe a abrir
		private void AbrirInformeFinanzas(string p_CodInf)
		{
			// Each known code opens its report filter as a modal dialog; any other code matches no
			// case and does nothing.
			FormFILBase fil;
			switch(p_CodInf)
			{
				case "MovsAgrupAnual":
					fil = new frmFILMovsAgrupAnual();
					fil.ShowDialog(this);
					break;
				case "DetalleMovims":
					fil = new frmFILDetalleMovs();;
					fil.ShowDialog(this);
					break;
			}
		}

		private void AbrirEventos()
		{
			AbrirGrillaNormal(new frmGRIEventos());
		}

		/// <summary>
		/// Unlike the grids, the single-instance check here uses the literal name "frmCalendario"
		/// before anything is built, so no extra instance is created when the calendar is already
		/// open. The status text uses a fixed " abierto." instead of Textos.TxtAbierto.
		/// </summary>
		private void AbrirCalendario()
		{
			//Si sólo se permite una instancia, y el Form ya está creado, simplemente se lo enfoca
			if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana") && existeFormAbierto("frmCalendario"))
				return;

			frmCalendario Calen = new frmCalendario();
			Calen.MdiParent = this;
			Calen.Show();
			StatusMsg = Calen.Text + " abierto.";
		}

		private void AbrirTareas()
		{
			AbrirGrillaNormal(new frmGRITareas());
		}

		private void AbrirAnotaciones()
		{
			AbrirGrillaNormal(new frmGRIAnotaciones());
		}

		/// <summary>
		/// Shared path for every grid window. If the single-instance setting is on and a form with
		/// the same Name is open, that form is focused and p_Grilla is dropped without being shown.
		/// Otherwise p_Grilla becomes an MDI child of this window, and the status bar reads its
		/// caption plus Textos.TxtAbierto, for example "&lt;caption&gt; &lt;TxtAbierto&gt;.".
		/// </summary>
		private void AbrirGrillaNormal(frmGrillaStd p_Grilla)
		{
			//Si sólo se permite una instancia, y el Form ya está creado, simplemente se lo enfoca
			if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("InstanciaUnicaVtana") && existeFormAbierto(p_Grilla.Name))
				return;

			p_Grilla.MdiParent = this;
			p_Grilla.Show();
			StatusMsg = p_Grilla.Text + " " + Textos.TxtAbierto + ".";
		}

		/// <summary>
		/// Verifica si el Form indicado por el nombre está abierto y, en ese caso, lo selecciona
		/// </summary>
		/// <param name="p_NombreForm">El nombre del Form que se quiere comprobar</param>
		/// <returns>true: Si existe un Form abierto con ese nombre</returns>
		private bool existeFormAbierto(string p_NombreForm)
		{
			// Application.OpenForms holds every open form in the application, not only MDI
			// children, so non-child windows such as frmDatosConex are found as well. The Name
			// comparison is exact and case-sensitive; only the first match is selected.
			foreach(Form fLoop in Application.OpenForms)
			{
				if (fLoop.Name == p_NombreForm)
				{
					fLoop.Select();
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Events Handlers
		/// <summary>
		/// The four layout handlers pass the matching MdiLayout value to LayoutMdi, which
		/// rearranges the open child windows.
		/// </summary>
		private void tsmArrange_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}

		private void tsmCascada_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		private void tsmHorizontal_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void tsmVertical_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

    private void tsmCerrarTodas_Click(object sender, System.EventArgs e)
    {
        cerrarTodasVtanas();
    }

		/// <summary>
		/// Picks the window by the clicked item's Name. A click on the report drop-down button
		/// matches neither name and does nothing; the reports open from the Click handlers of its
		/// drop-down items.
		/// </summary>
		private void tstFinanzas_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			//Antes de crear uno nuevo, me fijo si está creado. Si está creado, simplemente activo la ventana. 
			if (e.ClickedItem.Name == "tsBtnCuentas")
				AbrirCuentas();
			else if (e.ClickedItem.Name == "tsBtnMovims")
				AbrirMovimientos();
		}

		/// <summary>
		/// Same dispatch by item Name for the agenda toolbar; each name matches one Abrir helper.
		/// </summary>
		private void tstAgenda_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			//Antes de crear uno nuevo, me fijo si está creado. Si está creado, simplemente activo la ventana. 
			if (e.ClickedItem.Name == "tsBtnContactos")
				AbrirContactos();
			else if (e.ClickedItem.Name == "tsBtnEventos")
				AbrirEventos();
			else if (e.ClickedItem.Name == "tsBtnCalendario")
				AbrirCalendario();
			else if (e.ClickedItem.Name == "tsBtnTareas")
				AbrirTareas();
			else if (e.ClickedItem.Name == "tsBtnAnotaciones")
				AbrirAnotaciones();
		}

		private void tsBtnOpciones_Click(object sender, System.EventArgs e)
		{
			AbrirOpciones();
		}

		private void tsBtnConectar_Click(object sender, System.EventArgs e)
		{
			reconectar();
		}

    private void tsBtnCerrarTodas_Click(object sender, System.EventArgs e)
    {
        cerrarTodasVtanas();
    }

		private void tsmMovsAgrupAnual_Click(object sender, System.EventArgs e)
		{
			AbrirInformeFinanzas("MovsAgrupAnual");
		}

    private void detalleDeMovimientosToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirInformeFinanzas("DetalleMovims");
    }

		private void MDIPrincipal_Load(object sender, System.EventArgs e)
		{
			// The user label shows the configured connection user name, read from the CONXUser
			// parameter.
			sstlblUser.Text = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("CONXUser");

			//Obtengo datos para la forma (posición y tamaño)
			WindowState = (FormWindowState)System.Enum.Parse(typeof(FormWindowState)
				, (string)GlobalTORVITIA.EntornoTORVITIA.GetPropValue("MDIPpalState"));
			//No se sigue de la línea superior porque podría estar guardado el estado Maximized, en donde algunas
			//propiedades no tienen efecto
			if(WindowState == FormWindowState.Normal)
				CenterToScreen();

      //Primero hago Load del form, luego cambio el Width y Height. Se puede producir un error si Save y Load
      //coinciden en el tiempo. Reprod. error: con el debugger, parar en Load event del MDIPpal y saltear la
      //grabación del archivo.
      this.Width = (int)GlobalTORVITIA.EntornoTORVITIA.GetPropValue("MDIPpalWidth");
      // Width and Height are set after WindowState; the existing comments above explain why the
      // order matters.
      this.Height = (int)GlobalTORVITIA.EntornoTORVITIA.GetPropValue("MDIPpalHeight");

      // Saved locations use the key "<toolbar name>_Loc", for example "tstAgenda_Loc", which
      // FormClosed writes. Any failure while reading is swallowed, so a missing or unreadable
      // entry leaves that toolbar where the designer placed it.
      foreach (ToolStrip tsLoop in tspPrincipal.Controls)
      {
        try
        {
          tsLoop.Location = GlobalTORVITIA.EntornoTORVITIA.GetPropValuePoint(tsLoop.Name + "_Loc");
        }
        catch
        {}
      }
		}

		/// <summary>
		/// Writes the same keys that Load reads back. The toolbar locations are saved in a loop
		/// over tspPrincipal, so a toolbar added to that panel is saved and restored with no extra
		/// code. The application Settings are saved before the GuardarConfig call.
		/// </summary>
		private void MDIPrincipal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			GlobalTORVITIA.EntornoTORVITIA.SetPropValue("MDIPpalState", WindowState, false); //false: No encriptar
			GlobalTORVITIA.EntornoTORVITIA.SetPropValue("MDIPpalWidth", this.Width);
			GlobalTORVITIA.EntornoTORVITIA.SetPropValue("MDIPpalHeight", this.Height);

      foreach (ToolStrip tsLoop in tspPrincipal.Controls)
      {
        GlobalTORVITIA.EntornoTORVITIA.SetPropValue(tsLoop.Name + "_Loc", tsLoop.Location);
      }
			
			TORVITIA.Properties.Settings.Default.Save();	//Para guardar datos del DataGrid

			GlobalTORVITIA.EntornoTORVITIA.GuardarConfig();
		}

		/// <summary>
		/// Hiding to the tray applies only when the user closes the window; Salir, the tray Cerrar
		/// item and other close reasons skip it and close the form for real.
		/// </summary>
		private void MDIPrincipal_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//Si se ha solicitado, al cerrar el frmMDIPpal, éste no se cierra sino que se oculta en el tray
			if (e.CloseReason == CloseReason.UserClosing && !_cerrarReal)
				if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayClose"))
				{
					// Cancelling the close and hiding the window keeps the process and every MDI
					// child alive; restaurar or a tray double-click shows them again.
					e.Cancel = true;
					this.Hide();
					return;
				}

			//A efectos de restaurar los forms abiertos al iniciar el PIMXtreme
			if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("KeepOpenForms"))
			{
				// With no children open, s stays empty and is saved that way; Shown skips
				// reopening when the saved value trims to empty.
				string s = "";

				// The guard is needed because with no children s is empty, and the Remove below
				// would be called with -1 and throw.
				if (MdiChildren.GetLength(0) > 0)
				{
					for (int i=0; i < MdiChildren.GetLength(0); i++)
					{
						s = s + MdiChildren[i].GetType().FullName + ",";
					}
					// Removes the trailing comma; with the calendar and one grid open the result
					// is "TORVITIA.Agenda.frmCalendario,<grid type full name>".
					s = s.Remove(s.Length - 1);
				}

				// Only the form type names are saved, not their contents or positions.
				GlobalTORVITIABase.TORVITIAConfig.SetParamValue("FormsAbiertos", s);
			}
		}

		private void MDIPrincipal_Resize(object sender, System.EventArgs e)
		{
			// Minimizing with TrayMin on hides the window entirely instead of leaving it on the
			// taskbar. Any other state is remembered in _ultWinEstado so the tray can restore it.
			if (this.WindowState == FormWindowState.Minimized)
			{
				if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayMin"))
				{
					this.Hide();
					return;
				}
			}
			else
				_ultWinEstado = this.WindowState;
		}

		private void MDIPrincipal_Shown(object sender, System.EventArgs e)
		{
			// Closes the splash status window once the main window is actually on screen.
			GlobalTORVITIA.SplashStatus.Close();
			StatusMsg = Textos.VtaPpalCargada;

			if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("KeepOpenForms"))
				if (GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("FormsAbiertos").Trim() != "")
				{
					string s = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("FormsAbiertos");
					// Entries are the comma-separated type full names written by FormClosing.
					string[] arrFA = s.Split(',');
					
					try
					{
						for (int i=0; i < arrFA.GetLength(0); i++)
						{
							try
							{
								// The calendar is matched in lower case and opened through its own
								// helper. Any other entry goes through AbrirGrillaNormal, so the
								// single-instance rule still applies to reopened grids.
								switch(arrFA[i].ToLower())
								{
									case "torvitia.agenda.frmcalendario" :
										AbrirCalendario();
										break;
									default:
										// Type.GetType with a name that is not assembly-qualified
										// looks only in the calling assembly and the core library.
										// A name that resolves to null makes
										// Activator.CreateInstance throw, and a type that is not a
										// frmGrillaStd makes the cast throw. Either error lands in
										// the inner catch.
										AbrirGrillaNormal((frmGrillaStd)Activator.CreateInstance(Type.GetType(arrFA[i])));
										break;
								}
							}
							catch
							{
								// Because of the inner catch, one bad entry only shows a warning,
								// and the loop goes on to reopen the rest.
								MessageBox.Show("Ocurrio un error al intentar mostrar el Form: "
									+ arrFA[i], "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
					}
					catch (Exception error)
					{
						MsgError.MostrarError(error);
					}
				}

			// This check reads the minimized state from the application Settings, not from the
			// MDIPpalState value applied in Load; it hides the window only when that state is
			// Minimized and TrayMin is on.
			if ((TORVITIA.Properties.Settings.Default.MDIPpalState == System.Windows.Forms.FormWindowState.Minimized)
				&& (GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("TrayMin")))
				{this.Hide();}
		}

    private void movimGruposToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRIGruposMovim());
    }

    private void eventosTipoToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRITiposEvento());
    }

    private void tareasGruposToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRIGruposTarea());
    }

    private void contactosGruposToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRIGruposContacto());
    }

    private void tiposDeCuentaToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRITiposCuenta());
    }

    private void gruposDeCuentaToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRIGruposCuenta());
    }

    private void prioridadesToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRIPrioridades());
    }

    private void movimTiposToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      AbrirGrillaNormal(new frmGRITiposMovim());
    }

		private void cuentasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirCuentas();
		}

		private void movimientosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirMovimientos();
		}

		private void opcionesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirOpciones();
		}

    private void datosDeConexiónToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      // This window is always single-instance, whatever InstanciaUnicaVtana says, and opens
      // non-modal but owned by this window.
      if (existeFormAbierto("frmDatosConex"))
        return;

      frmDatosConex frmDatosConexLoc = new frmDatosConex();
      frmDatosConexLoc.Show(this);
    }

		private void exportCalentoolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirExportacionCalen();
		}

		private void perfilesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirGrillaNormal(new frmGRIPerfiles());
		}

		private void pIMXtremeDatabaseManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Abrir Pimxtreme DB Manager
      GlobalTORVITIA.AbrirPIMXDBMan();
		}

		private void contactosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirContactos();
		}

    private void tsMnuReconectar_Click(object sender, System.EventArgs e)
    {
        reconectar();
    }

		private void salirToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The flag must be set before Close, so that FormClosing closes the window even when
			// TrayClose is on.
			_cerrarReal = true;
			this.Close();			
		}
		
		private void eventosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirEventos();
		}
		
		private void tareasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirTareas();
		}
		
		private void anotacionesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AbrirAnotaciones();
		}

		private void acercaDeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frmAcercaDe AcercaDe = new frmAcercaDe();
			AcercaDe.ShowDialog(this);
		}

		private void topicsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens the help file set in helpProvider1's HelpNamespace.
			Help.ShowHelp(this, helpProvider1.HelpNamespace);
		}

		private void tsMnuDesconectar_Click(object sender, System.EventArgs e)
		{
			try
			{
        // The connection is closed only if the user confirms; any exception from the question or
        // from Close is shown through MsgError.
        if (GlobalTORVITIABase.MsgPreg(Textos.TitDesconec, Mensajes.PrgDesconec))
					GlobalTORVITIABase.ConexionTORVITIA.Close();
			}
			catch(Exception ex)
			{
				MsgError.MostrarError(ex);
			}
		}

		private void cmnuNotify_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			// tsmMostrar and tsmCerrar are local variables in InitializeComponent, so they are
			// matched here by the Name set there rather than by field.
			switch(e.ClickedItem.Name)
			{
				case "tsmMostrar":
					restaurar();
					break;
				case "tsmCerrar":
					// Works like Salir: the flag stops FormClosing from hiding the window to the
					// tray again.
					_cerrarReal = true;
					this.Close();
					break;
			}
		}

		/// <summary>
		/// A double-click toggles the window: it is hidden if visible and restored if hidden.
		/// </summary>
		private void ntfTORVITIA_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( this.Visible )
				this.Hide();
			else
				restaurar();
		}
		#endregion

		#region Métodos locales a este Form
    /// <summary>
    /// Shows the same login dialog again until ConectarBase succeeds or the user cancels. When the
    /// dialog returns OK but the connection fails, the loop repeats and the dialog reappears; when
    /// the connection succeeds, the status bar reports it and the method returns.
    /// </summary>
    private void reconectar()
    {
      bool bloop = false;

      frmLogin frmLog = new frmLogin(Textos.TitReconex);
      //Paso siempre por lo menos una vez
      bloop=true;
      while (bloop)
      {
        if (frmLog.ShowDialog(this) == DialogResult.OK)
        {
          bloop = !GlobalTORVITIA.ConectarBase();
          if (!bloop)
					{
						this.StatusMsg = Textos.ConexReestab;
						return;
					}
        }
        else
          //Si canceló la operación, no sigo en el while
          bloop = false;
      }
    }

		private void restaurar()
		{
			this.Show();
			// The window is shown first and then given back the last state that was not minimized,
			// so a window hidden while minimized comes back usable.
			this.WindowState = _ultWinEstado;
			this.TopLevel = true;
		}

    private void cerrarTodasVtanas()
    {
        // The count is taken once, and index 0 is closed each time, because MdiChildren builds a
        // new array on every read and a closed child drops out of it. For example, with three
        // children, three calls each close whichever child is first at that moment.
        int cantidad = this.MdiChildren.GetLength(0);
        for (int i = 0; i < cantidad; i++)
        {
            this.MdiChildren[0].Close();
        }
    }
		#endregion
		}
}
