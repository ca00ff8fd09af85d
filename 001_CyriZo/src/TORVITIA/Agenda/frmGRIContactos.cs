/*
 * Lists contacts in a grid beside a tree of contact groups, filling in the hooks of the base form
 * frmGrillaStd through overrides. ConfigurarForm binds the tree to the GruposContacto table, with
 * gcogco_CodPadre as the parent link and congco_Cod as the contact field tied to a group.
 * CargarColumnas declares the grid columns and CargarSQLQuery builds the query that feeds them.
 * The new, edit, delete and select actions each use frmDATContacto or a Contacto built from the
 * row's con_ID cell, and the filter form is created once and reused.
 */
using System.Windows.Forms;

namespace TORVITIA.Agenda
{
    public class frmGRIContactos : frmGrillaStd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays null until FormFiltros is first read; later reads return this same instance.
        /// </summary>
        private frmFILContactos _frmFilCon;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIContactos));
            this.SuspendLayout();
            // 
            // trvArbol
            // 
            this.trvArbol.LineColor = System.Drawing.Color.Black;
            resources.ApplyResources(this, "$this");
            this.Name = "frmGRIContactos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public frmGRIContactos() : base()
        {
            InitializeComponent();
        }

        protected override void ConfigurarForm()
        {
            base.ConfigurarForm();
            this.Habilitacion = -1;
            this.EstiloArbol.Tabla = "GruposContacto";
            this.EstiloArbol.CampoCod = "gco_Cod";
            this.EstiloArbol.CampoDesc = "gco_Desc";
            // Parent-code field that lets the tree nest groups under their parent groups.
            this.EstiloArbol.CampoPadre = "gcogco_CodPadre";
            this.EstiloArbol.CampoFilEnPpal = "congco_Cod";
            this.EstiloArbol.RaizTodos = true;
            this.EstiloArbol.FiltroRecursivo = true;
            this.ShowArbol = true;
        }

        protected override void CargarColumnas()
        {
            ColumnaGrilla _col;

            base.CargarColumnas();

            // Hidden, but it must stay among the columns because EditarElemento, EliminarElemento
            // and SeleccionarElemento all read the row's con_ID cell.
            _col = new ColumnaGrilla("con_ID", "ID", ColumnaGrilla.DatoGrillaTipo.datoNumero);
            _col.Visible = false;
            _col.OrdenPos = 1;
            Columnas.Add(_col.KeyList, _col);

            // OrdenPos values run from 1 to 11 in the order the columns are added here.
            _col = new ColumnaGrilla("con_Nombre", TORVITIA.ColNombres.Nombre, ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.OrdenPos = 2;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("gco_Desc", TORVITIA.ColNombres.Grupo, ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.OrdenPos = 3;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_EMail", "E-Mail", ColumnaGrilla.DatoGrillaTipo.datoEMail);
            _col.OrdenPos = 4;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_WebPage", "Web Page", ColumnaGrilla.DatoGrillaTipo.datoLink);
            _col.OrdenPos = 5;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_Telefono", TORVITIA.ColNombres.Telefono, ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.OrdenPos = 6;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_Direccion", TORVITIA.ColNombres.Direccion, ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.Visible = false;
            _col.OrdenPos = 7;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_Movil", TORVITIA.ColNombres.Movil, ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.Visible = false;
            _col.OrdenPos = 8;
            Columnas.Add(_col.KeyList, _col);

            // The caption is the base name followed by the ColNombres.inTrabajo text in
            // parentheses, which separates it from the plain E-Mail column.
            _col = new ColumnaGrilla("con_TraEMail", "E-Mail (" + TORVITIA.ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.datoEMail);
            _col.Visible = false;
            _col.OrdenPos = 9;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_TraWebPage", "Web Page (" + TORVITIA.ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.datoLink);
            _col.Visible = false;
            _col.OrdenPos = 10;
            Columnas.Add(_col.KeyList, _col);

            _col = new ColumnaGrilla("con_TraTelefono", "Teléfono (" + TORVITIA.ColNombres.inTrabajo + ")", ColumnaGrilla.DatoGrillaTipo.datoTexto);
            _col.Visible = false;
            _col.OrdenPos = 11;
            Columnas.Add(_col.KeyList, _col);
        }

        protected override void CargarSQLQuery()
        {
            base.CargarSQLQuery();

            // SELECT * over the join returns the GruposContacto fields too, which is where the
            // gco_Desc column gets its value.
            SQLSelect = "SELECT * ";
            SQLFrom = "FROM Contactos";
            // A LEFT JOIN keeps contacts that have no group; for those rows gco_Desc comes back
            // null.
            SQLFrom += " LEFT JOIN GruposContacto ON gco_Cod = congco_Cod";
            SQLOrderBy = "con_Nombre";
        }

        protected override bool IngresarNuevoElemento()
        {
            frmDATContacto frm = new frmDATContacto();
            // The new contact's default group is the Name of the selected tree node, so a node
            // must be selected when this runs.
            frm.GrupoDefault = this.trvArbol.SelectedNode.Name;
            // Returns true only when the dialog closes with OK.
            return frm.Mostrar(FormDATBase.EnumModoFormDAT.modNuevo) == DialogResult.OK;
        }

        protected override bool EditarElemento(DataGridViewRow p_Fila)
        {
            frmDATContacto frm = new frmDATContacto();
            // The cell value is turned into text and then parsed as a 32-bit integer, so a null
            // cell value would throw here.
            frm.Contacto_ID = System.Convert.ToInt32(p_Fila.Cells["con_ID"].Value.ToString());
            return frm.Mostrar(FormDATBase.EnumModoFormDAT.modEditar) == DialogResult.OK;
        }

        protected override bool EliminarElemento(DataGridViewRow p_Fila)
        {
            Contacto _ctc = new Contacto(System.Convert.ToInt32(p_Fila.Cells["con_ID"].Value.ToString()));
            // The cast makes the call go through ElementoBase's Eliminar, and its result is passed
            // straight back as the success flag.
            return ((ElementoBase)_ctc).Eliminar();
        }

        protected override void SeleccionarElemento(DataGridViewRow p_Fila)
        {
            // Stores the chosen contact in the inherited _elemSelecc field, converting the ID
            // straight to a 64-bit value rather than going through a string.
            this._elemSelecc = new Contacto(System.Convert.ToInt64(p_Fila.Cells["con_ID"].Value));
        }

        protected override FormFILBase FormFiltros
        {
             get
            {
                // The filter form is built on first access only, so any state it holds carries
                // over between uses.
                if (_frmFilCon == null)
                {
                    _frmFilCon = new frmFILContactos();
                }
                return _frmFilCon;
            }
        }
    }
}
