/*
 * Fills a movement filter dialog and turns its controls into a SQL WHERE fragment in _SQLWhere.
 * CargarControles loads the type and group checklists with every item checked, fills the label
 * tree and sets both date pickers to today. GenerarFiltroSQL always adds the type and group
 * conditions, then adds date, name, detail and label conditions only when the user has set them.
 * validarForm rejects the form while either checklist has nothing checked.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base.WinForms;

#endregion

namespace CyriZo.TORVITIA.Finanzas
{
    public partial class frmFILMovim : FormFILBase
    {
        public frmFILMovim()
        {
            InitializeComponent();
        }

        protected override void CargarControles()
        {
            String SQL = "";

            SQL = "SELECT * FROM tiposmovim";
            pclbTypes.LoadCheckedListBox(SQL, "tmv_Desc", "tmv_Cod", true);
            pclbTypes.SetAllItemsSelected(true);

            SQL = "SELECT * FROM gruposmovim";
            pclbGroups.LoadCheckedListBox(SQL, "gmv_Desc", "gmv_Cod", true);
            pclbGroups.SetAllItemsSelected(true);

            cargarArbolLabels(trvLabels);

            // Appending " - HH:mm" shows the time as well. Both pickers start unchecked, so no
            // date condition applies until the user ticks one.
            dtpFecDesde.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";
            dtpFecHasta.CustomFormat = GlobalTORVITIABase.TORVITIAConfig.GetParamValueStr("DateFormat") + " - HH:mm";

            dtpFecDesde.Value = DateTime.Today;
            // 23:59:59 makes the inclusive upper bound cover all of today, from 00:00:00 to
            // 23:59:59.
            dtpFecHasta.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
        }

        protected override void GenerarFiltroSQL()
        {
            // Each condition after this one starts with " AND ", so the type condition must come
            // first.
            _SQLWhere = generarWhereDeLista(pclbTypes, "movtmv_Cod");
            _SQLWhere = _SQLWhere + " AND " + generarWhereDeLista(pclbGroups, "movgmv_Cod");

            if (dtpFecDesde.Checked) { _SQLWhere = _SQLWhere + " AND mov_FecHora >= " + SQLConv.ToSQLDateTime(dtpFecDesde.Value); }
            if (dtpFecHasta.Checked) { _SQLWhere = _SQLWhere + " AND mov_FecHora <= " + SQLConv.ToSQLDateTime(dtpFecHasta.Value); }

            // Quotes are doubled so the text stays inside the SQL literal. Trim only decides
            // whether to filter; the untrimmed text is what gets matched.
            if (txtNombre.Text.Trim() != "") { _SQLWhere = _SQLWhere + " AND mov_Nombre LIKE '%" + txtNombre.Text.Replace("'", "''") + "%'"; }
            if (txtDetalle.Text.Trim() != "") { _SQLWhere = _SQLWhere + " AND mov_Detalle LIKE '%" + txtDetalle.Text.Replace("'", "''") + "%'"; }
            
            List<Etiqueta> labelsChecked = getLabelsIDChecked(trvLabels.Nodes);
            if (labelsChecked.Count > 0)
            {
                string sLabels = "";
                int count = 0;
                foreach (Etiqueta label in labelsChecked)
                {
                    count++;
                    sLabels = sLabels + label.ID.ToString() + ", ";
                }
                // Drops the trailing ", ", so labels 3 and 7 give "3, 7".
                sLabels = sLabels.Substring(0, sLabels.Length - 2);

                // In AND mode, a movement matches only if its number of rows among the chosen
                // labels equals count. With 2 labels, a movement tagged with just one of them
                // gives COUNT(*)=1 and is excluded.
                if(rbtLabelOR.Checked)
                {
                    //IDs de movimientos que al menos llevan 1 etiqueta de las seleccionadas
                    _SQLWhere = _SQLWhere + " AND mov_ID IN (SELECT lxmmov_ID FROM labels_movim WHERE lxmlbl_ID IN (" + sLabels + "))";
                }
                else
                {
                    //IDs de movimientos que contienen todas las etiquetas seleccionadas
                    _SQLWhere = _SQLWhere + @" AND mov_ID IN (SELECT lxmmov_ID 
                        FROM labels_movim
                        WHERE lxmlbl_ID IN (" + sLabels + @")
                        GROUP BY lxmmov_ID
                        HAVING COUNT(*)=" + count.ToString() + ")";
                }
            }
        }

        protected override Boolean validarForm()
        {
            // The label text without its colon fills {0} in the message, and focus moves to the
            // empty list.
            if (pclbTypes.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", lblTipo.Text.Replace(":", "")));
                pclbTypes.Select();
                return false;
            }

            if (pclbGroups.CheckedIndices.Count == 0)
            {
                GlobalTORVITIABase.MsgValida(Text, Mensajes.ValFilSelCheckList.Replace("{0}", lblGrupo.Text.Replace(":", "")));
                pclbGroups.Select();
                return false;
            }

            return true;
        }        
    }
}
