/*
 * Read-only query helpers for the agenda tables, shared through the single instance returned by
 * GetInstance. The lookup methods return null when GlobalTORVITIABase.ConexionTORVITIA is null.
 * Otherwise they build a SELECT from the argument, open a reader with
 * Utilities.OpenReaderFromQuery and map at most the first row with the matching FromReader method.
 * The GetPendingXxx methods use MySQL date arithmetic to pick rows that fall within a window of
 * days from now, and map every row into a list. The mappers replace NULL columns with fixed
 * fallbacks (null, empty string, 0 or DateTime.MinValue), so callers test for those values instead
 * of DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data;
using System.Drawing;
using System.Text;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA.Agenda.Datos
{
    public class Consultas : ConsultasBase
    {
        #region Variables

        private static Consultas _consultas;

        #endregion

        #region Metodos

        #region Instancia única

        /// <summary>
        /// The instance is created on the first call and returned unchanged on every later call.
        /// </summary>
        public static Consultas GetInstance()
        {
            if (_consultas == null)
            {
                _consultas = new Consultas();
            }

            return _consultas;
        }

        #endregion

        #region Contactos

        public Contacto GetContactById(long p_ID)
        {
            // A missing connection gives the same null as an unknown ID, so callers cannot tell
            // the two cases apart.
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            Contacto retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT * FROM contactos ");
                consulta.Append("WHERE con_ID = " + SQLConv.ToSQLNumber(p_ID));

                using (IDataReader drEvento = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drEvento.Read())
                    {
                        // Labels are loaded only after the row is mapped, because their filter
                        // needs retVal.ID.
                        retVal = GetContactFromReader(drEvento);
                        // Se cargan las etiquetas
                        loadElementLabels(retVal, "labels_contacto", "lxccon_ID = " + SQLConv.ToSQLNumber(retVal.ID));
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }


        public List<Contacto> GetPendingBirthdays(int daysForward)
        {
            List<Contacto> list = new List<Contacto>();

            String query = "";
            // con_NextBirthday adds the age in whole calendar years to con_FecNac, and adds one
            // more year when that date is already before CURDATE(). A birthday ten days ago
            // therefore moves to next year, while one due in three days is kept. Rows with a NULL
            // con_FecNac produce NULL and fail the WHERE. The window is inclusive: daysForward 7
            // keeps today through today plus seven days, sorted by the nearest birthday.
            query = @"SELECT *
                    FROM (SELECT *
                            , DATE(DATE_ADD(con_FecNac, INTERVAL (YEAR(NOW()) - YEAR(con_FecNac) + IF(DATE(DATE_ADD(con_FecNac, INTERVAL (YEAR(NOW()) - YEAR(con_FecNac)) YEAR)) < CURDATE(), 1, 0)) YEAR)) AS con_NextBirthday
                            FROM contactos) As contacts
                    WHERE con_NextBirthday >= CURDATE()
                    AND con_NextBirthday <= ADDDATE(CURDATE(), " + SQLConv.ToSQLNumber(daysForward) + ")" +
                    " ORDER BY con_NextBirthday";

            // Each row goes through GetContactFromReader. Unlike GetContactById, this method does
            // not load labels.
            IDataReader dr = Utilities.OpenReaderFromQuery(query);

            while (dr.Read())
            {
                Contacto c = GetContactFromReader(dr);
                list.Add(c);
            }

            dr.Close();

            return list;
        }


        public Contacto GetContactFromReader(IDataReader reader)
        {
            Contacto contact = null;

            contact = new Contacto();
            contact.ID = reader.GetInt64(reader.GetOrdinal("con_ID"));
            // con_Nombre is cast directly, so a NULL name raises InvalidCastException. The columns
            // below go through getReaderValueIfNull, whose third argument is the fallback.
            contact.Name = (String)reader["con_Nombre"];
            // Last and nick names fall back to null, while the other text columns fall back to an
            // empty string.
            contact.LastName = (String)getReaderValueIfNull(reader, "con_lastname", null);
            contact.NickName = (String)getReaderValueIfNull(reader, "con_nickname", null);
            contact.Address = (String)getReaderValueIfNull(reader, "con_Direccion","");
            // A NULL birth date becomes DateTime.MinValue.
            contact.Birthdate = (DateTime)getReaderValueIfNull(reader, "con_FecNac", DateTime.MinValue);
            contact.EMail = (String)getReaderValueIfNull(reader, "con_EMail", ""); ;
            contact.WebPage = (String)getReaderValueIfNull(reader, "con_WebPage", "");
            contact.Telephone = (String)getReaderValueIfNull(reader, "con_Telefono", "");
            // Convert.ToInt64 accepts either the column's integer type or the boxed int 0
            // fallback, so 0 means no group.
            contact.Group_ID = Convert.ToInt64(getReaderValueIfNull(reader, "congco_ID", 0));
            contact.Mobile = (String)getReaderValueIfNull(reader, "con_Movil", "");
            contact.TraTelephone = (String)getReaderValueIfNull(reader, "con_TraTelefono", "");
            contact.TraEMail = (String)getReaderValueIfNull(reader, "con_TraEMail", "");
            contact.TraWebPage = (String)getReaderValueIfNull(reader, "con_TraWebPage", "");
            contact.Notes = (String)getReaderValueIfNull(reader, "con_Notas", "");
            contact.EMail2 = (String)getReaderValueIfNull(reader, "con_email2", "");
            // IMAddresses is not created here, so these assignments need Contacto to already hold
            // a non-null instance.
            contact.IMAddresses.AIM = (String)getReaderValueIfNull(reader, "con_imaim", "");
            contact.IMAddresses.WinLive = (String)getReaderValueIfNull(reader, "con_imwlive", "");
            contact.IMAddresses.Yahoo = (String)getReaderValueIfNull(reader, "con_imyahoo", "");
            contact.IMAddresses.XMPP = (String)getReaderValueIfNull(reader, "con_imxmpp", "");
            contact.IMAddresses.ICQ = (String)getReaderValueIfNull(reader, "con_imicq", "");
            
            return contact;
        }

        #endregion

        #region Grupos de contactos

        public ContactGroup GetContactGrouptByID(long groupID) 
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            ContactGroup retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();

                consulta.Append("SELECT * FROM gruposcontacto ");
                consulta.Append("WHERE gco_ID = " + SQLConv.ToSQLNumber(groupID));

                using (IDataReader drContactGroup = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drContactGroup.Read())
                    {
                        retVal = GetContactGroupFromReader(drContactGroup);
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }


        public ContactGroup GetContactGroupLike(string groupDesc)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            ContactGroup retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();

                consulta.Append("SELECT * FROM gruposcontacto ");
                // When several groups match, only the first row the database returns is mapped,
                // and there is no ORDER BY to fix which one that is.
                consulta.Append("WHERE " + Utilities.GetSQLLikeForMatch("gco_desc", groupDesc));

                using (IDataReader drContactGroup = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drContactGroup.Read())
                    {
                        retVal = GetContactGroupFromReader(drContactGroup);
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }


        public ContactGroup GetContactGroupFromReader(IDataReader reader)
        {
            ContactGroup contGroup = null;

            contGroup = new ContactGroup();
            // Unboxing with (long) requires gco_ID to arrive as exactly Int64; any other integer
            // type throws InvalidCastException. A NULL gcogco_IDParent becomes 0.
            contGroup.ID = (long)reader["gco_ID"];
            contGroup.Desc = (string)reader["gco_Desc"];
            contGroup.ID_Parent = Convert.ToInt64(getReaderValueIfNull(reader, "gcogco_IDParent", 0));

            return contGroup;
        }

        #endregion
        #region Prioridades
        
        public Prioridad GetPrioridadByCod(string p_Cod)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            Prioridad retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT * FROM prioridades ");
                // The code is compared as quoted text built by SQLConv.ToSQLText.
                consulta.Append("WHERE prd_Cod = " + SQLConv.ToSQLText(p_Cod));

                using (IDataReader drPrioridad = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drPrioridad.Read())
                    {
                        retVal = new Prioridad();
                        retVal.Codigo = drPrioridad["prd_Cod"].ToString();
                        retVal.Desc = drPrioridad["prd_Desc"].ToString();
                        retVal.Valor = Convert.ToInt32(drPrioridad["prd_Valor"]);
                        // prd_Color is read as a packed 32-bit ARGB value with alpha in the high
                        // byte, so a stored value without that byte gives a fully transparent
                        // color.
                        retVal.Color = Color.FromArgb(Convert.ToInt32(drPrioridad["prd_Color"]));
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }

        #endregion

        #region Tareas

        public Tarea GetTaskById(long p_ID)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            Tarea retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT * FROM tareas ");
                consulta.Append("WHERE tar_ID = " + SQLConv.ToSQLNumber(p_ID));

                using (IDataReader drTarea = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drTarea.Read())
                    {
                        retVal = getTaskFromReader(drTarea);
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }

        public TaskGroup GetTaskGrouptByCode(string groupCode)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            TaskGroup retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();

                consulta.Append("SELECT * FROM grupostarea ");
                consulta.Append("WHERE gta_Cod = " + SQLConv.ToSQLText(groupCode));

                using (IDataReader drTaskGroup = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drTaskGroup.Read())
                    {
                        retVal = GetTaskGroupFromReader(drTaskGroup);
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }

        public TaskGroup GetTaskGroupFromReader(IDataReader reader)
        {
            TaskGroup taskGroup = null;

            taskGroup = new TaskGroup();
            taskGroup.Code = reader.GetString(reader.GetOrdinal("gta_Cod"));
            taskGroup.Desc = reader.GetString(reader.GetOrdinal("gta_Desc"));
            // A NULL gtagta_CodPadre becomes null.
            taskGroup.Padre_Codigo = (String)getReaderValueIfNull(reader, "gtagta_CodPadre", null);

            return taskGroup;
        }

        public List<Tarea> GetPendingTasks(int daysForward)
        {
            List<Tarea> list = new List<Tarea>();

            String query = "";
            // Keeps tasks whose tar_Cumplim is not 100 and that either have no due date or fall
            // due by NOW() plus daysForward days. There is no lower bound, so overdue tasks
            // remain. With daysForward 3, a task due yesterday and one due in two days are kept,
            // and one due in five days is dropped. In MySQL ascending order, NULL due dates sort
            // first.
            query = @"SELECT *
                    FROM tareas
                    WHERE tar_Cumplim <> 100 
                    AND (tar_FHVto IS NULL OR tar_FHVto <= ADDDATE(NOW()," + SQLConv.ToSQLNumber(daysForward) + "))"+
                    " ORDER BY tar_FHVto";

            IDataReader dr = Utilities.OpenReaderFromQuery(query);

            while (dr.Read())
            {
                Tarea t = getTaskFromReader(dr);
                list.Add(t);
            }

            dr.Close();

            return list;
        }

        /// <summary>
        /// GetTaskById and GetPendingTasks both use this mapper, so they apply the same NULL
        /// fallbacks.
        /// </summary>
        private Tarea getTaskFromReader(IDataReader reader)
        {
            Tarea retVal = null;

            retVal = new Tarea();
            retVal.ID = reader.GetInt64(reader.GetOrdinal("tar_ID"));
            // DBNull.ToString() returns an empty string, so a NULL description or note becomes ""
            // instead of failing.
            retVal.Description = reader["tar_Desc"].ToString();
            retVal.Notes = reader["tar_Notas"].ToString();
            retVal.DateTimeInput = reader.GetDateTime(reader.GetOrdinal("tar_FHIngreso"));
            // A NULL due date becomes DateTime.MinValue, the value Tarea.ToString checks before
            // showing a date.
            if (reader["tar_FHVto"] == DBNull.Value)
            {
                retVal.DateTimeDue = DateTime.MinValue;
            }
            else
            {
                retVal.DateTimeDue = reader.GetDateTime(reader.GetOrdinal("tar_FHVto"));
            }
            if (reader["targta_Cod"] == DBNull.Value)
            {
                retVal.Group_Cod = null;
            }
            else
            {
                retVal.Group_Cod = reader["targta_Cod"].ToString();
            }
            // tarprd_Cod is read with GetString, so it must not be NULL.
            retVal.Prioridad_Cod = reader.GetString(reader.GetOrdinal("tarprd_Cod"));
            if (reader["tarcon_ID"] == DBNull.Value)
            {
                retVal.Contact_ID = 0;
            }
            else
            {
                // 0 means no contact. Convert.ToInt32 limits the ID to the 32-bit range before it
                // is stored in the long field.
                retVal.Contact_ID = Convert.ToInt32(reader["tarcon_ID"]);
            }
            if (reader["tareve_ID"] == DBNull.Value)
            {
                retVal.Event_ID = 0;
            }
            else
            {
                retVal.Event_ID = reader.GetInt64(reader.GetOrdinal("tareve_ID"));
            }
            // GetByte requires tar_Cumplim to hold a value between 0 and 255.
            retVal.Accomplishment = reader.GetByte(reader.GetOrdinal("tar_Cumplim"));

            return retVal;
        }

        #endregion

        #region Eventos

        public Evento GetEventById(long p_ID)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null) return null;
            Evento retVal = null;
            try
            {
                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT * FROM eventos ");
                consulta.Append("WHERE eve_ID = " + SQLConv.ToSQLNumber(p_ID));

                using (IDataReader drEvento = Utilities.OpenReaderFromQuery(consulta.ToString()))
                {
                    if (drEvento.Read())
                    {
                        retVal = getEventFromReader(drEvento);
                    }
                }
            }
            catch (Exception ex) { throw ex; }

            return retVal;
        }

        public List<Evento> GetPendingEvents(int daysForward)
        {
            List<Evento> list = new List<Evento>();

            String query = "";
            // eve_NextDate is eve_FecHora itself while that is still in the future. Otherwise, for
            // 'DIA' it is today at the event's time, or tomorrow if that time has passed. For
            // 'MES' it is the original plus the months elapsed, plus one more if the day and time
            // are already behind. For 'ANIO' it works the same way by year, using the day of year.
            // Any other code keeps eve_FecHora, so past single events fail >= NOW(). For example,
            // a 'DIA' event at 09:00 checked at 15:00 yields tomorrow 09:00.
            query = @"SELECT *
                    FROM (SELECT *
		                    ,IF(eve_FecHora>NOW(), eve_FecHora,CASE evetfr_Cod
		                          WHEN 'DIA' THEN DATE_ADD(DATE(DATE_ADD(NOW(),INTERVAL IF(TIME(eve_FecHora)<TIME(NOW()),1,0) DAY)), INTERVAL TIME(eve_FecHora) HOUR_SECOND)
		                          WHEN 'MES' THEN DATE_ADD(eve_FecHora, INTERVAL ((YEAR(NOW())-YEAR(eve_FecHora))*12 + MONTH(NOW())-MONTH(eve_FecHora) + IF(EXTRACT(DAY_SECOND FROM eve_FecHora)<EXTRACT(DAY_SECOND FROM NOW()),1,0)) MONTH)
		                          WHEN 'ANIO' THEN DATE_ADD(eve_FecHora, INTERVAL (YEAR(NOW())+IF(DAYOFYEAR(eve_FecHora)<DAYOFYEAR(NOW()),1,0) - YEAR(eve_FecHora)) YEAR)
		                          ELSE eve_FecHora
		                          END) AS eve_NextDate
		                    FROM eventos) As events
                    WHERE eve_NextDate >= NOW()
                    AND eve_NextDate <= ADDDATE(NOW(), " + SQLConv.ToSQLNumber(daysForward) + ")" +
                    " ORDER BY eve_NextDate";

            IDataReader dr = Utilities.OpenReaderFromQuery(query);

            while (dr.Read())
            {
                Evento eve = getEventFromReader(dr);
                list.Add(eve);
            }

            dr.Close();

            return list;
        }

        /// <summary>
        /// Unlike the task mapper, eve_Desc and eve_Notas are read with GetString, so NULL there
        /// throws. Only the end date and the contact ID have fallbacks, DateTime.MinValue and 0.
        /// </summary>
        private Evento getEventFromReader(IDataReader reader)
        {
            Evento retVal = null;

            retVal = new Evento();
            retVal.ID = reader.GetInt64(reader.GetOrdinal("eve_ID"));
            retVal.Descripcion = reader.GetString(reader.GetOrdinal("eve_Desc"));
            retVal.Notas = reader.GetString(reader.GetOrdinal("eve_Notas"));
            retVal.FechaHora = reader.GetDateTime(reader.GetOrdinal("eve_FecHora"));
            if (reader["eve_FecHoraFin"] == DBNull.Value)
            {
                retVal.FechaHoraFin = DateTime.MinValue;
            }
            else
            {
                retVal.FechaHoraFin = reader.GetDateTime(reader.GetOrdinal("eve_FecHoraFin"));
            }
            retVal.FechaHoraIngreso = reader.GetDateTime(reader.GetOrdinal("eve_FecHoraIng"));
            retVal.TipoFrec_Cod = reader.GetString(reader.GetOrdinal("evetfr_Cod"));
            retVal.TipoEvento_Cod = reader.GetString(reader.GetOrdinal("evetev_Cod"));
            if (reader["evecon_ID"] == DBNull.Value)
            {
                retVal.Contacto_ID = 0;
            }
            else
            {
                retVal.Contacto_ID = reader.GetInt64(reader.GetOrdinal("evecon_ID"));
            }

            return retVal;
        }

        #endregion

        #endregion
    }
}
