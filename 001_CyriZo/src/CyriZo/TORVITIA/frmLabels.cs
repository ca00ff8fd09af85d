/*
 * Shows every label from the database as a tree under one fixed root node with key "0", and lets
 * the user add, rename, delete and move labels in that tree. Each label node uses the label's ID
 * as its key and holds its Etiqueta in Tag; the root holds none. Adding only creates a node with
 * an empty key and starts in-place editing, and the AfterLabelEdit handler decides from that empty
 * key whether to insert or update. Deletes and drag-and-drop moves write to the database first and
 * then change the tree. The _editandoNodo flag blocks add, edit and delete while a node label is
 * being edited.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// This class provides a form to manager all labels in the TORVITIA DB.
    /// </summary>
    public class frmLabels : Form
    {

        private System.ComponentModel.IContainer components;
        private ToolStripContainer toolStripContainer1;
        private TreeView trvLabels;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnAdd;
        private ToolStripButton tsbtnEdit;
        private ToolStripButton tsbtnDel;
        private ContextMenuStrip cmnuEtiqTree;
        private ToolStripMenuItem tsmnuAdd;
        private ToolStripMenuItem tsmnuModif;
        private ToolStripMenuItem tsmnuDel;

        private HelpProvider helpProvider1;

        //Este flag se usará para controlar si estamos editando el nodo del TreeView o no.
        private bool _editandoNodo = false;

        #region Constructores

        /// <summary>
        /// Libera los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// 
        /// This method is required to support the Designer. The contents of the 
        /// method can't be changed with the  code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLabels));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.trvLabels = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDel = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.cmnuEtiqTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuModif = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmnuEtiqTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.BottomToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.BottomToolStripPanel.ShowHelp"))));
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.trvLabels);
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.ContentPanel, ((bool)(resources.GetObject("toolStripContainer1.ContentPanel.ShowHelp"))));
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.LeftToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.LeftToolStripPanel.ShowHelp"))));
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.RightToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.RightToolStripPanel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.toolStripContainer1, ((bool)(resources.GetObject("toolStripContainer1.ShowHelp"))));
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.helpProvider1.SetShowHelp(this.toolStripContainer1.TopToolStripPanel, ((bool)(resources.GetObject("toolStripContainer1.TopToolStripPanel.ShowHelp"))));
            // 
            // trvLabels
            // 
            this.trvLabels.AllowDrop = true;
            resources.ApplyResources(this.trvLabels, "trvLabels");
            this.trvLabels.LabelEdit = true;
            this.trvLabels.Name = "trvLabels";
            this.helpProvider1.SetShowHelp(this.trvLabels, ((bool)(resources.GetObject("trvLabels.ShowHelp"))));
            this.trvLabels.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvLabels_AfterLabelEdit);
            this.trvLabels.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvLabels_DragDrop);
            this.trvLabels.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvLabels_DragEnter);
            this.trvLabels.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvLabels_NodeMouseClick);
            this.trvLabels.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvLabels_BeforeLabelEdit);
            this.trvLabels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvLabels_KeyDown);
            this.trvLabels.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvLabels_ItemDrag);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnDel});
            this.toolStrip1.Name = "toolStrip1";
            this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnAdd.Image = global::CyriZo.TORVITIA.Properties.Resources.tag_blue_add;
            resources.ApplyResources(this.tsbtnAdd, "tsbtnAdd");
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnEdit.Image = global::CyriZo.TORVITIA.Properties.Resources.tag_blue_edit;
            resources.ApplyResources(this.tsbtnEdit, "tsbtnEdit");
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDel
            // 
            this.tsbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDel.Image = global::CyriZo.TORVITIA.Properties.Resources.tag_blue_delete;
            resources.ApplyResources(this.tsbtnDel, "tsbtnDel");
            this.tsbtnDel.Name = "tsbtnDel";
            this.tsbtnDel.Click += new System.EventHandler(this.tsbtnDel_Click);
            // 
            // cmnuEtiqTree
            // 
            this.cmnuEtiqTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuAdd,
            this.tsmnuModif,
            this.tsmnuDel});
            this.cmnuEtiqTree.Name = "cmnuEtiqTree";
            this.helpProvider1.SetShowHelp(this.cmnuEtiqTree, ((bool)(resources.GetObject("cmnuEtiqTree.ShowHelp"))));
            this.cmnuEtiqTree.ShowImageMargin = false;
            resources.ApplyResources(this.cmnuEtiqTree, "cmnuEtiqTree");
            this.cmnuEtiqTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmnuEtiqTree_ItemClicked);
            this.cmnuEtiqTree.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuEtiqTree_Opening);
            // 
            // tsmnuAdd
            // 
            this.tsmnuAdd.Name = "tsmnuAdd";
            resources.ApplyResources(this.tsmnuAdd, "tsmnuAdd");
            // 
            // tsmnuModif
            // 
            this.tsmnuModif.Name = "tsmnuModif";
            resources.ApplyResources(this.tsmnuModif, "tsmnuModif");
            // 
            // tsmnuDel
            // 
            this.tsmnuDel.Name = "tsmnuDel";
            resources.ApplyResources(this.tsmnuDel, "tsmnuDel");
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // frmLabels
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "frmLabels";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.frmLabels_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmnuEtiqTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmLabels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Full reload: passing null makes the other overload clear the tree and fetch all labels.
        /// </summary>
        private void loadTree() { loadTree(null); }
        /// <summary>
        /// Builds the tree in passes: each pass places the labels whose parent node already exists,
        /// and defers the rest to a recursive pass. For example, if a child comes up before its
        /// parent in the first pass, it is deferred, and the second pass places it under the parent
        /// added in the first.
        /// </summary>
        private void loadTree(SortedList<string, Etiqueta> labelsToLoad)
        {
            SortedList<String, Etiqueta> etiqueta;
            if (labelsToLoad == null)
            {
                etiqueta = Consultas.GetInstance().GetAllEtiquetas();
                trvLabels.Nodes.Clear();
                trvLabels.Nodes.Add("0", Textos.TxtEtiq + "s").Name = "0";
                trvLabels.Nodes[0].ContextMenuStrip = this.cmnuEtiqTree;
            }
            else
            {
                // An empty deferred list means the previous pass placed everything, which ends the
                // recursion.
                if (labelsToLoad.Count == 0) return;
                etiqueta = labelsToLoad;
            }
            
            SortedList<String, Etiqueta> emptyNodesKey = new SortedList<String, Etiqueta>();
            TreeNode padre = null;
            TreeNode nodoNuevo = null;

            foreach (Etiqueta etiq in etiqueta.Values)
            {
                if (etiq.Parent_ID == 0)
                {
                    nodoNuevo = trvLabels.Nodes["0"].Nodes.Add(etiq.ID.ToString(), etiq.Name);
                    nodoNuevo.Name = etiq.ID.ToString();
                    nodoNuevo.Tag = etiq;
                    nodoNuevo.ContextMenuStrip = this.cmnuEtiqTree;
                }
                else
                {
                    // A parent of any depth may already be in the tree, so the search covers the
                    // whole tree and not only the root's children.
                    padre = searchNodeKey(etiq.Parent_ID.ToString(), trvLabels.Nodes);
                    if (padre == null)
                    {
                        emptyNodesKey.Add(etiq.ID.ToString(), etiq);
                    }
                    else
                    {
                        nodoNuevo = padre.Nodes.Add(etiq.ID.ToString(), etiq.Name);
                        nodoNuevo.Name = etiq.ID.ToString();
                        nodoNuevo.Tag = etiq;
                        nodoNuevo.ContextMenuStrip = this.cmnuEtiqTree;
                    }
                }
            }
            // Recurses after the first pass, and after any later pass that placed at least one
            // label. A later pass that places none would repeat forever, so it shows an error
            // instead and the leftover labels stay out of the tree.
            if ((labelsToLoad == null) || (emptyNodesKey.Count == 0) || (labelsToLoad.Count != emptyNodesKey.Count))
            {
                loadTree(emptyNodesKey);
            }
            else
            {
                MessageBox.Show("Error loading Labels.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after the recursive call returns, so clearing the list here cannot affect the
            // deeper passes.
            etiqueta.Clear();
        }

        /// <summary>
        /// Do a recursive search from de node key received, over the TreeView node collection.
        /// </summary>
        /// <param name="nodeKey">The node key that we want to search.</param>
        /// <param name="nodeTree">The TreeView node collection within we want to do the search.</param>
        /// <returns>Node searched. Null if no nodes found with the key receibed.</returns>
        private TreeNode searchNodeKey(string nodeKey, TreeNodeCollection nodeTree)
        {
            // ContainsKey only checks this one level of nodes, so the loop below searches each
            // child's subtree depth-first and returns the first match.
            if (nodeTree.ContainsKey(nodeKey)) return nodeTree[nodeKey];
            TreeNode nodeRet;
            foreach (TreeNode nodo in nodeTree)
            {
                nodeRet = searchNodeKey(nodeKey, nodo.Nodes);
                if (nodeRet != null) return nodeRet;
            }
            return null;
        }        

        /// <summary>
        /// Called from the toolbar, the Delete key and the context menu, and all of them pass the
        /// selected node.
        /// </summary>
        private void deleteLabel(TreeNode p_Nodo)
        {
            if (this._editandoNodo) return;
            if (p_Nodo.Name == "0") return; //No permitir borrar el nodo principal.

            String strMsg = "";
            // A node with children gets a different confirmation message, because confirming also
            // removes all of its descendant labels.
            if (p_Nodo.Nodes.Count == 0)
            {
                strMsg = Mensajes.PrgElimReg;
            }
            else //Tiene hijos.
            {
                strMsg = Mensajes.PrgElimEtiqs;
            }
            if (GlobalTORVITIABase.MsgPreg(Textos.TitElim, strMsg))
            {
                deleteTreeNode(p_Nodo);
            }
        }

        /// <summary>
        /// Quita el nodo y los hijos de el, y quita esas etiquetas de las entidades donde estén asignadas.
        /// </summary>
        /// <param name="p_Nodo">El nodo y sus hijos que se quieren eliminar.</param>
       private void deleteTreeNode(TreeNode p_Nodo)
        {
            // Deletes the children first, from the last index down, so removing a child does not
            // shift the index of the ones still to visit.
            for (int i = p_Nodo.Nodes.Count - 1; i >= 0; i--) //Primero eliminar a sus hijos
            {
                deleteTreeNode(p_Nodo.Nodes[i]);
            }
            //Y luego se elimina a si mismo.
            Etiqueta l_EtiqAborrar = new Etiqueta();
            l_EtiqAborrar.Name = p_Nodo.Text;
            // For a top-level label the parent is the root, whose key "0" gives Parent_ID 0. The
            // root itself never reaches here because deleteLabel returns early for it.
            l_EtiqAborrar.Parent_ID = System.Convert.ToInt64(p_Nodo.Parent.Name);
            l_EtiqAborrar.ID = System.Convert.ToInt64(p_Nodo.Name);
            Acciones.GetInstance().DeleteEtiqueta(l_EtiqAborrar);
            p_Nodo.Remove();
        }

        /// <summary>
        /// BeginEdit raises BeforeLabelEdit, which sets _editandoNodo until AfterLabelEdit clears
        /// it.
        /// </summary>
        private void startEditLabel(TreeNode p_Nodo)
        {
            if (this._editandoNodo) return;
            if (p_Nodo.Name != "0")
            {
                p_Nodo.EnsureVisible();
                p_Nodo.BeginEdit();
            }
        }

        private void addLabel(TreeNode p_Padre)
        {
            if (this._editandoNodo) return;
            // The empty key marks the node as not yet saved. AfterLabelEdit inserts it, or removes
            // it if no name is given.
            TreeNode hijoParaEditar = p_Padre.Nodes.Add("", "<" + Textos.TxtNombre.ToLower() + ">");
            hijoParaEditar.Name = "";
            hijoParaEditar.EnsureVisible();
            hijoParaEditar.BeginEdit();
        }

        /// <summary>
        /// A null new parent means the root, because the root node's Tag is null.
        /// </summary>
        private void moveLabel(Etiqueta labelToMove, Etiqueta newParentLabel)
        {
            TreeNode nodoPadre;
            if (newParentLabel == null)
            {
                labelToMove.Parent_ID = 0;
                nodoPadre = trvLabels.Nodes[0];
            }
            else
            {
                labelToMove.Parent_ID = newParentLabel.ID;
                nodoPadre = searchNodeKey(newParentLabel.ID.ToString(), trvLabels.Nodes);
            }
            // The database is updated before the node moves, so if the update throws, the tree is
            // left unchanged.
            Acciones.GetInstance().UpdateEtiqueta(labelToMove);
            TreeNode nodoParaMover = searchNodeKey(labelToMove.ID.ToString(), trvLabels.Nodes);
            // Removing and re-adding the same TreeNode keeps its whole subtree attached.
            nodoParaMover.Parent.Nodes.Remove(nodoParaMover);
            nodoPadre.Nodes.Add(nodoParaMover);
            nodoParaMover.EnsureVisible();
        }

        /// <summary>
        /// Eventos de clic sobre los controles.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try { addLabel(trvLabels.SelectedNode); } catch (Exception err) { MsgError.ShowError(err); }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try { startEditLabel(trvLabels.SelectedNode); } catch (Exception err) { MsgError.ShowError(err); }
        }

        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            try { deleteLabel(trvLabels.SelectedNode); } catch (Exception err) { MsgError.ShowError(err); }
        }

        /// <summary>
        /// The flag is cleared first so that add, edit and delete work again even if this handler
        /// returns early or throws.
        /// </summary>
        private void trvLabels_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                this._editandoNodo = false;
                //Si la etiqueta nueva está vacía no se permite.
                if ((e.Label == null) || (e.Label.Trim() == ""))
                {
                    e.CancelEdit = true;
                    if (e.Node.Name == "") //Era una etiqueta nueva.
                    {
                        e.Node.Remove();
                    }
                    return;
                }
                Etiqueta etiq = new Etiqueta();
                etiq.Name = e.Label;
                // A top-level node's parent is the root, so its key "0" gives Parent_ID 0.
                if (e.Node.Parent != null)
                    etiq.Parent_ID = System.Convert.ToInt64(e.Node.Parent.Name);
                else
                    etiq.Parent_ID = 0;

                //Según el nombre del Nodo se sabrá si es un insert o un update.
                if (e.Node.Name == "")
                {
                    Acciones.GetInstance().InsertEtiqueta(etiq);
                    // Keys the node with the ID read from etiq after the insert, so later edits
                    // and deletes treat it as an existing label.
                    e.Node.Name = etiq.ID.ToString();
                }
                else
                {
                    etiq.ID = System.Convert.ToInt64(e.Node.Name);
                    Acciones.GetInstance().UpdateEtiqueta(etiq);
                }
                // Replaces Tag with a new object, so the drag-and-drop reference check compares
                // against this new instance.
                e.Node.Tag = etiq;
            }
            catch (Exception err) { MsgError.ShowError(err); }
        }

        private void trvLabels_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Cancelling here leaves _editandoNodo false, so the root's text stays fixed and
                // other actions remain available.
                if (e.Node.Name == "0") //No se pueden editar la etiqueta principal.
                {
                    e.CancelEdit = true;
                }
                else
                {
                    this._editandoNodo = true;
                }
            }
            catch (Exception err) { MsgError.ShowError(err); }
        }

        private void trvLabels_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        deleteLabel(trvLabels.SelectedNode);
                        break;
                    // Reloads the whole tree from the database.
                    case Keys.F5:
                        loadTree();
                        break;
                    case Keys.F2:
                        startEditLabel(trvLabels.SelectedNode);
                        break;
                }
            }
            catch (Exception err) { MsgError.ShowError(err); }
        }

        private void trvLabels_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the right-clicked node, so the context menu's actions, which read
            // SelectedNode, apply to the node that was clicked.
            if (e.Button == MouseButtons.Right)
            {
                this.trvLabels.SelectedNode = e.Node;
            }
        }


        #region eventos de Drag and Drop
        private void trvLabels_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Returns early when the dragged data is not an Etiqueta.
                Etiqueta labelToMove = (Etiqueta)e.Data.GetData(typeof(Etiqueta));
                if (labelToMove == null) return;
                // The drop coordinates are in screen space, so they must be converted before
                // GetNodeAt can find the node.
                Point targetPoint = this.trvLabels.PointToClient(new Point(e.X, e.Y)); //Determina las coordenadas del target node en el TreeView.
                TreeNode targetNode = this.trvLabels.GetNodeAt(targetPoint); //Retrieve the node at the drop location.
                if (targetNode == null) return;
                Etiqueta newParentLabel = (Etiqueta)targetNode.Tag;
                // Dropping a label onto its own node does nothing.
                if ((newParentLabel != null) && (newParentLabel.ID == labelToMove.ID) && (labelToMove.Parent_ID != newParentLabel.ID)) return; //No puede mover a sí mismo.
                //Controla que no se quiera poner la etiqueta dentro de un hijo suyo.

                bool mueveAHijo = false;
                TreeNode nodeHueco = targetNode;
                // Walks up from the target through its ancestors and stops at the root, whose Tag
                // is null. If the target or any ancestor holds the dragged label (compared by
                // reference), the drop would put the label inside its own subtree.
                while (nodeHueco.Tag != null)
                {
                    mueveAHijo = mueveAHijo || (nodeHueco.Tag == labelToMove);
                    nodeHueco = nodeHueco.Parent;
                }
                if (mueveAHijo)
                {
                    MessageBox.Show(Mensajes.OperationNotAllowed, Textos.TxtMove, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // When the target is the root, newParentLabel is null and the label becomes
                // top-level.
                moveLabel(labelToMove, newParentLabel);
            }
            catch (Exception err) { MsgError.ShowError(err); }
        }

        private void trvLabels_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop
            Etiqueta etiqMover = (Etiqueta)((TreeNode)e.Item).Tag;
            // The root has no Tag, so it cannot be dragged.
            if (etiqMover != null)
                this.trvLabels.DoDragDrop(etiqMover, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// Only Move is allowed; other dragged data keeps the default effect, which refuses the
        /// drop.
        /// </summary>
        private void trvLabels_DragEnter(object sender, DragEventArgs e)
        {
            //see if the data being dragged is an Etiqueta. 
            // if it is, allow it to be dropped onto the tree 
            if (e.Data.GetDataPresent(typeof(Etiqueta)))
                e.Effect = DragDropEffects.Move;
        }
        #endregion

        private void frmLabels_Load(object sender, EventArgs e)
        {
            this.loadTree();
            // loadTree always recreates the root at index 0, so it exists here.
            trvLabels.Nodes[0].Expand();
        }

        private void cmnuEtiqTree_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closes the menu first so that an edit box started by the chosen action is not left
            // behind an open menu.
            this.cmnuEtiqTree.Close();
            switch (e.ClickedItem.Name)
            {
                case "tsmnuAdd": addLabel(trvLabels.SelectedNode); break;
                case "tsmnuModif": startEditLabel(trvLabels.SelectedNode); break;
                case "tsmnuDel": deleteLabel(trvLabels.SelectedNode); break;
            }
        }

        private void cmnuEtiqTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The root can only receive new children, so Modify and Delete are disabled while it
            // is selected.
            cmnuEtiqTree.Items["tsmnuModif"].Enabled = (trvLabels.SelectedNode.Name != "0");
            cmnuEtiqTree.Items["tsmnuDel"].Enabled = (trvLabels.SelectedNode.Name != "0");
        }


   }
}
