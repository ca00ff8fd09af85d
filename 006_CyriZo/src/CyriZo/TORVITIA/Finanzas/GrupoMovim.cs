/*
 * Holds one row of gruposmovim, a code and a description, filled from an ODBC reader. The Codigo
 * setter keeps the inherited SQLWhere aimed at gmv_Cod, and the code-taking constructor sets that
 * filter and the table name before Cargar() runs.
 */
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas
{
    public class GrupoMovim : ElementoBase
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
                    SQLWhere = "WHERE gmv_Cod = " + Base.Datos.SQLConv.ToSQLText(value);
                }
            }
        #endregion

        #region Constructores

            public GrupoMovim()
            {
                NombreTabla = "gruposmovim";
            }

            public GrupoMovim(string p_Cod) : this()
            {
                Codigo = p_Cod;
                Cargar();
            }
        
        #endregion

        #region Métodos Heredados

            /// <summary>
            /// Neither column is checked for DBNull, so a NULL makes GetString throw. Setting
            /// Codigo here rebuilds SQLWhere from the stored code.
            /// </summary>
            protected override void CargarValoresLocales(OdbcDataReader p_Reader)
            {
                Codigo = p_Reader.GetString(p_Reader.GetOrdinal("gmv_Cod"));
                Desc = p_Reader.GetString(p_Reader.GetOrdinal("gmv_Desc"));
            }      

        #endregion

    }
}
