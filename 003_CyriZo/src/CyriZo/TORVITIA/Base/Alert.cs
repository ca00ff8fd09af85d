using System;

namespace CyriZo.TORVITIA.Base
{
    /// <summary>
    /// Alerta (tabla alerts). Tiempos en minutos; sin fecha es DateTime.MinValue y sin vínculo es 0.
    /// </summary>
    public class Alert : ElementoBase
    {
        public long ID;
        public string Name;
        public bool Active;
        public DateTime InitiateTime;
        public Frequency Frequency;
        public DateTime LastFire;
        public string Detail;
        public long Task_ID;
        public long Event_ID;
        public long Contact_ID;
        public int RelIniValue;

        public int RelIniNormalizedGroup
        {
            get { return Frequency.NormalizedGroup(RelIniValue); }
        }
        public int RelIniNormlizedValue
        {
            get { return RelIniValue / RelIniNormalizedGroup; }
        }

        public bool hasFrequency()
        {
            return Frequency != null;
        }
    }

    /// <summary>
    /// Repetición de una alerta: cada Interval minutos hasta StopTime.
    /// </summary>
    public class Frequency
    {
        public int Interval;
        public DateTime StopTime;

        public int IntervalNormalizedGroup
        {
            get { return NormalizedGroup(Interval); }
        }
        public int IntervalNormalizedValue
        {
            get { return Interval / IntervalNormalizedGroup; }
        }

        /// <summary>
        /// La mayor unidad (día 1440, hora 60, minuto 1) que divide exacto a los minutos.
        /// </summary>
        internal static int NormalizedGroup(int p_Minutos)
        {
            if (p_Minutos % 1440 == 0) return 1440;
            if (p_Minutos % 60 == 0) return 60;
            return 1;
        }
    }
}
