/*
 * Maps one row of the tiposcuenta table, keyed by tct_Cod, onto ElementoBase: setting Codigo
 * builds the WHERE filter, and CargarValoresLocales copies the tct_Cod and tct_Desc columns back
 * from a reader.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public class TipoCuenta: ElementoBase
    {
        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                SQLWhere = "WHERE tct_Cod = " + SQLConv.ToSQLText(value);
            }
        }
        public string Desc;

        public TipoCuenta()
        {
            NombreTabla = "tiposcuenta";
        }

        public TipoCuenta(string p_Cod)
            : this()
        {
            // Set before Cargar so SQLWhere already holds this key.
            Codigo = p_Cod;
            Cargar();
        }



        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Going through the property also rebuilds SQLWhere from the loaded code.
            Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tct_Cod"));
            Desc = p_Reader.GetString(p_Reader.GetOrdinal("tct_Desc"));
        }

    }

}
