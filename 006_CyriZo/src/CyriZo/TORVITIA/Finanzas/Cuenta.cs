/*
 * Holds one row of the cuentas table in memory and fills it from an ODBC reader. Setting Codigo
 * also rebuilds the inherited SQLWhere, so the account code and the row filter stay in step. The
 * constructor that takes a code sets it, with the table name, before calling Cargar().
 */
using System;
using System.Text;
using System.Data;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;

using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas
{
    public class Cuenta : ElementoBase
    {
        #region Variables
            private string _codigo;

            public string Desc;
            public double SaldoInicial;
            public long Contacto_ID;
            public string Tipo_Cod;
            public string Grupo_Cod;
            public string Referencia;
            public int Signo;
            public string Notas;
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
                    SQLWhere = "WHERE cta_Cod = " + SQLConv.ToSQLText(value);
                }
            }
        #endregion

        #region Constructores

            public Cuenta()
            {
                NombreTabla = "cuentas";
            }
        
            /// <summary>
            /// Codigo has to be assigned before Cargar() so that NombreTabla, set by the chained
            /// constructor, and SQLWhere both describe this account when loading starts.
            /// </summary>
            public Cuenta(string p_Cod) : this()
            {
                Codigo = p_Cod;
                Cargar();
            }


        #endregion

        #region Métodos Heredados

            /// <summary>
            /// Columns that may be NULL are checked against DBNull first. A missing group or
            /// missing notes becomes null, and a missing contact becomes 0, the same 0 that
            /// Acciones.InsertCuenta and UpdateCuenta turn back into NULL. The other columns are
            /// read directly, so a NULL in any of them makes the typed getter throw.
            /// </summary>
            protected override void CargarValoresLocales(OdbcDataReader reader)
            {
                // Assigning through the property also resets SQLWhere to the loaded code.
                Codigo = reader.GetString(reader.GetOrdinal("cta_Cod"));
                Desc = reader.GetString(reader.GetOrdinal("cta_Desc"));
                Signo = reader.GetInt32(reader.GetOrdinal("cta_Signo"));
                if (reader["ctagct_Cod"] == DBNull.Value)
                    Grupo_Cod = null;
                else
                    Grupo_Cod = reader.GetString(reader.GetOrdinal("ctagct_Cod"));
                if (reader["ctacon_ID"] == DBNull.Value)
                    Contacto_ID = 0;
                else
                    Contacto_ID = reader.GetInt64(reader.GetOrdinal("ctacon_ID"));
                Tipo_Cod = reader.GetString(reader.GetOrdinal("ctatct_Cod"));
                SaldoInicial = reader.GetDouble(reader.GetOrdinal("cta_SaldoInicial"));
                if (reader["cta_Notas"] == DBNull.Value)
                    Notas = null;
                else
                    Notas = reader.GetString(reader.GetOrdinal("cta_Notas"));
            }      

        #endregion
    }
}
