/*
 * Maps one row of the Cuentas table to an object and back, on top of ElementoBase. Setting Codigo
 * also rebuilds SQLWhere, so the code and its row filter stay in step. The constructor that takes
 * a code sets Codigo first and then calls Cargar. CargarValoresLocales copies a reader row into
 * the fields, and CamposYValoresSQL renders the same fields either as an INSERT column and value
 * list or as an UPDATE SET list.
 */
using System;
using System.Text;
using System.Data.Odbc;

using TORVITIA.Base;
using TORVITIA.Base.Datos;

namespace TORVITIA.Finanzas
{
    public class Cuenta: ElementoBase
    {
        /// <summary>
        /// Backing field for Codigo; it is assigned only in the setter below, which keeps SQLWhere
        /// in step with it.
        /// </summary>
        private string _codigo = null;
        public string Codigo 
        {
            get { return _codigo;}
            // Each assignment rebuilds the filter as WHERE cta_Cod = followed by the text form
            // that SQLConv.ToSQLText produces for the new value.
            set { _codigo = value; SQLWhere = "WHERE cta_Cod = " + SQLConv.ToSQLText(value); }
        }
        public string Desc = null;
        public int Signo;
        public string Grupo_Cod = null;
        /// <summary>
        /// Zero stands for no linked contact: a NULL ctacon_ID loads as 0, and 0 is written back as
        /// NULL.
        /// </summary>
        public long Contacto_ID = 0;
        public string Tipo_Cod = null;
        public double SaldoInicial = 0.0;
        public string Notas = null;

        public Cuenta()
        {
            this.NombreTabla = "Cuentas";
            // Signo starts at 1 unless a loaded row replaces it.
            this.Signo = 1;
        }

        public Cuenta(string p_Codigo)
            : this()
        {
            // Codigo is set before Cargar, so SQLWhere is already built from p_Codigo when Cargar
            // runs.
            this.Codigo = p_Codigo;
            this.Cargar();
        }

        protected override void  CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Assigning through the property here also refreshes SQLWhere from the code stored in
            // the row.
            this.Codigo = p_Reader.GetString(p_Reader.GetOrdinal("cta_Cod"));
            this.Desc = p_Reader.GetString(p_Reader.GetOrdinal("cta_Desc"));
            this.Signo = p_Reader.GetInt32(p_Reader.GetOrdinal("cta_Signo"));
            // Only ctagct_Cod, ctacon_ID and cta_Notas are checked for DBNull; the other columns
            // are read directly.
            if (p_Reader["ctagct_Cod"] == System.DBNull.Value)
            {
                this.Grupo_Cod = null;
            }
            else
            {
                this.Grupo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("ctagct_Cod"));
            }
            if (p_Reader["ctacon_ID"] == System.DBNull.Value)
            {
                this.Contacto_ID = 0;
            }
            else
            {
                this.Contacto_ID = p_Reader.GetInt64(p_Reader.GetOrdinal("ctacon_ID"));
            }
            this.Tipo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("ctatct_Cod"));
            this.SaldoInicial = p_Reader.GetDouble(p_Reader.GetOrdinal("cta_SaldoInicial"));
            if (p_Reader["cta_Notas"] == System.DBNull.Value)
            {
                this.Notas = null;
            }
            else
            {
                this.Notas = p_Reader.GetString(p_Reader.GetOrdinal("cta_Notas"));
            }
        }

        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string sentSQL = "";
            // INSERT gets a column list plus a VALUES tuple; every other mode gets a SET list.
            if (p_ModoCons == ModoConsulta.INSERT)
            {
                sentSQL = "(cta_Cod, cta_Desc, cta_Signo, ctagct_Cod, ctatct_Cod, ctacon_ID, cta_SaldoInicial, cta_Notas)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLText(this.Codigo);
                sentSQL += ", " + SQLConv.ToSQLText(this.Desc);
                sentSQL += ", " + SQLConv.ToSQLNumber(this.Signo);
                sentSQL += ", " + SQLConv.ToSQLText(this.Grupo_Cod);
                // Values follow the column list order, which puts Tipo_Cod before Contacto_ID.
                sentSQL += ", " + SQLConv.ToSQLText(this.Tipo_Cod);
                sentSQL += ", " + (this.Contacto_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(this.Contacto_ID));
                sentSQL += ", " + SQLConv.ToSQLNumber(this.SaldoInicial);
                sentSQL += ", " + SQLConv.ToSQLText(this.Notas);
                sentSQL += ")";

            }
            else
            {
                // The SET list does not include cta_Cod, so an update built from it leaves the
                // stored code unchanged.
                sentSQL = "SET ";
                sentSQL += "cta_Desc = " + SQLConv.ToSQLText(this.Desc);
                sentSQL += ", cta_Signo = " + SQLConv.ToSQLNumber(this.Signo);
                sentSQL += ", ctagct_Cod = " + SQLConv.ToSQLText(this.Grupo_Cod);
                sentSQL += ", ctatct_Cod = " + SQLConv.ToSQLText(this.Tipo_Cod);
                sentSQL += ", ctacon_ID = " + (this.Contacto_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(this.Contacto_ID));
                sentSQL += ", cta_SaldoInicial = " + SQLConv.ToSQLNumber(this.SaldoInicial);
                sentSQL += ", cta_Notas = " + SQLConv.ToSQLText(this.Notas);
            }

            return sentSQL;
        }
    }
}
