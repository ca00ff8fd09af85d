/*
 * Edits one calendar event (Evento) in a form: it fills the event-type and frequency lists, copies
 * the event's fields into the controls, checks the input, writes the controls back, and inserts or
 * updates the event through Datos.Acciones. The overrides share two pieces of state: the base
 * field _element, read as an Evento, and the linked contact in _contactoAsoc. CargarDatosForm
 * assigns SelectedValue on lists that CargarControles fills, so those lists must be loaded first.
 */
using System;
using System.Windows.Forms;

namespace CyriZo.TORVITIA.Agenda
{
	public class frmDATEvento : FormDATBase
	{
		/// <summary>
		/// Holds the linked contact only inside the form. PassDataToElement later copies its ID
		/// into Contacto_ID. Assign it through ContactoAsoc so the link label stays in step.
		/// </summary>
		private Contacto _contactoAsoc;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dtpFecHora;
		private System.Windows.Forms.DateTimePicker dtpFecHoraFin;
		private System.Windows.Forms.ComboBox cboTipoFrec;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboTipoEve;
		private System.Windows.Forms.TextBox txtNotas;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnEliminarCon;
		private System.Windows.Forms.Button btnElegirCon;
		private System.Windows.Forms.LinkLabel lklContacto;
		private System.Windows.Forms.HelpProvider helpProvider1;

		/// <summary>
		/// Reads the base _element as an Evento. The cast throws if _element holds any other type.
		/// </summary>
		private Evento _Evento
		{
			get
			{
				return (Evento)_element;
			}
		}

		/// <summary>
		/// Every assignment updates the link label, including assigning null.
		/// </summary>
		internal Contacto ContactoAsoc
		{
			get
			{
				return this._contactoAsoc;
			}
			set
			{
				this._contactoAsoc = value;
				this.RefrescarContacto();
			}
		}

		/// <summary>
		/// Reads and writes the ID of the current element directly; no control on the form shows
		/// it.
		/// </summary>
		public long Evento_ID
		{
			get
			{
				return this._Evento.ID;
			}
			set
			{
				this._Evento.ID = value;
			}
		}

		public frmDATEvento()
		{
			this.InitializeComponent();
			// _Evento casts _element, so this must be an Evento before any member that uses
			// _Evento is called.
			this._element = new Evento();
		}

		/// <summary>
		/// this() runs InitializeComponent and creates a blank Evento first; that blank one is then
		/// replaced by the event passed in.
		/// </summary>
		public frmDATEvento(Evento p_Evento) : this()
		{
			this._element = p_Evento;
		}

		protected override void CargarControles()
		{
			base.CargarControles();
			string text = "";
			text = "SELECT * FROM tiposevento";
			// Fills the event-type list from the tiposevento table, passing the column names
			// tev_Desc and tev_Cod. When the table has rows, the first row becomes the default.
			base.CargarListCtrl(this.cboTipoEve, text, "tev_Desc", "tev_Cod", false);
			if (this.cboTipoEve.Items.Count > 0)
			{
				this.cboTipoEve.SelectedIndex = 0;
			}
			text = "SELECT * FROM tipofrecuencia";
			base.CargarListCtrl(this.cboTipoFrec, text, "tfr_Desc", "tfr_Cod", false);
			// Makes the code "UNI" the default frequency for a new event.
			this.cboTipoFrec.SelectedValue = "UNI";
		}

		protected override void CargarDatosForm()
		{
			base.CargarDatosForm();
			// If loading fails, the controls keep the defaults set in CargarControles.
			if (this._Evento.Cargar())
			{
				this.txtDesc.Text = this._Evento.Descripcion;
				this.txtNotas.Text = this._Evento.Notas;
				this.dtpFecHora.Value = this._Evento.FechaHora;
				// DateTime.MinValue stands for "no end time". The picker cannot hold that value,
				// so it shows today and is left unchecked.
				if (this._Evento.FechaHoraFin == DateTime.MinValue)
				{
					this.dtpFecHoraFin.Value = DateTime.Today;
					this.dtpFecHoraFin.Checked = false;
				}
				else
				{
					this.dtpFecHoraFin.Value = this._Evento.FechaHoraFin;
					this.dtpFecHoraFin.Checked = true;
				}
				// These assignments work only because CargarControles has already loaded both
				// lists.
				this.cboTipoEve.SelectedValue = this._Evento.TipoEvento_Cod;
				this.cboTipoFrec.SelectedValue = this._Evento.TipoFrec_Cod;
				// A Contacto_ID of 0 means no linked contact. PasarDatosAElemento writes 0 back in
				// that case.
				if (this._Evento.Contacto_ID == 0L)
				{
					this.ContactoAsoc = null;
					return;
				}
				// Assigns through the ContactoAsoc setter, so the link label shows the loaded
				// contact's name.
				this.ContactoAsoc = Datos.Consultas.GetInstance().GetContactById(this._Evento.Contacto_ID);
			}
		}

		/// <summary>
		/// Stops at the first failed check, shows its message and focuses that control. The checks
		/// run in order: description, then event type, then end time.
		/// </summary>
		protected override bool ValidationData()
		{
			// Because of the Trim, a description of only spaces counts as empty.
			if (this.txtDesc.Text.Trim() == "")
			{
				GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValDescReq);
				this.txtDesc.Select();
				return false;
			}
			// A blank code counts as no event type.
			if ((this.cboTipoEve.SelectedValue == null) || !(this.cboTipoEve.SelectedValue.ToString() != ""))
			{
				GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValTipoEvReq);
				this.cboTipoEve.Select();
				return false;
			}
			// The end may equal the start but not come before it. This check applies only when the
			// end picker is checked.
			if (this.dtpFecHoraFin.Checked && (this.dtpFecHoraFin.Value < this.dtpFecHora.Value))
			{
				GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFechaFinMenor);
				this.dtpFecHoraFin.Select();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Mirrors CargarDatosForm field by field, so any field added in one place must also be
		/// added in the other.
		/// </summary>
		protected override void PassDataToElement()
		{
			this._Evento.Descripcion = this.txtDesc.Text;
			this._Evento.Notas = this.txtNotas.Text;
			this._Evento.FechaHora = this.dtpFecHora.Value;
			if (this.dtpFecHoraFin.Checked)
			{
				this._Evento.FechaHoraFin = this.dtpFecHoraFin.Value;
			}
			else
			{
				// An unchecked end picker is stored as DateTime.MinValue, matching the check used
				// when loading.
				this._Evento.FechaHoraFin = DateTime.MinValue;
			}
			// This assumes ValidacionDatos has passed, so cboTipoEve has a non-null selected
			// value.
			this._Evento.TipoEvento_Cod = this.cboTipoEve.SelectedValue.ToString();
			this._Evento.TipoFrec_Cod = this.cboTipoFrec.SelectedValue.ToString();
			if (this.ContactoAsoc == null)
			{
				this._Evento.Contacto_ID = 0L;
				return;
			}
			this._Evento.Contacto_ID = this.ContactoAsoc.ID;
		}

		/// <summary>
		/// Saves _Evento exactly as it stands and does not read the controls.
		/// </summary>
		protected override void DoAddElemento()
		{
			Datos.Acciones.GetInstance().InsertEvento(this._Evento);
		}

		protected override void DoUpdateElemento()
		{
			Datos.Acciones.GetInstance().UpdateEvento(this._Evento);
		}

		private void RefrescarContacto()
		{
			if (this._contactoAsoc == null)
			{
				this.lklContacto.Text = "<" + Textos.TxtNiguno.ToLower() + ">";
				return;
			}
			this.lklContacto.Text = this._contactoAsoc.Name;
		}

		/// <summary>
		/// The current contact is passed to Seleccionar, and the result is cast to Contacto.
		/// </summary>
		private void btnElegirCon_Click(object sender, System.EventArgs e)
		{
			frmGRIContactos frmGRIContactos = new frmGRIContactos();
			// A null result leaves the current contact unchanged. Clearing the contact is done
			// only through btnEliminarCon.
			Contacto contacto = (Contacto)frmGRIContactos.Seleccionar(this.ContactoAsoc);
			if (contacto != null)
			{
				this.ContactoAsoc = contacto;
			}
		}

		private void btnEliminarCon_Click(object sender, System.EventArgs e)
		{
			this.ContactoAsoc = null;
		}

		/// <summary>
		/// Opens the linked contact in Consulta mode, with this form as the owner.
		/// </summary>
		private void lklContacto_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.ContactoAsoc != null)
			{
				frmDATContacto frmDATContacto = new frmDATContacto(this.ContactoAsoc);
				// The label is refreshed only when the contact dialog returns OK.
				if (frmDATContacto.Mostrar(EnumModoFormDAT.Consulta, this) == DialogResult.OK)
				{
					this.RefrescarContacto();
				}
			}
		}

		/// <summary>
		/// Disposes the designer container, if present, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and applies their text and layout from the form's resources.
		/// btnAceptar closes with OK; btnCancelar closes with Cancel and has CausesValidation off.
		/// dtpFecHoraFin starts unchecked and shows a check box, which is how the "no end time"
		/// case is entered.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATEvento));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cboTipoFrec = new System.Windows.Forms.ComboBox();
			this.dtpFecHoraFin = new System.Windows.Forms.DateTimePicker();
			this.dtpFecHora = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.cboTipoEve = new System.Windows.Forms.ComboBox();
			this.txtNotas = new System.Windows.Forms.TextBox();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnEliminarCon = new System.Windows.Forms.Button();
			this.btnElegirCon = new System.Windows.Forms.Button();
			this.lklContacto = new System.Windows.Forms.LinkLabel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label1, null);
			this.helpProvider1.SetHelpNavigator(this.label1, (System.Windows.Forms.HelpNavigator)resources.GetObject("label1.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label1, null);
			this.label1.Name = "label1";
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label2, null);
			this.helpProvider1.SetHelpNavigator(this.label2, (System.Windows.Forms.HelpNavigator)resources.GetObject("label2.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label2, null);
			this.label2.Name = "label2";
			this.txtDesc.AccessibleDescription = null;
			this.txtDesc.AccessibleName = null;
			resources.ApplyResources(this.txtDesc, "txtDesc");
			this.txtDesc.BackgroundImage = null;
			this.txtDesc.Font = null;
			this.helpProvider1.SetHelpKeyword(this.txtDesc, null);
			this.helpProvider1.SetHelpNavigator(this.txtDesc, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtDesc.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.txtDesc, null);
			this.txtDesc.Name = "txtDesc";
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.cboTipoFrec);
			this.groupBox1.Controls.Add(this.dtpFecHoraFin);
			this.groupBox1.Controls.Add(this.dtpFecHora);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Font = null;
			this.helpProvider1.SetHelpKeyword(this.groupBox1, null);
			this.helpProvider1.SetHelpNavigator(this.groupBox1, (System.Windows.Forms.HelpNavigator)resources.GetObject("groupBox1.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.groupBox1, null);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label5, null);
			this.helpProvider1.SetHelpNavigator(this.label5, (System.Windows.Forms.HelpNavigator)resources.GetObject("label5.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label5, null);
			this.label5.Name = "label5";
			this.cboTipoFrec.AccessibleDescription = null;
			this.cboTipoFrec.AccessibleName = null;
			resources.ApplyResources(this.cboTipoFrec, "cboTipoFrec");
			this.cboTipoFrec.BackgroundImage = null;
			this.cboTipoFrec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTipoFrec.Font = null;
			this.cboTipoFrec.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cboTipoFrec, null);
			this.helpProvider1.SetHelpNavigator(this.cboTipoFrec, (System.Windows.Forms.HelpNavigator)resources.GetObject("cboTipoFrec.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.cboTipoFrec, null);
			this.cboTipoFrec.Name = "cboTipoFrec";
			this.dtpFecHoraFin.AccessibleDescription = null;
			this.dtpFecHoraFin.AccessibleName = null;
			resources.ApplyResources(this.dtpFecHoraFin, "dtpFecHoraFin");
			this.dtpFecHoraFin.BackgroundImage = null;
			this.dtpFecHoraFin.CalendarFont = null;
			this.dtpFecHoraFin.Checked = false;
			this.dtpFecHoraFin.Font = null;
			this.dtpFecHoraFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.helpProvider1.SetHelpKeyword(this.dtpFecHoraFin, null);
			this.helpProvider1.SetHelpNavigator(this.dtpFecHoraFin, (System.Windows.Forms.HelpNavigator)resources.GetObject("dtpFecHoraFin.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.dtpFecHoraFin, null);
			this.dtpFecHoraFin.Name = "dtpFecHoraFin";
			this.dtpFecHoraFin.ShowCheckBox = true;
			this.dtpFecHora.AccessibleDescription = null;
			this.dtpFecHora.AccessibleName = null;
			resources.ApplyResources(this.dtpFecHora, "dtpFecHora");
			this.dtpFecHora.BackgroundImage = null;
			this.dtpFecHora.CalendarFont = null;
			this.dtpFecHora.Font = null;
			this.dtpFecHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.helpProvider1.SetHelpKeyword(this.dtpFecHora, null);
			this.helpProvider1.SetHelpNavigator(this.dtpFecHora, (System.Windows.Forms.HelpNavigator)resources.GetObject("dtpFecHora.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.dtpFecHora, null);
			this.dtpFecHora.Name = "dtpFecHora";
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label4, null);
			this.helpProvider1.SetHelpNavigator(this.label4, (System.Windows.Forms.HelpNavigator)resources.GetObject("label4.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label4, null);
			this.label4.Name = "label4";
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label3, null);
			this.helpProvider1.SetHelpNavigator(this.label3, (System.Windows.Forms.HelpNavigator)resources.GetObject("label3.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label3, null);
			this.label3.Name = "label3";
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label6, null);
			this.helpProvider1.SetHelpNavigator(this.label6, (System.Windows.Forms.HelpNavigator)resources.GetObject("label6.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.label6, null);
			this.label6.Name = "label6";
			this.cboTipoEve.AccessibleDescription = null;
			this.cboTipoEve.AccessibleName = null;
			resources.ApplyResources(this.cboTipoEve, "cboTipoEve");
			this.cboTipoEve.BackgroundImage = null;
			this.cboTipoEve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTipoEve.Font = null;
			this.cboTipoEve.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cboTipoEve, null);
			this.helpProvider1.SetHelpNavigator(this.cboTipoEve, (System.Windows.Forms.HelpNavigator)resources.GetObject("cboTipoEve.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.cboTipoEve, null);
			this.cboTipoEve.Name = "cboTipoEve";
			this.txtNotas.AcceptsReturn = true;
			this.txtNotas.AccessibleDescription = null;
			this.txtNotas.AccessibleName = null;
			resources.ApplyResources(this.txtNotas, "txtNotas");
			this.txtNotas.BackgroundImage = null;
			this.txtNotas.Font = null;
			this.helpProvider1.SetHelpKeyword(this.txtNotas, null);
			this.helpProvider1.SetHelpNavigator(this.txtNotas, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtNotas.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.txtNotas, null);
			this.txtNotas.Name = "txtNotas";
			this.btnAceptar.AccessibleDescription = null;
			this.btnAceptar.AccessibleName = null;
			resources.ApplyResources(this.btnAceptar, "btnAceptar");
			this.btnAceptar.BackgroundImage = null;
			this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAceptar.Font = null;
			this.helpProvider1.SetHelpKeyword(this.btnAceptar, null);
			this.helpProvider1.SetHelpNavigator(this.btnAceptar, (System.Windows.Forms.HelpNavigator)resources.GetObject("btnAceptar.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.btnAceptar, null);
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			this.btnCancelar.AccessibleDescription = null;
			this.btnCancelar.AccessibleName = null;
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.BackgroundImage = null;
			this.btnCancelar.CausesValidation = false;
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Font = null;
			this.helpProvider1.SetHelpKeyword(this.btnCancelar, null);
			this.helpProvider1.SetHelpNavigator(this.btnCancelar, (System.Windows.Forms.HelpNavigator)resources.GetObject("btnCancelar.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.btnCancelar, null);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.groupBox2.AccessibleDescription = null;
			this.groupBox2.AccessibleName = null;
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.BackgroundImage = null;
			this.groupBox2.Controls.Add(this.btnEliminarCon);
			this.groupBox2.Controls.Add(this.btnElegirCon);
			this.groupBox2.Controls.Add(this.lklContacto);
			this.groupBox2.Font = null;
			this.helpProvider1.SetHelpKeyword(this.groupBox2, null);
			this.helpProvider1.SetHelpNavigator(this.groupBox2, (System.Windows.Forms.HelpNavigator)resources.GetObject("groupBox2.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.groupBox2, null);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			this.btnEliminarCon.AccessibleDescription = null;
			this.btnEliminarCon.AccessibleName = null;
			resources.ApplyResources(this.btnEliminarCon, "btnEliminarCon");
			this.btnEliminarCon.BackgroundImage = null;
			this.btnEliminarCon.Font = null;
			this.helpProvider1.SetHelpKeyword(this.btnEliminarCon, null);
			this.helpProvider1.SetHelpNavigator(this.btnEliminarCon, (System.Windows.Forms.HelpNavigator)resources.GetObject("btnEliminarCon.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.btnEliminarCon, null);
			this.btnEliminarCon.Image = global::CyriZo.TORVITIA.Properties.Resources.delete_16x;
			this.btnEliminarCon.Name = "btnEliminarCon";
			this.btnEliminarCon.UseVisualStyleBackColor = true;
			this.btnEliminarCon.Click += new System.EventHandler(this.btnEliminarCon_Click);
			this.btnElegirCon.AccessibleDescription = null;
			this.btnElegirCon.AccessibleName = null;
			resources.ApplyResources(this.btnElegirCon, "btnElegirCon");
			this.btnElegirCon.BackgroundImage = null;
			this.btnElegirCon.Font = null;
			this.helpProvider1.SetHelpKeyword(this.btnElegirCon, null);
			this.helpProvider1.SetHelpNavigator(this.btnElegirCon, (System.Windows.Forms.HelpNavigator)resources.GetObject("btnElegirCon.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.btnElegirCon, null);
			this.btnElegirCon.Name = "btnElegirCon";
			this.btnElegirCon.UseVisualStyleBackColor = true;
			this.btnElegirCon.Click += new System.EventHandler(this.btnElegirCon_Click);
			this.lklContacto.AccessibleDescription = null;
			this.lklContacto.AccessibleName = null;
			resources.ApplyResources(this.lklContacto, "lklContacto");
			this.lklContacto.Font = null;
			this.helpProvider1.SetHelpKeyword(this.lklContacto, null);
			this.helpProvider1.SetHelpNavigator(this.lklContacto, (System.Windows.Forms.HelpNavigator)resources.GetObject("lklContacto.HelpNavigator"));
			this.helpProvider1.SetHelpString(this.lklContacto, null);
			this.lklContacto.Name = "lklContacto";
			this.lklContacto.TabStop = true;
			this.lklContacto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklContacto_LinkClicked);
			resources.ApplyResources(this.helpProvider1, "helpProvider1");
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btnCancelar);
			base.Controls.Add(this.btnAceptar);
			base.Controls.Add(this.txtNotas);
			base.Controls.Add(this.cboTipoEve);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.txtDesc);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			this.Font = null;
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, (System.Windows.Forms.HelpNavigator)resources.GetObject("$this.HelpNavigator"));
			this.helpProvider1.SetHelpString(this, null);
			base.Name = "frmDATEvento";
			this.helpProvider1.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
