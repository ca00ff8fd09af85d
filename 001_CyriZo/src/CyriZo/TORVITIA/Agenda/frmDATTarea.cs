/*
 * Edits one task record in a dialog built on FormDATBase by overriding its hooks: CargarControles
 * fills the lookup combos and picker formats, CargarDatosForm copies the task into controls,
 * ValidationData checks input, PassDataToElement copies controls back, and DoAddElemento or
 * DoUpdateElemento persists. The task lives in the inherited _element field, which members read
 * through a cast to Tarea. The linked contact and event are kept in their own fields and reach the
 * task's IDs only in PassDataToElement. An optional due date is stored as DateTime.MinValue when
 * the picker is unchecked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda.Datos;


namespace CyriZo.TORVITIA.Agenda
{
    /// <summary>
    /// Class with mantain form for task
    /// </summary>
	public partial class frmDATTarea : FormDATBase
	{
        /// <summary>
        /// Linked contact; null means no link and is written to the task as Contact_ID 0.
        /// </summary>
        private Contacto _contactoAsoc;
        private Evento _eventoAsoc;

        #region Constructors & destructors
        public frmDATTarea() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Gives a new-record dialog a fresh Tarea to fill.
            _element = new Tarea();
		}

        /// <summary>
        /// Chains to the parameterless constructor so the controls are built, then replaces its
        /// fresh Tarea with the given task.
        /// </summary>
        public frmDATTarea(Tarea p_task) : this()
        {
            _element = p_task;
        }
        #endregion

        #region Properties
        private Tarea _Tarea
        {
            get { return (Tarea)_element; }
        }

        /// <summary>
        /// The setter refreshes the link label at once, so handlers assign through this property
        /// rather than the field to keep the label in step.
        /// </summary>
        internal Contacto ContactoAsoc
        {
            get { return _contactoAsoc; }
            set
            {
                _contactoAsoc = value;
                RefrescarContacto();
            }
        }

        internal Evento EventoAsoc
        {
            get { return _eventoAsoc; }
            set
            {
                _eventoAsoc = value;
                RefrescarEvento();
            }
        }

        public Tarea Task
        {
            get { return (Tarea)_element; }
            set { _element = value; }
        }
        #endregion

        #region Load Control methods
        protected override void CargarControles()
        {
            base.CargarControles();

            string strSQL = "";

            // Priorities are listed by prd_Valor, showing prd_Desc and keeping prd_Cod as the
            // value; the selection is then reset with an empty value.
            strSQL = "SELECT * FROM prioridades ORDER BY prd_Valor";
            pxcbPrior.LoadCombo(strSQL, "prd_Desc", "prd_Cod");
            pxcbPrior.SelectedValue = "";
            pxcbPrior.GridForm = new frmGRIPrioridades();

            strSQL = "SELECT * FROM grupostarea ORDER BY gta_Desc";
            pxcbGroup.LoadCombo(strSQL, "gta_Desc", "gta_Cod");
            pxcbGroup.SelectedValue = "";
            pxcbGroup.GridForm = new frmGRIGruposTarea();

            // Both pickers show the configured date format plus hours and minutes, so a
            // "dd/MM/yyyy" setting gives "dd/MM/yyyy - HH:mm".
            dtpFHIngreso.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
            dtpFHVto.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
        }

        protected override void CargarDatosForm()
        {
            base.CargarDatosForm();

            txtDesc.Text = _Tarea.Description;
            txtNotas.Text = _Tarea.Notes;
            dtpFHIngreso.Value = _Tarea.DateTimeInput;
            // MinValue marks a task with no due date; the picker still needs a real value, so it
            // gets today and is unchecked, which PassDataToElement turns back into MinValue.
            if (_Tarea.DateTimeDue == DateTime.MinValue)
            {
                dtpFHVto.Value = DateTime.Today;
                dtpFHVto.Checked = false;
            }
            else
            {
                dtpFHVto.Value = _Tarea.DateTimeDue;
                dtpFHVto.Checked = true;
            }

            pxcbPrior.SelectedValue = _Tarea.Prioridad_Cod;

            //Contacto asociado 
            if (_Tarea.Contact_ID == 0L)
                ContactoAsoc = null;
            else
                ContactoAsoc = Datos.Consultas.GetInstance().GetContactById(_Tarea.Contact_ID);

            //Evento asociado
            if (_Tarea.Event_ID == 0L)
                EventoAsoc = null;
            else
                EventoAsoc = Datos.Consultas.GetInstance().GetEventById(_Tarea.Event_ID);

            //Grupo de tarea
            if (_Tarea.Group_Cod == null)
            {
                // A null group code gets the same empty-value reset used in CargarControles.
                pxcbGroup.SelectedValue = "";
            }
            else
            {
                pxcbGroup.SelectedValue = _Tarea.Group_Cod;
            }

            //Cumplimiento
            nudCumplim.Value = Convert.ToDecimal(_Tarea.Accomplishment);
        }
        #endregion

        #region Passing form data -> Element data
        /// <summary>
        /// Stops at the first failure after showing a message and focusing the field: a blank or
        /// whitespace-only description, then no priority index. A past due date only asks for
        /// confirmation when adding, and declining returns false.
        /// </summary>
        protected override bool ValidationData()
        {
            if (txtDesc.Text.Trim() == "")
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValTituloReq);
                txtDesc.Select();
                return false;
            }
            if (pxcbPrior.SelectedIndex == -1)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValPriorReq);
                pxcbPrior.Select();
                return false;
            }
            // DateTime.Now includes the time, so a due time earlier today on a new task also
            // triggers the question.
            if (dtpFHVto.Checked == true &&
                this.ModoDAT == EnumModoFormDAT.EnumAlta &&		//En editar se anula para que no ande preguntando cada vez
                dtpFHVto.Value < DateTime.Now)
            {
                if (GlobalTORVITIABase.MsgPreg(this.Text, Mensajes.PrgFecVtoMenorActual) == false)
                {
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Missing links become 0 and missing combo selections null, mirroring how CargarDatosForm
        /// reads them. Convert.ToByte rounds the spinner value and throws for values outside 0 to
        /// 255.
        /// </summary>
        protected override void PassDataToElement()
        {
            _Tarea.Description = txtDesc.Text;
            _Tarea.Notes = txtNotas.Text;
            if (dtpFHVto.Checked == true)
                _Tarea.DateTimeDue = dtpFHVto.Value;
            else
                _Tarea.DateTimeDue = DateTime.MinValue;
            //Prioridad
            if (pxcbPrior.SelectedValue == null)
                _Tarea.Prioridad_Cod = null;
            else
                _Tarea.Prioridad_Cod = pxcbPrior.SelectedValue.ToString();
            //Contacto
            if (ContactoAsoc == null)
                _Tarea.Contact_ID = 0;
            else
                _Tarea.Contact_ID = ContactoAsoc.ID;
            //Evento
            if (EventoAsoc == null)
                _Tarea.Event_ID = 0;
            else
                _Tarea.Event_ID = EventoAsoc.ID;
            //Grupo
            if (pxcbGroup.SelectedValue == null)
                _Tarea.Group_Cod = null;
            else
                _Tarea.Group_Cod = pxcbGroup.SelectedValue.ToString();
            //Cumplimiento
            _Tarea.Accomplishment = Convert.ToByte(nudCumplim.Value);

        }

        #endregion

        #region Methods where call to action clases
        /// <summary>
        /// Persists through the Acciones singleton; the task must already hold the form data.
        /// </summary>
        protected override void DoAddElemento()
        {
            Acciones.GetInstance().InsertTarea(_Tarea);
        }

        protected override void DoUpdateElemento()
        {
            Acciones.GetInstance().UpdateTarea(_Tarea);
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// The current contact is passed as the starting selection; a null result leaves the
        /// existing link unchanged.
        /// </summary>
        private void btnElegirCon_Click(object sender, EventArgs e)
        {
            frmGRIContactos frmGRI = new frmGRIContactos();
            Contacto con = (Contacto)frmGRI.Seleccionar(ContactoAsoc);
            if (con != null)
            {
                ContactoAsoc = con;
            }

        }

        private void btnEliminarCon_Click(object sender, EventArgs e)
        {
            ContactoAsoc = null;
        }

        /// <summary>
        /// Opens the linked contact in edit mode; on OK the label is re-read from the same Contacto
        /// instance handed to the editor.
        /// </summary>
        private void lklContacto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ContactoAsoc != null)
            {
                frmDATContacto frmDat = new frmDATContacto(ContactoAsoc);
                if (frmDat.Mostrar(EnumModoFormDAT.EnumModificacion, this) == System.Windows.Forms.DialogResult.OK)
                {
                    this.RefrescarContacto();
                }
            }

        }

        /// <summary>
        /// Shows the name, or Textos.TxtNiguno lower-cased inside angle brackets when no contact is
        /// linked.
        /// </summary>
        private void RefrescarContacto()
        {
            if (_contactoAsoc == null)
            {
                lklContacto.Text = "<" + Textos.TxtNiguno.ToLower() + ">";
            }
            else
            {
                lklContacto.Text = _contactoAsoc.Name;
            }

        }

        /// <summary>
        /// Same pattern as btnElegirCon_Click: a null result from Seleccionar keeps the current
        /// event.
        /// </summary>
        private void btnElegirEve_Click(object sender, EventArgs e)
        {
            frmGRIEventos frmGRI = new frmGRIEventos();
            Evento eve = (Evento)frmGRI.Seleccionar(this.EventoAsoc);
            if (eve != null)
            {
                this.EventoAsoc = eve;
            }

        }

        private void btnEliminarEve_Click(object sender, EventArgs e)
        {
            this.EventoAsoc = null;
        }

        private void lklEvento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (EventoAsoc != null)
            {
                frmDATEvento frmDat = new frmDATEvento(EventoAsoc);
                if (frmDat.Mostrar(EnumModoFormDAT.EnumModificacion, this) == System.Windows.Forms.DialogResult.OK)
                {
                    RefrescarEvento();
                }
            }

        }

        /// <summary>
        /// Event labels combine date and description, while an empty link uses the same bracketed
        /// text as contacts.
        /// </summary>
        private void RefrescarEvento()
        {
            if (_eventoAsoc == null)
            {
                lklEvento.Text = "<" + Textos.TxtNiguno.ToLower() + ">";
            }
            else
            {
                // Uses a fixed day/month/year 24-hour pattern, unlike the pickers, which follow
                // the configured DateFormat.
                lklEvento.Text = "(" + _eventoAsoc.FechaHora.ToString("dd/MM/yyyy HH:mm") + ") -- " + _eventoAsoc.Descripcion;
            }
        }
        #endregion

	}
}
