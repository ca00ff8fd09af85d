/*
 * Lets the user enter the code and description of a movement-type record through overrides of
 * FormDATBase hooks. The constructor puts a new TipoMovim into the base element, and every member
 * reaches it through the _TipoMovim cast. CargarDatosForm loads the record and copies it into the
 * text boxes. ValidationData requires a non-blank code, PassDataToElement copies both boxes back
 * into the element, and DoAddElemento or DoUpdateElemento pass that element to the data layer's
 * insert or update.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;

#endregion 

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Descripción breve de frmDATTipoMovim.
    /// </summary>
    public class frmDATTipoMovim : FormDATBase
    {
		#region []  Controles  [----------------------------------------]

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnAceptar;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.TextBox txtCod;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		#endregion

		#region []  Propiedades  [--------------------------------------]

        /// <summary>
        /// Cast of the base element; valid only because the constructor stores a TipoMovim in
        /// _element, so replacing that element with another type breaks every member here.
        /// </summary>
        private TipoMovim _TipoMovim
        {
            get
            {
                return (TipoMovim)_element;
            }
        }
        /// <summary>
        /// Reads and writes the element's code directly; the text box is not refreshed by the
        /// setter.
        /// </summary>
        public string TipoMovim_Cod
		{
			get	
			{
				return _TipoMovim.Codigo;
			}
			set	
			{
				_TipoMovim.Codigo = value;
			}
		}

		#endregion 
 
		#region []  Constructor  [--------------------------------------]
		
		public frmDATTipoMovim()
		{
			InitializeComponent();
			
			// Created after InitializeComponent, so each form starts with an empty TipoMovim.
			_element = new TipoMovim();
		}

		#endregion
		
		#region []  Funciones y métodos   [-----------------------------]
		
		protected override void CargarDatosForm()
		{
			// The base step runs before the record is loaded and shown.
			base.CargarDatosForm();
			
			// Fields are filled only when Cargar reports success; otherwise the text boxes keep
			// whatever they held before.
			if (_TipoMovim.Cargar())
			{
				txtCod.Text = _TipoMovim.Codigo;
				txtDesc.Text = _TipoMovim.Desc;			
			}
		}
		
		protected override bool ValidationData()
		{
			// Only the code is required and whitespace counts as empty; the description may stay
			// blank.
			if (txtCod.Text.Trim() == "")
			{
				GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValCodigoReq);
				txtCod.Select();
				return false;
			}

			return true;
		}
		
		protected override void PassDataToElement()
		{
			// The code is stored untrimmed, so the leading or trailing spaces the validation
			// ignored are kept.
			_TipoMovim.Codigo = txtCod.Text;
			_TipoMovim.Desc = txtDesc.Text;
		}

		protected override void DoAddElemento()
		{
			Datos.Acciones.GetInstance().InsertTipoMovim(_TipoMovim);
		}

		protected override void DoUpdateElemento()
		{
			Datos.Acciones.GetInstance().UpdateTipoMovim(_TipoMovim);
		}
		
		#endregion

		#region []  Código generado por el Diseñador  [-----------------]

		/// <summary>
		/// Limpia los recursos que se estén utilizando.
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
		/// The Aceptar and Cancelar buttons become AcceptButton and CancelButton, so Enter closes
		/// the form with OK and Escape with Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDATTipoMovim));
			this.btnCancelar = new System.Windows.Forms.Button();
			this.btnAceptar = new System.Windows.Forms.Button();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.txtCod = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancelar
			// 
			this.btnCancelar.AccessibleDescription = null;
			this.btnCancelar.AccessibleName = null;
			resources.ApplyResources(this.btnCancelar, "btnCancelar");
			this.btnCancelar.BackgroundImage = null;
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Font = null;
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// btnAceptar
			// 
			this.btnAceptar.AccessibleDescription = null;
			this.btnAceptar.AccessibleName = null;
			resources.ApplyResources(this.btnAceptar, "btnAceptar");
			this.btnAceptar.BackgroundImage = null;
			this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAceptar.Font = null;
			this.btnAceptar.Name = "btnAceptar";
			this.btnAceptar.UseVisualStyleBackColor = true;
			// 
			// txtDesc
			// 
			this.txtDesc.AccessibleDescription = null;
			this.txtDesc.AccessibleName = null;
			resources.ApplyResources(this.txtDesc, "txtDesc");
			this.txtDesc.BackgroundImage = null;
			this.txtDesc.Font = null;
			this.txtDesc.Name = "txtDesc";
			// 
			// txtCod
			// 
			this.txtCod.AccessibleDescription = null;
			this.txtCod.AccessibleName = null;
			resources.ApplyResources(this.txtCod, "txtCod");
			this.txtCod.BackgroundImage = null;
			this.txtCod.Font = null;
			this.txtCod.Name = "txtCod";
			this.txtCod.Tag = "KEY";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// frmDATTipoMovim
			// 
			this.AcceptButton = this.btnAceptar;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.CancelButton = this.btnCancelar;
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAceptar);
			this.Controls.Add(this.txtDesc);
			this.Controls.Add(this.txtCod);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Font = null;
			this.Name = "frmDATTipoMovim";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

}
