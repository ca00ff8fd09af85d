/*
 * Base form that fills combo boxes and checked list boxes from ODBC query results, handles shared
 * key shortcuts for those controls, and builds a tree of labels from their parent links. The list
 * loaders run a query or take an open reader, clear the target control, and bind a list of
 * DatoDeList items built from two named columns, optionally headed by an unassigned entry whose
 * value is empty. The label tree is built in passes: each pass places the labels whose parent is
 * already in the tree and retries the rest, using the recursive key search to find parents. A
 * debug mode read from configuration at construction lets Ctrl+F9 open a properties window for the
 * focused control.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;

namespace CyriZo.TORVITIA
{
    public partial class FormBase : Form
    {
        #region × VARIABLES
        /// <summary>
        /// Read once in the constructor; ModoDebug lets subclasses change it later, and it decides
        /// whether Ctrl+F9 opens the properties window.
        /// </summary>
        private bool _modoDebug;
        #endregion

        public FormBase()
        {
            InitializeComponent();
            // The designer builds the form with no settings loaded.
            this._modoDebug = GlobalTORVITIABase.TORVITIAConfig != null && GlobalTORVITIABase.TORVITIAConfig.GetParamValueBool("ModoDebug");
        }

        #region × PROPIEDADES
        protected bool ModoDebug { get { return this._modoDebug; } set { this._modoDebug = value; } }
        #endregion

        #region × CARGAR LIST CTRL

        #region - CargarListaCtrl

        /// <summary>
        /// Works on a reader that is already open and never adds the unassigned entry. Any control
        /// that is not a ComboBox is cast to CheckedListBox, so only those two types may be passed.
        /// </summary>
        protected void CargarListCtrl(ListControl p_ListCtrl, OdbcDataReader p_Reader, string p_CampoShow, string p_CampoValue)
        {
            if (p_ListCtrl is ComboBox)
            {
                this.CargarListCtrl((ComboBox)p_ListCtrl, p_Reader, p_CampoShow, p_CampoValue, false);
            }
            else
            {
                this.CargarListCtrl((CheckedListBox)p_ListCtrl, p_Reader, p_CampoShow, p_CampoValue, false);
            }
        }

        protected void CargarListCtrl(ListControl p_ListCtrl, string p_Query, string p_CampoShow, string p_CampoValue)
        {
            this.CargarListCtrl(p_ListCtrl, p_Query, p_CampoShow, p_CampoValue, false);
        }

        /// <summary>
        /// Executes p_Query on the shared TORVITIA connection and closes the reader once the
        /// control is filled; p_SinAsignar asks for a leading unassigned entry.
        /// </summary>
        protected void CargarListCtrl(ListControl p_ListCtrl, string p_Query, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            OdbcCommand comm = new OdbcCommand(p_Query, GlobalTORVITIABase.ConexionTORVITIA);
            OdbcDataReader Reader = comm.ExecuteReader();
            if (p_ListCtrl is ComboBox)
            {
                this.CargarListCtrl((ComboBox)p_ListCtrl, Reader, p_CampoShow, p_CampoValue, p_SinAsignar);
            }
            else
            {
                this.CargarListCtrl((CheckedListBox)p_ListCtrl, Reader, p_CampoShow, p_CampoValue, p_SinAsignar);
            }
            Reader.Close();
        }

        protected void CargarListCtrl(ComboBox p_ListCtrl, OdbcDataReader p_Reader, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            // DataSource is cleared first because Items cannot be changed while a data source is
            // bound; this also leaves the box empty when the reader has no rows.
            p_ListCtrl.DataSource = null;
            p_ListCtrl.Items.Clear();
            // Unlike the CheckedListBox overload, nothing is loaded when the reader is empty, so
            // here the unassigned entry appears only alongside real rows.
            if (p_Reader.HasRows)
            {
                p_ListCtrl.BeginUpdate();
                this.CargarElementosAListCtrl(p_ListCtrl, p_Reader, p_CampoShow, p_CampoValue, p_SinAsignar);
                p_ListCtrl.EndUpdate();
            }
        }

        protected void CargarListCtrl(CheckedListBox p_ListCtrl, OdbcDataReader p_Reader, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            p_ListCtrl.DataSource = null;
            p_ListCtrl.Items.Clear();
            // Loads even with no rows when p_SinAsignar is set, so the list can hold just the
            // unassigned entry.
            if (p_Reader.HasRows || p_SinAsignar)
            {
                p_ListCtrl.BeginUpdate();
                this.CargarElementosAListCtrl(p_ListCtrl, p_Reader, p_CampoShow, p_CampoValue, p_SinAsignar);
                p_ListCtrl.EndUpdate();
            }
        }
        /// <summary>
        /// Reads the reader to its end and binds the result. Each column value is turned into text,
        /// so every bound value is a string; for example a row with name "Home" and id 3 becomes an
        /// item that shows Home and has the value "3".
        /// </summary>
        private void CargarElementosAListCtrl(ListControl p_ListCtrl, OdbcDataReader p_Reader, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            List<DatoDeList> ItemsParaLlenarCtrl = new List<DatoDeList>();
            if (p_SinAsignar)
            {
                // The unassigned entry goes first with an empty value, which is the same value
                // ComboBox_KeyDown assigns to clear a selection.
                ItemsParaLlenarCtrl.Add(new DatoDeList("[" + Textos.TxtSinAsignar + "]", ""));
            }
            while (p_Reader.Read())
            {
                ItemsParaLlenarCtrl.Add(new DatoDeList(p_Reader[p_CampoShow].ToString(), p_Reader[p_CampoValue].ToString()));
            }
            p_ListCtrl.DataSource = ItemsParaLlenarCtrl;
            // ShowVal and Valor name the DatoDeList members that are displayed and returned as the
            // selected value.
            p_ListCtrl.DisplayMember = "ShowVal";
            p_ListCtrl.ValueMember = "Valor";
        }

        #endregion

        #endregion


        #region × EVENTOS DE FORM
        private void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees keys before its controls because KeyPreview is on; Ctrl+F9 in debug
            // mode shows the properties of whichever control has focus.
            if (this._modoDebug && e.Control && e.KeyCode == Keys.F9)
            {
                frmProperties Prop = new frmProperties();
                Prop.MostrarPropiedades(this.ActiveControl);
            }
        }
        #endregion

        #region × EVENTOS DE COMBOBOX
        private void setearCheckItems(CheckedListBox p_Lista, Boolean p_check)
        {
            for (int i = 0; i < p_Lista.Items.Count; i++)
                p_Lista.SetItemChecked(i, p_check);
        }

        /// <summary>
        /// Attached by subclasses to combo boxes: Delete or Backspace selects the item whose value
        /// is an empty string, which is the unassigned entry when the list was loaded with one.
        /// </summary>
        protected void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            { 
                case Keys.Delete:
                case Keys.Back:
                    ((ComboBox)sender).SelectedValue = "";
                    break;
            }
        }

        /// <summary>
        /// Ctrl+A marca todos los ítems de la lista; Supr o Retroceso los desmarca.
        /// </summary>
        protected void CheckedListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
                this.setearCheckItems((CheckedListBox)sender, true);
            else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                this.setearCheckItems((CheckedListBox)sender, false);
        }
        #endregion

        #region × LABELS

        /// <summary>
        /// Depth-first search by node key: the given level is checked first, then each node's
        /// subtree in order. It returns the first match, or null when the key is nowhere below
        /// p_ArbolNodos.
        /// </summary>
        protected TreeNode buscaNodoKeyEn(string p_Key, TreeNodeCollection p_ArbolNodos)
        {
            if (p_ArbolNodos.ContainsKey(p_Key))
                return p_ArbolNodos[p_Key];
            else
            {
                TreeNode NodoEncontrado;

                foreach (TreeNode Nodo in p_ArbolNodos)
                {
                    NodoEncontrado = this.buscaNodoKeyEn(p_Key, Nodo.Nodes);
                    if (NodoEncontrado != null)
                        return NodoEncontrado;
                }

                return null;

            }
        }
        /// <summary>
        /// Adds a root node keyed "0", under which every label with Parent_ID 0 is placed, then
        /// loads all labels and expands only that root. The key "0" is what pasarLabChecksAElem in
        /// FormDATBase skips when it collects checked labels.
        /// </summary>
        protected void cargarArbolLabels(TreeView p_TreeView)
        {
            SortedList<string, Etiqueta> Lista = CyriZo.TORVITIA.Base.Datos.Consultas.GetInstance().GetAllEtiquetas();
            TreeNode NodoRaiz = p_TreeView.Nodes.Add("0", Textos.TxtEtiq + "s");
            NodoRaiz.Name = "0";
            this.cargarArbolLabels(p_TreeView, Lista);
            p_TreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Handles one pass per call: labels whose parent is the root or already in the tree are
        /// added, and the rest go to ListaVacios for the next call; the recursion ends when a pass
        /// leaves nothing over. For example, with a child (ID 5, parent 7) visited before its
        /// parent (ID 7, parent 0), the first pass adds 7 and defers 5, and the second pass puts 5
        /// under 7.
        /// </summary>
        private void cargarArbolLabels(TreeView p_TreeView, SortedList<string, Etiqueta> p_EtiqsACargar)
        {
            if (p_EtiqsACargar.Count == 0)
                return;

            SortedList<string, Etiqueta> UltimaLista = p_EtiqsACargar;
            SortedList<string, Etiqueta> ListaVacios = new SortedList<string, Etiqueta>();
            TreeNode NodoEncontrado = null;
            TreeNode Nodo = null;
            
            foreach(Etiqueta Labl in UltimaLista.Values)
            {
                if (Labl.Parent_ID == 0)
                {
                    Nodo = p_TreeView.Nodes["0"].Nodes.Add(Labl.ID.ToString(), Labl.Name);
                    Nodo.Name = Labl.ID.ToString();
                }
                else
                {
                    // Searches the whole tree from the top, so a parent added earlier in this same
                    // pass is found too.
                    NodoEncontrado = this.buscaNodoKeyEn(Labl.Parent_ID.ToString(), p_TreeView.Nodes);
                    if (NodoEncontrado == null)
                    {
                        ListaVacios.Add(Labl.ID.ToString(), Labl);
                    }
                    else
                    {
                        Nodo = NodoEncontrado.Nodes.Add(Labl.ID.ToString(), Labl.Name);
                        Nodo.Name = Labl.ID.ToString();
                    }
                }
            }
            // If a pass placed none of its labels, their parents can never appear, so loading
            // stops with an error instead of recursing forever.
            if ((p_EtiqsACargar != null) && (ListaVacios.Count != 0) && (p_EtiqsACargar.Count == ListaVacios.Count))
                System.Windows.Forms.MessageBox.Show("Error loading Labels.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
                this.cargarArbolLabels(p_TreeView, ListaVacios);

            // Empties the list passed in, including the one the public overload got from
            // GetAllEtiquetas.
            p_EtiqsACargar.Clear();
        }

        #endregion
    }
}
