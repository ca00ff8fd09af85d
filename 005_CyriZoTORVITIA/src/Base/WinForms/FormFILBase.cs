using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Base de los formularios de filtro. La grilla lo abre con Mostrar; al aceptar, el formulario
    /// valida (validarForm) y arma _SQLWhere y _SQLHaving (GenerarFiltroSQL), que la grilla lee.
    /// </summary>
    public partial class FormFILBase : FormBase
    {
        #region × Variables
        /// <summary>
        /// Condición sin "WHERE", p.ej. "ctatct_Cod IN ('BAN')".
        /// </summary>
        protected string _SQLWhere = "";
        /// <summary>
        /// Condición de grupo con su "HAVING", o vacía.
        /// </summary>
        protected string _SQLHaving = "";
        private bool _controlesCargados;
        #endregion

        #region × Constructor

        public FormFILBase()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region × Propiedades

        public string SQLWhere
        {
            get { return _SQLWhere; }
        }

        public string SQLHaving
        {
            get { return _SQLHaving; }
        }

        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Los controles se cargan sólo la primera vez, así el formulario conserva lo elegido entre
        /// una apertura y otra.
        /// </summary>
        public DialogResult Mostrar(IWin32Window p_Parent)
        {
            if (!_controlesCargados)
            {
                this.CargarControles();
                _controlesCargados = true;
            }
            return this.ShowDialog(p_Parent);
        }

        #endregion

        #region × Metodos Privados

        protected virtual void CargarControles()
        {

        }

        protected virtual void GenerarFiltroSQL()
        {

        }

        protected virtual bool validarForm()
        {
            return true;
        }

        /// <summary>
        /// Condición con los valores marcados de una lista cargada con DatoDeList. El ítem sin
        /// asignar (valor "") pide el campo nulo: con "BAN", "CAJ" y ese ítem marcados da
        /// "(ctatct_Cod IN ('BAN', 'CAJ') OR ctatct_Cod IS NULL)". Se llama con al menos un ítem
        /// marcado (validarForm).
        /// </summary>
        protected string generarWhereDeLista(CheckedListBox p_Lista, string p_Campo)
        {
            List<string> Valores = new List<string>();
            bool ConNulo = false;
            foreach (DatoDeList Dato in p_Lista.CheckedItems)
            {
                if (Dato.Valor == "")
                    ConNulo = true;
                else
                    Valores.Add(SQLConv.ToSQLText(Dato.Valor));
            }
            string Where = Valores.Count > 0 ? p_Campo + " IN (" + string.Join(", ", Valores.ToArray()) + ")" : "";
            if (ConNulo)
                Where = Valores.Count > 0 ? "(" + Where + " OR " + p_Campo + " IS NULL)" : p_Campo + " IS NULL";
            return Where;
        }

        /// <summary>
        /// Etiquetas marcadas en el árbol de cargarArbolLabels, a cualquier nivel; la raíz "0" no
        /// es una etiqueta.
        /// </summary>
        protected List<Etiqueta> getLabelsIDChecked(TreeNodeCollection p_Nodos)
        {
            List<Etiqueta> Marcadas = new List<Etiqueta>();
            foreach (TreeNode Nodo in p_Nodos)
            {
                if (Nodo.Checked && Nodo.Name != "0")
                    Marcadas.Add(Consultas.GetInstance().GetEtiquetaById(Convert.ToInt64(Nodo.Name)));
                Marcadas.AddRange(this.getLabelsIDChecked(Nodo.Nodes));
            }
            return Marcadas;
        }

        #endregion

        #region × Eventos

        /// <summary>
        /// Sólo al aceptar se valida y se arma el filtro; si no valida, el diálogo queda abierto.
        /// </summary>
        protected virtual void FormFILBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    if (this.validarForm())
                        this.GenerarFiltroSQL();
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Muestra u oculta el SQL que arma el filtro con lo elegido hasta ahora; el formulario
        /// crece o se achica con el cuadro, así los filtros y los botones quedan a la vista.
        /// </summary>
        private void btnAvanzado_Click(object sender, EventArgs e)
        {
            try
            {
                this.grpSQLWhere.Visible = !this.grpSQLWhere.Visible;
                this.Height += this.grpSQLWhere.Visible ? this.grpSQLWhere.Height : -this.grpSQLWhere.Height;
                if (this.grpSQLWhere.Visible && this.validarForm())
                {
                    this.GenerarFiltroSQL();
                    this.txtSQLWhere.Text = (_SQLWhere + " " + _SQLHaving).Trim();
                }
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
            }
        }

        #endregion
    }
}
