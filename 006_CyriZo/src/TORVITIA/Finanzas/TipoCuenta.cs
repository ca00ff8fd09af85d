/*
 * Maps a TiposCuenta row, made of a code and a description, to an object and back. Setting Codigo
 * rebuilds SQLWhere on tct_Cod. CargarValoresLocales reads both columns from a reader, and
 * CamposYValoresSQL renders them for an INSERT or as a SET list.
 */
using System.Text;
using System.Data.Odbc;

using TORVITIA.Base;
using TORVITIA.Base.Datos;

namespace TORVITIA.Finanzas
{
    public class TipoCuenta: ElementoBase
    {
        private string _codigo = null;
        public string Codigo 
        {
            get { return _codigo;}
            // Each assignment rebuilds the filter on tct_Cod, quoting the value through
            // SQLConv.ToSQLText.
            set { _codigo = value; SQLWhere = "WHERE tct_Cod = " + SQLConv.ToSQLText(value); }
        }
        public string Desc = null;

        public TipoCuenta()
        {
            this.NombreTabla = "TiposCuenta";
        }

        public TipoCuenta(string p_Cod)
            : this()
        {
            // Codigo goes before Cargar so SQLWhere is built from p_Cod by the time Cargar runs.
            this.Codigo = p_Cod;
            this.Cargar();
        }

        protected override void  CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Setting the code through the property also refreshes SQLWhere from the loaded row.
            this.Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tct_Cod"));
            this.Desc = p_Reader.GetString(p_Reader.GetOrdinal("tct_Desc"));
        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string sentSQL = "";
            if (p_ModoCons == ModoConsulta.INSERT)
            {
                sentSQL = "(tct_Cod, tct_Desc)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", " + SQLConv.ToSQLText(this.Desc);
                sentSQL += ")";

            }
            else
            {
                // The SET list includes tct_Cod, so the current Codigo is written along with the
                // description.
                sentSQL = "SET ";
                sentSQL += "tct_Cod = " + SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", tct_Desc = " + SQLConv.ToSQLText(this.Desc);
            }

            return sentSQL;
        }
    }
}
