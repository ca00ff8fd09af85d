/*
 * Edits one Alert in a dialog. The overrides fill the controls from the alert, check the input,
 * copy the controls back onto the alert, and insert or update it through the data actions
 * singleton. The alert lives in the inherited _element field, which every member reads through a
 * cast to Alert. Three radio buttons pick an optional link to a task, event or contact. Picking a
 * link allows a start time relative to that element's date and hides the frequency stop picker.
 * Counts and unit combos are turned into minutes, because each unit carries its length in minutes
 * as its value.
 */
using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Agenda;

namespace CyriZo.TORVITIA
{
	/// <summary>
	/// Inherits the dialog behaviour of FormDATBase, including ModoDAT, genericHelpProvider and the
	/// _element slot, and supplies only the alert-specific steps.
	/// </summary>
	public class frmDATAlert : FormDATBase
	{
		private System.ComponentModel.IContainer components;

		private Button btnCancelar;
		private Button btnAceptar;
		private Panel pnlButtons;
		private Label label1;
		private TextBox txtName;
		private GroupBox grpFreq;
		private CheckBox chkFreq;
		private NumericUpDown nudFreqDown;
		private ComboBox cboFreqUnit;
		private Label lblFreqStopTime;
		private DateTimePicker dtpFreqStop;
		private Label label4;
		private TextBox txtDetail;
		private GroupBox grpAsoc;
		/// <summary>
		/// Element pickers: the handlers below give each one the list form to choose from, react to
		/// a choice, and open the chosen element for editing.
		/// </summary>
		private TORVITIAElementSelection pesTask;
		private TORVITIAElementSelection pesEvent;
		private RadioButton rbtEvent;
		private RadioButton rbtTask;
		private RadioButton rbtNone;
		private CheckBox chkActive;
		private GroupBox grpDateTime;
		private RadioButton rbtDateIniSpec;
		private ComboBox cboDateIniUnit;
		private NumericUpDown nudRelDateValue;
		private DateTimePicker dtpDateIni;
		private RadioButton rbtDateIniRel;
		private RadioButton rbtContact;
		private TORVITIAElementSelection pesContact;
		/// <summary>
		/// Names the related date (task expiry, event date or contact birthday) beside the relative
		/// start; it is empty when no link is chosen.
		/// </summary>
		private Label lblRelatField;
		private Label lblFreqUntil;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, reading texts, sizes and positions from the form's resources. Both
		/// count boxes run from 1 to 1,000,000 and start at 1. rbtNone, rbtDateIniSpec and
		/// chkActive start checked, and the OK and Cancel buttons return DialogResult.OK and
		/// Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATAlert));
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.grpFreq = new System.Windows.Forms.GroupBox();
			this.lblFreqUntil = new System.Windows.Forms.Label();
			this.dtpFreqStop = new System.Windows.Forms.DateTimePicker();
			this.lblFreqStopTime = new System.Windows.Forms.Label();
			this.cboFreqUnit = new System.Windows.Forms.ComboBox();
			this.chkFreq = new System.Windows.Forms.CheckBox();
			this.nudFreqDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDetail = new System.Windows.Forms.TextBox();
			this.grpAsoc = new System.Windows.Forms.GroupBox();
			this.pesContact = new TORVITIAElementSelection();
			this.rbtContact = new System.Windows.Forms.RadioButton();
			this.rbtNone = new System.Windows.Forms.RadioButton();
			this.pesEvent = new TORVITIAElementSelection();
			this.rbtEvent = new System.Windows.Forms.RadioButton();
			this.rbtTask = new System.Windows.Forms.RadioButton();
			this.pesTask = new TORVITIAElementSelection();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.grpDateTime = new System.Windows.Forms.GroupBox();
			this.lblRelatField = new System.Windows.Forms.Label();
			this.rbtDateIniRel = new System.Windows.Forms.RadioButton();
			this.rbtDateIniSpec = new System.Windows.Forms.RadioButton();
			this.cboDateIniUnit = new System.Windows.Forms.ComboBox();
			this.nudRelDateValue = new System.Windows.Forms.NumericUpDown();
			this.dtpDateIni = new System.Windows.Forms.DateTimePicker();
			this.pnlButtons.SuspendLayout();
			this.grpFreq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreqDown)).BeginInit();
			this.grpAsoc.SuspendLayout();
			this.grpDateTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRelDateValue)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// btnAceptar
			// 
			this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnAceptar, "btnAceptar");
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Controls.Add(this.btnAceptar);
			this.pnlButtons.Controls.Add(this.btnCancelar);
			this.pnlButtons.Name = "pnlButtons";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			// 
			// grpFreq
			// 
			resources.ApplyResources(this.grpFreq, "grpFreq");
			this.grpFreq.Controls.Add(this.lblFreqUntil);
			this.grpFreq.Controls.Add(this.dtpFreqStop);
			this.grpFreq.Controls.Add(this.lblFreqStopTime);
			this.grpFreq.Controls.Add(this.cboFreqUnit);
			this.grpFreq.Controls.Add(this.chkFreq);
			this.grpFreq.Controls.Add(this.nudFreqDown);
			this.grpFreq.Name = "grpFreq";
			this.grpFreq.TabStop = false;
			// 
			// lblFreqUntil
			// 
			resources.ApplyResources(this.lblFreqUntil, "lblFreqUntil");
			this.lblFreqUntil.Name = "lblFreqUntil";
			// 
			// dtpFreqStop
			// 
			resources.ApplyResources(this.dtpFreqStop, "dtpFreqStop");
			this.dtpFreqStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFreqStop.Name = "dtpFreqStop";
			// 
			// lblFreqStopTime
			// 
			resources.ApplyResources(this.lblFreqStopTime, "lblFreqStopTime");
			this.lblFreqStopTime.Name = "lblFreqStopTime";
			// 
			// cboFreqUnit
			// 
			this.cboFreqUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboFreqUnit, "cboFreqUnit");
			this.cboFreqUnit.FormattingEnabled = true;
			this.cboFreqUnit.Name = "cboFreqUnit";
			// 
			// chkFreq
			// 
			resources.ApplyResources(this.chkFreq, "chkFreq");
			this.chkFreq.Name = "chkFreq";
			this.chkFreq.UseVisualStyleBackColor = true;
			this.chkFreq.CheckedChanged += new System.EventHandler(this.chkFreq_CheckedChanged);
			// 
			// nudFreqDown
			// 
			resources.ApplyResources(this.nudFreqDown, "nudFreqDown");
			this.nudFreqDown.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			this.nudFreqDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudFreqDown.Name = "nudFreqDown";
			this.nudFreqDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtDetail
			// 
			this.txtDetail.AcceptsReturn = true;
			resources.ApplyResources(this.txtDetail, "txtDetail");
			this.txtDetail.Name = "txtDetail";
			// 
			// grpAsoc
			// 
			resources.ApplyResources(this.grpAsoc, "grpAsoc");
			this.grpAsoc.Controls.Add(this.pesContact);
			this.grpAsoc.Controls.Add(this.rbtContact);
			this.grpAsoc.Controls.Add(this.rbtNone);
			this.grpAsoc.Controls.Add(this.pesEvent);
			this.grpAsoc.Controls.Add(this.rbtEvent);
			this.grpAsoc.Controls.Add(this.rbtTask);
			this.grpAsoc.Controls.Add(this.pesTask);
			this.grpAsoc.Name = "grpAsoc";
			this.grpAsoc.TabStop = false;
			// 
			// pesContact
			// 
			resources.ApplyResources(this.pesContact, "pesContact");
			this.pesContact.Name = "pesContact";
			this.pesContact.SelectedElement = null;
			this.pesContact.ElementSelected += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ElementSelectedEventHandler(this.pesContact_ElementSelected);
			this.pesContact.GetElementGrid += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.GetElementGridEventHandler(this.pesContact_GetElementGrid);
			this.pesContact.ShowElementData += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ShowElementDataEventHandler(this.pesContact_ShowElementData);
			// 
			// rbtContact
			// 
			resources.ApplyResources(this.rbtContact, "rbtContact");
			this.rbtContact.Name = "rbtContact";
			this.rbtContact.TabStop = true;
			this.rbtContact.UseVisualStyleBackColor = true;
			this.rbtContact.CheckedChanged += new System.EventHandler(this.rbtContact_CheckedChanged);
			// 
			// rbtNone
			// 
			resources.ApplyResources(this.rbtNone, "rbtNone");
			this.rbtNone.Checked = true;
			this.rbtNone.Name = "rbtNone";
			this.rbtNone.TabStop = true;
			this.rbtNone.UseVisualStyleBackColor = true;
			this.rbtNone.CheckedChanged += new System.EventHandler(this.rbtNone_CheckedChanged);
			// 
			// pesEvent
			// 
			resources.ApplyResources(this.pesEvent, "pesEvent");
			this.pesEvent.Name = "pesEvent";
			this.pesEvent.SelectedElement = null;
			this.pesEvent.ElementSelected += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ElementSelectedEventHandler(this.pesEvent_ElementSelected);
			this.pesEvent.GetElementGrid += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.GetElementGridEventHandler(this.pesEvent_GetElementGrid);
			this.pesEvent.ShowElementData += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ShowElementDataEventHandler(this.pesEvent_ShowElementData);
			// 
			// rbtEvent
			// 
			resources.ApplyResources(this.rbtEvent, "rbtEvent");
			this.rbtEvent.Name = "rbtEvent";
			this.rbtEvent.UseVisualStyleBackColor = true;
			this.rbtEvent.CheckedChanged += new System.EventHandler(this.rbtEvent_CheckedChanged);
			// 
			// rbtTask
			// 
			resources.ApplyResources(this.rbtTask, "rbtTask");
			this.rbtTask.Name = "rbtTask";
			this.rbtTask.UseVisualStyleBackColor = true;
			this.rbtTask.CheckedChanged += new System.EventHandler(this.rbtTask_CheckedChanged);
			// 
			// pesTask
			// 
			resources.ApplyResources(this.pesTask, "pesTask");
			this.pesTask.BackColor = System.Drawing.SystemColors.Control;
			this.pesTask.Name = "pesTask";
			this.pesTask.SelectedElement = null;
			this.pesTask.ElementSelected += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ElementSelectedEventHandler(this.pesTask_ElementSelected);
			this.pesTask.GetElementGrid += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.GetElementGridEventHandler(this.pesTask_GetElementGrid);
			this.pesTask.ShowElementData += new CyriZo.TORVITIA.Base.WinForms.TORVITIAElementSelection.ShowElementDataEventHandler(this.pesTask_ShowElementData);
			// 
			// chkActive
			// 
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActive.Name = "chkActive";
			this.chkActive.UseVisualStyleBackColor = true;
			// 
			// grpDateTime
			// 
			resources.ApplyResources(this.grpDateTime, "grpDateTime");
			this.grpDateTime.Controls.Add(this.lblRelatField);
			this.grpDateTime.Controls.Add(this.rbtDateIniRel);
			this.grpDateTime.Controls.Add(this.rbtDateIniSpec);
			this.grpDateTime.Controls.Add(this.cboDateIniUnit);
			this.grpDateTime.Controls.Add(this.nudRelDateValue);
			this.grpDateTime.Controls.Add(this.dtpDateIni);
			this.grpDateTime.Name = "grpDateTime";
			this.grpDateTime.TabStop = false;
			// 
			// lblRelatField
			// 
			resources.ApplyResources(this.lblRelatField, "lblRelatField");
			this.lblRelatField.Name = "lblRelatField";
			// 
			// rbtDateIniRel
			// 
			resources.ApplyResources(this.rbtDateIniRel, "rbtDateIniRel");
			this.rbtDateIniRel.Name = "rbtDateIniRel";
			this.rbtDateIniRel.UseVisualStyleBackColor = true;
			this.rbtDateIniRel.CheckedChanged += new System.EventHandler(this.rbtDateIniRel_CheckedChanged);
			// 
			// rbtDateIniSpec
			// 
			resources.ApplyResources(this.rbtDateIniSpec, "rbtDateIniSpec");
			this.rbtDateIniSpec.Checked = true;
			this.rbtDateIniSpec.Name = "rbtDateIniSpec";
			this.rbtDateIniSpec.TabStop = true;
			this.rbtDateIniSpec.UseVisualStyleBackColor = true;
			this.rbtDateIniSpec.CheckedChanged += new System.EventHandler(this.rbtDateIniSpec_CheckedChanged);
			// 
			// cboDateIniUnit
			// 
			this.cboDateIniUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboDateIniUnit, "cboDateIniUnit");
			this.cboDateIniUnit.FormattingEnabled = true;
			this.cboDateIniUnit.Name = "cboDateIniUnit";
			// 
			// nudRelDateValue
			// 
			resources.ApplyResources(this.nudRelDateValue, "nudRelDateValue");
			this.nudRelDateValue.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			this.nudRelDateValue.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudRelDateValue.Name = "nudRelDateValue";
			this.nudRelDateValue.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// dtpDateIni
			// 
			resources.ApplyResources(this.dtpDateIni, "dtpDateIni");
			this.dtpDateIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDateIni.Name = "dtpDateIni";
			// 
			// frmDATAlert
			// 
			this.AcceptButton = this.btnAceptar;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.grpDateTime);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.grpAsoc);
			this.Controls.Add(this.txtDetail);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.grpFreq);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pnlButtons);
			this.genericHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "frmDATAlert";
			this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.pnlButtons.ResumeLayout(false);
			this.grpFreq.ResumeLayout(false);
			this.grpFreq.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFreqDown)).EndInit();
			this.grpAsoc.ResumeLayout(false);
			this.grpAsoc.PerformLayout();
			this.grpDateTime.ResumeLayout(false);
			this.grpDateTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRelDateValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// The private and public accessors are the same cast of _element; anything other than an
		/// Alert there makes both throw InvalidCastException.
		/// </summary>
		private Alert _Alert
		{
			get { return ((Alert)(this._element)); }
			set { this._element = value; }
		}

		public Alert Alert
		{
			get { return ((Alert)(this._element)); }
			set { this._element = value; }
		}

		public frmDATAlert()
		{
			this.InitializeComponent();

			this._element = new Alert();
		}
		/// <summary>
		/// this() first creates a blank Alert, which the given one then replaces, so the form edits
		/// the caller's instance.
		/// </summary>
		public frmDATAlert(Alert p_alert)
			: this()
		{
			this._element = p_alert;
		}

		/// <summary>
		/// Starts a new alert already linked to the contact; CargarDatosForm sees the non-zero
		/// Contact_ID and checks rbtContact.
		/// </summary>
		public frmDATAlert(Agenda.Contacto p_contact)
			: this()
		{
			this._Alert.Contact_ID = p_contact.ID;
		}

		/// <summary>
		/// Same as the contact constructor, but for a task link.
		/// </summary>
		public frmDATAlert(Agenda.Tarea p_task)
			: this()
		{
			this._Alert.Task_ID = p_task.ID;
		}

		public frmDATAlert(Agenda.Evento p_event)
			: this()
		{
			this._Alert.Event_ID = p_event.ID;
		}

		protected override void CargarControles()
		{
			base.CargarControles();

			// Cargo la lista de unidades para todas las combos
			System.Collections.ArrayList al = new System.Collections.ArrayList();

			// Values are minutes per unit, so a count of 2 with "60" gives 120 minutes.
			al.Add(new DatoDeList(Textos.TxtMinute, "1"));
			al.Add(new DatoDeList(Textos.TxtHour, "60"));
			al.Add(new DatoDeList(Textos.TxtDay, "1440"));

			cboDateIniUnit.DataSource = al;
			cboDateIniUnit.DisplayMember = "ShowVal";
			cboDateIniUnit.ValueMember = "Valor";
			// No item has the value "", so this leaves the combo with nothing selected.
			cboDateIniUnit.SelectedValue = "";

			// A separate copy of the list gives this combo its own currency position; sharing one
			// data source would make choosing a unit in one combo move the other.
			cboFreqUnit.DataSource = al.Clone();
			cboFreqUnit.DisplayMember = "ShowVal";
			cboFreqUnit.ValueMember = "Valor";
			cboFreqUnit.SelectedValue = "";

			this.lblRelatField.Text = "";
			// Both pickers show the configured date format followed by hours and minutes.
			this.dtpDateIni.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " " + "HH:mm";
			this.dtpFreqStop.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " " + "HH:mm";
			// rbtNone starts checked from the designer, so its handler never ran: a new alert
			// starts with no link and the relative option locked.
			this.activateRelDate(false);
		}
		protected override void CargarDatosForm()
		{
			base.CargarDatosForm();

			this.txtName.Text = this._Alert.Name;
			this.chkActive.Checked = this._Alert.Active;

			// MinValue in InitiateTime marks a relative start. Checking rbtDateIniRel first runs
			// its handler, which selects the first unit, and the saved unit set afterwards
			// overrides that, so this order must be kept.
			if (this._Alert.InitiateTime == DateTime.MinValue)
			{
				this.rbtDateIniRel.Checked = true;
				this.dtpDateIni.Value = this.dtpDateIni.MinDate;
				this.nudRelDateValue.Value = Convert.ToDecimal(this._Alert.RelIniNormlizedValue);
				this.cboDateIniUnit.SelectedValue = this._Alert.RelIniNormalizedGroup.ToString();
			}
			else
			{
				this.dtpDateIni.Value = this._Alert.InitiateTime;
				this.rbtDateIniSpec.Checked = true;
				this.nudRelDateValue.Value = 1;
				this.cboDateIniUnit.SelectedValue = "";
			}

			// Checking chkFreq runs enableFrequencyFields, which defaults the unit to minutes; the
			// saved unit written next replaces it.
			this.chkFreq.Checked = this._Alert.hasFrequency();

			if (this._Alert.hasFrequency())
			{
				this.cboFreqUnit.SelectedValue = this._Alert.Frequency.IntervalNormalizedGroup.ToString();
				this.nudFreqDown.Value = Convert.ToDecimal(this._Alert.Frequency.IntervalNormalizedValue);
				// DateTime.MinValue is below the picker's MinDate and would throw, so an alert
				// without a stop time shows the current time instead.
				this.dtpFreqStop.Value = this._Alert.Frequency.StopTime == DateTime.MinValue ? DateTime.Now : this._Alert.Frequency.StopTime;
			}
			else
			{
				this.nudFreqDown.Value = 1;
				this.cboFreqUnit.SelectedValue = "";
				this.dtpFreqStop.Value = DateTime.Now;
			}

			// Only one link is loaded: task wins over event, and event over contact, with 0
			// meaning unset. Checking the radio runs its handler (enable the picker, allow a
			// relative start, set the label) before the element is looked up and put into the
			// picker.
			if (this._Alert.Task_ID != 0)
			{
				this.rbtTask.Checked = true;
				this.pesTask.SelectedElement = CyriZo.TORVITIA.Agenda.Datos.Consultas.GetInstance().GetTaskById(this._Alert.Task_ID);
			}
			else if (this._Alert.Event_ID != 0)
			{
				this.rbtEvent.Checked = true;
				this.pesEvent.SelectedElement = CyriZo.TORVITIA.Agenda.Datos.Consultas.GetInstance().GetEventById(this._Alert.Event_ID);
			}
			else if (this._Alert.Contact_ID != 0)
			{
				this.rbtContact.Checked = true;
				this.pesContact.SelectedElement = CyriZo.TORVITIA.Agenda.Datos.Consultas.GetInstance().GetContactById(this._Alert.Contact_ID);
			}
			else
			{
				// A relative start needs a linked date, so an alert with no link is forced back to
				// a specific start.
				this.rbtNone.Checked = true;
				this.activateRelDate(false);
			}

			this.txtDetail.Text = this._Alert.Detail;
		}
		/// <summary>
		/// Shows a message, focuses the offending control and returns false at the first failed
		/// rule; true lets the save go on.
		/// </summary>
		protected override bool ValidationData()
		{
			if (this.txtName.Text.Trim() == "")
			{
				GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValNombreReq);
				this.txtName.Select();
				return false;
			}

			if (this.rbtTask.Checked)
			{
				if (this.pesTask.SelectedElement == null)
				{
					GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValTareaReq);
					this.pesTask.Select();
					return false;
				}
				else
				{
					// A start relative to the task needs the task's due date, so a task without
					// one (MinValue) is refused.
					if (this.rbtDateIniRel.Checked)
					{
						if (((Tarea)this.pesTask.SelectedElement).DateTimeDue == DateTime.MinValue)
						{
							GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValTaskMustHaveExpiry);
							this.pesTask.Select();
							return false;
						}
					}
					else
					{
						if (this.chkFreq.Checked)
						{
							// With a repeating specific start, the task's due date must not fall
							// before that start.
							if (((Tarea)this.pesTask.SelectedElement).DateTimeDue < this.dtpDateIni.Value)
							{
								GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValUltilEarlierStart);
								this.dtpDateIni.Select();
								return false;
							}
						}
					}
				}
			}
			else if (this.rbtEvent.Checked)
			{
				if (this.pesEvent.SelectedElement == null)
				{
					GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValEventoReq);
					this.pesEvent.Select();
					return false;
				}
			}
			else if (this.rbtContact.Checked)
			{
				if (this.pesContact.SelectedElement == null)
				{
					GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValContactoReq);
					this.pesContact.Select();					
					return false;
				}
				if (this.rbtDateIniRel.Checked)
				{
					if (((Contacto)this.pesContact.SelectedElement).Birthdate == DateTime.MinValue)
					{
						GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValContactMustHaveBirthdate);						
						this.pesContact.Select();
						return false;
					}
				}
			}
			else if (this.chkFreq.Checked)
			{
				if (this.dtpFreqStop.Value < this.dtpDateIni.Value)
				{
					GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValUltilEarlierStart);
					this.dtpFreqStop.Select();
					return false;
				}
			}

			if (this.ModoDAT == EnumModoFormDAT.Edita)
			{
				// Editing an alert that has fired before asks whether to reset LastFire. Yes
				// clears it to MinValue, No keeps it, and Cancel stops the save.
				if (this._Alert.LastFire > DateTime.MinValue)
				{
					switch (MessageBox.Show(Mensajes.PrgAlertClearFired, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{
						case DialogResult.Yes:
							this._Alert.LastFire = DateTime.MinValue;
							break;
						case DialogResult.No:
							break;
						case DialogResult.Cancel:
							return false;
						default:
							break;
					}
				}
			}

			return true;

		}
		protected override void PassDataToElement()
		{
			this._Alert.Name = this.txtName.Text;
			this._Alert.Active = this.chkActive.Checked;

			// A specific start stores the picker time and a zero offset. A relative start stores
			// MinValue, the marker CargarDatosForm tests, plus an offset in minutes: for example,
			// 3 days gives 3 * 1440 = 4320.
			if (this.rbtDateIniSpec.Checked)
			{
				this._Alert.InitiateTime = this.dtpDateIni.Value;
				this._Alert.RelIniValue = 0;
			}
			else
			{
				this._Alert.InitiateTime = DateTime.MinValue;
				this._Alert.RelIniValue = Convert.ToInt32(this.nudRelDateValue.Value) * Convert.ToInt32(this.cboDateIniUnit.SelectedValue);
			}
			if (this.chkFreq.Checked)
			{
				// A fresh Frequency replaces any earlier one, with the interval in minutes (for
				// example, 2 hours gives 120). The stop time stays MinValue while a link hides the
				// stop picker.
				this._Alert.Frequency = new Frequency();
				this._Alert.Frequency.Interval = Convert.ToInt32(this.nudFreqDown.Value) * Convert.ToInt32(this.cboFreqUnit.SelectedValue);
				this._Alert.Frequency.StopTime = this.dtpFreqStop.Visible ? this.dtpFreqStop.Value : DateTime.MinValue;
			}
			else
			{
				this._Alert.Frequency = null;
			}

			// Sets exactly one ID from the chosen picker and zeroes the others, matching the
			// checks in CargarDatosForm; no link zeroes all three.
			if (this.rbtTask.Checked)
			{
				this._Alert.Task_ID = ((Tarea)this.pesTask.SelectedElement).ID;
				this._Alert.Event_ID = 0;
				this._Alert.Contact_ID = 0;
			}
			else if (this.rbtEvent.Checked)
			{
				this._Alert.Task_ID = 0;
				this._Alert.Event_ID = ((Evento)this.pesEvent.SelectedElement).ID;
				this._Alert.Contact_ID = 0;
			}
			else if (this.rbtContact.Checked)
			{
				this._Alert.Task_ID = 0;
				this._Alert.Event_ID = 0;
				this._Alert.Contact_ID = ((Contacto)this.pesContact.SelectedElement).ID;
			}
			else
			{
				this._Alert.Task_ID = 0;
				this._Alert.Event_ID = 0;
				this._Alert.Contact_ID = 0;
			}

			this._Alert.Detail = this.txtDetail.Text;
		}

		/// <summary>
		/// Hands the filled alert to the data actions singleton for insertion; the next override
		/// does the same for an update.
		/// </summary>
		protected override void DoAddElemento()
		{
			CyriZo.TORVITIA.Base.Datos.Acciones.GetInstance().InsertAlert(this._Alert);
		}
		protected override void DoUpdateElemento()
		{
			CyriZo.TORVITIA.Base.Datos.Acciones.GetInstance().UpdateAlert(this._Alert);
		}
		protected override void HabilitarDatosForm()
		{
		}					

		/// <summary>
		/// Only the picker of the checked link is enabled, and unchecking clears its element so no
		/// hidden choice lingers. Checking allows a relative start and names the related date.
		/// </summary>
		private void rbtTask_CheckedChanged(object sender, EventArgs e)
		{
			this.pesTask.Enabled = this.rbtTask.Checked;
			if (!this.rbtTask.Checked)
			{
				this.pesTask.SelectedElement = null;
			}
			else
			{
				this.activateRelDate(true);
				this.setRelatedFieldTexts(Textos.TxtTaskExpiry);
			}
		}

		private void rbtEvent_CheckedChanged(object sender, EventArgs e)
		{
			this.pesEvent.Enabled = this.rbtEvent.Checked;
			if (!this.rbtEvent.Checked)
			{
				this.pesEvent.SelectedElement = null;
			}
			else
			{
				this.activateRelDate(true);
				this.setRelatedFieldTexts(Textos.TxtEventDate);
			}
		}

		private void rbtContact_CheckedChanged(object sender, EventArgs e)
		{
			this.pesContact.Enabled = this.rbtContact.Checked;
			if (!this.rbtContact.Checked)
			{
				this.pesContact.SelectedElement = null;
			}
			else
			{
				this.activateRelDate(true);
				this.setRelatedFieldTexts(Textos.TxtContactBirthday);
			}
		}

		private void chkFreq_CheckedChanged(object sender, EventArgs e)
		{
			this.enableFrequencyFields(this.chkFreq.Checked);
		}

		/// <summary>
		/// Supplies the task list form that the picker shows for choosing.
		/// </summary>
		private void pesTask_GetElementGrid(object source, GetElementGridEvent e)
		{
			e.ElementGrid = new Agenda.frmGRITasks();
		}

		/// <summary>
		/// Opens the chosen task in its own edit form and reloads the picker when that form returns
		/// OK.
		/// </summary>
		private void pesTask_ShowElementData(object source)
		{
			Agenda.frmDATTarea f = new Agenda.frmDATTarea((Tarea)this.pesTask.SelectedElement);
			if (f.Mostrar(EnumModoFormDAT.Edita, this) == DialogResult.OK)
			{
				this.pesTask.RefreshElement();
			}
		}

		/// <summary>
		/// Uses the picked element's text as the alert name, but only while the name is blank, so a
		/// typed name is kept.
		/// </summary>
		private void pesTask_ElementSelected(object source)
		{
			this.setAlertDescIfEmpty(this.pesTask.SelectedElement.ToString());
		}

		private void pesEvent_GetElementGrid(object source, GetElementGridEvent e)
		{
			e.ElementGrid = new Agenda.frmGRIEventos();
		}

		private void pesEvent_ShowElementData(object source)
		{
			Agenda.frmDATEvento f = new Agenda.frmDATEvento((Evento)this.pesEvent.SelectedElement);
			if (f.Mostrar(EnumModoFormDAT.Edita, this) == DialogResult.OK)
			{
				this.pesEvent.RefreshElement();
			}
		}

		private void pesEvent_ElementSelected(object source)
		{
			this.setAlertDescIfEmpty(this.pesEvent.SelectedElement.ToString());
		}

		private void pesContact_GetElementGrid(object source, GetElementGridEvent e)
		{
			e.ElementGrid = new Agenda.frmGRIContactos();
		}

		private void pesContact_ShowElementData(object source)
		{
			Agenda.frmDATContacto f = new Agenda.frmDATContacto((Contacto)this.pesContact.SelectedElement);
			if (f.Mostrar(EnumModoFormDAT.Edita, this) == DialogResult.OK)
			{
				this.pesContact.RefreshElement();
			}
		}

		private void pesContact_ElementSelected(object source)
		{
			this.setAlertDescIfEmpty(this.pesContact.SelectedElement.ToString());
		}

		private void rbtDateIniSpec_CheckedChanged(object sender, EventArgs e)
		{
			this.dtpDateIni.Enabled = this.rbtDateIniSpec.Checked;
		}

		private void rbtDateIniRel_CheckedChanged(object sender, EventArgs e)
		{
			// Turning relative start on selects the first unit (minutes); turning it off clears
			// the unit.
			this.nudRelDateValue.Enabled = this.rbtDateIniRel.Checked;
			if (this.rbtDateIniRel.Checked)
				this.cboDateIniUnit.SelectedIndex = 0;
			else
				this.cboDateIniUnit.SelectedIndex = -1;
			this.cboDateIniUnit.Enabled = this.rbtDateIniRel.Checked;
			this.lblRelatField.Enabled = this.rbtDateIniRel.Checked;
		}

		/// <summary>
		/// Acts only when this radio is checked; the call made as another radio takes over is
		/// ignored.
		/// </summary>
		private void rbtNone_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbtNone.Checked)
				this.activateRelDate(false);
		}

		/// <summary>
		/// Turning off forces the specific start, locks the relative option and clears the related
		/// texts, which shows the stop picker again. Turning on only unlocks the option and leaves
		/// the current choice.
		/// </summary>
		private void activateRelDate(bool activate)
		{
			if (activate)
			{
				this.rbtDateIniRel.Enabled = true;
			}
			else
			{
				this.rbtDateIniSpec.Checked = true;
				this.rbtDateIniRel.Enabled = false;
				this.setRelatedFieldTexts("");
			}
		}

		/// <summary>
		/// Enabling defaults the unit to minutes ("1"); disabling clears it.
		/// </summary>
		private void enableFrequencyFields(bool enable)
		{
			this.nudFreqDown.Enabled = enable;
			this.cboFreqUnit.Enabled = enable;
			this.lblFreqStopTime.Enabled = enable;
			this.lblFreqUntil.Enabled = enable;
			this.dtpFreqStop.Enabled = enable;

			if (this.chkFreq.Checked)
				this.cboFreqUnit.SelectedValue = "1";
			else
				this.cboFreqUnit.SelectedValue = "";
		}

		/// <summary>
		/// One text drives two modes: non-empty text shows the related-date label in place of the
		/// stop picker, and empty text shows the picker. PassDataToElement stores a stop time only
		/// while the picker is visible.
		/// </summary>
		private void setRelatedFieldTexts(string newText)
		{
			this.lblRelatField.Text = newText;
			this.lblFreqUntil.Text = newText;
			this.lblFreqUntil.Visible = newText != "";
			this.dtpFreqStop.Visible = newText == "";
		}
		
		private void setAlertDescIfEmpty(string newDesc)
		{
			if (this.txtName.Text.Trim() == "")
				this.txtName.Text = newDesc;
		}
	}
}
