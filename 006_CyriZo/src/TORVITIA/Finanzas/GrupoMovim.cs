/*
 * Maps a GruposMovim row, made of a code and a description, to an object and back. Setting Codigo
 * rebuilds SQLWhere on gmv_Cod. CargarValoresLocales fills both fields from a reader row, and
 * CamposYValoresSQL turns them into an INSERT list or a SET list.
 */
using System.Text;
using System.Data.Odbc;

using TORVITIA.Base;
using TORVITIA.Base.Datos;

namespace TORVITIA.Finanzas
{
    public class GrupoMovim : ElementoBase
    {
        private string _codigo = null;
        public string Codigo 
        {
            get { return _codigo;}
            // The filter is rebuilt on every assignment, so SQLWhere always follows the latest
            // code.
            set { _codigo = value; SQLWhere = "WHERE gmv_Cod = " + SQLConv.ToSQLText(value); }
        }
        public string Desc = null;

        public GrupoMovim()
        {
            this.NombreTabla = "GruposMovim";
        }

        public GrupoMovim(string p_Cod)
            : this()
        {
            // Assigning the code before Cargar means SQLWhere already holds p_Cod when Cargar
            // runs.
            this.Codigo = p_Cod;
            this.Cargar();
        }

        protected override void  CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Assigning through the property also resets SQLWhere to the code read from the row.
            this.Codigo = p_Reader.GetString(p_Reader.GetOrdinal("gmv_Cod"));
            this.Desc = p_Reader.GetString(p_Reader.GetOrdinal("gmv_Desc"));
        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string sentSQL = "";
            if (p_ModoCons == ModoConsulta.INSERT)
            {
                sentSQL = "(gmv_Cod, gmv_Desc)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", " + SQLConv.ToSQLText(this.Desc);
                sentSQL += ")";

            }
            else
            {
                // Any mode other than INSERT builds this SET list, which writes gmv_Cod as well as
                // gmv_Desc.
                sentSQL = "SET ";
                sentSQL += "gmv_Cod = " + SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", gmv_Desc = " + SQLConv.ToSQLText(this.Desc);
            }

            return sentSQL;
        }
    }
}
