/*
 * Edits a single contact record in a dialog built on FormDATBase, through the overrides that base
 * class calls. CargarControles fills the group combo and the label tree, and CargarDatosForm
 * copies the contact held in _element into the controls. ValidationData checks the name,
 * PassDataToElement copies the controls back into the same object, and DoAddElemento or
 * DoUpdateElemento hands it to Datos.Acciones. CargarDatosForm looks up a tree node for each of
 * the contact's labels, so it relies on the tree CargarControles built. Changing the birthdate
 * picker recomputes the age label and an upcoming-birthday tooltip.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;

#endregion

namespace CyriZo.TORVITIA.Agenda
{
	/// <summary>
	/// DAT = Datos Agrega Trae
	/// </summary>
	public class frmDATContacto : FormDATBase
	{
		#region Attributes
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtNombre;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDire;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtpFecNac;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtNotas;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblEdad;
		private System.Windows.Forms.ToolTip ttpEdad;
		private System.Windows.Forms.TabControl tabContacto;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabDatCont;
		private System.Windows.Forms.TabPage tpgPersonal;
		private System.Windows.Forms.TextBox txtMovil;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtTel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnWebPage;
		private System.Windows.Forms.Button btnEMail;
		private System.Windows.Forms.TextBox txtEMail;
		private System.Windows.Forms.TextBox txtWebPage;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tpgTrabajo;
		private System.Windows.Forms.TextBox txtTraTel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtTraEMail;
		private System.Windows.Forms.TextBox txtTraWebPage;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnTraWebPage;
		private System.Windows.Forms.Button btnTraEMail;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TreeView trvLabels;
		private CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo pxcbGrupo;
		private System.Windows.Forms.Button btnEMail2;
		private System.Windows.Forms.TextBox txtEMail2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TabPage tpgIMs;
		private System.Windows.Forms.TextBox txtIM_WinLive;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtIM_AIM;
		private System.Windows.Forms.TextBox txtIM_Yahoo;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtIM_XMPP;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtIM_ICQ;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox txtLastname;
		private System.Windows.Forms.Label lblLastname;
		private System.Windows.Forms.TextBox txtNickname;
		private System.Windows.Forms.Label lblNickname;

		private System.ComponentModel.IContainer components;
		#endregion
		#region Properties
		/// <summary>
		/// Both this property and Contact cast and assign the same _element, so setting either one
		/// replaces the object the form loads from and saves into.
		/// </summary>
		private Contacto _Contacto
		{
			get{ return (Contacto)_element;}
			set{ _element = value;}
		}
		public Contacto Contact
		{
			get{ return (Contacto)_element;}
			set{ _element = value;}
		}
		/// <summary>
		/// Group to preselect in CargarControles; an empty string or "&lt;ALL&gt;" means no group
		/// is preselected.
		/// </summary>
		private string _grupoDefault = "";
		public string GrupoDefault
		{
			get{ return _grupoDefault;}
			set{ _grupoDefault = value;}
		}
		#endregion

		#region Constructors
		public frmDATContacto()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// A fresh Contacto gives the add case an empty object to fill.
			_element = new Contacto();
		}
		/// <summary>
		/// Runs this() first, so the designer setup and the throwaway Contacto happen before the
		/// given contact replaces it.
		/// </summary>
		public frmDATContacto( Contacto p_contact ) : this()
		{
			_element = p_contact;
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Year difference, less one while this year's birthday is still ahead. Example: born 20
		/// May 1990, today 10 May 2024 gives 34; the months are equal and day 10 &lt; 20, so the
		/// condition fails and the result is 33. On 20 May it stays 34.
		/// </summary>
		private int calcularEdad( DateTime p_FecNac )
		{
			int edad;

			edad = ( DateTime.Now.Year - p_FecNac.Year);

			if ( ( DateTime.Now.Month >= p_FecNac.Month ) && ( (DateTime.Now.Month != p_FecNac.Month) || (DateTime.Now.Day >= p_FecNac.Day) ) )
			{}
			else
				edad = edad - 1;
			return( edad );
		}
		private void showAge( int age )
		{
			// Shows the whole years from calcularEdad followed by the localized word for years.
			lblEdad.Text = age + " " + Textos.TxtAnios;
			// Calculo de la cantidad de dias que falta para el Proximo Cumpleaños
			DateTime _nextBirthday;
			TimeSpan _dias;

			// Moves the birthdate into the current year, or into the next one once this year's has
			// passed. For a 29 Feb birthdate in a non-leap year, AddYears lands on 28 Feb.
			_nextBirthday = dtpFecNac.Value.AddYears(DateTime.Now.Year - dtpFecNac.Value.Year);
			if (_nextBirthday.Date < DateTime.Today)
				_nextBirthday = dtpFecNac.Value.AddYears(DateTime.Now.Year + 1 - dtpFecNac.Value.Year);
			// Whole days from today's date to the birthday's date. A birthday today gives 0 days.
			_dias = _nextBirthday.Date - DateTime.Today;

			// The hint only shows for birthdays ahead, within the configured
			// "TodayPanelDaysInterval" days. Example: birthday 10 days away with an interval of 15
			// shows "10"; today shows nothing.
			if ( _dias.Days > 0 && _dias.Days <= GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("TodayPanelDaysInterval"))
			{
				lblEdad.BackColor = Color.PeachPuff;
				ttpEdad.SetToolTip( lblEdad, Textos.FraDiasParaCumple.Replace("{0}",_dias.Days.ToString()));
			}
			else
			{
				lblEdad.BackColor = Color.FromKnownColor( KnownColor.Control );
				ttpEdad.SetToolTip( lblEdad, "");
			}
		}
		#endregion

		#region Public Methods and Overridden Methods	
		// CargarDatosForm()
		// CargarControles()
		// ValidationData() -> recorrer todos los controles para validar los datos
		// PassDataToElement()
		// DoAddElemento()
		// DoUpdateElemento()
		protected override void CargarControles()
		{
			// Base setup runs first, then the controls specific to this form.
			base.CargarControles();

			string _sql = "";

			// Groups come from the gruposcontacto table, shown by gco_Desc and keyed by gco_ID;
			// GridForm is the list form that the combo can open.
			_sql = "SELECT * FROM gruposcontacto";
			pxcbGrupo.LoadCombo(	_sql, 
				"gco_Desc", 
				"gco_ID");
			pxcbGrupo.GridForm = new frmGRIGruposContacto();

			// "<ALL>" is treated like no default, so no group is selected.
			if( GrupoDefault != "" && GrupoDefault != "<ALL>" )
			{
				pxcbGrupo.SelectedValue = GrupoDefault;
			}
			else
			{
				pxcbGrupo.SelectedValue = "";
			}
			cargarArbolLabels( trvLabels );
			// The designer sets Format to Custom, which is what makes this configured CustomFormat
			// take effect.
			dtpFecNac.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat");
		}
		protected override void CargarDatosForm()
		{
			base.CargarDatosForm();

			txtNombre.Text = _Contacto.Name;
			txtLastname.Text = _Contacto.LastName;
			txtNickname.Text = _Contacto.NickName;
			txtDire.Text = _Contacto.Address;
			// DateTime.MinValue stands for "no birthdate". The picker is unchecked and parked on
			// today, and PassDataToElement maps an unchecked picker back to MinValue. Setting
			// Value can raise ValueChanged, which refreshes the age label.
			if ( _Contacto.Birthdate == DateTime.MinValue )
			{
				dtpFecNac.Checked = false;
				dtpFecNac.Value = DateTime.Today;
			}
			else
			{
				dtpFecNac.Checked = true;
				dtpFecNac.Value = _Contacto.Birthdate;
			}
			txtTel.Text = _Contacto.Telephone;
			txtEMail.Text = _Contacto.EMail;
			txtEMail2.Text = _Contacto.EMail2;
			txtWebPage.Text = _Contacto.WebPage;
			// Group_ID 0 means no group and maps to an empty selection; PassDataToElement turns a
			// null selection back into 0.
			if ( _Contacto.Group_ID == 0 )
			{
				pxcbGrupo.SelectedValue = "";
			}
			else
			{
				pxcbGrupo.SelectedValue = _Contacto.Group_ID.ToString();
			}
			txtMovil.Text = _Contacto.Mobile;
			txtTraTel.Text = _Contacto.TraTelephone;
			txtTraEMail.Text = _Contacto.TraEMail;
			txtTraWebPage.Text = _Contacto.TraWebPage;
			txtNotas.Text = _Contacto.Notes;
			// Instant Messengers Addresses
			txtIM_AIM.Text = _Contacto.IMAddresses.AIM;
			txtIM_ICQ.Text = _Contacto.IMAddresses.ICQ;
			txtIM_WinLive.Text = _Contacto.IMAddresses.WinLive;
			txtIM_XMPP.Text = _Contacto.IMAddresses.XMPP;
			txtIM_Yahoo.Text = _Contacto.IMAddresses.Yahoo;
			// Labels
			foreach( Etiqueta etiq in _Contacto.Etiquetas.Values )
			{
				// Each label the contact carries ticks the tree node whose key is the label ID as
				// text, so the tree must already contain that node.
				buscaNodoKeyEn( etiq.ID.ToString() , trvLabels.Nodes).Checked = true;
			}
		}
		protected override bool ValidationData()
		{
			// The only rule is a non-blank name after trimming; on failure a message shows, focus
			// returns to the name box and false is returned.
			if( txtNombre.Text.Trim() == "" )
			{
				GlobalTORVITIABase.MsgValida( Text ,Mensajes.ValNombreReq);
				txtNombre.Select();
				return false;
			}
			return true;
		}
		protected override void PassDataToElement()
		{
			// el objeto NO VALIDA
			_Contacto.Name = txtNombre.Text;
			_Contacto.LastName = txtLastname.Text;
			_Contacto.NickName = txtNickname.Text;
			_Contacto.Address = txtDire.Text;
			if (dtpFecNac.Checked)
			{
				_Contacto.Birthdate = dtpFecNac.Value;
			}
			else
			{
				_Contacto.Birthdate = DateTime.MinValue;
			}
			_Contacto.Telephone = txtTel.Text;
			_Contacto.EMail = txtEMail.Text;
			_Contacto.EMail2 = txtEMail2.Text;
			_Contacto.WebPage = txtWebPage.Text;
			if ( pxcbGrupo.SelectedValue == null )
			{
				_Contacto.Group_ID = 0;
			}
			else
			{
				// The combo's value is the gco_ID key, converted to long, so "7" becomes 7.
				_Contacto.Group_ID = Convert.ToInt64( pxcbGrupo.SelectedValue );
			}
			_Contacto.Mobile = txtMovil.Text;
			_Contacto.TraTelephone = txtTraTel.Text;
			_Contacto.TraEMail = txtTraEMail.Text;
			_Contacto.TraWebPage = txtTraWebPage.Text;
			_Contacto.Notes = txtNotas.Text;
			//ICQ=icq;YM=Yahoo;AIM=aim;MSN=msn;jabber=xmpp
			_Contacto.IMAddresses.AIM = txtIM_AIM.Text;
			_Contacto.IMAddresses.ICQ = txtIM_ICQ.Text;
			_Contacto.IMAddresses.WinLive = txtIM_WinLive.Text;
			_Contacto.IMAddresses.XMPP = txtIM_XMPP.Text;
			_Contacto.IMAddresses.Yahoo = txtIM_Yahoo.Text;
			pasarLabelsAElemento( trvLabels );
		}
		protected override void DoAddElemento()
		{
			// Insert and update both pass the same Contacto that PassDataToElement has just
			// filled.
			Datos.Acciones.GetInstance().InsertContacto( _Contacto );
		}
		protected override void DoUpdateElemento()
		{
			Datos.Acciones.GetInstance().UpdateContacto( _Contacto );
		}
		/// <summary>
		/// Left empty, so this form changes no control state here.
		/// </summary>
		protected override void HabilitarDatosForm()
		{
		}
		#endregion
		#region Event Handlers
		/// <summary>
		/// The text is opened only after GlobalTORVITIABase.ValidateURL accepts it. It is
		/// normalized with FormatURL and handed to Process.Start, which opens it with the system's
		/// default handler; otherwise a validation message appears and nothing launches.
		/// </summary>
		private void abrirWebPage( string p_URL )
		{
			if ( GlobalTORVITIABase.ValidateURL( p_URL ) )
			{
				string _url;

				_url = GlobalTORVITIABase.FormatURL( p_URL );
				System.Diagnostics.Process.Start(_url);
			}
			else
			{
				GlobalTORVITIABase.MsgValida( "Web Page" ,Mensajes.ValURLInvalid);
			}
		}
		private void abrirEMail( string p_EMail )
		{
			if ( GlobalTORVITIABase.ValidateEMail( p_EMail ) )
			{
				// The mailto: prefix makes the shell open the default mail client with this
				// recipient.
				System.Diagnostics.Process.Start("mailto:" + p_EMail);
			}
			else
			{
				GlobalTORVITIABase.MsgValida( "E-Mail" ,Mensajes.ValEmailInvalid);
			}
		}
		/// <summary>
		/// The five link buttons share these two helpers, each passing its own text box: two
		/// personal e-mails, a personal web page, a work e-mail and a work web page.
		/// </summary>
		private void btnEMail_Click(object sender, System.EventArgs e)
		{
			abrirEMail( txtEMail.Text );
		}
		private void btnEMail2_Click(object sender, System.EventArgs e)
		{
			abrirEMail( txtEMail2.Text );
		}
		private void btnWebPage_Click(object sender, System.EventArgs e)
		{
			abrirWebPage( txtWebPage.Text );
		}
		private void btnTraEMail_Click(object sender, System.EventArgs e)
		{
			abrirEMail( txtTraEMail.Text );
		}
		private void btnTraWebPage_Click(object sender, System.EventArgs e)
		{
			abrirWebPage( txtTraWebPage.Text );
		}
		private void dtpFecNac_ValueChanged(object sender, System.EventArgs e)
		{
			// Errors from the age calculation or from the configuration lookup in showAge are
			// reported through MsgError instead of escaping the event handler.
			try
			{
				// Age is only shown for a checked date. Unchecking clears the age text and colour.
				if ( dtpFecNac.Checked )
				{
					int edad = calcularEdad( dtpFecNac.Value );

					showAge( edad );
				}
				else
				{
					lblEdad.Text = "";
					lblEdad.BackColor = Color.FromKnownColor( KnownColor.Control );
					ttpEdad.SetToolTip( lblEdad, "");
				}
			}
			catch( Exception E)
			{
				CyriZo.TORVITIA.MsgError.ShowError( E );
			}		
		}
		private void cbo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delegates to the base form's shared combo key handling.
			base.ComboBox_KeyDown( sender, e );
		}

		#endregion
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the tooltip created with it, so it is released only on an explicit
			// dispose, before the base form cleans up.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region " Windows Form Designer generated code "
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATContacto));
            this.lblName = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDire = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFecNac = new System.Windows.Forms.DateTimePicker();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblEdad = new System.Windows.Forms.Label();
            this.ttpEdad = new System.Windows.Forms.ToolTip(this.components);
            this.tabContacto = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabDatCont = new System.Windows.Forms.TabControl();
            this.tpgPersonal = new System.Windows.Forms.TabPage();
            this.txtMovil = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnWebPage = new System.Windows.Forms.Button();
            this.btnEMail2 = new System.Windows.Forms.Button();
            this.btnEMail = new System.Windows.Forms.Button();
            this.txtEMail2 = new System.Windows.Forms.TextBox();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.txtWebPage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tpgTrabajo = new System.Windows.Forms.TabPage();
            this.txtTraTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTraEMail = new System.Windows.Forms.TextBox();
            this.txtTraWebPage = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTraWebPage = new System.Windows.Forms.Button();
            this.btnTraEMail = new System.Windows.Forms.Button();
            this.tpgIMs = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtIM_ICQ = new System.Windows.Forms.TextBox();
            this.txtIM_XMPP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIM_AIM = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtIM_Yahoo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtIM_WinLive = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.trvLabels = new System.Windows.Forms.TreeView();
            this.pxcbGrupo = new CyriZo.TORVITIA.Base.WinForms.TORVITIATableCombo();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.lblLastname = new System.Windows.Forms.Label();
            this.txtNickname = new System.Windows.Forms.TextBox();
            this.lblNickname = new System.Windows.Forms.Label();
            this.tabContacto.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabDatCont.SuspendLayout();
            this.tpgPersonal.SuspendLayout();
            this.tpgTrabajo.SuspendLayout();
            this.tpgIMs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // genericHelpProvider
            // 
            resources.ApplyResources(this.genericHelpProvider, "genericHelpProvider");
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = null;
            this.lblName.AccessibleName = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lblName, null);
            this.genericHelpProvider.SetHelpNavigator(this.lblName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblName.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lblName, null);
            this.lblName.Name = "lblName";
            this.genericHelpProvider.SetShowHelp(this.lblName, ((bool)(resources.GetObject("lblName.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.lblName, resources.GetString("lblName.ToolTip"));
            // 
            // txtNombre
            // 
            this.txtNombre.AccessibleDescription = null;
            this.txtNombre.AccessibleName = null;
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.BackgroundImage = null;
            this.txtNombre.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtNombre, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtNombre, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNombre.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtNombre, null);
            this.txtNombre.Name = "txtNombre";
            this.genericHelpProvider.SetShowHelp(this.txtNombre, ((bool)(resources.GetObject("txtNombre.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtNombre, resources.GetString("txtNombre.ToolTip"));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label2, null);
            this.genericHelpProvider.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label2, null);
            this.label2.Name = "label2";
            this.genericHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // txtDire
            // 
            this.txtDire.AcceptsReturn = true;
            this.txtDire.AccessibleDescription = null;
            this.txtDire.AccessibleName = null;
            resources.ApplyResources(this.txtDire, "txtDire");
            this.txtDire.BackgroundImage = null;
            this.txtDire.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtDire, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtDire, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDire.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtDire, null);
            this.txtDire.Name = "txtDire";
            this.genericHelpProvider.SetShowHelp(this.txtDire, ((bool)(resources.GetObject("txtDire.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtDire, resources.GetString("txtDire.ToolTip"));
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label3, null);
            this.genericHelpProvider.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label3, null);
            this.label3.Name = "label3";
            this.genericHelpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // dtpFecNac
            // 
            this.dtpFecNac.AccessibleDescription = null;
            this.dtpFecNac.AccessibleName = null;
            resources.ApplyResources(this.dtpFecNac, "dtpFecNac");
            this.dtpFecNac.BackgroundImage = null;
            this.dtpFecNac.CalendarFont = null;
            this.dtpFecNac.Checked = false;
            this.dtpFecNac.Font = null;
            this.dtpFecNac.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.genericHelpProvider.SetHelpKeyword(this.dtpFecNac, null);
            this.genericHelpProvider.SetHelpNavigator(this.dtpFecNac, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dtpFecNac.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.dtpFecNac, null);
            this.dtpFecNac.Name = "dtpFecNac";
            this.dtpFecNac.ShowCheckBox = true;
            this.genericHelpProvider.SetShowHelp(this.dtpFecNac, ((bool)(resources.GetObject("dtpFecNac.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.dtpFecNac, resources.GetString("dtpFecNac.ToolTip"));
            this.dtpFecNac.ValueChanged += new System.EventHandler(this.dtpFecNac_ValueChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AccessibleDescription = null;
            this.btnAceptar.AccessibleName = null;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.BackgroundImage = null;
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnAceptar, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnAceptar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAceptar.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnAceptar, null);
            this.btnAceptar.Name = "btnAceptar";
            this.genericHelpProvider.SetShowHelp(this.btnAceptar, ((bool)(resources.GetObject("btnAceptar.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnAceptar, resources.GetString("btnAceptar.ToolTip"));
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AccessibleDescription = null;
            this.btnCancelar.AccessibleName = null;
            resources.ApplyResources(this.btnCancelar, "btnCancelar");
            this.btnCancelar.BackgroundImage = null;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnCancelar, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancelar.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnCancelar, null);
            this.btnCancelar.Name = "btnCancelar";
            this.genericHelpProvider.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnCancelar, resources.GetString("btnCancelar.ToolTip"));
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label7, null);
            this.genericHelpProvider.SetHelpNavigator(this.label7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label7.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label7, null);
            this.label7.Name = "label7";
            this.genericHelpProvider.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // txtNotas
            // 
            this.txtNotas.AcceptsReturn = true;
            this.txtNotas.AccessibleDescription = null;
            this.txtNotas.AccessibleName = null;
            resources.ApplyResources(this.txtNotas, "txtNotas");
            this.txtNotas.BackgroundImage = null;
            this.txtNotas.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtNotas, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtNotas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNotas.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtNotas, null);
            this.txtNotas.Name = "txtNotas";
            this.genericHelpProvider.SetShowHelp(this.txtNotas, ((bool)(resources.GetObject("txtNotas.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtNotas, resources.GetString("txtNotas.ToolTip"));
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label9, null);
            this.genericHelpProvider.SetHelpNavigator(this.label9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label9.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label9, null);
            this.label9.Name = "label9";
            this.genericHelpProvider.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label10, null);
            this.genericHelpProvider.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label10, null);
            this.label10.Name = "label10";
            this.genericHelpProvider.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // lblEdad
            // 
            this.lblEdad.AccessibleDescription = null;
            this.lblEdad.AccessibleName = null;
            resources.ApplyResources(this.lblEdad, "lblEdad");
            this.lblEdad.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lblEdad, null);
            this.genericHelpProvider.SetHelpNavigator(this.lblEdad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblEdad.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lblEdad, null);
            this.lblEdad.Name = "lblEdad";
            this.genericHelpProvider.SetShowHelp(this.lblEdad, ((bool)(resources.GetObject("lblEdad.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.lblEdad, resources.GetString("lblEdad.ToolTip"));
            this.ttpEdad.IsBalloon = true;
            // 
            // tabContacto
            // 
            this.tabContacto.AccessibleDescription = null;
            this.tabContacto.AccessibleName = null;
            resources.ApplyResources(this.tabContacto, "tabContacto");
            this.tabContacto.BackgroundImage = null;
            this.tabContacto.Controls.Add(this.tabPage1);
            this.tabContacto.Controls.Add(this.tabPage2);
            this.tabContacto.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tabContacto, null);
            this.genericHelpProvider.SetHelpNavigator(this.tabContacto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabContacto.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tabContacto, null);
            this.tabContacto.Name = "tabContacto";
            this.tabContacto.SelectedIndex = 0;
            this.genericHelpProvider.SetShowHelp(this.tabContacto, ((bool)(resources.GetObject("tabContacto.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tabContacto, resources.GetString("tabContacto.ToolTip"));
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = null;
            this.tabPage1.AccessibleName = null;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackgroundImage = null;
            this.tabPage1.Controls.Add(this.tabDatCont);
            this.tabPage1.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tabPage1, null);
            this.genericHelpProvider.SetHelpNavigator(this.tabPage1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage1.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tabPage1, null);
            this.tabPage1.Name = "tabPage1";
            this.genericHelpProvider.SetShowHelp(this.tabPage1, ((bool)(resources.GetObject("tabPage1.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabDatCont
            // 
            this.tabDatCont.AccessibleDescription = null;
            this.tabDatCont.AccessibleName = null;
            resources.ApplyResources(this.tabDatCont, "tabDatCont");
            this.tabDatCont.BackgroundImage = null;
            this.tabDatCont.Controls.Add(this.tpgPersonal);
            this.tabDatCont.Controls.Add(this.tpgTrabajo);
            this.tabDatCont.Controls.Add(this.tpgIMs);
            this.tabDatCont.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tabDatCont, null);
            this.genericHelpProvider.SetHelpNavigator(this.tabDatCont, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabDatCont.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tabDatCont, null);
            this.tabDatCont.Name = "tabDatCont";
            this.tabDatCont.SelectedIndex = 0;
            this.genericHelpProvider.SetShowHelp(this.tabDatCont, ((bool)(resources.GetObject("tabDatCont.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tabDatCont, resources.GetString("tabDatCont.ToolTip"));
            // 
            // tpgPersonal
            // 
            this.tpgPersonal.AccessibleDescription = null;
            this.tpgPersonal.AccessibleName = null;
            resources.ApplyResources(this.tpgPersonal, "tpgPersonal");
            this.tpgPersonal.BackgroundImage = null;
            this.tpgPersonal.Controls.Add(this.txtMovil);
            this.tpgPersonal.Controls.Add(this.label8);
            this.tpgPersonal.Controls.Add(this.txtTel);
            this.tpgPersonal.Controls.Add(this.label6);
            this.tpgPersonal.Controls.Add(this.btnWebPage);
            this.tpgPersonal.Controls.Add(this.btnEMail2);
            this.tpgPersonal.Controls.Add(this.btnEMail);
            this.tpgPersonal.Controls.Add(this.txtEMail2);
            this.tpgPersonal.Controls.Add(this.txtEMail);
            this.tpgPersonal.Controls.Add(this.txtWebPage);
            this.tpgPersonal.Controls.Add(this.label5);
            this.tpgPersonal.Controls.Add(this.label14);
            this.tpgPersonal.Controls.Add(this.label4);
            this.tpgPersonal.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tpgPersonal, null);
            this.genericHelpProvider.SetHelpNavigator(this.tpgPersonal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpgPersonal.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tpgPersonal, null);
            this.tpgPersonal.Name = "tpgPersonal";
            this.genericHelpProvider.SetShowHelp(this.tpgPersonal, ((bool)(resources.GetObject("tpgPersonal.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tpgPersonal, resources.GetString("tpgPersonal.ToolTip"));
            this.tpgPersonal.UseVisualStyleBackColor = true;
            // 
            // txtMovil
            // 
            this.txtMovil.AccessibleDescription = null;
            this.txtMovil.AccessibleName = null;
            resources.ApplyResources(this.txtMovil, "txtMovil");
            this.txtMovil.BackgroundImage = null;
            this.txtMovil.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtMovil, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtMovil, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtMovil.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtMovil, null);
            this.txtMovil.Name = "txtMovil";
            this.genericHelpProvider.SetShowHelp(this.txtMovil, ((bool)(resources.GetObject("txtMovil.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtMovil, resources.GetString("txtMovil.ToolTip"));
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label8, null);
            this.genericHelpProvider.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label8, null);
            this.label8.Name = "label8";
            this.genericHelpProvider.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // txtTel
            // 
            this.txtTel.AccessibleDescription = null;
            this.txtTel.AccessibleName = null;
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.BackgroundImage = null;
            this.txtTel.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtTel, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtTel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTel.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtTel, null);
            this.txtTel.Name = "txtTel";
            this.genericHelpProvider.SetShowHelp(this.txtTel, ((bool)(resources.GetObject("txtTel.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtTel, resources.GetString("txtTel.ToolTip"));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label6, null);
            this.genericHelpProvider.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label6, null);
            this.label6.Name = "label6";
            this.genericHelpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // btnWebPage
            // 
            this.btnWebPage.AccessibleDescription = null;
            this.btnWebPage.AccessibleName = null;
            resources.ApplyResources(this.btnWebPage, "btnWebPage");
            this.btnWebPage.BackgroundImage = null;
            this.btnWebPage.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnWebPage, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnWebPage.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnWebPage, null);
            this.btnWebPage.Name = "btnWebPage";
            this.genericHelpProvider.SetShowHelp(this.btnWebPage, ((bool)(resources.GetObject("btnWebPage.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnWebPage, resources.GetString("btnWebPage.ToolTip"));
            this.btnWebPage.UseVisualStyleBackColor = true;
            this.btnWebPage.Click += new System.EventHandler(this.btnWebPage_Click);
            // 
            // btnEMail2
            // 
            this.btnEMail2.AccessibleDescription = null;
            this.btnEMail2.AccessibleName = null;
            resources.ApplyResources(this.btnEMail2, "btnEMail2");
            this.btnEMail2.BackgroundImage = null;
            this.btnEMail2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnEMail2, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnEMail2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnEMail2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnEMail2, null);
            this.btnEMail2.Name = "btnEMail2";
            this.genericHelpProvider.SetShowHelp(this.btnEMail2, ((bool)(resources.GetObject("btnEMail2.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnEMail2, resources.GetString("btnEMail2.ToolTip"));
            this.btnEMail2.UseVisualStyleBackColor = true;
            this.btnEMail2.Click += new System.EventHandler(this.btnEMail2_Click);
            // 
            // btnEMail
            // 
            this.btnEMail.AccessibleDescription = null;
            this.btnEMail.AccessibleName = null;
            resources.ApplyResources(this.btnEMail, "btnEMail");
            this.btnEMail.BackgroundImage = null;
            this.btnEMail.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnEMail, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnEMail.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnEMail, null);
            this.btnEMail.Name = "btnEMail";
            this.genericHelpProvider.SetShowHelp(this.btnEMail, ((bool)(resources.GetObject("btnEMail.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnEMail, resources.GetString("btnEMail.ToolTip"));
            this.btnEMail.UseVisualStyleBackColor = true;
            this.btnEMail.Click += new System.EventHandler(this.btnEMail_Click);
            // 
            // txtEMail2
            // 
            this.txtEMail2.AccessibleDescription = null;
            this.txtEMail2.AccessibleName = null;
            resources.ApplyResources(this.txtEMail2, "txtEMail2");
            this.txtEMail2.BackgroundImage = null;
            this.txtEMail2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtEMail2, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtEMail2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEMail2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtEMail2, null);
            this.txtEMail2.Name = "txtEMail2";
            this.genericHelpProvider.SetShowHelp(this.txtEMail2, ((bool)(resources.GetObject("txtEMail2.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtEMail2, resources.GetString("txtEMail2.ToolTip"));
            // 
            // txtEMail
            // 
            this.txtEMail.AccessibleDescription = null;
            this.txtEMail.AccessibleName = null;
            resources.ApplyResources(this.txtEMail, "txtEMail");
            this.txtEMail.BackgroundImage = null;
            this.txtEMail.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtEMail, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEMail.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtEMail, null);
            this.txtEMail.Name = "txtEMail";
            this.genericHelpProvider.SetShowHelp(this.txtEMail, ((bool)(resources.GetObject("txtEMail.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtEMail, resources.GetString("txtEMail.ToolTip"));
            // 
            // txtWebPage
            // 
            this.txtWebPage.AccessibleDescription = null;
            this.txtWebPage.AccessibleName = null;
            resources.ApplyResources(this.txtWebPage, "txtWebPage");
            this.txtWebPage.BackgroundImage = null;
            this.txtWebPage.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtWebPage, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtWebPage.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtWebPage, null);
            this.txtWebPage.Name = "txtWebPage";
            this.genericHelpProvider.SetShowHelp(this.txtWebPage, ((bool)(resources.GetObject("txtWebPage.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtWebPage, resources.GetString("txtWebPage.ToolTip"));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label5, null);
            this.genericHelpProvider.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label5, null);
            this.label5.Name = "label5";
            this.genericHelpProvider.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label14, null);
            this.genericHelpProvider.SetHelpNavigator(this.label14, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label14.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label14, null);
            this.label14.Name = "label14";
            this.genericHelpProvider.SetShowHelp(this.label14, ((bool)(resources.GetObject("label14.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label4, null);
            this.genericHelpProvider.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label4, null);
            this.label4.Name = "label4";
            this.genericHelpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // tpgTrabajo
            // 
            this.tpgTrabajo.AccessibleDescription = null;
            this.tpgTrabajo.AccessibleName = null;
            resources.ApplyResources(this.tpgTrabajo, "tpgTrabajo");
            this.tpgTrabajo.BackgroundImage = null;
            this.tpgTrabajo.Controls.Add(this.txtTraTel);
            this.tpgTrabajo.Controls.Add(this.label11);
            this.tpgTrabajo.Controls.Add(this.txtTraEMail);
            this.tpgTrabajo.Controls.Add(this.txtTraWebPage);
            this.tpgTrabajo.Controls.Add(this.label12);
            this.tpgTrabajo.Controls.Add(this.label13);
            this.tpgTrabajo.Controls.Add(this.btnTraWebPage);
            this.tpgTrabajo.Controls.Add(this.btnTraEMail);
            this.tpgTrabajo.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tpgTrabajo, null);
            this.genericHelpProvider.SetHelpNavigator(this.tpgTrabajo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpgTrabajo.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tpgTrabajo, null);
            this.tpgTrabajo.Name = "tpgTrabajo";
            this.genericHelpProvider.SetShowHelp(this.tpgTrabajo, ((bool)(resources.GetObject("tpgTrabajo.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tpgTrabajo, resources.GetString("tpgTrabajo.ToolTip"));
            this.tpgTrabajo.UseVisualStyleBackColor = true;
            // 
            // txtTraTel
            // 
            this.txtTraTel.AccessibleDescription = null;
            this.txtTraTel.AccessibleName = null;
            resources.ApplyResources(this.txtTraTel, "txtTraTel");
            this.txtTraTel.BackgroundImage = null;
            this.txtTraTel.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtTraTel, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtTraTel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraTel.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtTraTel, null);
            this.txtTraTel.Name = "txtTraTel";
            this.genericHelpProvider.SetShowHelp(this.txtTraTel, ((bool)(resources.GetObject("txtTraTel.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtTraTel, resources.GetString("txtTraTel.ToolTip"));
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label11, null);
            this.genericHelpProvider.SetHelpNavigator(this.label11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label11.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label11, null);
            this.label11.Name = "label11";
            this.genericHelpProvider.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // txtTraEMail
            // 
            this.txtTraEMail.AccessibleDescription = null;
            this.txtTraEMail.AccessibleName = null;
            resources.ApplyResources(this.txtTraEMail, "txtTraEMail");
            this.txtTraEMail.BackgroundImage = null;
            this.txtTraEMail.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtTraEMail, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtTraEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraEMail.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtTraEMail, null);
            this.txtTraEMail.Name = "txtTraEMail";
            this.genericHelpProvider.SetShowHelp(this.txtTraEMail, ((bool)(resources.GetObject("txtTraEMail.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtTraEMail, resources.GetString("txtTraEMail.ToolTip"));
            // 
            // txtTraWebPage
            // 
            this.txtTraWebPage.AccessibleDescription = null;
            this.txtTraWebPage.AccessibleName = null;
            resources.ApplyResources(this.txtTraWebPage, "txtTraWebPage");
            this.txtTraWebPage.BackgroundImage = null;
            this.txtTraWebPage.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtTraWebPage, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtTraWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTraWebPage.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtTraWebPage, null);
            this.txtTraWebPage.Name = "txtTraWebPage";
            this.genericHelpProvider.SetShowHelp(this.txtTraWebPage, ((bool)(resources.GetObject("txtTraWebPage.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtTraWebPage, resources.GetString("txtTraWebPage.ToolTip"));
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label12, null);
            this.genericHelpProvider.SetHelpNavigator(this.label12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label12.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label12, null);
            this.label12.Name = "label12";
            this.genericHelpProvider.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label13, null);
            this.genericHelpProvider.SetHelpNavigator(this.label13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label13.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label13, null);
            this.label13.Name = "label13";
            this.genericHelpProvider.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // btnTraWebPage
            // 
            this.btnTraWebPage.AccessibleDescription = null;
            this.btnTraWebPage.AccessibleName = null;
            resources.ApplyResources(this.btnTraWebPage, "btnTraWebPage");
            this.btnTraWebPage.BackgroundImage = null;
            this.btnTraWebPage.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnTraWebPage, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnTraWebPage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTraWebPage.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnTraWebPage, null);
            this.btnTraWebPage.Name = "btnTraWebPage";
            this.genericHelpProvider.SetShowHelp(this.btnTraWebPage, ((bool)(resources.GetObject("btnTraWebPage.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnTraWebPage, resources.GetString("btnTraWebPage.ToolTip"));
            this.btnTraWebPage.UseVisualStyleBackColor = true;
            this.btnTraWebPage.Click += new System.EventHandler(this.btnTraWebPage_Click);
            // 
            // btnTraEMail
            // 
            this.btnTraEMail.AccessibleDescription = null;
            this.btnTraEMail.AccessibleName = null;
            resources.ApplyResources(this.btnTraEMail, "btnTraEMail");
            this.btnTraEMail.BackgroundImage = null;
            this.btnTraEMail.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.btnTraEMail, null);
            this.genericHelpProvider.SetHelpNavigator(this.btnTraEMail, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTraEMail.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.btnTraEMail, null);
            this.btnTraEMail.Name = "btnTraEMail";
            this.genericHelpProvider.SetShowHelp(this.btnTraEMail, ((bool)(resources.GetObject("btnTraEMail.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.btnTraEMail, resources.GetString("btnTraEMail.ToolTip"));
            this.btnTraEMail.UseVisualStyleBackColor = true;
            this.btnTraEMail.Click += new System.EventHandler(this.btnTraEMail_Click);
            // 
            // tpgIMs
            // 
            this.tpgIMs.AccessibleDescription = null;
            this.tpgIMs.AccessibleName = null;
            resources.ApplyResources(this.tpgIMs, "tpgIMs");
            this.tpgIMs.BackgroundImage = null;
            this.tpgIMs.Controls.Add(this.pictureBox5);
            this.tpgIMs.Controls.Add(this.pictureBox4);
            this.tpgIMs.Controls.Add(this.pictureBox3);
            this.tpgIMs.Controls.Add(this.pictureBox2);
            this.tpgIMs.Controls.Add(this.pictureBox1);
            this.tpgIMs.Controls.Add(this.txtIM_ICQ);
            this.tpgIMs.Controls.Add(this.txtIM_XMPP);
            this.tpgIMs.Controls.Add(this.label19);
            this.tpgIMs.Controls.Add(this.txtIM_AIM);
            this.tpgIMs.Controls.Add(this.label18);
            this.tpgIMs.Controls.Add(this.txtIM_Yahoo);
            this.tpgIMs.Controls.Add(this.label17);
            this.tpgIMs.Controls.Add(this.txtIM_WinLive);
            this.tpgIMs.Controls.Add(this.label16);
            this.tpgIMs.Controls.Add(this.label15);
            this.tpgIMs.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tpgIMs, null);
            this.genericHelpProvider.SetHelpNavigator(this.tpgIMs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpgIMs.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tpgIMs, null);
            this.tpgIMs.Name = "tpgIMs";
            this.genericHelpProvider.SetShowHelp(this.tpgIMs, ((bool)(resources.GetObject("tpgIMs.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tpgIMs, resources.GetString("tpgIMs.ToolTip"));
            this.tpgIMs.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.AccessibleDescription = null;
            this.pictureBox5.AccessibleName = null;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackgroundImage = null;
            this.pictureBox5.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.pictureBox5, null);
            this.genericHelpProvider.SetHelpNavigator(this.pictureBox5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox5.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pictureBox5, null);
            this.pictureBox5.Image = global::CyriZo.TORVITIA.Properties.Resources.icq_16;
            this.pictureBox5.ImageLocation = null;
            this.pictureBox5.Name = "pictureBox5";
            this.genericHelpProvider.SetShowHelp(this.pictureBox5, ((bool)(resources.GetObject("pictureBox5.ShowHelp"))));
            this.pictureBox5.TabStop = false;
            this.ttpEdad.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip"));
            // 
            // pictureBox4
            // 
            this.pictureBox4.AccessibleDescription = null;
            this.pictureBox4.AccessibleName = null;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.BackgroundImage = null;
            this.pictureBox4.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.pictureBox4, null);
            this.genericHelpProvider.SetHelpNavigator(this.pictureBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox4.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pictureBox4, null);
            this.pictureBox4.Image = global::CyriZo.TORVITIA.Properties.Resources.xmpp_16;
            this.pictureBox4.ImageLocation = null;
            this.pictureBox4.Name = "pictureBox4";
            this.genericHelpProvider.SetShowHelp(this.pictureBox4, ((bool)(resources.GetObject("pictureBox4.ShowHelp"))));
            this.pictureBox4.TabStop = false;
            this.ttpEdad.SetToolTip(this.pictureBox4, resources.GetString("pictureBox4.ToolTip"));
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.pictureBox3, null);
            this.genericHelpProvider.SetHelpNavigator(this.pictureBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox3.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pictureBox3, null);
            this.pictureBox3.Image = global::CyriZo.TORVITIA.Properties.Resources.aim_16;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.genericHelpProvider.SetShowHelp(this.pictureBox3, ((bool)(resources.GetObject("pictureBox3.ShowHelp"))));
            this.pictureBox3.TabStop = false;
            this.ttpEdad.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.pictureBox2, null);
            this.genericHelpProvider.SetHelpNavigator(this.pictureBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pictureBox2, null);
            this.pictureBox2.Image = global::CyriZo.TORVITIA.Properties.Resources.yahoo_16;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.genericHelpProvider.SetShowHelp(this.pictureBox2, ((bool)(resources.GetObject("pictureBox2.ShowHelp"))));
            this.pictureBox2.TabStop = false;
            this.ttpEdad.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.pictureBox1, null);
            this.genericHelpProvider.SetHelpNavigator(this.pictureBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox1.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pictureBox1, null);
            this.pictureBox1.Image = global::CyriZo.TORVITIA.Properties.Resources.win_16;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.genericHelpProvider.SetShowHelp(this.pictureBox1, ((bool)(resources.GetObject("pictureBox1.ShowHelp"))));
            this.pictureBox1.TabStop = false;
            this.ttpEdad.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // txtIM_ICQ
            // 
            this.txtIM_ICQ.AccessibleDescription = null;
            this.txtIM_ICQ.AccessibleName = null;
            resources.ApplyResources(this.txtIM_ICQ, "txtIM_ICQ");
            this.txtIM_ICQ.BackgroundImage = null;
            this.txtIM_ICQ.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtIM_ICQ, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtIM_ICQ, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIM_ICQ.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtIM_ICQ, null);
            this.txtIM_ICQ.Name = "txtIM_ICQ";
            this.genericHelpProvider.SetShowHelp(this.txtIM_ICQ, ((bool)(resources.GetObject("txtIM_ICQ.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtIM_ICQ, resources.GetString("txtIM_ICQ.ToolTip"));
            // 
            // txtIM_XMPP
            // 
            this.txtIM_XMPP.AccessibleDescription = null;
            this.txtIM_XMPP.AccessibleName = null;
            resources.ApplyResources(this.txtIM_XMPP, "txtIM_XMPP");
            this.txtIM_XMPP.BackgroundImage = null;
            this.txtIM_XMPP.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtIM_XMPP, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtIM_XMPP, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIM_XMPP.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtIM_XMPP, null);
            this.txtIM_XMPP.Name = "txtIM_XMPP";
            this.genericHelpProvider.SetShowHelp(this.txtIM_XMPP, ((bool)(resources.GetObject("txtIM_XMPP.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtIM_XMPP, resources.GetString("txtIM_XMPP.ToolTip"));
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label19, null);
            this.genericHelpProvider.SetHelpNavigator(this.label19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label19.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label19, null);
            this.label19.Name = "label19";
            this.genericHelpProvider.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // txtIM_AIM
            // 
            this.txtIM_AIM.AccessibleDescription = null;
            this.txtIM_AIM.AccessibleName = null;
            resources.ApplyResources(this.txtIM_AIM, "txtIM_AIM");
            this.txtIM_AIM.BackgroundImage = null;
            this.txtIM_AIM.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtIM_AIM, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtIM_AIM, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIM_AIM.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtIM_AIM, null);
            this.txtIM_AIM.Name = "txtIM_AIM";
            this.genericHelpProvider.SetShowHelp(this.txtIM_AIM, ((bool)(resources.GetObject("txtIM_AIM.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtIM_AIM, resources.GetString("txtIM_AIM.ToolTip"));
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label18, null);
            this.genericHelpProvider.SetHelpNavigator(this.label18, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label18.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label18, null);
            this.label18.Name = "label18";
            this.genericHelpProvider.SetShowHelp(this.label18, ((bool)(resources.GetObject("label18.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // txtIM_Yahoo
            // 
            this.txtIM_Yahoo.AccessibleDescription = null;
            this.txtIM_Yahoo.AccessibleName = null;
            resources.ApplyResources(this.txtIM_Yahoo, "txtIM_Yahoo");
            this.txtIM_Yahoo.BackgroundImage = null;
            this.txtIM_Yahoo.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtIM_Yahoo, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtIM_Yahoo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIM_Yahoo.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtIM_Yahoo, null);
            this.txtIM_Yahoo.Name = "txtIM_Yahoo";
            this.genericHelpProvider.SetShowHelp(this.txtIM_Yahoo, ((bool)(resources.GetObject("txtIM_Yahoo.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtIM_Yahoo, resources.GetString("txtIM_Yahoo.ToolTip"));
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label17, null);
            this.genericHelpProvider.SetHelpNavigator(this.label17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label17.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label17, null);
            this.label17.Name = "label17";
            this.genericHelpProvider.SetShowHelp(this.label17, ((bool)(resources.GetObject("label17.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // txtIM_WinLive
            // 
            this.txtIM_WinLive.AccessibleDescription = null;
            this.txtIM_WinLive.AccessibleName = null;
            resources.ApplyResources(this.txtIM_WinLive, "txtIM_WinLive");
            this.txtIM_WinLive.BackgroundImage = null;
            this.txtIM_WinLive.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtIM_WinLive, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtIM_WinLive, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIM_WinLive.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtIM_WinLive, null);
            this.txtIM_WinLive.Name = "txtIM_WinLive";
            this.genericHelpProvider.SetShowHelp(this.txtIM_WinLive, ((bool)(resources.GetObject("txtIM_WinLive.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtIM_WinLive, resources.GetString("txtIM_WinLive.ToolTip"));
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label16, null);
            this.genericHelpProvider.SetHelpNavigator(this.label16, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label16.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label16, null);
            this.label16.Name = "label16";
            this.genericHelpProvider.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.label15, null);
            this.genericHelpProvider.SetHelpNavigator(this.label15, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label15.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.label15, null);
            this.label15.Name = "label15";
            this.genericHelpProvider.SetShowHelp(this.label15, ((bool)(resources.GetObject("label15.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = null;
            this.tabPage2.AccessibleName = null;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackgroundImage = null;
            this.tabPage2.Controls.Add(this.trvLabels);
            this.tabPage2.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.tabPage2, null);
            this.genericHelpProvider.SetHelpNavigator(this.tabPage2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage2.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.tabPage2, null);
            this.tabPage2.Name = "tabPage2";
            this.genericHelpProvider.SetShowHelp(this.tabPage2, ((bool)(resources.GetObject("tabPage2.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // trvLabels
            // 
            this.trvLabels.AccessibleDescription = null;
            this.trvLabels.AccessibleName = null;
            resources.ApplyResources(this.trvLabels, "trvLabels");
            this.trvLabels.BackgroundImage = null;
            this.trvLabels.CheckBoxes = true;
            this.trvLabels.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.trvLabels, null);
            this.genericHelpProvider.SetHelpNavigator(this.trvLabels, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trvLabels.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.trvLabels, null);
            this.trvLabels.Name = "trvLabels";
            this.genericHelpProvider.SetShowHelp(this.trvLabels, ((bool)(resources.GetObject("trvLabels.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.trvLabels, resources.GetString("trvLabels.ToolTip"));
            // 
            // pxcbGrupo
            // 
            this.pxcbGrupo.AccessibleDescription = null;
            this.pxcbGrupo.AccessibleName = null;
            resources.ApplyResources(this.pxcbGrupo, "pxcbGrupo");
            this.pxcbGrupo.BackgroundImage = null;
            this.pxcbGrupo.Font = null;
            this.pxcbGrupo.GridForm = null;
            this.genericHelpProvider.SetHelpKeyword(this.pxcbGrupo, null);
            this.genericHelpProvider.SetHelpNavigator(this.pxcbGrupo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pxcbGrupo.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.pxcbGrupo, null);
            this.pxcbGrupo.Name = "pxcbGrupo";
            this.pxcbGrupo.SelectedIndex = -1;
            this.pxcbGrupo.SelectedValue = null;
            this.genericHelpProvider.SetShowHelp(this.pxcbGrupo, ((bool)(resources.GetObject("pxcbGrupo.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.pxcbGrupo, resources.GetString("pxcbGrupo.ToolTip"));
            // 
            // txtLastname
            // 
            this.txtLastname.AccessibleDescription = null;
            this.txtLastname.AccessibleName = null;
            resources.ApplyResources(this.txtLastname, "txtLastname");
            this.txtLastname.BackgroundImage = null;
            this.txtLastname.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtLastname, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtLastname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtLastname.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtLastname, null);
            this.txtLastname.Name = "txtLastname";
            this.genericHelpProvider.SetShowHelp(this.txtLastname, ((bool)(resources.GetObject("txtLastname.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtLastname, resources.GetString("txtLastname.ToolTip"));
            // 
            // lblLastname
            // 
            this.lblLastname.AccessibleDescription = null;
            this.lblLastname.AccessibleName = null;
            resources.ApplyResources(this.lblLastname, "lblLastname");
            this.lblLastname.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lblLastname, null);
            this.genericHelpProvider.SetHelpNavigator(this.lblLastname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLastname.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lblLastname, null);
            this.lblLastname.Name = "lblLastname";
            this.genericHelpProvider.SetShowHelp(this.lblLastname, ((bool)(resources.GetObject("lblLastname.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.lblLastname, resources.GetString("lblLastname.ToolTip"));
            // 
            // txtNickname
            // 
            this.txtNickname.AccessibleDescription = null;
            this.txtNickname.AccessibleName = null;
            resources.ApplyResources(this.txtNickname, "txtNickname");
            this.txtNickname.BackgroundImage = null;
            this.txtNickname.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.txtNickname, null);
            this.genericHelpProvider.SetHelpNavigator(this.txtNickname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNickname.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.txtNickname, null);
            this.txtNickname.Name = "txtNickname";
            this.genericHelpProvider.SetShowHelp(this.txtNickname, ((bool)(resources.GetObject("txtNickname.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.txtNickname, resources.GetString("txtNickname.ToolTip"));
            // 
            // lblNickname
            // 
            this.lblNickname.AccessibleDescription = null;
            this.lblNickname.AccessibleName = null;
            resources.ApplyResources(this.lblNickname, "lblNickname");
            this.lblNickname.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this.lblNickname, null);
            this.genericHelpProvider.SetHelpNavigator(this.lblNickname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblNickname.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this.lblNickname, null);
            this.lblNickname.Name = "lblNickname";
            this.genericHelpProvider.SetShowHelp(this.lblNickname, ((bool)(resources.GetObject("lblNickname.ShowHelp"))));
            this.ttpEdad.SetToolTip(this.lblNickname, resources.GetString("lblNickname.ToolTip"));
            // 
            // frmDATContacto
            // 
            this.AcceptButton = this.btnAceptar;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancelar;
            this.Controls.Add(this.pxcbGrupo);
            this.Controls.Add(this.tabContacto);
            this.Controls.Add(this.lblEdad);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dtpFecNac);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDire);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLastname);
            this.Controls.Add(this.txtNickname);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblLastname);
            this.Controls.Add(this.lblNickname);
            this.Controls.Add(this.lblName);
            this.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this, null);
            this.KeyPreview = false;
            this.Name = "frmDATContacto";
            this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ttpEdad.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.tabContacto.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabDatCont.ResumeLayout(false);
            this.tpgPersonal.ResumeLayout(false);
            this.tpgPersonal.PerformLayout();
            this.tpgTrabajo.ResumeLayout(false);
            this.tpgTrabajo.PerformLayout();
            this.tpgIMs.ResumeLayout(false);
            this.tpgIMs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
