/*
 * Holds one row of tiposmovim, a code and a description, read from an ODBC reader. Setting Codigo
 * rewrites the inherited SQLWhere for tmv_Cod. The constructor taking a code sets the filter and
 * the table name before Cargar() is called.
 */
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas

{
    public class TipoMovim : ElementoBase
    {
        #region Variables
            private string _codigo;
            public string Desc;
        #endregion

        #region Propiedades
            public string Codigo
            {
                get
                {
                    return _codigo;
                }
                set
                {
                    _codigo = value;
                    SQLWhere = "WHERE tmv_Cod = " + SQLConv.ToSQLText(value);
                }
            }
        #endregion

        #region Constructores

            public TipoMovim()
            {
                NombreTabla = "tiposmovim";
            }

            public TipoMovim(string p_Cod)
                : this()
            {
                Codigo = p_Cod;
                Cargar();
            }

        #endregion

        #region Métodos Heredados

            /// <summary>
            /// No DBNull check is made, so a NULL in either column makes GetString throw. Assigning
            /// Codigo also resets SQLWhere to the value just read.
            /// </summary>
            protected override void CargarValoresLocales(OdbcDataReader p_Reader)
            {
                Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tmv_Cod"));
                Desc = p_Reader.GetString(p_Reader.GetOrdinal("tmv_Desc"));
            }

        #endregion
    }
}
