namespace CyriZo.TORVITIA
{
    partial class MDIPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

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
            this.etiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alertasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.anotacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactosGruposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventosTipoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prioridadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tareasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tareasGruposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todayPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msItemVentana = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArrange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCascada = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCerrarTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.sitioWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sstPpal = new System.Windows.Forms.StatusStrip();
            this.sstlblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sstlblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.sstlblAlert = new System.Windows.Forms.ToolStripStatusLabel();
            this.tstPpal = new System.Windows.Forms.ToolStrip();
            this.tsBtnOpciones = new System.Windows.Forms.ToolStripButton();
            this.tsBtnConectar = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCerrarTodas = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLabels = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAlerts = new System.Windows.Forms.ToolStripButton();
            this.tsBtnTodayPanel = new System.Windows.Forms.ToolStripButton();
            this.tstFinanzas = new System.Windows.Forms.ToolStrip();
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
            tsBtnCuentas = new System.Windows.Forms.ToolStripButton();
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
            msItemArchivo.AccessibleDescription = null;
            msItemArchivo.AccessibleName = null;
            resources.ApplyResources(msItemArchivo, "msItemArchivo");
            msItemArchivo.BackgroundImage = null;
            msItemArchivo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            msItemArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMnuReconectar,
            this.tsMnuDesconectar,
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
            msItemArchivo.Name = "msItemArchivo";
            msItemArchivo.ShortcutKeyDisplayString = null;
            // 
            // tsMnuReconectar
            // 
            this.tsMnuReconectar.AccessibleDescription = null;
            this.tsMnuReconectar.AccessibleName = null;
            resources.ApplyResources(this.tsMnuReconectar, "tsMnuReconectar");
            this.tsMnuReconectar.BackgroundImage = null;
            this.tsMnuReconectar.Image = global::CyriZo.TORVITIA.Properties.Resources.connect;
            this.tsMnuReconectar.Name = "tsMnuReconectar";
            this.tsMnuReconectar.ShortcutKeyDisplayString = null;
            this.tsMnuReconectar.Click += new System.EventHandler(this.tsMnuReconectar_Click);
            // 
            // tsMnuDesconectar
            // 
            this.tsMnuDesconectar.AccessibleDescription = null;
            this.tsMnuDesconectar.AccessibleName = null;
            resources.ApplyResources(this.tsMnuDesconectar, "tsMnuDesconectar");
            this.tsMnuDesconectar.BackgroundImage = null;
            this.tsMnuDesconectar.Name = "tsMnuDesconectar";
            this.tsMnuDesconectar.ShortcutKeyDisplayString = null;
            this.tsMnuDesconectar.Click += new System.EventHandler(this.tsMnuDesconectar_Click);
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
            this.salirToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // tsmMostrar
            // 
            tsmMostrar.AccessibleDescription = null;
            tsmMostrar.AccessibleName = null;
            resources.ApplyResources(tsmMostrar, "tsmMostrar");
            tsmMostrar.BackgroundImage = null;
            tsmMostrar.Name = "tsmMostrar";
            tsmMostrar.ShortcutKeyDisplayString = null;
            // 
            // tsmCerrar
            // 
            tsmCerrar.AccessibleDescription = null;
            tsmCerrar.AccessibleName = null;
            resources.ApplyResources(tsmCerrar, "tsmCerrar");
            tsmCerrar.BackgroundImage = null;
            tsmCerrar.Name = "tsmCerrar";
            tsmCerrar.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.AccessibleDescription = null;
            toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsBtnCuentas
            // 
            tsBtnCuentas.AccessibleDescription = null;
            tsBtnCuentas.AccessibleName = null;
            resources.ApplyResources(tsBtnCuentas, "tsBtnCuentas");
            tsBtnCuentas.BackgroundImage = null;
            tsBtnCuentas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnCuentas.Image = global::CyriZo.TORVITIA.Properties.Resources.coins;
            tsBtnCuentas.Name = "tsBtnCuentas";
            // 
            // mstPpal
            // 
            this.mstPpal.AccessibleDescription = null;
            this.mstPpal.AccessibleName = null;
            resources.ApplyResources(this.mstPpal, "mstPpal");
            this.mstPpal.BackgroundImage = null;
            this.mstPpal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.mstPpal, null);
            this.helpProvider1.SetHelpNavigator(this.mstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mstPpal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.mstPpal, null);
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
            this.msItemHerram.AccessibleDescription = null;
            this.msItemHerram.AccessibleName = null;
            resources.ApplyResources(this.msItemHerram, "msItemHerram");
            this.msItemHerram.BackgroundImage = null;
            this.msItemHerram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.msItemHerram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportCalentoolStripMenuItem,
            this.perfilesToolStripMenuItem,
            this.etiquetasToolStripMenuItem,
            this.alertasToolStripMenuItem,
            this.toolStripSeparator1,
            this.opcionesToolStripMenuItem,
            this.datosDeConexiónToolStripMenuItem,
            this.pIMXtremeDatabaseManagerToolStripMenuItem});
            this.msItemHerram.Name = "msItemHerram";
            this.msItemHerram.ShortcutKeyDisplayString = null;
            // 
            // exportCalentoolStripMenuItem
            // 
            this.exportCalentoolStripMenuItem.AccessibleDescription = null;
            this.exportCalentoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.exportCalentoolStripMenuItem, "exportCalentoolStripMenuItem");
            this.exportCalentoolStripMenuItem.BackgroundImage = null;
            this.exportCalentoolStripMenuItem.Name = "exportCalentoolStripMenuItem";
            this.exportCalentoolStripMenuItem.ShortcutKeyDisplayString = null;
            this.exportCalentoolStripMenuItem.Click += new System.EventHandler(this.exportCalentoolStripMenuItem_Click);
            // 
            // perfilesToolStripMenuItem
            // 
            this.perfilesToolStripMenuItem.AccessibleDescription = null;
            this.perfilesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.perfilesToolStripMenuItem, "perfilesToolStripMenuItem");
            this.perfilesToolStripMenuItem.BackgroundImage = null;
            this.perfilesToolStripMenuItem.Name = "perfilesToolStripMenuItem";
            this.perfilesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.perfilesToolStripMenuItem.Click += new System.EventHandler(this.perfilesToolStripMenuItem_Click);
            // 
            // etiquetasToolStripMenuItem
            // 
            this.etiquetasToolStripMenuItem.AccessibleDescription = null;
            this.etiquetasToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.etiquetasToolStripMenuItem, "etiquetasToolStripMenuItem");
            this.etiquetasToolStripMenuItem.BackgroundImage = null;
            this.etiquetasToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.tag_blue;
            this.etiquetasToolStripMenuItem.Name = "etiquetasToolStripMenuItem";
            this.etiquetasToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.etiquetasToolStripMenuItem.Click += new System.EventHandler(this.etiquetasToolStripMenuItem_Click);
            // 
            // alertasToolStripMenuItem
            // 
            this.alertasToolStripMenuItem.AccessibleDescription = null;
            this.alertasToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.alertasToolStripMenuItem, "alertasToolStripMenuItem");
            this.alertasToolStripMenuItem.BackgroundImage = null;
            this.alertasToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.bell;
            this.alertasToolStripMenuItem.Name = "alertasToolStripMenuItem";
            this.alertasToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.alertasToolStripMenuItem.Click += new System.EventHandler(this.alertasToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // opcionesToolStripMenuItem
            // 
            this.opcionesToolStripMenuItem.AccessibleDescription = null;
            this.opcionesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.opcionesToolStripMenuItem, "opcionesToolStripMenuItem");
            this.opcionesToolStripMenuItem.BackgroundImage = null;
            this.opcionesToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.otheroptions;
            this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            this.opcionesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.opcionesToolStripMenuItem.Click += new System.EventHandler(this.opcionesToolStripMenuItem_Click);
            // 
            // datosDeConexiónToolStripMenuItem
            // 
            this.datosDeConexiónToolStripMenuItem.AccessibleDescription = null;
            this.datosDeConexiónToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.datosDeConexiónToolStripMenuItem, "datosDeConexiónToolStripMenuItem");
            this.datosDeConexiónToolStripMenuItem.BackgroundImage = null;
            this.datosDeConexiónToolStripMenuItem.Name = "datosDeConexiónToolStripMenuItem";
            this.datosDeConexiónToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.datosDeConexiónToolStripMenuItem.Click += new System.EventHandler(this.datosDeConexiónToolStripMenuItem_Click);
            // 
            // pIMXtremeDatabaseManagerToolStripMenuItem
            // 
            this.pIMXtremeDatabaseManagerToolStripMenuItem.AccessibleDescription = null;
            this.pIMXtremeDatabaseManagerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.pIMXtremeDatabaseManagerToolStripMenuItem, "pIMXtremeDatabaseManagerToolStripMenuItem");
            this.pIMXtremeDatabaseManagerToolStripMenuItem.BackgroundImage = null;
            this.pIMXtremeDatabaseManagerToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.pimxdb_logo;
            this.pIMXtremeDatabaseManagerToolStripMenuItem.Name = "pIMXtremeDatabaseManagerToolStripMenuItem";
            this.pIMXtremeDatabaseManagerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.pIMXtremeDatabaseManagerToolStripMenuItem.Click += new System.EventHandler(this.pIMXtremeDatabaseManagerToolStripMenuItem_Click);
            // 
            // msItemModulos
            // 
            this.msItemModulos.AccessibleDescription = null;
            this.msItemModulos.AccessibleName = null;
            resources.ApplyResources(this.msItemModulos, "msItemModulos");
            this.msItemModulos.BackgroundImage = null;
            this.msItemModulos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.msItemModulos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.finanzasToolStripMenuItem,
            this.agendaToolStripMenuItem,
            this.todayPanelToolStripMenuItem});
            this.msItemModulos.Name = "msItemModulos";
            this.msItemModulos.ShortcutKeyDisplayString = null;
            // 
            // finanzasToolStripMenuItem
            // 
            this.finanzasToolStripMenuItem.AccessibleDescription = null;
            this.finanzasToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.finanzasToolStripMenuItem, "finanzasToolStripMenuItem");
            this.finanzasToolStripMenuItem.BackgroundImage = null;
            this.finanzasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.finanzasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cuentasToolStripMenuItem,
            this.tiposDeCuentaToolStripMenuItem,
            this.gruposDeCuentaToolStripMenuItem,
            this.movimientosToolStripMenuItem,
            this.movimGruposToolStripMenuItem,
            this.movimTiposToolStripMenuItem});
            this.finanzasToolStripMenuItem.Name = "finanzasToolStripMenuItem";
            this.finanzasToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // cuentasToolStripMenuItem
            // 
            this.cuentasToolStripMenuItem.AccessibleDescription = null;
            this.cuentasToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.cuentasToolStripMenuItem, "cuentasToolStripMenuItem");
            this.cuentasToolStripMenuItem.BackgroundImage = null;
            this.cuentasToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.coins;
            this.cuentasToolStripMenuItem.Name = "cuentasToolStripMenuItem";
            this.cuentasToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.cuentasToolStripMenuItem.Click += new System.EventHandler(this.cuentasToolStripMenuItem_Click);
            // 
            // tiposDeCuentaToolStripMenuItem
            // 
            this.tiposDeCuentaToolStripMenuItem.AccessibleDescription = null;
            this.tiposDeCuentaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.tiposDeCuentaToolStripMenuItem, "tiposDeCuentaToolStripMenuItem");
            this.tiposDeCuentaToolStripMenuItem.BackgroundImage = null;
            this.tiposDeCuentaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tiposDeCuentaToolStripMenuItem.Name = "tiposDeCuentaToolStripMenuItem";
            this.tiposDeCuentaToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.tiposDeCuentaToolStripMenuItem.Click += new System.EventHandler(this.tiposDeCuentaToolStripMenuItem_Click);
            // 
            // gruposDeCuentaToolStripMenuItem
            // 
            this.gruposDeCuentaToolStripMenuItem.AccessibleDescription = null;
            this.gruposDeCuentaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.gruposDeCuentaToolStripMenuItem, "gruposDeCuentaToolStripMenuItem");
            this.gruposDeCuentaToolStripMenuItem.BackgroundImage = null;
            this.gruposDeCuentaToolStripMenuItem.Name = "gruposDeCuentaToolStripMenuItem";
            this.gruposDeCuentaToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.gruposDeCuentaToolStripMenuItem.Click += new System.EventHandler(this.gruposDeCuentaToolStripMenuItem_Click);
            // 
            // movimientosToolStripMenuItem
            // 
            this.movimientosToolStripMenuItem.AccessibleDescription = null;
            this.movimientosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.movimientosToolStripMenuItem, "movimientosToolStripMenuItem");
            this.movimientosToolStripMenuItem.BackgroundImage = null;
            this.movimientosToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.CashRegister;
            this.movimientosToolStripMenuItem.Name = "movimientosToolStripMenuItem";
            this.movimientosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.movimientosToolStripMenuItem.Click += new System.EventHandler(this.movimientosToolStripMenuItem_Click);
            // 
            // movimGruposToolStripMenuItem
            // 
            this.movimGruposToolStripMenuItem.AccessibleDescription = null;
            this.movimGruposToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.movimGruposToolStripMenuItem, "movimGruposToolStripMenuItem");
            this.movimGruposToolStripMenuItem.BackgroundImage = null;
            this.movimGruposToolStripMenuItem.Name = "movimGruposToolStripMenuItem";
            this.movimGruposToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.movimGruposToolStripMenuItem.Click += new System.EventHandler(this.movimGruposToolStripMenuItem_Click);
            // 
            // movimTiposToolStripMenuItem
            // 
            this.movimTiposToolStripMenuItem.AccessibleDescription = null;
            this.movimTiposToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.movimTiposToolStripMenuItem, "movimTiposToolStripMenuItem");
            this.movimTiposToolStripMenuItem.BackgroundImage = null;
            this.movimTiposToolStripMenuItem.Name = "movimTiposToolStripMenuItem";
            this.movimTiposToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.movimTiposToolStripMenuItem.Click += new System.EventHandler(this.movimTiposToolStripMenuItem_Click);
            // 
            // agendaToolStripMenuItem
            // 
            this.agendaToolStripMenuItem.AccessibleDescription = null;
            this.agendaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.agendaToolStripMenuItem, "agendaToolStripMenuItem");
            this.agendaToolStripMenuItem.BackgroundImage = null;
            this.agendaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.agendaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anotacionesToolStripMenuItem,
            this.calendarToolStripMenuItem,
            this.contactosToolStripMenuItem,
            this.contactosGruposToolStripMenuItem,
            this.eventosToolStripMenuItem,
            this.eventosTipoToolStripMenuItem,
            this.prioridadesToolStripMenuItem,
            this.tareasToolStripMenuItem,
            this.tareasGruposToolStripMenuItem});
            this.agendaToolStripMenuItem.Name = "agendaToolStripMenuItem";
            this.agendaToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // anotacionesToolStripMenuItem
            // 
            this.anotacionesToolStripMenuItem.AccessibleDescription = null;
            this.anotacionesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.anotacionesToolStripMenuItem, "anotacionesToolStripMenuItem");
            this.anotacionesToolStripMenuItem.BackgroundImage = null;
            this.anotacionesToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.textdoc;
            this.anotacionesToolStripMenuItem.Name = "anotacionesToolStripMenuItem";
            this.anotacionesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.anotacionesToolStripMenuItem.Click += new System.EventHandler(this.anotacionesToolStripMenuItem_Click);
            // 
            // calendarToolStripMenuItem
            // 
            this.calendarToolStripMenuItem.AccessibleDescription = null;
            this.calendarToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.calendarToolStripMenuItem, "calendarToolStripMenuItem");
            this.calendarToolStripMenuItem.BackgroundImage = null;
            this.calendarToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.calendar;
            this.calendarToolStripMenuItem.Name = "calendarToolStripMenuItem";
            this.calendarToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.calendarToolStripMenuItem.Click += new System.EventHandler(this.calendarToolStripMenuItem_Click);
            // 
            // contactosToolStripMenuItem
            // 
            this.contactosToolStripMenuItem.AccessibleDescription = null;
            this.contactosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.contactosToolStripMenuItem, "contactosToolStripMenuItem");
            this.contactosToolStripMenuItem.BackgroundImage = null;
            this.contactosToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.users;
            this.contactosToolStripMenuItem.Name = "contactosToolStripMenuItem";
            this.contactosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.contactosToolStripMenuItem.Click += new System.EventHandler(this.contactosToolStripMenuItem_Click);
            // 
            // contactosGruposToolStripMenuItem
            // 
            this.contactosGruposToolStripMenuItem.AccessibleDescription = null;
            this.contactosGruposToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.contactosGruposToolStripMenuItem, "contactosGruposToolStripMenuItem");
            this.contactosGruposToolStripMenuItem.BackgroundImage = null;
            this.contactosGruposToolStripMenuItem.Name = "contactosGruposToolStripMenuItem";
            this.contactosGruposToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.contactosGruposToolStripMenuItem.Click += new System.EventHandler(this.contactosGruposToolStripMenuItem_Click);
            // 
            // eventosToolStripMenuItem
            // 
            this.eventosToolStripMenuItem.AccessibleDescription = null;
            this.eventosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.eventosToolStripMenuItem, "eventosToolStripMenuItem");
            this.eventosToolStripMenuItem.BackgroundImage = null;
            this.eventosToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.date;
            this.eventosToolStripMenuItem.Name = "eventosToolStripMenuItem";
            this.eventosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.eventosToolStripMenuItem.Click += new System.EventHandler(this.eventosToolStripMenuItem_Click);
            // 
            // eventosTipoToolStripMenuItem
            // 
            this.eventosTipoToolStripMenuItem.AccessibleDescription = null;
            this.eventosTipoToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.eventosTipoToolStripMenuItem, "eventosTipoToolStripMenuItem");
            this.eventosTipoToolStripMenuItem.BackgroundImage = null;
            this.eventosTipoToolStripMenuItem.Name = "eventosTipoToolStripMenuItem";
            this.eventosTipoToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.eventosTipoToolStripMenuItem.Click += new System.EventHandler(this.eventosTipoToolStripMenuItem_Click);
            // 
            // prioridadesToolStripMenuItem
            // 
            this.prioridadesToolStripMenuItem.AccessibleDescription = null;
            this.prioridadesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.prioridadesToolStripMenuItem, "prioridadesToolStripMenuItem");
            this.prioridadesToolStripMenuItem.BackgroundImage = null;
            this.prioridadesToolStripMenuItem.Name = "prioridadesToolStripMenuItem";
            this.prioridadesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.prioridadesToolStripMenuItem.Click += new System.EventHandler(this.prioridadesToolStripMenuItem_Click);
            // 
            // tareasToolStripMenuItem
            // 
            this.tareasToolStripMenuItem.AccessibleDescription = null;
            this.tareasToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.tareasToolStripMenuItem, "tareasToolStripMenuItem");
            this.tareasToolStripMenuItem.BackgroundImage = null;
            this.tareasToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.Agenda;
            this.tareasToolStripMenuItem.Name = "tareasToolStripMenuItem";
            this.tareasToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.tareasToolStripMenuItem.Click += new System.EventHandler(this.tareasToolStripMenuItem_Click);
            // 
            // tareasGruposToolStripMenuItem
            // 
            this.tareasGruposToolStripMenuItem.AccessibleDescription = null;
            this.tareasGruposToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.tareasGruposToolStripMenuItem, "tareasGruposToolStripMenuItem");
            this.tareasGruposToolStripMenuItem.BackgroundImage = null;
            this.tareasGruposToolStripMenuItem.Name = "tareasGruposToolStripMenuItem";
            this.tareasGruposToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.tareasGruposToolStripMenuItem.Click += new System.EventHandler(this.tareasGruposToolStripMenuItem_Click);
            // 
            // todayPanelToolStripMenuItem
            // 
            this.todayPanelToolStripMenuItem.AccessibleDescription = null;
            this.todayPanelToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.todayPanelToolStripMenuItem, "todayPanelToolStripMenuItem");
            this.todayPanelToolStripMenuItem.BackgroundImage = null;
            this.todayPanelToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.today;
            this.todayPanelToolStripMenuItem.Name = "todayPanelToolStripMenuItem";
            this.todayPanelToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.todayPanelToolStripMenuItem.Click += new System.EventHandler(this.todayPanelToolStripMenuItem_Click);
            // 
            // msItemVentana
            // 
            this.msItemVentana.AccessibleDescription = null;
            this.msItemVentana.AccessibleName = null;
            resources.ApplyResources(this.msItemVentana, "msItemVentana");
            this.msItemVentana.BackgroundImage = null;
            this.msItemVentana.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.msItemVentana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmArrange,
            this.tsmCascada,
            this.tsmHorizontal,
            this.tsmVertical,
            toolStripSeparator2,
            this.tsmCerrarTodas});
            this.msItemVentana.Name = "msItemVentana";
            this.msItemVentana.ShortcutKeyDisplayString = null;
            // 
            // tsmArrange
            // 
            this.tsmArrange.AccessibleDescription = null;
            this.tsmArrange.AccessibleName = null;
            resources.ApplyResources(this.tsmArrange, "tsmArrange");
            this.tsmArrange.BackgroundImage = null;
            this.tsmArrange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmArrange.Name = "tsmArrange";
            this.tsmArrange.ShortcutKeyDisplayString = null;
            this.tsmArrange.Click += new System.EventHandler(this.tsmArrange_Click);
            // 
            // tsmCascada
            // 
            this.tsmCascada.AccessibleDescription = null;
            this.tsmCascada.AccessibleName = null;
            resources.ApplyResources(this.tsmCascada, "tsmCascada");
            this.tsmCascada.BackgroundImage = null;
            this.tsmCascada.Name = "tsmCascada";
            this.tsmCascada.ShortcutKeyDisplayString = null;
            this.tsmCascada.Click += new System.EventHandler(this.tsmCascada_Click);
            // 
            // tsmHorizontal
            // 
            this.tsmHorizontal.AccessibleDescription = null;
            this.tsmHorizontal.AccessibleName = null;
            resources.ApplyResources(this.tsmHorizontal, "tsmHorizontal");
            this.tsmHorizontal.BackgroundImage = null;
            this.tsmHorizontal.Name = "tsmHorizontal";
            this.tsmHorizontal.ShortcutKeyDisplayString = null;
            this.tsmHorizontal.Click += new System.EventHandler(this.tsmHorizontal_Click);
            // 
            // tsmVertical
            // 
            this.tsmVertical.AccessibleDescription = null;
            this.tsmVertical.AccessibleName = null;
            resources.ApplyResources(this.tsmVertical, "tsmVertical");
            this.tsmVertical.BackgroundImage = null;
            this.tsmVertical.Name = "tsmVertical";
            this.tsmVertical.ShortcutKeyDisplayString = null;
            this.tsmVertical.Click += new System.EventHandler(this.tsmVertical_Click);
            // 
            // tsmCerrarTodas
            // 
            this.tsmCerrarTodas.AccessibleDescription = null;
            this.tsmCerrarTodas.AccessibleName = null;
            resources.ApplyResources(this.tsmCerrarTodas, "tsmCerrarTodas");
            this.tsmCerrarTodas.BackgroundImage = null;
            this.tsmCerrarTodas.Image = global::CyriZo.TORVITIA.Properties.Resources.closeAll;
            this.tsmCerrarTodas.Name = "tsmCerrarTodas";
            this.tsmCerrarTodas.ShortcutKeyDisplayString = null;
            this.tsmCerrarTodas.Click += new System.EventHandler(this.tsmCerrarTodas_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.AccessibleDescription = null;
            this.ayudaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.ayudaToolStripMenuItem, "ayudaToolStripMenuItem");
            this.ayudaToolStripMenuItem.BackgroundImage = null;
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topicsToolStripMenuItem,
            this.toolStripSeparator3,
            this.sitioWebToolStripMenuItem,
            this.foroToolStripMenuItem,
            this.toolStripSeparator4,
            this.acercaDeToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // topicsToolStripMenuItem
            // 
            this.topicsToolStripMenuItem.AccessibleDescription = null;
            this.topicsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.topicsToolStripMenuItem, "topicsToolStripMenuItem");
            this.topicsToolStripMenuItem.BackgroundImage = null;
            this.topicsToolStripMenuItem.Image = global::CyriZo.TORVITIA.Properties.Resources.help;
            this.topicsToolStripMenuItem.Name = "topicsToolStripMenuItem";
            this.topicsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.topicsToolStripMenuItem.Click += new System.EventHandler(this.topicsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // sitioWebToolStripMenuItem
            // 
            this.sitioWebToolStripMenuItem.AccessibleDescription = null;
            this.sitioWebToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sitioWebToolStripMenuItem, "sitioWebToolStripMenuItem");
            this.sitioWebToolStripMenuItem.BackgroundImage = null;
            this.sitioWebToolStripMenuItem.Name = "sitioWebToolStripMenuItem";
            this.sitioWebToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.sitioWebToolStripMenuItem.Click += new System.EventHandler(this.sitioWebToolStripMenuItem_Click);
            // 
            // foroToolStripMenuItem
            // 
            this.foroToolStripMenuItem.AccessibleDescription = null;
            this.foroToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.foroToolStripMenuItem, "foroToolStripMenuItem");
            this.foroToolStripMenuItem.BackgroundImage = null;
            this.foroToolStripMenuItem.Name = "foroToolStripMenuItem";
            this.foroToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.foroToolStripMenuItem.Click += new System.EventHandler(this.foroToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.AccessibleDescription = null;
            this.acercaDeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.acercaDeToolStripMenuItem, "acercaDeToolStripMenuItem");
            this.acercaDeToolStripMenuItem.BackgroundImage = null;
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
            // 
            // sstPpal
            // 
            this.sstPpal.AccessibleDescription = null;
            this.sstPpal.AccessibleName = null;
            resources.ApplyResources(this.sstPpal, "sstPpal");
            this.sstPpal.BackgroundImage = null;
            this.sstPpal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.sstPpal, null);
            this.helpProvider1.SetHelpNavigator(this.sstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sstPpal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.sstPpal, null);
            this.sstPpal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sstlblStatus,
            this.sstlblUser,
            this.sstlblAlert});
            this.sstPpal.Name = "sstPpal";
            this.helpProvider1.SetShowHelp(this.sstPpal, ((bool)(resources.GetObject("sstPpal.ShowHelp"))));
            this.sstPpal.ShowItemToolTips = true;
            // 
            // sstlblStatus
            // 
            this.sstlblStatus.AccessibleDescription = null;
            this.sstlblStatus.AccessibleName = null;
            resources.ApplyResources(this.sstlblStatus, "sstlblStatus");
            this.sstlblStatus.BackgroundImage = null;
            this.sstlblStatus.Name = "sstlblStatus";
            this.sstlblStatus.Spring = true;
            // 
            // sstlblUser
            // 
            this.sstlblUser.AccessibleDescription = null;
            this.sstlblUser.AccessibleName = null;
            resources.ApplyResources(this.sstlblUser, "sstlblUser");
            this.sstlblUser.BackgroundImage = null;
            this.sstlblUser.Name = "sstlblUser";
            // 
            // sstlblAlert
            // 
            this.sstlblAlert.AccessibleDescription = null;
            this.sstlblAlert.AccessibleName = null;
            resources.ApplyResources(this.sstlblAlert, "sstlblAlert");
            this.sstlblAlert.BackgroundImage = null;
            this.sstlblAlert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sstlblAlert.DoubleClickEnabled = true;
            this.sstlblAlert.Image = global::CyriZo.TORVITIA.Properties.Resources.bellgray;
            this.sstlblAlert.Name = "sstlblAlert";
            this.sstlblAlert.DoubleClick += new System.EventHandler(this.sstlblAlert_DoubleClick);
            // 
            // tstPpal
            // 
            this.tstPpal.AccessibleDescription = null;
            this.tstPpal.AccessibleName = null;
            resources.ApplyResources(this.tstPpal, "tstPpal");
            this.tstPpal.BackgroundImage = null;
            this.tstPpal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tstPpal, null);
            this.helpProvider1.SetHelpNavigator(this.tstPpal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstPpal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tstPpal, null);
            this.tstPpal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOpciones,
            this.tsBtnConectar,
            this.tsBtnCerrarTodas,
            this.tsBtnLabels,
            this.tsBtnAlerts,
            this.tsBtnTodayPanel});
            this.tstPpal.Name = "tstPpal";
            this.helpProvider1.SetShowHelp(this.tstPpal, ((bool)(resources.GetObject("tstPpal.ShowHelp"))));
            // 
            // tsBtnOpciones
            // 
            this.tsBtnOpciones.AccessibleDescription = null;
            this.tsBtnOpciones.AccessibleName = null;
            resources.ApplyResources(this.tsBtnOpciones, "tsBtnOpciones");
            this.tsBtnOpciones.BackgroundImage = null;
            this.tsBtnOpciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpciones.Image = global::CyriZo.TORVITIA.Properties.Resources.otheroptions;
            this.tsBtnOpciones.Name = "tsBtnOpciones";
            this.tsBtnOpciones.Click += new System.EventHandler(this.tsBtnOpciones_Click);
            // 
            // tsBtnConectar
            // 
            this.tsBtnConectar.AccessibleDescription = null;
            this.tsBtnConectar.AccessibleName = null;
            resources.ApplyResources(this.tsBtnConectar, "tsBtnConectar");
            this.tsBtnConectar.BackgroundImage = null;
            this.tsBtnConectar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnConectar.Image = global::CyriZo.TORVITIA.Properties.Resources.connect;
            this.tsBtnConectar.Name = "tsBtnConectar";
            this.tsBtnConectar.Click += new System.EventHandler(this.tsBtnConectar_Click);
            // 
            // tsBtnCerrarTodas
            // 
            this.tsBtnCerrarTodas.AccessibleDescription = null;
            this.tsBtnCerrarTodas.AccessibleName = null;
            resources.ApplyResources(this.tsBtnCerrarTodas, "tsBtnCerrarTodas");
            this.tsBtnCerrarTodas.BackgroundImage = null;
            this.tsBtnCerrarTodas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCerrarTodas.Image = global::CyriZo.TORVITIA.Properties.Resources.closeAll;
            this.tsBtnCerrarTodas.Name = "tsBtnCerrarTodas";
            this.tsBtnCerrarTodas.Click += new System.EventHandler(this.tsBtnCerrarTodas_Click);
            // 
            // tsBtnLabels
            // 
            this.tsBtnLabels.AccessibleDescription = null;
            this.tsBtnLabels.AccessibleName = null;
            resources.ApplyResources(this.tsBtnLabels, "tsBtnLabels");
            this.tsBtnLabels.BackgroundImage = null;
            this.tsBtnLabels.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnLabels.Image = global::CyriZo.TORVITIA.Properties.Resources.tag_blue;
            this.tsBtnLabels.Name = "tsBtnLabels";
            this.tsBtnLabels.Click += new System.EventHandler(this.tsBtnLabels_Click);
            // 
            // tsBtnAlerts
            // 
            this.tsBtnAlerts.AccessibleDescription = null;
            this.tsBtnAlerts.AccessibleName = null;
            resources.ApplyResources(this.tsBtnAlerts, "tsBtnAlerts");
            this.tsBtnAlerts.BackgroundImage = null;
            this.tsBtnAlerts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAlerts.Image = global::CyriZo.TORVITIA.Properties.Resources.bell;
            this.tsBtnAlerts.Name = "tsBtnAlerts";
            this.tsBtnAlerts.Click += new System.EventHandler(this.tsBtnAlerts_Click);
            // 
            // tsBtnTodayPanel
            // 
            this.tsBtnTodayPanel.AccessibleDescription = null;
            this.tsBtnTodayPanel.AccessibleName = null;
            resources.ApplyResources(this.tsBtnTodayPanel, "tsBtnTodayPanel");
            this.tsBtnTodayPanel.BackgroundImage = null;
            this.tsBtnTodayPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnTodayPanel.Image = global::CyriZo.TORVITIA.Properties.Resources.today;
            this.tsBtnTodayPanel.Name = "tsBtnTodayPanel";
            this.tsBtnTodayPanel.Click += new System.EventHandler(this.tsBtnTodayPanel_Click);
            // 
            // tstFinanzas
            // 
            this.tstFinanzas.AccessibleDescription = null;
            this.tstFinanzas.AccessibleName = null;
            resources.ApplyResources(this.tstFinanzas, "tstFinanzas");
            this.tstFinanzas.BackgroundImage = null;
            this.tstFinanzas.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tstFinanzas, null);
            this.helpProvider1.SetHelpNavigator(this.tstFinanzas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstFinanzas.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tstFinanzas, null);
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
            this.tsBtnMovims.AccessibleDescription = null;
            this.tsBtnMovims.AccessibleName = null;
            resources.ApplyResources(this.tsBtnMovims, "tsBtnMovims");
            this.tsBtnMovims.BackgroundImage = null;
            this.tsBtnMovims.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnMovims.Image = global::CyriZo.TORVITIA.Properties.Resources.CashRegister;
            this.tsBtnMovims.Name = "tsBtnMovims";
            // 
            // tsDDBInfFinan
            // 
            this.tsDDBInfFinan.AccessibleDescription = null;
            this.tsDDBInfFinan.AccessibleName = null;
            resources.ApplyResources(this.tsDDBInfFinan, "tsDDBInfFinan");
            this.tsDDBInfFinan.BackgroundImage = null;
            this.tsDDBInfFinan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDDBInfFinan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMovsAgrupAnual,
            this.detalleDeMovimientosToolStripMenuItem});
            this.tsDDBInfFinan.Image = global::CyriZo.TORVITIA.Properties.Resources.chart_curve;
            this.tsDDBInfFinan.Name = "tsDDBInfFinan";
            // 
            // tsmMovsAgrupAnual
            // 
            this.tsmMovsAgrupAnual.AccessibleDescription = null;
            this.tsmMovsAgrupAnual.AccessibleName = null;
            resources.ApplyResources(this.tsmMovsAgrupAnual, "tsmMovsAgrupAnual");
            this.tsmMovsAgrupAnual.BackgroundImage = null;
            this.tsmMovsAgrupAnual.Name = "tsmMovsAgrupAnual";
            this.tsmMovsAgrupAnual.ShortcutKeyDisplayString = null;
            this.tsmMovsAgrupAnual.Click += new System.EventHandler(this.tsmMovsAgrupAnual_Click);
            // 
            // detalleDeMovimientosToolStripMenuItem
            // 
            this.detalleDeMovimientosToolStripMenuItem.AccessibleDescription = null;
            this.detalleDeMovimientosToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.detalleDeMovimientosToolStripMenuItem, "detalleDeMovimientosToolStripMenuItem");
            this.detalleDeMovimientosToolStripMenuItem.BackgroundImage = null;
            this.detalleDeMovimientosToolStripMenuItem.Name = "detalleDeMovimientosToolStripMenuItem";
            this.detalleDeMovimientosToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.detalleDeMovimientosToolStripMenuItem.Click += new System.EventHandler(this.detalleDeMovimientosToolStripMenuItem_Click);
            // 
            // tstAgenda
            // 
            this.tstAgenda.AccessibleDescription = null;
            this.tstAgenda.AccessibleName = null;
            resources.ApplyResources(this.tstAgenda, "tstAgenda");
            this.tstAgenda.BackgroundImage = null;
            this.tstAgenda.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tstAgenda, null);
            this.helpProvider1.SetHelpNavigator(this.tstAgenda, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tstAgenda.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tstAgenda, null);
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
            this.tsBtnContactos.AccessibleDescription = null;
            this.tsBtnContactos.AccessibleName = null;
            resources.ApplyResources(this.tsBtnContactos, "tsBtnContactos");
            this.tsBtnContactos.BackgroundImage = null;
            this.tsBtnContactos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnContactos.Image = global::CyriZo.TORVITIA.Properties.Resources.users;
            this.tsBtnContactos.Name = "tsBtnContactos";
            // 
            // tsBtnEventos
            // 
            this.tsBtnEventos.AccessibleDescription = null;
            this.tsBtnEventos.AccessibleName = null;
            resources.ApplyResources(this.tsBtnEventos, "tsBtnEventos");
            this.tsBtnEventos.BackgroundImage = null;
            this.tsBtnEventos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnEventos.Image = global::CyriZo.TORVITIA.Properties.Resources.date;
            this.tsBtnEventos.Name = "tsBtnEventos";
            // 
            // tsBtnCalendario
            // 
            this.tsBtnCalendario.AccessibleDescription = null;
            this.tsBtnCalendario.AccessibleName = null;
            resources.ApplyResources(this.tsBtnCalendario, "tsBtnCalendario");
            this.tsBtnCalendario.BackgroundImage = null;
            this.tsBtnCalendario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCalendario.Image = global::CyriZo.TORVITIA.Properties.Resources.calendar;
            this.tsBtnCalendario.Name = "tsBtnCalendario";
            // 
            // tsBtnTareas
            // 
            this.tsBtnTareas.AccessibleDescription = null;
            this.tsBtnTareas.AccessibleName = null;
            resources.ApplyResources(this.tsBtnTareas, "tsBtnTareas");
            this.tsBtnTareas.BackgroundImage = null;
            this.tsBtnTareas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnTareas.Image = global::CyriZo.TORVITIA.Properties.Resources.Agenda;
            this.tsBtnTareas.Name = "tsBtnTareas";
            // 
            // tsBtnAnotaciones
            // 
            this.tsBtnAnotaciones.AccessibleDescription = null;
            this.tsBtnAnotaciones.AccessibleName = null;
            resources.ApplyResources(this.tsBtnAnotaciones, "tsBtnAnotaciones");
            this.tsBtnAnotaciones.BackgroundImage = null;
            this.tsBtnAnotaciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAnotaciones.Image = global::CyriZo.TORVITIA.Properties.Resources.textdoc;
            this.tsBtnAnotaciones.Name = "tsBtnAnotaciones";
            // 
            // tspPrincipal
            // 
            this.tspPrincipal.AccessibleDescription = null;
            this.tspPrincipal.AccessibleName = null;
            resources.ApplyResources(this.tspPrincipal, "tspPrincipal");
            this.tspPrincipal.BackgroundImage = null;
            this.tspPrincipal.Controls.Add(this.tstAgenda);
            this.tspPrincipal.Controls.Add(this.tstFinanzas);
            this.tspPrincipal.Controls.Add(this.tstPpal);
            this.tspPrincipal.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tspPrincipal, null);
            this.helpProvider1.SetHelpNavigator(this.tspPrincipal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tspPrincipal.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tspPrincipal, null);
            this.tspPrincipal.Name = "tspPrincipal";
            this.tspPrincipal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tspPrincipal.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpProvider1.SetShowHelp(this.tspPrincipal, ((bool)(resources.GetObject("tspPrincipal.ShowHelp"))));
            this.tspPrincipal.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tspPrincipal_ControlAdded);
            // 
            // ntfTORVITIA
            // 
            resources.ApplyResources(this.ntfTORVITIA, "ntfTORVITIA");
            this.ntfTORVITIA.ContextMenuStrip = this.cmnuNotify;
            this.ntfTORVITIA.BalloonTipClicked += new System.EventHandler(this.ntfTORVITIA_BalloonTipClicked);
            this.ntfTORVITIA.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ntfTORVITIA_MouseDoubleClick);
            // 
            // cmnuNotify
            // 
            this.cmnuNotify.AccessibleDescription = null;
            this.cmnuNotify.AccessibleName = null;
            resources.ApplyResources(this.cmnuNotify, "cmnuNotify");
            this.cmnuNotify.BackgroundImage = null;
            this.cmnuNotify.Font = null;
            this.helpProvider1.SetHelpKeyword(this.cmnuNotify, null);
            this.helpProvider1.SetHelpNavigator(this.cmnuNotify, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmnuNotify.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cmnuNotify, null);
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
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tspPrincipal);
            this.Controls.Add(this.sstPpal);
            this.Controls.Add(this.mstPpal);
            this.Font = null;
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mstPpal;
            this.Name = "MDIPrincipal";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.MDIPrincipal_Load);
            this.Shown += new System.EventHandler(this.MDIPrincipal_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIPrincipal_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIPrincipal_FormClosing);
            this.Resize += new System.EventHandler(this.MDIPrincipal_Resize);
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

        private System.Windows.Forms.MenuStrip mstPpal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msItemModulos;
        private System.Windows.Forms.StatusStrip sstPpal;
        private System.Windows.Forms.ToolStripMenuItem finanzasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiposDeCuentaToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tstFinanzas;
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
        private System.Windows.Forms.ToolStripMenuItem etiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alertasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsBtnAlerts;
        private System.Windows.Forms.ToolStripMenuItem sitioWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem foroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripStatusLabel sstlblAlert;
        private System.Windows.Forms.ToolStripButton tsBtnLabels;
        private System.Windows.Forms.ToolStripButton tsBtnTodayPanel;
        private System.Windows.Forms.ToolStripMenuItem todayPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calendarToolStripMenuItem;
    }
}
