using System.Collections.Generic;
using System.Data.Odbc;

using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Base de toda entidad: la tabla y el filtro de su fila, su carga y sus etiquetas.
    /// </summary>
    public class ElementoBase
    {
        #region Variables
        protected string NombreTabla;
        protected string SQLWhere;
        protected SortedList<long, Etiqueta> _etiqs;
        #endregion

        #region Propiedades
        public SortedList<long, Etiqueta> Etiquetas
        {
            get { return _etiqs; }
            set { _etiqs = value; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Lee la fila de NombreTabla que cumple SQLWhere y la pasa a CargarValoresLocales.
        /// </summary>
        /// <returns>False si no hay fila.</returns>
        public bool Cargar()
        {
            OdbcCommand cmd = new OdbcCommand("SELECT * FROM " + NombreTabla + " " + SQLWhere, GlobalTORVITIABase.ConexionTORVITIA);
            OdbcDataReader reader = cmd.ExecuteReader();
            try
            {
                if (!reader.Read())
                    return false;
                CargarValoresLocales(reader);
                return true;
            }
            finally
            {
                reader.Close();
                cmd.Dispose();
            }
        }

        protected virtual void CargarValoresLocales(OdbcDataReader p_Reader)
        {
        }
        #endregion
    }
}
