namespace CyriZo.TORVITIA.Agenda
{
    public class frmFILContactos : CyriZo.TORVITIA.Base.WinForms.FormFILBase
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Button btnCancelar;

        private System.Windows.Forms.Button btnAceptar;

        private System.Windows.Forms.TextBox txtNotas;

        private System.Windows.Forms.Label lblGrupo;

        private System.Windows.Forms.TextBox txtNombre;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.TextBox txtDire;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.TextBox txtMovil;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.TextBox txtTel;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.TextBox txtEMail;

        private System.Windows.Forms.TextBox txtWebPage;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tbpNote;

        private System.Windows.Forms.TabPage tbpLabels;

        private System.Windows.Forms.RadioButton rbtLabelOR;

        private System.Windows.Forms.RadioButton rbtLabelAND;

        private System.Windows.Forms.TreeView trvLabels;

        private System.Windows.Forms.GroupBox grpBirthday;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.DateTimePicker dtpBirthFrom;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.DateTimePicker dtpBirthTo;

        private CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox pclbGrupos;

        public frmFILContactos()
        {
            InitializeComponent();
        }

        #region Miembros de FormFILBase

        protected override void CargarControles()
        {
            base.CargarControles();
            
            string sql="";

            sql = "SELECT * FROM gruposcontacto";
            pclbGrupos.LoadCheckedListBox(sql, "gco_Desc", "gco_ID", true);
            pclbGrupos.SetAllItemsSelected(true);

            cargarArbolLabels(trvLabels);

            this.dtpBirthFrom.CustomFormat = CyriZo.TORVITIA.GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat");
            this.dtpBirthTo.CustomFormat = CyriZo.TORVITIA.GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat");

            this.dtpBirthFrom.Value = System.DateTime.Today;
            this.dtpBirthTo.Value = System.DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
        }

        protected override void GenerarFiltroSQL()
        {
            _SQLWhere = generarWhereDeLista(pclbGrupos, "congco_ID");

            if (txtNombre.Text.Trim() != "")
            {
                _SQLWhere += " AND con_Nombre LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtNombre.Text + "%");
            }

            if (txtDire.Text.Trim() != "")
            {
                _SQLWhere += " AND con_Direccion LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtDire.Text + "%");
            }

            if (txtTel.Text.Trim() != "")
            {
                _SQLWhere += " AND (con_Telefono LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtTel.Text + "%")
                          + " OR con_TraTelefono LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtTel.Text + "%") + ")";
            }

            if (txtMovil.Text.Trim() != "")
            {
                _SQLWhere += " AND con_Movil LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtMovil.Text + "%");
            }

            if (txtEMail.Text.Trim() != "")
            {
                _SQLWhere += " AND (con_EMail LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtEMail.Text + "%")
                          + " OR con_TraEMail LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtEMail.Text + "%") + ")";
            }

            if (txtWebPage.Text.Trim() != "")
            {
                _SQLWhere += " AND (con_WebPage LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtWebPage.Text + "%")
                          + " OR con_TraWebPage LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtWebPage.Text + "%") + ")";
            }

            if (dtpBirthFrom.Checked)
            {
                _SQLWhere += " AND (con_FecNac >= " + Base.Datos.SQLConv.ToSQLDateTime(dtpBirthFrom.Value, false) + ")";
            }
            if (dtpBirthTo.Checked)
            {
                _SQLWhere += " AND (con_FecNac <= " + Base.Datos.SQLConv.ToSQLDateTime(dtpBirthTo.Value, false) + ")";
            }

            if (txtNotas.Text.Trim() != "")
            {
                _SQLWhere += " AND con_Notas LIKE " + Base.Datos.SQLConv.ToSQLText("%" + txtNotas.Text + "%");
            }

            #region Filtrado por etiquetas

            System.Collections.Generic.List<CyriZo.TORVITIA.Base.Etiqueta> labelsSeleccionados = getLabelsIDChecked(trvLabels.Nodes);

            if (labelsSeleccionados.Count > 0)
            {
                string lblIDsSel = "";
                int cantidadLabelsSel = 0;
                foreach (CyriZo.TORVITIA.Base.Etiqueta labelSel in labelsSeleccionados)
                {
                    cantidadLabelsSel++;
                    lblIDsSel += labelSel.ID.ToString() + ", ";
                }

                lblIDsSel = lblIDsSel.Substring(0, lblIDsSel.Length - 2);

                if (rbtLabelOR.Checked)
                {
                    _SQLWhere += " AND con_ID IN (SELECT lxccon_ID FROM labels_contacto WHERE lxclbl_ID IN (" + lblIDsSel + "))";
                }
                else
                {
                    _SQLWhere +=
                    @" AND con_ID IN (SELECT lxccon_ID 
                        FROM labels_contacto
                        WHERE lxclbl_ID IN (" + lblIDsSel + @")
                        GROUP BY lxccon_ID
                        HAVING COUNT(*)=" + cantidadLabelsSel.ToString() + ")";
                }
            }
            #endregion

        }

        protected override bool validarForm()
        {
            if (pclbGrupos.CheckedIndices.Count==0)
            {
                GlobalTORVITIABase.MsgValida(this.Text, Mensajes.ValFilSelCheckList.Replace("{0}", lblGrupo.Text.Replace(":", "")));
                return false;
            }
            return true;
        }
        #endregion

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFILContactos));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.txtNotas = new System.Windows.Forms.TextBox();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDire = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMovil = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.txtWebPage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpNote = new System.Windows.Forms.TabPage();
            this.tbpLabels = new System.Windows.Forms.TabPage();
            this.rbtLabelOR = new System.Windows.Forms.RadioButton();
            this.rbtLabelAND = new System.Windows.Forms.RadioButton();
            this.trvLabels = new System.Windows.Forms.TreeView();
            this.grpBirthday = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpBirthTo = new System.Windows.Forms.DateTimePicker();
            this.dtpBirthFrom = new System.Windows.Forms.DateTimePicker();
            this.pclbGrupos = new CyriZo.TORVITIA.Base.WinForms.TORVITIACheckedListBox();
            this.pnlFiltros.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpNote.SuspendLayout();
            this.tbpLabels.SuspendLayout();
            this.grpBirthday.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSQLWhere
            // 
            resources.ApplyResources(this.grpSQLWhere, "grpSQLWhere");
            // 
            // btnAvanzado
            // 
            resources.ApplyResources(this.btnAvanzado, "btnAvanzado");
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.pclbGrupos);
            this.pnlFiltros.Controls.Add(this.grpBirthday);
            this.pnlFiltros.Controls.Add(this.tabControl1);
            this.pnlFiltros.Controls.Add(this.groupBox1);
            this.pnlFiltros.Controls.Add(this.txtDire);
            this.pnlFiltros.Controls.Add(this.label2);
            this.pnlFiltros.Controls.Add(this.txtNombre);
            this.pnlFiltros.Controls.Add(this.label1);
            this.pnlFiltros.Controls.Add(this.lblGrupo);
            this.pnlFiltros.Controls.Add(this.panel1);
            resources.ApplyResources(this.pnlFiltros, "pnlFiltros");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCancelar);
            this.panel1.Controls.Add(this.btnAceptar);
            this.panel1.Name = "panel1";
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
            // txtNotas
            // 
            this.txtNotas.AcceptsReturn = true;
            resources.ApplyResources(this.txtNotas, "txtNotas");
            this.txtNotas.Name = "txtNotas";
            // 
            // lblGrupo
            // 
            resources.ApplyResources(this.lblGrupo, "lblGrupo");
            this.lblGrupo.Name = "lblGrupo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtNombre
            // 
            resources.ApplyResources(this.txtNombre, "txtNombre");
            this.txtNombre.Name = "txtNombre";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtDire
            // 
            resources.ApplyResources(this.txtDire, "txtDire");
            this.txtDire.Name = "txtDire";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtMovil);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtEMail);
            this.groupBox1.Controls.Add(this.txtWebPage);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtMovil
            // 
            resources.ApplyResources(this.txtMovil, "txtMovil");
            this.txtMovil.Name = "txtMovil";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtTel
            // 
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtEMail
            // 
            resources.ApplyResources(this.txtEMail, "txtEMail");
            this.txtEMail.Name = "txtEMail";
            // 
            // txtWebPage
            // 
            resources.ApplyResources(this.txtWebPage, "txtWebPage");
            this.txtWebPage.Name = "txtWebPage";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tbpNote);
            this.tabControl1.Controls.Add(this.tbpLabels);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tbpNote
            // 
            this.tbpNote.Controls.Add(this.txtNotas);
            resources.ApplyResources(this.tbpNote, "tbpNote");
            this.tbpNote.Name = "tbpNote";
            this.tbpNote.UseVisualStyleBackColor = true;
            // 
            // tbpLabels
            // 
            this.tbpLabels.Controls.Add(this.rbtLabelOR);
            this.tbpLabels.Controls.Add(this.rbtLabelAND);
            this.tbpLabels.Controls.Add(this.trvLabels);
            resources.ApplyResources(this.tbpLabels, "tbpLabels");
            this.tbpLabels.Name = "tbpLabels";
            this.tbpLabels.UseVisualStyleBackColor = true;
            // 
            // rbtLabelOR
            // 
            resources.ApplyResources(this.rbtLabelOR, "rbtLabelOR");
            this.rbtLabelOR.Checked = true;
            this.rbtLabelOR.Name = "rbtLabelOR";
            this.rbtLabelOR.TabStop = true;
            this.rbtLabelOR.UseVisualStyleBackColor = true;
            // 
            // rbtLabelAND
            // 
            resources.ApplyResources(this.rbtLabelAND, "rbtLabelAND");
            this.rbtLabelAND.Name = "rbtLabelAND";
            this.rbtLabelAND.UseVisualStyleBackColor = true;
            // 
            // trvLabels
            // 
            resources.ApplyResources(this.trvLabels, "trvLabels");
            this.trvLabels.CheckBoxes = true;
            this.trvLabels.Name = "trvLabels";
            // 
            // grpBirthday
            // 
            resources.ApplyResources(this.grpBirthday, "grpBirthday");
            this.grpBirthday.Controls.Add(this.label4);
            this.grpBirthday.Controls.Add(this.label3);
            this.grpBirthday.Controls.Add(this.dtpBirthTo);
            this.grpBirthday.Controls.Add(this.dtpBirthFrom);
            this.grpBirthday.Name = "grpBirthday";
            this.grpBirthday.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // dtpBirthTo
            // 
            this.dtpBirthTo.Checked = false;
            resources.ApplyResources(this.dtpBirthTo, "dtpBirthTo");
            this.dtpBirthTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthTo.Name = "dtpBirthTo";
            this.dtpBirthTo.ShowCheckBox = true;
            // 
            // dtpBirthFrom
            // 
            this.dtpBirthFrom.Checked = false;
            resources.ApplyResources(this.dtpBirthFrom, "dtpBirthFrom");
            this.dtpBirthFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBirthFrom.Name = "dtpBirthFrom";
            this.dtpBirthFrom.ShowCheckBox = true;
            // 
            // pclbGrupos
            // 
            resources.ApplyResources(this.pclbGrupos, "pclbGrupos");
            this.pclbGrupos.Name = "pclbGrupos";
            // 
            // frmFILContactos
            // 
            this.AcceptButton = this.btnAceptar;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancelar;
            this.Name = "frmFILContactos";
            this.pnlFiltros.ResumeLayout(false);
            this.pnlFiltros.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbpNote.ResumeLayout(false);
            this.tbpNote.PerformLayout();
            this.tbpLabels.ResumeLayout(false);
            this.tbpLabels.PerformLayout();
            this.grpBirthday.ResumeLayout(false);
            this.grpBirthday.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
