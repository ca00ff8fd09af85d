using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Ventana con las alertas disparadas que MDIPrincipal muestra (Show, no modal) al disparar
    /// AlertEngine, al hacer clic en el globo o doble clic en la campana de la barra de estado.
    /// </summary>
    public class frmAlertsFired : Form
    {
        #region Controles

        private ListView lvwAlerts;
        private ColumnHeader colNombre;
        private ColumnHeader colDetalle;
        private Button btnCerrar;

        #endregion

        #region Constructor

        /// <summary>
        /// Lista las alertas recibidas en su orden (por ID).
        /// </summary>
        public frmAlertsFired(SortedList<long, Alert> p_Alerts)
        {
            this.InitializeComponent();

            foreach (Alert alert in p_Alerts.Values)
            {
                this.lvwAlerts.Items.Add(new ListViewItem(new string[] { alert.Name, alert.Detail }));
            }
        }

        #endregion

        #region Eventos

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Se muestra no modal (Show), así que el botón la cierra.
            this.Close();
        }

        #endregion

        #region Código generado por el Diseñador

        private void InitializeComponent()
        {
            this.lvwAlerts = new System.Windows.Forms.ListView();
            this.colNombre = new System.Windows.Forms.ColumnHeader();
            this.colDetalle = new System.Windows.Forms.ColumnHeader();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwAlerts
            // 
            this.lvwAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNombre,
            this.colDetalle});
            this.lvwAlerts.FullRowSelect = true;
            this.lvwAlerts.Location = new System.Drawing.Point(12, 12);
            this.lvwAlerts.Name = "lvwAlerts";
            this.lvwAlerts.Size = new System.Drawing.Size(400, 180);
            this.lvwAlerts.View = System.Windows.Forms.View.Details;
            // 
            // colNombre
            // 
            this.colNombre.Text = "Nombre";
            this.colNombre.Width = 150;
            // 
            // colDetalle
            // 
            this.colDetalle.Text = "Detalle";
            this.colDetalle.Width = 240;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.Location = new System.Drawing.Point(337, 200);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(75, 25);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmAlertsFired
            // 
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(424, 235);
            this.Controls.Add(this.lvwAlerts);
            this.Controls.Add(this.btnCerrar);
            this.Name = "frmAlertsFired";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alertas";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
