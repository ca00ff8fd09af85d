using System;

namespace CyriZo.TORVITIA.Finanzas
{
    /// <summary>
    /// Representa un período de fechas y el importe de balance que reporta
    /// </summary>
    public class BalanceDatePeriod
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private double _amount;

        /// <summary>
        /// Fecha desde la cual el periodo reporta el importe
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// Fecha hasta la cual el periodo reporta el importe
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Indica el importe que reporta el periodo
        /// </summary>
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// True si comprende un período mensual, de acuerdo al mes y al año.
        /// </summary>
        public bool IsMonthly
        {
            get
            {
                // Monthly only when both dates fall in the same month and cover it from day 1 to
                // its last day, e.g. 1 Feb 2024 to 29 Feb 2024.
                if (_startDate.Year == _endDate.Year && _startDate.Month == _endDate.Month && _startDate.Day == 1 && _endDate.Day == DateTime.DaysInMonth(_endDate.Year, _endDate.Month))
                {
                    return true;
                }
                return false;
            }
        }

        public BalanceDatePeriod()
        {
        }

        /// <summary>
        /// The dates are stored as given, with no check that the start comes before the end.
        /// </summary>
        public BalanceDatePeriod(DateTime starDate, DateTime endDate, double amount)
        {
            _startDate = starDate;
            _endDate = endDate;
            _amount = amount;
        }
        public BalanceDatePeriod(int year, int month, double amount)
        {
            // This builds a whole calendar month, so IsMonthly is true; month must be 1 to 12, or
            // DateTime throws.
            _startDate = new DateTime(year, month, 1);
            // DaysInMonth accounts for leap years, e.g. February 2023 ends on day 28 and February
            // 2024 on day 29.
            _endDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            _amount = amount;
        }
    }
}
