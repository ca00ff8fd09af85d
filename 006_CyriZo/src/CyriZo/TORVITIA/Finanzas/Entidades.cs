using System;
using System.Data;
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Finanzas
{
    public  class Cuenta: ElementoBase
    {

        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                _codigo = value;
                // Setting the code also rebuilds the WHERE clause that Cargar uses, so assigning
                // Codigo always re-targets which row is loaded; the value is passed through
                // SQLConv.ToSQLText, not concatenated raw.
                SQLWhere = "WHERE cta_Cod = " + SQLConv.ToSQLText(value);
            }
        }
        public string Desc;
        public int Signo;
        public string Grupo_Cod;
        public long Contacto_ID;
        public string Tipo_Cod;
        public double SaldoInicial;
        public string Notas;

        public Cuenta()
        {
            NombreTabla = "cuentas";
            // New accounts default to a positive sign until loaded values replace it.
            Signo = 1;

        }

        /// <summary>
        /// Codigo must be set before Cargar, since Cargar depends on the WHERE clause built by the
        /// setter.
        /// </summary>
        public Cuenta(string p_Codigo)
            : this()
        {
            Codigo = p_Codigo;
            Cargar();
        }



        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            Codigo = p_Reader.GetString(p_Reader.GetOrdinal("cta_Cod"));
            Desc = p_Reader.GetString(p_Reader.GetOrdinal("cta_Desc"));
            Signo = p_Reader.GetInt32(p_Reader.GetOrdinal("cta_Signo"));
            // Grupo and contact are nullable columns: a missing group becomes null and a missing
            // contact becomes 0, so 0 means "no linked contact".
            if (p_Reader["ctagct_Cod"] == DBNull.Value)
            { Grupo_Cod = null; }
            else
            { Grupo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("ctagct_Cod")); }
            if (p_Reader["ctacon_ID"] == DBNull.Value)
            { Contacto_ID = 0; }
            else
            { Contacto_ID = p_Reader.GetInt64(p_Reader.GetOrdinal("ctacon_ID")); }
            // These columns are read without a DBNull check, so a NULL here makes the reader
            // throw.
            Tipo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("ctatct_Cod"));
            SaldoInicial = p_Reader.GetDouble(p_Reader.GetOrdinal("cta_SaldoInicial"));
            Notas = p_Reader.GetString(p_Reader.GetOrdinal("cta_Notas"));
        }

    }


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
            Codigo = p_Cod;
            Cargar();
        }



        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tct_Cod"));
            Desc = p_Reader.GetString(p_Reader.GetOrdinal("tct_Desc"));
        }

    }

}
