/*
 * Maps import field associations by table and field joined with a dot, such as "contacts.name";
 * adding the same pair twice throws.
 */
using System.Collections.Generic;

namespace CyriZo.TORVITIA.Base.Datos
{
    public class ImportFieldAsocCollection : Dictionary<string, ImportFieldAsoc>
    {
        #region Methods
        public void Add(string dataTable, string dataField, string description)
        {
            this.Add(dataTable+"."+dataField, new ImportFieldAsoc(dataTable, dataField ,description));
        }
        #endregion
    }
}
