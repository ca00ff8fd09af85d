/*
 * Shows the saved annotations in a grid, newest change first, and opens the annotation form to add
 * or edit one or deletes it through Acciones. The overridden hooks share the hidden row cells:
 * ant_ID is the key for editing and deleting, and ant_EncriptaDet chooses the lock or blank icon
 * each row gets when it is added. The icons come from imlAnot, whose image keys are set in
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Agenda;
using CyriZo.TORVITIA.Agenda.Datos;

namespace CyriZo.TORVITIA.Agenda {
	public class frmGRIAnotaciones : frmGrillaStd {

        private System.Windows.Forms.ImageList imlAnot;
        private System.ComponentModel.IContainer components;
		
		public frmGRIAnotaciones() {
			InitializeComponent();			
		}
		
		protected override void loadColumns() {
			base.loadColumns();
			ColumnaGrilla c;

			// Kept hidden but required, because editElement and deleteElement read the annotation
			// key from this cell.
			c = new ColumnaGrilla("ant_ID", "ID", ColumnaGrilla.DatoGrillaTipo.InvisibleInt);
			c.Visible = false;
			c.OrdenPos = 1;
			_gridColumns.Add(c.KeyList,c);

			// The hidden flag is loaded only so that processAddedRow can choose the row icon.
			c = new ColumnaGrilla("ant_EncriptaDet", ColNombres.EncriptaDet, ColumnaGrilla.DatoGrillaTipo.InvisibleBool);
			c.Visible = false;
			c.OrdenPos = 2;
			_gridColumns.Add(c.KeyList,c);

			// No query field feeds this column; processAddedRow fills it for each row, and it is
			// left out of exports.
			c = new ColumnaGrilla("EncripImg", "", ColumnaGrilla.DatoGrillaTipo.Imagen);
			c.Alineacion = ColumnaGrilla.DatoGrillaAlign.Centro;
			c.Ancho = 18;
			c.Exportable = false;
			c.OrdenPos = 3;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("ant_Nombre", ColNombres.Nombre, ColumnaGrilla.DatoGrillaTipo.Text);
			c.OrdenPos = 4;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("ant_FecHoraIng", ColNombres.Ingresada, ColumnaGrilla.DatoGrillaTipo.FechaHora);
			c.OrdenPos = 5;
			_gridColumns.Add(c.KeyList,c);

			c = new ColumnaGrilla("ant_FecHoraUltMod", ColNombres.Modificada, ColumnaGrilla.DatoGrillaTipo.FechaHora);
			c.OrdenPos = 6;
			_gridColumns.Add(c.KeyList,c);
		}
		
		protected override void loadSQLQuery(){
			base.loadSQLQuery();
			SQLSelect  = "SELECT ant_ID, ant_EncriptaDet, ant_Nombre, ant_FecHoraIng, ant_FecHoraUltMod";
			SQLFrom    = "FROM anotaciones";
			SQLOrderBy = "ant_FecHoraUltMod DESC"; 
		}
		
		protected override bool enterNewElement() {
			frmDATAnotacion f = new frmDATAnotacion();
			// Reports success only when the user closes the dialog with OK.
			return (f.Mostrar(FormDATBase.EnumModoFormDAT.Nuevo, this) == DialogResult.OK);
		}

		protected override void processAddedRow(DataGridViewRow p_FilaNueva) {
			// The keys "encrip" and "blank" must match the names given to the imlAnot images in
			// InitializeComponent.
			bool encriptada = Convert.ToBoolean(p_FilaNueva.Cells["ant_EncriptaDet"].Value);
			if (encriptada) {
				((DataGridViewImageCell)p_FilaNueva.Cells["EncripImg"]).Value = imlAnot.Images["encrip"];
			} else {
				((DataGridViewImageCell)p_FilaNueva.Cells["EncripImg"]).Value = imlAnot.Images["blank"];
			}
		}

		protected override bool editElement(DataGridViewRow p_Fila) {
			frmDATAnotacion f = new frmDATAnotacion();
			f.Anotacion_ID = Convert.ToInt32(p_Fila.Cells["ant_ID"].Value);
			return (f.Mostrar(FormDATBase.EnumModoFormDAT.Editar, this) == DialogResult.OK);
		}

		protected override bool deleteElement(DataGridViewRow p_Fila) {
			// Only the key is needed to build the entity for deletion, and the grid is told it
			// succeeded unless DeleteAnotacion throws.
			Anotacion anota = new Anotacion(Convert.ToInt32(p_Fila.Cells["ant_ID"].Value));
			Acciones.GetInstance().DeleteAnotacion(anota);
			return true;
		}
		
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIAnotaciones));
            this.imlAnot = new System.Windows.Forms.ImageList(this.components);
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
            // imlAnot
            // 
            this.imlAnot.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlAnot.ImageStream")));
            this.imlAnot.TransparentColor = System.Drawing.Color.Transparent;
            this.imlAnot.Images.SetKeyName(0, "encrip");
            this.imlAnot.Images.SetKeyName(1, "blank");
            // 
            // frmGRIAnotaciones
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Name = "frmGRIAnotaciones";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
	
}
