/*
 * Base dialog for viewing, adding or editing one element, driven by a mode that decides which
 * controls are enabled and how data is saved. Mostrar runs the subclass hooks in a fixed order:
 * CargarControles, then CargarDatosForm unless adding, then enabling by mode, then the modal
 * display. On closing with a result other than Cancel in a mode other than Consulta,
 * ValidationData and PassDataToElement run and, when database access was requested, DoAddElemento
 * or DoUpdateElemento; a failure keeps the form open. Checked nodes of a label tree built by
 * FormBase can be copied into the element's label collection.
 */
using System;
using System.Windows.Forms;

namespace CyriZo.TORVITIA
{
    public partial class FormDATBase : FormBase
    {
        #region × Variables

        /// <summary>
        /// Element being shown or edited; a subclass must set it before pasarLabelsAElemento is
        /// used, since that method clears its Etiquetas.
        /// </summary>
        protected ElementoBase _element;
        public EnumModoFormDAT ModoDAT;
        /// <summary>
        /// When false, closing passes the data to the element but leaves saving to the caller.
        /// </summary>
        private bool _accessDB;

         
        #endregion

        #region × Constructor

        public FormDATBase()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region × Enumerados

        /// <summary>
        /// The aliases share values with the three base members, so they cannot be told apart at
        /// run time; Consultar equals Edita, not Consulta, so a form opened with it is editable.
        /// </summary>
        public enum EnumModoFormDAT { Consulta, Agrega, Edita,
            // Names the Agenda forms use; the grids' edit path opens with Consultar.
            Nuevo = Agrega, EnumAlta = Agrega, Editar = Edita, Consultar = Edita, Modificacion = Edita,
            EnumModif = Edita, EnumModificacion = Edita }

        #endregion

        #region × Propiedades

        /// <summary>
        /// Key fields are editable only while adding; normal fields are editable in every mode
        /// except Consulta.
        /// </summary>
        protected bool HabCamposClave
        {
            get { return this.ModoDAT == EnumModoFormDAT.Agrega; }
        }
        protected bool HabCamposNorm
        {
            get { return this.ModoDAT != EnumModoFormDAT.Consulta; }
        }


        #endregion

        #region × Metodos Públicos

        /// <summary>
        /// Returns Abort without showing the form when the data hook reports an error, or when any
        /// step throws, after displaying the exception; otherwise it returns the dialog's own
        /// result.
        /// </summary>
        public virtual DialogResult Mostrar(EnumModoFormDAT p_Modo, Form p_Parent, bool p_accessDB)
        {
            bool Error = false;

            try
            {
                this.ModoDAT = p_Modo;
                this._accessDB = p_accessDB;

                this.CargarControles();

                if (this.ModoDAT != EnumModoFormDAT.Agrega)
                {
                    // Skipped when adding, since there is no existing element to read; an override
                    // sets Error to true to cancel the display.
                    this.CargarDatosForm(ref Error);
                    if (Error == true)
                        return DialogResult.Abort;
                }

                this.HabilitarDatosForm();

                return this.ShowDialog(p_Parent);
            }
            catch (Exception ex)
            {
                MsgError.ShowError(ex);
                return DialogResult.Abort;
            }
        }
        public virtual DialogResult Mostrar(EnumModoFormDAT p_Modo, Form p_Parent)
        {
            return this.Mostrar(p_Modo, p_Parent, true);
        }

        #endregion

        #region × Metodos Privados

        #region - Carga de Datos

        protected virtual void CargarDatosForm()
        {

        }

        /// <summary>
        /// By default ignores p_Cancela and calls the parameterless hook, so a subclass overrides
        /// whichever form it needs.
        /// </summary>
        protected virtual void CargarDatosForm(ref bool p_Cancela)
        {
            this.CargarDatosForm();
        }
        #endregion

        #region - Susceptibilidades
        protected virtual void HabilitarDatosForm()
        {
            foreach (Control Ctrl in this.Controls)
            {
                this.HabilitarCtrlDatosForm(Ctrl);
            }
        }
        /// <summary>
        /// Containers keep their own Enabled value and only their children are set. A leaf's Tag
        /// decides: text containing RONLY disables it, otherwise KEY follows HabCamposClave, any
        /// other text or a null Tag follows HabCamposNorm, and a blank Tag keeps the current state.
        /// For example, a text box tagged "KEY" is enabled in Agrega but disabled in Edita.
        /// </summary>
        private void HabilitarCtrlDatosForm(Control p_Control)
        {
            if (p_Control != null)
            {
                bool Habilitar = p_Control.Enabled;
                if (p_Control.Controls.Count > 0)
                {
                    foreach (Control Ctrl in p_Control.Controls)
                        this.HabilitarCtrlDatosForm(Ctrl);
                }
                else
                {
                    if (p_Control.Tag != null)
                    {
                        if (p_Control.Tag.ToString().Trim() != "")
                        {
                            if (p_Control.Tag.ToString().Contains("RONLY"))
                                Habilitar = false;
                            else if (p_Control.Tag.ToString().Contains("KEY"))
                                Habilitar = this.HabCamposClave;
                            else
                                Habilitar = this.HabCamposNorm;
                        }
                    }
                    else
                    {
                        Habilitar = this.HabCamposNorm;
                    }
                }
                p_Control.Enabled = Habilitar;
            }
        }
        #endregion

        #region - Carga de Controles

        protected virtual void CargarControles()
        {

        }

        #endregion

        #region - Validaciones

        protected virtual bool ValidationData()
        {
            return true;
        }

        #endregion

        #region - Acceso a BD

        protected void Grabacion()
        {
            // Every mode other than Agrega, Consulta included, saves through DoUpdateElemento.
            if (this.ModoDAT == EnumModoFormDAT.Agrega)
                this.DoAddElemento();
            else
                this.DoUpdateElemento();
        }
        
        protected virtual void DoAddElemento()
        {

        }
        protected virtual void DoUpdateElemento()
        {

        }

        protected virtual void PassDataToElement()
        {

        }


        protected void pasarLabelsAElemento(TreeView p_ArbolEtiq)
        {
            this._element.Etiquetas.Clear();
            // Starts at the top level, so the root node from cargarArbolLabels is visited too and
            // then skipped by its name "0".
            this.pasarLabChecksAElem(p_ArbolEtiq.Nodes);
        }

        private void pasarLabChecksAElem(TreeNodeCollection p_Nodos)
        {
            // Children are visited whether or not their parent is checked, so a checked label
            // under an unchecked one is still collected. Each node's Name is parsed as the label
            // ID and the label is loaded again through Consultas.
            foreach (TreeNode NodoActual in p_Nodos)
            {
                if (NodoActual.Checked == true)
                {
                    if (NodoActual.Name != "0")
                    {
                        CyriZo.TORVITIA.Base.Etiqueta LabelActual = CyriZo.TORVITIA.Base.Datos.Consultas.GetInstance().GetEtiquetaById(Convert.ToInt64(NodoActual.Name));
                        this._element.Etiquetas.Add(LabelActual.ID,LabelActual);
                    }
                }
                this.pasarLabChecksAElem(NodoActual.Nodes);
            }
        }

        #endregion
        #endregion

        #region × Eventos
        
        private void FormDATBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((this.ModoDAT != EnumModoFormDAT.Consulta)
                    && (this.DialogResult != DialogResult.Cancel))
                {
                    // Invalid data cancels the close so it can be corrected; the element is filled
                    // only after validation passes.
                    if (this.ValidationData() == true)
                    {
                        this.PassDataToElement();
                        if (this._accessDB == true)
                            this.Grabacion();
                    }
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // A failed save keeps the dialog open, as failed validation does.
                MsgError.ShowError(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves without closing the dialog; when the data is invalid it does nothing.
        /// </summary>
        protected void aplicar_Click(object sender, EventArgs e)
        {
            if (this.ValidationData() == true)
            {
                this.PassDataToElement();
                this.Grabacion();
                if (this.ModoDAT == EnumModoFormDAT.Agrega)
                {
                    // Once added, later saves update the same element.
                    this.ModoDAT = EnumModoFormDAT.Edita;
                    // Enabling again after the switch disables KEY-tagged controls, since
                    // HabCamposClave is false in Edita.
                    this.HabilitarDatosForm();
                }
            }
        }

        #endregion
    }
}
