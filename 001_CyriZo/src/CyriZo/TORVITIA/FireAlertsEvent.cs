/*
 * Event data carrying alerts in a sorted list keyed by a long, supplied through the constructor or
 * the Alerts property.
 */
using System;
using System.Collections.Generic;

using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA
{
    public class FireAlertsEvent : EventArgs
	{
        /// <summary>
        /// Stays null unless a list is passed in or assigned, and the getter hands back that same
        /// list.
        /// </summary>
        private SortedList<long, Alert> _alerts = null;

        public SortedList<long, Alert> Alerts
        {
            get { return _alerts; }
            set { _alerts = value; }
        }

        public FireAlertsEvent()
        {
        }
        public FireAlertsEvent(SortedList<long, Alert> p_Alerts)
        {
            _alerts = p_Alerts;
        }
	}
}
