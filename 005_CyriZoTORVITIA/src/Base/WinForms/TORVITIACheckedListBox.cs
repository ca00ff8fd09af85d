using System.Windows.Forms;

namespace CyriZo.TORVITIA.Base.WinForms
{
    /// <summary>
    /// Lista con casillas cargada desde una consulta; cada ítem es un DatoDeList (texto y valor),
    /// de modo que CheckedItems da los valores elegidos.
    /// </summary>
    public class TORVITIACheckedListBox : CheckedListBox
    {
        #region × Constructor

        public TORVITIACheckedListBox()
        {
            this.CheckOnClick = true;
        }

        #endregion

        #region × Metodos Públicos

        public void LoadCheckedListBox(string p_Query, string p_CampoShow, string p_CampoValue)
        {
            this.LoadCheckedListBox(p_Query, p_CampoShow, p_CampoValue, false);
        }

        /// <summary>
        /// Reemplaza los ítems por las filas de la consulta, sin marcar. Con p_SinAsignar el primero
        /// es "[Sin asignar]" de valor "", que el filtro toma como campo nulo.
        /// </summary>
        public void LoadCheckedListBox(string p_Query, string p_CampoShow, string p_CampoValue, bool p_SinAsignar)
        {
            this.BeginUpdate();
            this.Items.Clear();
            foreach (DatoDeList Dato in GlobalWinForms.LeerLista(p_Query, p_CampoShow, p_CampoValue, p_SinAsignar))
                this.Items.Add(Dato);
            this.EndUpdate();
        }

        public void SetAllItemsSelected(bool p_Check)
        {
            for (int i = 0; i < this.Items.Count; i++)
                this.SetItemChecked(i, p_Check);
        }

        #endregion
    }
}
