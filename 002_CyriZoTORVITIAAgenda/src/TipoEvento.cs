/*
 * Holds an event type read from the "tiposevento" table, keyed by code through SQLWhere.
 */
using System.Data.Odbc;

using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
	public class TipoEvento : ElementoBase
	{
		private string _codigo;
		public string Desc;

		public string Codigo{ 
			get{ return _codigo; }
			set
			{
				_codigo = value;
                SQLWhere = "WHERE tev_Cod = " + SQLConv.ToSQLText(value);
			}
		}

        public TipoEvento()
            : base()
		{
            NombreTabla = "tiposevento";
		}

        public TipoEvento(string p_Cod)
            : this()
        {
            // Codigo is set first so that SQLWhere already names the tev_Cod row when Cargar runs.
            this.Codigo = p_Cod;
            this.Cargar();
        }

        /// <summary>
        /// Sets Codigo again from the row, which rebuilds SQLWhere from the loaded value.
        /// </summary>
        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            this.Codigo = p_Reader.GetString(p_Reader.GetOrdinal("tev_Cod"));
            this.Desc = p_Reader.GetString(p_Reader.GetOrdinal("tev_Desc"));
        }

	}
}
