/*
 * Writes an iCalendar file from the stored events and tasks. The caller first sets the write-only
 * properties: which kinds to export, the WHERE text for each, and the Perfil used as organizer. It
 * then calls ExportarCalendario with a file path. That method creates the folder, writes the
 * VCALENDAR header and time zone block, and streams one VEVENT per event row and one VTODO per
 * task row. It always ends the file with END:VCALENDAR, and foldingTexto splits long DESCRIPTION
 * lines.
 */
using System;
using System.Text;
using System.Data.Odbc;
using System.IO;
using CyriZo.TORVITIA.Base.Datos;
using System.Security.Cryptography;

namespace CyriZo.TORVITIA.Agenda
{
    public class ExportadorDeCalendario
    {
        #region atributos

        private string _eveWhere;
        private string _tarWhere;
        private bool _eveExport;
        private bool _tarExport;
        private Perfil _perfilExp;

        /// <summary>
        /// This raw SQL condition is appended after WHERE. It must be set, even to an empty string,
        /// whenever EventosExport is true, because Trim is called on it.
        /// </summary>
        public string EventosWhere
        {
            set
            {
                this._eveWhere = value;
            }
        }
        public bool EventosExport
        {
            set
            {
                this._eveExport = value;
            }
        }
        /// <summary>
        /// This must be set, even to an empty string, whenever TareasExport is true, because Trim
        /// is called on it.
        /// </summary>
        public string TareasWhere
        {
            set
            {
                this._tarWhere = value;
            }
        }
        public bool TareasExport
        {
            set
            {
                this._tarExport = value;
            }
        }
        /// <summary>
        /// Both component builders read Desc and EMail from this profile for ORGANIZER, so it must
        /// be set before any row is exported.
        /// </summary>
        public Perfil PerfilExport
        {
            set
            {
                this._perfilExp = value;
            }
        }
        #endregion

        #region Propiedades
        private String _TimeZoneID
        {
            get
            {
                // Spaces become underscores and periods are removed, so "Pacific Standard Time"
                // becomes "Pacific_Standard_Time". The same value goes into VTIMEZONE and into
                // every DTSTART and DTEND.
                return (TimeZone.CurrentTimeZone.StandardName.Replace(' ', '_')).Replace(".","");
            }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor base
        /// </summary>
        public ExportadorDeCalendario() { }
        #endregion

        #region Metodos
        /// <param name="p_FileDest">ruta al archivo que se creara</param>
        public bool ExportarCalendario(String p_FileDest)
        {
            String query;

            try
            {
                this.prepararArchivoDestino(p_FileDest);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            StreamWriter archiCalen;
            try
            {
                // new UTF8Encoding() writes no byte order mark, and append false overwrites any
                // existing file.
                archiCalen = new StreamWriter(p_FileDest, false, new System.Text.UTF8Encoding());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Once the file is open, the finally block writes END:VCALENDAR and closes it even
            // when an export throws. A partial file still closes the calendar, and the error still
            // propagates.
            try
            {
                //abre el bloque calendario
                this.generarBloqueInicioCalen(archiCalen);

                if (this._eveExport)
                {
                    query = "SELECT *";
                    query = query + " FROM eventos";
                    // The LEFT JOINs keep events that have no matching type or frequency, and they
                    // supply tfr_CodICAL for RRULE.
                    query = query + " LEFT JOIN tiposevento ON evetev_Cod = tev_Cod";
                    query = query + " LEFT JOIN tipofrecuencia ON evetfr_Cod = tfr_Cod";
                    if (this._eveWhere.Trim() != "")
                    {
                        query = query + " WHERE " + this._eveWhere;
                    }
                    query = query + " ORDER BY eve_FecHora";

                    try
                    {
                        this.exportarEventos(query, archiCalen);
                    }
                    catch (Exception excep)
                    {
                        // The new message puts MensajesEx.ExportEventos before the inner message
                        // and keeps the inner exception.
                        throw new Exception(MensajesEx.ExportEventos+"\n\n"+excep.Message,excep);
                    }
                }
                if (this._tarExport)
                {
                    query = "SELECT *";
                    query = query + " FROM tareas";
                    // The joins add group and priority columns, but the VTODO builder reads only
                    // columns from tareas.
                    query = query + " LEFT JOIN grupostarea ON targta_Cod = gta_Cod ";
                    query = query + " LEFT JOIN prioridades ON tarprd_Cod = prd_Cod ";
                    if (this._tarWhere.Trim() != "")
                    {
                        query = query + " WHERE " + this._tarWhere;
                    }
                    query = query + " ORDER BY tar_FHIngreso";

                    try
                    {
                        this.exportarTareas(query, archiCalen);
                    }
                    catch (Exception excep)
                    {
                        throw new Exception(MensajesEx.ExportTareas+"\n\n"+excep.Message, excep);
                    }
                }
            }
            finally
            {
                archiCalen.Write("END:VCALENDAR\r\n");
                archiCalen.Close();
            }
            // true is returned on every normal exit; failures show up only as exceptions.
            return true;
        }


        private void prepararArchivoDestino(String p_FilePath)
        {
            // The folder is everything before the last backslash or slash, so "C:\out\agenda.ics"
            // gives "C:\out". A path with neither separator makes LastIndexOfAny return -1, and
            // Substring then throws.
            String carpeta = p_FilePath.Substring(0, p_FilePath.LastIndexOfAny(new char[] { '\\', '/' }));

            // Si no existe, se crea la carpeta destino
            if (!System.IO.Directory.Exists(carpeta))
            {
                System.IO.Directory.CreateDirectory(carpeta);
            }
        }

        private void generarBloqueInicioCalen(StreamWriter p_Arch)
        {
            string texto="";

            texto = "BEGIN:VCALENDAR\r\n";
            texto = texto + "PRODID:-//TorleVik//PIM Xtreme//ES\r\n";
            texto = texto + "VERSION:2.0\r\n";
            texto = texto + "BEGIN:VTIMEZONE\r\n";
            texto = texto + "TZID:" + this._TimeZoneID + "\r\n";
            texto = texto + "BEGIN:STANDARD\r\n";
            // These offsets and the zone name are fixed text that does not depend on the machine
            // zone used in TZID.
            texto = texto + "TZOFFSETFROM:-0300\r\n";
            texto = texto + "TZOFFSETTO:-0300\r\n";
            texto = texto + "TZNAME:ART\r\n";
            texto = texto + "DTSTART:19700101T000000\r\n";
            texto = texto + "END:STANDARD\r\n";
            texto = texto + "END:VTIMEZONE\r\n";

            p_Arch.Write(texto);
        }

        private void exportarEventos(String p_Query, StreamWriter p_Arch)
        {
            OdbcDataReader dr;

            try
            {
                // The command runs directly on GlobalTORVITIABase.ConexionTORVITIA, so that
                // connection must be open.
                OdbcCommand com = new OdbcCommand(p_Query, GlobalTORVITIABase.ConexionTORVITIA); 
                dr = com.ExecuteReader();
            }
            catch
            {
                throw;
            }

            try
            {
                string textoEvento = "";

                while (dr.Read())
                {
                    textoEvento = this.generarComponenteEvento(dr);
                    p_Arch.Write(textoEvento);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The reader is closed even when building or writing a component fails.
                dr.Close();
            }
        }

        private void exportarTareas(String p_Query, StreamWriter p_Arch)
        {
            OdbcDataReader dr;

            try
            {
                OdbcCommand com = new OdbcCommand(p_Query, GlobalTORVITIABase.ConexionTORVITIA);
                dr = com.ExecuteReader();
            }
            catch
            {
                throw;
            }

            try
            {
                string textoTarea = "";

                while (dr.Read())
                {
                    textoTarea = this.generarComponenteTarea(dr);
                    p_Arch.Write(textoTarea);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>
        /// Genera un componente VEVENT
        /// </summary>
        /// <param name="p_DREvento">Reader con los datos en base del evento</param>
        /// <returns>Retorna el string con el componente VEVENT</returns>
        private String generarComponenteEvento(OdbcDataReader p_DREvento)
        {
            string texto;

            texto = "BEGIN:VEVENT\r\n";
            // Times are written as local time in yyyyMMddTHHmmss with the TZID parameter and no
            // UTC suffix.
            texto = texto + "DTSTART;TZID=" + this._TimeZoneID  + ":" + ((DateTime)p_DREvento["eve_FecHora"]).ToString("yyyyMMddTHHmmss") + "\r\n";
            if (p_DREvento["eve_FecHoraFin"] != DBNull.Value)
            {
                texto = texto + "DTEND;TZID=" + this._TimeZoneID + ":" + ((DateTime)p_DREvento["eve_FecHoraFin"]).ToString("yyyyMMddTHHmmss") + "\r\n";
            }
            // A NULL from the LEFT JOIN turns into "" through ToString, so an event without a
            // matching frequency gets no RRULE.
            if (p_DREvento["tfr_CodICAL"].ToString().Trim() != "")
            {
                texto = texto + "RRULE:FREQ=" + p_DREvento["tfr_CodICAL"].ToString() + "\r\n";
            }
            texto = texto + "ORGANIZER;CN="+this._perfilExp.Desc+":MAILTO:"+this._perfilExp.EMail + "\r\n";
            texto = texto + "CLASS:PRIVATE\r\n";
            texto = texto + "CREATED:" + ((DateTime)p_DREvento["eve_FecHoraIng"]).ToString("yyyyMMddTHHmmss") + "\r\n";
            
            texto = texto + this.foldingTexto("DESCRIPTION", p_DREvento["eve_Notas"].ToString()) + "\r\n";

            texto = texto + "STATUS:CONFIRMED\r\n";
            // Unlike DESCRIPTION, SUMMARY is written without folding.
            texto = texto + "SUMMARY:" + p_DREvento["eve_Desc"] + "\r\n";
            texto = texto + "TRANSP:TRANSPARENT\r\n";
            texto = texto + "END:VEVENT\r\n";

            return texto;
        }

        /// <summary>
        /// A VTODO carries only the organizer, creation time, notes and summary; no due date,
        /// priority or progress is written.
        /// </summary>
        private String generarComponenteTarea(OdbcDataReader p_DRTarea)
        {
            string texto;

            texto = "BEGIN:VTODO\r\n";
            
            texto = texto + "ORGANIZER;CN="+this._perfilExp.Desc+":MAILTO:"+this._perfilExp.EMail + "\r\n";
            texto = texto + "CLASS:PRIVATE\r\n";
            texto = texto + "CREATED:" + ((DateTime)p_DRTarea["tar_FHIngreso"]).ToString("yyyyMMddTHHmmss") + "\r\n";
            
            texto = texto + this.foldingTexto("DESCRIPTION", p_DRTarea["tar_Notas"].ToString()) + "\r\n";

            texto = texto + "STATUS:CONFIRMED\r\n";
            texto = texto + "SUMMARY:" + p_DRTarea["tar_Desc"] + "\r\n";
            texto = texto + "END:VTODO\r\n";
            
            return texto;
        }

        /// <summary>
        /// Divide un texto en varios si el tamaño del mismo supera el limite
        /// </summary>
        /// <param name="p_Texto">Texto a parsear</param>
        /// <returns>Retorna el texto separado</returns>
        private String foldingTexto(String p_Propiedad,String p_Texto)
        {
            String retVal = "";
            String textoRef = "";
            int limite = 75;
            long i=0;

            // The property name counts toward the first line. CRLF pairs become a backslash
            // followed by n, and the text is then cut into 75-character pieces joined by CRLF plus
            // a space. A 160-character line gives pieces 0–74, 75–149 and 150–159, so three lines.
            textoRef = p_Propiedad + ":" + p_Texto;
            textoRef = textoRef.Replace("\r\n", "\\n");
            while (textoRef.Length >= i)
            {
                if (i != 0)
                {
                    retVal = retVal + "\r\n ";
                }
                if (textoRef.Length >= (i + limite))
                {
                    retVal = retVal + textoRef.Substring((int)i, limite);
                }
                else
                {
                    retVal = retVal + textoRef.Substring((int)i);
                }
                i = i + limite;
            }
            return retVal;
        }

        #endregion
    }
}
