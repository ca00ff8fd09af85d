using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using static CyriZo.TORVITIA.FormDATBase;
using CyriZo.TORVITIA;
using System.Globalization;
using CyriZo.TORVITIA.Base;
using Acciones = CyriZo.TORVITIA.Agenda.Datos.Acciones;
using Consultas = CyriZo.TORVITIA.Agenda.Datos.Consultas;

namespace CyriZo.TORVITIA.Agenda
{
	/// <summary>
	/// Pantalla de ABM de Contactos.
	/// </summary>
	public class frmGRIContactos : frmGrillaStd
	{
		private frmFILContactos _frmFilCon;
        private IContainer components;
		private System.Windows.Forms.FolderBrowserDialog fbdExportvCard;

		#region Constructores
		/// <summary>
		/// Constructora.
		/// </summary>
		public frmGRIContactos() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Configura la pantalla de grilla concreta cargada.
		/// </summary>
		protected override void configureForm()
		{
			base.configureForm ();

			// A vCard entry is added to the export menu each time the form is configured.
			ToolStripItem vcardExport = tsddbtnExport.DropDownItems.Add("vCard");
			vcardExport.Click += new System.EventHandler(this.vcardExport_Click);

			//Configuración del Drag and Drop de Etiquetas.
			this.dgvPpal.AllowDrop = true;
			this.dgvPpal.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvContactos_DragEnter);
			this.dgvPpal.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvContactos_DragDrop);	// Nueva etiqueta.

			//Parte para los grupos de contacto.
			Habilitacion = -1;
			// The group tree is built from gruposcontacto, with gco_ID as code, gco_Desc as text
			// and gcogco_IDParent as parent.
			_treeStyle.Tabla = "gruposcontacto";
			_treeStyle.CampoCod = "gco_ID";
			_treeStyle.CampoDesc = "gco_Desc";
			_treeStyle.CampoPadre = "gcogco_IDParent";
			// Choosing a node filters the grid by congco_ID, and FiltroRecursivo is enabled for
			// that filter.
			_treeStyle.CampoFilEnPpal = "congco_ID";
			_treeStyle.RaizTodos = true;
			_treeStyle.FiltroRecursivo = true;

			ShowTree = true;
		}
		#endregion Constructores

		#region Métodos
		/// <summary>
		/// Carga las columnas de la grilla.
		/// </summary>
		protected override void loadColumns() 
		{
			ColumnaGrilla colGrid;//Para cargar las columnas de la grilla.

			base.loadColumns();

			//ID del Contacto.
			colGrid = new ColumnaGrilla("con_ID","ID", ColumnaGrilla.DatoGrillaTipo.Entero);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 1;
			_gridColumns.Add(colGrid.KeyList, colGrid);
			
			//Fullname.
			colGrid = new ColumnaGrilla("fullname", ColNombres.Fullname, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.OrdenPos = 2;
			_gridColumns.Add(colGrid.KeyList, colGrid);
			
			//Grupo.
			colGrid = new ColumnaGrilla("gco_Desc", ColNombres.Grupo, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.OrdenPos = 3;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//E-Mail.
			colGrid = new ColumnaGrilla("con_EMail", "E-Mail", ColumnaGrilla.DatoGrillaTipo.HipLikCorreo);
			colGrid.OrdenPos = 4;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Web Page.
			colGrid = new ColumnaGrilla("con_WebPage", "Web Page", ColumnaGrilla.DatoGrillaTipo.HipLikWeb);
			colGrid.OrdenPos = 5;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Teléfono.
			colGrid = new ColumnaGrilla("con_Telefono", ColNombres.Telefono, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.OrdenPos = 6;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Dirección.
			colGrid = new ColumnaGrilla("con_Direccion", ColNombres.Direccion, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 7;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Móvil.
			colGrid = new ColumnaGrilla("con_Movil", ColNombres.Movil, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = true;
			colGrid.OrdenPos = 8;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//E-Mail en trabajo.
			colGrid = new ColumnaGrilla("con_TraEMail", "E-Mail (" + ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.HipLikCorreo);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 9;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Web Page en trabajo.
			colGrid = new ColumnaGrilla("con_TraWebPage",
				"Web Page" + " (" + ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.HipLikWeb);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 10;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Teléfono en trabajo.
			colGrid = new ColumnaGrilla("con_TraTelefono", "Teléfono (" + ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 11;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Nombre.
			colGrid = new ColumnaGrilla("con_Nombre", ColNombres.Nombre, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 12;
			_gridColumns.Add(colGrid.KeyList, colGrid);
			
			//Apellido.
			colGrid = new ColumnaGrilla("con_lastname", ColNombres.Lastname, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 13;
			_gridColumns.Add(colGrid.KeyList, colGrid);
			
			//Sobrenombre.
			colGrid = new ColumnaGrilla("con_nickname", ColNombres.Nickname, ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.Visible = false; //Se oculta.
			colGrid.OrdenPos = 14;
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Etiquetas
			colGrid = new ColumnaGrilla("labels", Textos.TxtEtiq + "s", ColumnaGrilla.DatoGrillaTipo.Cadena);
			colGrid.OrdenPos = 15;
			_gridColumns.Add(colGrid.KeyList, colGrid);			
		}
		/// <summary>
		/// Carga la señencia SQL a ejecutar.
		/// </summary>
		protected override void loadSQLQuery() 
		{
            base.loadSQLQuery();

			// IFNULL keeps fullname from turning NULL when there is no last name, but a trailing
			// space remains, so "Ana" becomes "Ana ".
			SQLSelect = "SELECT contactos.*, CONCAT(con_nombre ,\' \', IFNULL(con_lastname, \'\')) AS fullname, gruposcontacto.*";

			string separator, separatorSQL;
			// The label list separator follows the installed UI culture, such as "," or ";".
			separator = CultureInfo.InstalledUICulture.TextInfo.ListSeparator;
			// The separator is turned into an SQL text literal before it is inserted into the
			// GROUP_CONCAT clause.
			separatorSQL = SQLConv.ToSQLText(separator);
			// DISTINCT together with ORDER BY yields each label name once, alphabetically, and
			// contacts with no labels get NULL.
			SQLSelect += ", GROUP_CONCAT(DISTINCT lbl_nombre ORDER BY lbl_nombre ASC SEPARATOR " + separatorSQL + ") AS labels";

			// The LEFT JOINs keep contacts that have no group or no labels, and the label joins
			// produce one row per label.
			SQLFrom = "\r\nFROM contactos" +
				"\r\n    LEFT JOIN gruposcontacto ON gco_ID = congco_ID" +
				"\r\n    LEFT JOIN labels_contacto ON lxccon_ID = con_ID" +
				"\r\n    LEFT JOIN labels ON lbl_ID = lxclbl_ID";

			// Grouping by con_ID folds the rows for each label back into one row per contact,
			// which GROUP_CONCAT relies on.
			SQLGroupBy = "GROUP BY con_ID";

			SQLOrderBy = "con_Nombre";
		}

		/// <summary>
		/// Muestra el formulario para dar de alta un elemento.
		/// </summary>
		/// <returns>'true' si se acepta la acción del formulario, 'false' de lo contrario.</returns>
		protected override bool enterNewElement()
		{
			frmDATContacto frmNuevo = new frmDATContacto();
			// The new contact defaults to the group in the selected tree node, so a node must be
			// selected.
			frmNuevo.GrupoDefault = trvArbol.SelectedNode.Name;

			return (frmNuevo.Mostrar(EnumModoFormDAT.Nuevo, this) == DialogResult.OK);
		}
		/// <summary>
		/// Muestra el formulario para actualizar un elemento.
		/// </summary>
		/// <returns>'true' si se acepta la acción del formulario, 'false' de lo contrario.</returns>
		protected override bool editElement(DataGridViewRow p_Fila)
		{
			frmDATContacto frmEditar = new frmDATContacto(Consultas.GetInstance().GetContactById(Convert.ToInt64(p_Fila.Cells["con_ID"].Value.ToString())));
			return (frmEditar.Mostrar(EnumModoFormDAT.Consultar, this) == DialogResult.OK);
		}
		/// <summary>
		/// Borra el elemento Actual.
		/// </summary>
		/// <returns>'true' siempre.</returns>
		protected override bool deleteElement(DataGridViewRow p_Fila)
		{
			// The ID goes through Int32 here, so values outside the Int32 range throw
			// OverflowException.
			Contacto cont = Consultas.GetInstance().GetContactById((long)Convert.ToInt32(p_Fila.Cells["con_ID"].Value));
			Acciones.GetInstance().DeleteContacto(cont);
			return true;
		}
		/// <summary>
		/// Establece el elemento seleccionado.
		/// </summary>
		/// <param name="p_Fila">Fila Seleccionada.</param>
		protected override void selectElement(DataGridViewRow p_Fila) 
		{	//Se obtiene un Contacto.
			// The selected contact is loaded again from the database using the row's con_ID.
			_elemSelecc = Consultas.GetInstance().GetContactById((long)Convert.ToInt32(p_Fila.Cells["con_ID"].Value));
		}
		/// <summary>
		/// Formulario de Filtros.
		/// </summary>
		protected override FormFILBase FormFiltros
		{
			get 
			{
				if (_frmFilCon==null) 
				{
					// The filter form is created the first time it is needed and reused on later
					// calls.
					_frmFilCon = new frmFILContactos();
				}
				return _frmFilCon;
			}
		}
		/// <summary>
		/// Retorna el importador de la tabla de Contactos.
		/// </summary>
		/// <returns>Importador de Contactos.</returns>
		protected override TableImporter getTableImporter()
		{
			return new ContactImporter();
		}
		#endregion Métodos

		#region Eventos
		/// <summary>
		/// Evento de Exportción a vCard.
		/// </summary>
		/// <param name="sender">Quien lo envía.</param>
		/// <param name="e">Parámetros.</param>
		private void vcardExport_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			ContactvCardExporter exporter;
			string query;
			string filePath;

			try
			{
				result = fbdExportvCard.ShowDialog(this);
				if(result == DialogResult.OK)
				{
					exporter = new ContactvCardExporter();
					// The select list is replaced by taking everything from the first "FROM", so
					// the same joins, grouping and order are exported, provided the select part
					// never contains "FROM".
					query = "SELECT * " + SQLQuery.Substring(SQLQuery.IndexOf("FROM"));
					filePath = fbdExportvCard.SelectedPath;
					exporter.ExportContactsFromQuery(query, filePath, SQLValores);
					// The message title is the text of the menu entry that was clicked.
					MessageBox.Show(this, Mensajes.ExportOK, ((ToolStripMenuItem)sender).Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ee)
			{
				MsgError.ShowError(ee);
			}
		}
		#endregion

		#region Drag and Drop de Etiquetas
		/// <summary>
		/// Evento de Drop de Etiquetas sobre la grilla de Contactos.
		/// </summary>
		/// <param name="sender">Quien lo envía.</param>
		/// <param name="e">Parámetros del movimiento.</param>
		private void dgvContactos_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			Etiqueta eti;
			Point location;
			DataGridView.HitTestInfo hitTest;
			Contacto cont;

			try
			{
				if (e.Data.GetDataPresent(typeof(Etiqueta)))
				{
					eti = (Etiqueta)e.Data.GetData(typeof(Etiqueta));

					//Obtiene la fila sobre la que se hizo Drop.
					location = dgvPpal.PointToClient(new Point(e.X, e.Y));
					hitTest = dgvPpal.HitTest(location.X, location.Y);

					//Obtiene el Contacto sobre el que se hace el Drop.
					cont = Consultas.GetInstance().GetContactById((long)dgvPpal.Rows[hitTest.RowIndex].Cells["con_ID"].Value);

					//Aplica la Etiqueta al Contacto.
					applyLabelToContact(eti, cont);
				}
			}
			catch(Exception ee)
			{
				MsgError.ShowError(ee);
			}
		}
		/// <summary>
		/// Evento de Entrada de un elemento en la grilla de Contactos.
		/// </summary>
		/// <param name="sender">Quien lo envía.</param>
		/// <param name="e">Parámetros del movimiento.</param>
		private void dgvContactos_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//Se hacer estar seguro de que sea una etiqueta.
			if (e.Data.GetDataPresent(typeof(Etiqueta)))
			{
				// Only Etiqueta data gets the Copy effect, and any other data keeps None, so
				// DragDrop is never raised for it.
				e.Effect = DragDropEffects.Copy;
			}
		}
		/// <summary>
		/// Aplica una Etiqueta con un Contacto.
		/// </summary>
		/// <param name="label">Etiqueta.</param>
		/// <param name="contact">Contacto.</param>
		private void applyLabelToContact (Etiqueta label, Contacto contact)
		{
			// If the contact already has the label, nothing is saved, so dropping it twice is a
			// no-op.
			if (!contact.Etiquetas.ContainsKey(label.ID))
			{
				contact.Etiquetas.Add(label.ID, label);
				Acciones.GetInstance().UpdateContacto(contact);
			}
		}
		#endregion Drag and Drop de Etiquetas

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIContactos));
			this.fbdExportvCard = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// trvArbol
			// 
			this.trvArbol.LineColor = System.Drawing.Color.Black;
			this.genericHelpProvider.SetShowHelp(this.trvArbol, ((bool)(resources.GetObject("trvArbol.ShowHelp"))));
			// 
			// frmGRIContactos
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "frmGRIContactos";
			this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Forms Designer generated code
	}
}
