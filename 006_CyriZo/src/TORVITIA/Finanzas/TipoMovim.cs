/*
 * Maps a TiposMovim row, made of a code and a description, to an object and back. Setting Codigo
 * rebuilds SQLWhere on tmv_Cod. CargarValoresLocales copies both columns from a reader row, and
 * CamposYValoresSQL renders them as an INSERT list or a SET list.
 */
using System.Text;
using System.Data.Odbc;

using TORVITIA.Base;
using TORVITIA.Base.Datos;

namespace TORVITIA.Finanzas
{
    public class TipoMovim : ElementoBase
    {
        private string _codigo = null;
        public string Codigo 
        {
            get { return _codigo;}
            // Every assignment replaces SQLWhere with a filter on tmv_Cod built from the new
            // value.
            set { _codigo = value; SQLWhere = "WHERE tmv_Cod = " + SQLConv.ToSQLText(value); }
        }
        public string Desc = null;

        public TipoMovim()
        {
            this.NombreTabla = "TiposMovim";
        }

        public TipoMovim(string p_Cod)
            : this()
        {
            // Setting Codigo first means SQLWhere already holds p_Cod when Cargar runs.
            this.Codigo = p_Cod;
            this.Cargar();
        }

        protected override void  CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Reading the code through the property also resets SQLWhere to the value stored in
            // the row.
            this.Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tmv_Cod"));
            this.Desc = p_Reader.GetString(p_Reader.GetOrdinal("tmv_Desc"));
        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string sentSQL = "";
            if (p_ModoCons == ModoConsulta.INSERT)
            {
                sentSQL = "(tmv_Cod, tmv_Desc)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", " + SQLConv.ToSQLText(this.Desc);
                sentSQL += ")";

            }
            else
            {
                // Every mode other than INSERT produces this SET list, which writes tmv_Cod as
                // well as tmv_Desc.
                sentSQL = "SET ";
                sentSQL += "tmv_Cod = " + SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", tmv_Desc = " + SQLConv.ToSQLText(this.Desc);
            }

            return sentSQL;
        }
    }
}
