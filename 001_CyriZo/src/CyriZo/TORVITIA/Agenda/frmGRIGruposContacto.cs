using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;
using CyriZo.TORVITIA.Base.WinForms;
using static CyriZo.TORVITIA.FormDATBase;
using CyriZo.TORVITIA;

namespace CyriZo.TORVITIA.Agenda
{
	/// <summary>
	/// Pantalla de ABM de Gupos de Contacto.
	/// </summary>
	public class frmGRIGruposContacto : frmGrillaStd
	{
		private System.ComponentModel.IContainer components;
		#region Métodos
		/// <summary>
		/// Constructora.
		/// </summary>
		public frmGRIGruposContacto() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Carga las columnas de la grilla.
		/// </summary>
		protected override void loadColumns() 
		{
			ColumnaGrilla colGrid;//Para cargar las columnas de la grilla.

			// The base columns are loaded first so the ones below are added after them.
			base.loadColumns();

			//ID del Grupo de Contacto.
			colGrid = new ColumnaGrilla("gco_ID","ID", ColumnaGrilla.DatoGrillaTipo.Entero);
			colGrid.Visible = false; //Se oculta.
			_gridColumns.Add(colGrid.KeyList, colGrid);
						
			//Nombre.
			colGrid = new ColumnaGrilla("gco_Desc", ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Cadena);
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//Nombre del Padre.
			colGrid = new ColumnaGrilla("parentDesc", ColNombres.Padre, ColumnaGrilla.DatoGrillaTipo.Cadena);
			_gridColumns.Add(colGrid.KeyList, colGrid);

			//ID del Padre.
			colGrid = new ColumnaGrilla("gcogco_IDParent", ColNombres.Padre + " - ID", ColumnaGrilla.DatoGrillaTipo.Entero);
			colGrid.Visible = false; //Se oculta.
			_gridColumns.Add(colGrid.KeyList, colGrid);
		}
		/// <summary>
		/// Carga la señencia SQL a ejecutar.
		/// </summary>
		protected override void loadSQLQuery() 
		{
            base.loadSQLQuery();
			// The self join maps each group to its parent, and the LEFT JOIN keeps top-level
			// groups whose parent is null.
			SQLSelect = "SELECT orig.gco_ID, orig.gco_Desc, orig.gcogco_IDParent, parent.gco_Desc AS parentDesc";
			// The alias parentDesc must match the key of the "parentDesc" column added in
			// loadColumns.
			SQLFrom = "FROM gruposcontacto AS orig LEFT JOIN gruposcontacto AS parent ON orig.gcogco_IDParent=parent.gco_ID";
			SQLOrderBy = "gco_Desc";
		}

		/// <summary>
		/// Muestra el formulario para dar de alta un elemento.
		/// </summary>
		/// <returns>'true' si se acepta la acción del formulario, 'false' de lo contrario.</returns>
		protected override bool enterNewElement()
		{
			frmDATContactGroup frmNuevo = new frmDATContactGroup();
			return (frmNuevo.Mostrar(EnumModoFormDAT.Nuevo, this) == DialogResult.OK);
		}
		/// <summary>
		/// Muestra el formulario para actualizar un elemento.
		/// </summary>
		/// <returns>'true' si se acepta la acción del formulario, 'false' de lo contrario.</returns>
		protected override bool editElement(DataGridViewRow p_Fila)
		{
			frmDATContactGroup frmEditar = new frmDATContactGroup();
			// The unboxing cast only works while the grid holds gco_ID as Int64, and any other
			// numeric type throws InvalidCastException.
			frmEditar.ContactGroup_ID = (long)p_Fila.Cells["gco_ID"].Value;
			// The existing group opens in Consultar mode, and the result is true only when the
			// dialog closes with OK.
			return (frmEditar.Mostrar(EnumModoFormDAT.Consultar, this) == DialogResult.OK);
		}
		/// <summary>
		/// Borra el elemento Actual.
		/// </summary>
		/// <returns>'true' siempre.</returns>
		protected override bool deleteElement(DataGridViewRow row)
		{
			// This reads the group again by ID so the delete gets the full entity rather than the
			// grid row.
			ContactGroup group = Consultas.GetInstance().GetContactGrouptByID((long)row.Cells["gco_ID"].Value);
			Acciones.GetInstance().DeleteContactGroup(group);
			return true;
		}
		#endregion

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIGruposContacto));
			this.SuspendLayout();
			// 
			// trvArbol
			// 
			this.trvArbol.AccessibleDescription = null;
			this.trvArbol.AccessibleName = null;
			resources.ApplyResources(this.trvArbol, "trvArbol");
			this.trvArbol.BackgroundImage = null;
			this.trvArbol.Font = null;
			this.trvArbol.LineColor = System.Drawing.Color.Black;
			// 
			// frmGRIGruposContacto
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Name = "frmGRIGruposContacto";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Forms Designer generated code
	}
}
