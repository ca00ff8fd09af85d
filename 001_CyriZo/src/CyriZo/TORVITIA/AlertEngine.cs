/*
 * Periodically checks for due alerts and announces them through the FireAlerts event, then records
 * each alert's fire time. Run blocks its calling thread in an endless loop. Failures in any cycle
 * are passed to ExceptionOcurred.
 */
using System;
using System.Security.Permissions;
using System.Collections.Generic;

namespace CyriZo.TORVITIA   {
    public class AlertEngine    
    {
       
        public event FireAlertsHandler FireAlerts;
        public event ExceptionOcurredHandler ExceptionOcurred;

        public delegate void FireAlertsHandler(object source, FireAlertsEvent e);
        public delegate void ExceptionOcurredHandler(object source, Exception ex);

        public AlertEngine()
        {
                     
        }

        public void Run()
        {
      
            while (true)
            {
                // The setting is in minutes. For example, 5 gives a 300000 ms sleep, which also
                // comes before the first check.
                System.Threading.Thread.Sleep(GlobalTORVITIABase.TORVITIAConfig.GetParamValueInt32("AlertCheckInterval") * 60000);
    
                try
                {
                    SortedList<long, Base.Alert> l = Base.Datos.Consultas.GetInstance().GetAlertsToFire();

                    if (l != null && l.Count > 0)
                    {
                        FireAlertsEvent evt = new FireAlertsEvent(l);
                        // Handlers run before LastFire is stamped, so they see each alert's
                        // previous LastFire value.
                        FireAlerts(this, evt);

                        foreach (Base.Alert a in l.Values)
                        {
                            a.LastFire = DateTime.Now;
                            Base.Datos.Acciones.GetInstance().UpdateAlertLastFire(a);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Errors from fetching, handlers or updates are reported here, and looping
                    // resumes with the next sleep.
                    ExceptionOcurred(this, ex);
                }

            }


        }




    }
}
