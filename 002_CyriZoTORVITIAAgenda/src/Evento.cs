/*
 * Holds one agenda event loaded from the "eventos" table. CargarValoresLocales maps a row's
 * columns onto the fields. Setting ID fills the inherited SQLWhere with an eve_ID filter. NextDate
 * projects a repeating event to its next occurrence from the frequency code in TipoFrec_Cod, where
 * "DIA" means daily, "MES" monthly and "ANIO" yearly.
 */
using System;
using System.Data.Odbc;

using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda
{
	public class Evento : ElementoBase
	{
        private long _ID;
        private string _description;
		public string Notas;
		private DateTime _dateIni;
		/// <summary>
		/// DateTime.MinValue stands for an event with no end time, which is a NULL eve_FecHoraFin
		/// column.
		/// </summary>
		public DateTime FechaHoraFin;
		public DateTime FechaHoraIngreso;

		public string TipoFrec_Cod;
		public string TipoEvento_Cod;
		/// <summary>
		/// Zero when the event is linked to no contact, which is a NULL evecon_ID column.
		/// </summary>
		public long Contacto_ID;

        public string Descripcion
        {
            get { return _description; }
            set
            {
                _description = value;
            }
        }

        public DateTime FechaHora
        {
            get { return _dateIni; }
            set
            {
                _dateIni = value;
            }
        }

		public long ID
		{
			get{ return _ID; }
			set
			{
				_ID = value;
                SQLWhere = "WHERE eve_ID = " + SQLConv.ToSQLNumber(value); 
			}
        }

        public DateTime NextDate
        {
            get
            {
                // A start still in the future is returned as it is, whatever the frequency.
                if (_dateIni > DateTime.Now)
                    return _dateIni;

                // Example: start 2024-01-01 09:30 and now 2024-05-10 10:00. Now's time of day is
                // past 09:30, so the result is 2024-05-11 09:30.
                if (this.TipoFrec_Cod == "DIA")
                    return DateTime.Now.Date.AddDays(DateTime.Now.TimeOfDay > _dateIni.TimeOfDay ? 1 : 0).AddHours(_dateIni.Hour).AddMinutes(_dateIni.Minute).AddSeconds(_dateIni.Second);
                else if (this.TipoFrec_Cod == "MES")
                {
                    // Counts whole calendar months from the start to now, then adds one if this
                    // month's day and time are already past. Example: start 2024-01-15 08:00 and
                    // now 2024-03-20 give 2 months, and 15 < 20 makes it 3, so 2024-04-15 08:00.
                    int months = (DateTime.Now.Year - _dateIni.Year) * 12 + (DateTime.Now.Month - _dateIni.Month);
                    if (_dateIni.Day < DateTime.Now.Day || (_dateIni.Day == DateTime.Now.Day && _dateIni.TimeOfDay < DateTime.Now.TimeOfDay))
                    {
                        months++;
                    }
                    return _dateIni.AddMonths(months);
                }
                else if (this.TipoFrec_Cod == "ANIO")
                    return _dateIni.AddYears(DateTime.Now.Year + (_dateIni.DayOfYear < DateTime.Now.DayOfYear ? 1 : 0) - _dateIni.Year);
                else
                    return _dateIni;
            }
        }

        public override string ToString()
        {
            // Example: "(05/03/2024 14:30) -- Dentist". The "/" takes the current culture's date
            // separator.
            return ("(" + this.FechaHora.ToString("dd/MM/yyyy HH:mm") + ") -- " + this.Descripcion);
        }

        public Evento()
            : base()
        {
            // Sets the table name that the base class uses for this element.
            NombreTabla = "eventos";
        }

        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            // Going through the ID setter also sets SQLWhere. The ID is read as a 32-bit value and
            // widened to long.
            this.ID = p_Reader.GetInt32(p_Reader.GetOrdinal("eve_ID"));
            this.Descripcion = p_Reader.GetString(p_Reader.GetOrdinal("eve_Desc"));
            this.Notas = p_Reader.GetString(p_Reader.GetOrdinal("eve_Notas"));
            this.FechaHora = p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHora"));
            // Only eve_FecHoraFin and evecon_ID are checked for NULL. The other columns are read
            // directly and must hold values.
            if (p_Reader["eve_FecHoraFin"] == System.DBNull.Value)
            {
                this.FechaHoraFin = DateTime.MinValue;
            }
            else
            {
                this.FechaHoraFin = p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHoraFin"));
            }
            this.FechaHoraIngreso = p_Reader.GetDateTime(p_Reader.GetOrdinal("eve_FecHoraIng"));
            this.TipoFrec_Cod = p_Reader.GetString(p_Reader.GetOrdinal("evetfr_Cod"));
            this.TipoEvento_Cod = p_Reader.GetString(p_Reader.GetOrdinal("evetev_Cod"));
            if (p_Reader["evecon_ID"] == System.DBNull.Value)
            {
                this.Contacto_ID = 0;
            }
            else
            {
                this.Contacto_ID = p_Reader.GetInt64(p_Reader.GetOrdinal("evecon_ID"));
            }
        }
	}
}
