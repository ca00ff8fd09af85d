using System;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Agenda.Datos
{
    /// <summary>
    /// Instancia única que graba contactos, grupos de contacto, anotaciones, tareas, grupos de
    /// tarea, eventos, tipos de evento y prioridades (los métodos que llaman las pantallas y el
    /// importador de la Agenda).
    /// </summary>
    public class Acciones : AccionesBase
    {
        private static Acciones _acciones;

        #region Acceso a la instancia única

        public static Acciones GetInstance()
        {
            if (_acciones == null)
            {
                _acciones = new Acciones();
            }

            return _acciones;
        }

        #endregion

        #region Métodos Contacto

        /// <summary>
        /// Un Group_ID 0 y una fecha de nacimiento DateTime.MinValue se graban como NULL; el nuevo ID
        /// queda en el contacto.
        /// </summary>
        public void InsertContacto(Contacto p_Contacto)
        {
            string[,] campos = camposContacto(p_Contacto);
            string columnas = "";
            string valores = "";
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                columnas += (i == 0 ? "" : ", ") + campos[i, 0];
                valores += (i == 0 ? "" : ", ") + campos[i, 1];
            }

            startTransaction();
            try
            {
                Utilities.ExecuteSQLStatement("INSERT contactos (" + columnas + ") VALUES (" + valores + ")");
                p_Contacto.ID = obtenerUltimoID("contactos", "con_ID");
                insertLabelsContacto(p_Contacto);
                commitTransaction();
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Graba los datos del contacto y reemplaza sus etiquetas por las que tiene el objeto.
        /// </summary>
        public void UpdateContacto(Contacto p_Contacto)
        {
            string[,] campos = camposContacto(p_Contacto);
            string sSql = "UPDATE contactos SET ";
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                sSql += (i == 0 ? "" : ", ") + campos[i, 0] + " = " + campos[i, 1];
            }
            sSql += " WHERE con_ID = " + SQLConv.ToSQLNumber(p_Contacto.ID);

            startTransaction();
            try
            {
                Utilities.ExecuteSQLStatement(sSql);
                Utilities.ExecuteSQLStatement("DELETE FROM labels_contacto WHERE lxccon_ID = " + SQLConv.ToSQLNumber(p_Contacto.ID));
                insertLabelsContacto(p_Contacto);
                commitTransaction();
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        public void DeleteContacto(Contacto p_Contacto)
        {
            startTransaction();
            try
            {
                Utilities.ExecuteSQLStatement("DELETE FROM labels_contacto WHERE lxccon_ID = " + SQLConv.ToSQLNumber(p_Contacto.ID));
                Utilities.ExecuteSQLStatement("DELETE FROM contactos WHERE con_ID = " + SQLConv.ToSQLNumber(p_Contacto.ID));
                commitTransaction();
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Columnas de contactos con sus valores en SQL, para el INSERT y el UPDATE.
        /// </summary>
        private string[,] camposContacto(Contacto p_Con)
        {
            return new string[,] {
                { "con_Nombre", SQLConv.ToSQLText(p_Con.Name) },
                { "con_lastname", SQLConv.ToSQLText(p_Con.LastName) },
                { "con_nickname", SQLConv.ToSQLText(p_Con.NickName) },
                { "con_Direccion", SQLConv.ToSQLText(p_Con.Address) },
                { "con_FecNac", SQLConv.ToSQLDateTime(p_Con.Birthdate, false) },
                { "con_EMail", SQLConv.ToSQLText(p_Con.EMail) },
                { "con_WebPage", SQLConv.ToSQLText(p_Con.WebPage) },
                { "con_Telefono", SQLConv.ToSQLText(p_Con.Telephone) },
                { "congco_ID", SQLConv.ToSQLNumber(p_Con.Group_ID, true) },
                { "con_Movil", SQLConv.ToSQLText(p_Con.Mobile) },
                { "con_TraTelefono", SQLConv.ToSQLText(p_Con.TraTelephone) },
                { "con_TraEMail", SQLConv.ToSQLText(p_Con.TraEMail) },
                { "con_TraWebPage", SQLConv.ToSQLText(p_Con.TraWebPage) },
                { "con_Notas", SQLConv.ToSQLText(p_Con.Notes) },
                { "con_email2", SQLConv.ToSQLText(p_Con.EMail2) },
                { "con_imaim", SQLConv.ToSQLText(p_Con.IMAddresses.AIM) },
                { "con_imwlive", SQLConv.ToSQLText(p_Con.IMAddresses.WinLive) },
                { "con_imyahoo", SQLConv.ToSQLText(p_Con.IMAddresses.Yahoo) },
                { "con_imxmpp", SQLConv.ToSQLText(p_Con.IMAddresses.XMPP) },
                { "con_imicq", SQLConv.ToSQLText(p_Con.IMAddresses.ICQ) }
            };
        }

        private void insertLabelsContacto(Contacto p_Contacto)
        {
            foreach (Etiqueta label in p_Contacto.Etiquetas.Values)
            {
                Utilities.ExecuteSQLStatement("INSERT labels_contacto (lxclbl_ID, lxccon_ID) VALUES (" + SQLConv.ToSQLNumber(label.ID) + ", " + SQLConv.ToSQLNumber(p_Contacto.ID) + ")");
            }
        }

        #endregion

        #region Métodos Grupo de contactos

        /// <summary>
        /// Un ID_Parent 0 es un grupo raíz y se graba como NULL; el nuevo ID queda en el grupo.
        /// </summary>
        public void InsertContactGroup(ContactGroup p_Group)
        {
            string sSql = "INSERT gruposcontacto (gco_Desc, gcogco_IDParent)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Group.Desc);
            sSql += ", " + SQLConv.ToSQLNumber(p_Group.ID_Parent, true) + ")";
            Utilities.ExecuteSQLStatement(sSql);

            p_Group.ID = obtenerUltimoID("gruposcontacto", "gco_ID");
        }

        public void UpdateContactGroup(ContactGroup p_Group)
        {
            string sSql = "UPDATE gruposcontacto SET gco_Desc = " + SQLConv.ToSQLText(p_Group.Desc);
            sSql += ", gcogco_IDParent = " + SQLConv.ToSQLNumber(p_Group.ID_Parent, true);
            sSql += " WHERE gco_ID = " + SQLConv.ToSQLNumber(p_Group.ID);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteContactGroup(ContactGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM gruposcontacto WHERE gco_ID = " + SQLConv.ToSQLNumber(p_Group.ID));
        }

        #endregion

        #region Métodos Anotacion

        /// <summary>
        /// Al insertar, la fecha de ingreso y la de última modificación son el mismo momento; el
        /// nuevo ID queda en la anotación.
        /// </summary>
        public void InsertAnotacion(Anotacion p_Anot)
        {
            string sSql = "INSERT anotaciones (ant_Nombre, ant_Detalle, ant_EncriptaDet, ant_FecHoraIng, ant_FecHoraUltMod)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Anot.Nombre);
            sSql += ", " + SQLConv.ToSQLBinary(p_Anot.DetalleBuffer);
            sSql += ", " + SQLConv.ToSQLBool(p_Anot.EncriptaDet);
            sSql += ", " + SQLConv.ToSQLDateTime(DateTime.Now);
            sSql += ", " + SQLConv.ToSQLDateTime(DateTime.Now) + ")";
            Utilities.ExecuteSQLStatement(sSql);

            p_Anot.ID = obtenerUltimoID("anotaciones", "ant_ID");
        }

        public void UpdateAnotacion(Anotacion p_Anot)
        {
            string sSql = "UPDATE anotaciones SET ant_Nombre = " + SQLConv.ToSQLText(p_Anot.Nombre);
            sSql += ", ant_Detalle = " + SQLConv.ToSQLBinary(p_Anot.DetalleBuffer);
            sSql += ", ant_EncriptaDet = " + SQLConv.ToSQLBool(p_Anot.EncriptaDet);
            sSql += ", ant_FecHoraUltMod = " + SQLConv.ToSQLDateTime(DateTime.Now);
            sSql += " WHERE ant_ID = " + SQLConv.ToSQLNumber(p_Anot.ID);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteAnotacion(Anotacion p_Anot)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM anotaciones WHERE ant_ID = " + SQLConv.ToSQLNumber(p_Anot.ID));
        }

        #endregion

        #region Métodos Tarea

        /// <summary>
        /// Vencimiento DateTime.MinValue, y contacto o evento 0, se graban como NULL; el nuevo ID
        /// queda en la tarea.
        /// </summary>
        public void InsertTarea(Tarea p_Tarea)
        {
            string sSql = "INSERT tareas (tar_Desc, tar_Notas, tar_FHIngreso, tar_FHVto, tarprd_Cod, targta_Cod, tarcon_ID, tareve_ID, tar_Cumplim)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Tarea.Description);
            sSql += ", " + SQLConv.ToSQLText(p_Tarea.Notes);
            sSql += ", " + SQLConv.ToSQLDateTime(DateTime.Now);
            sSql += ", " + SQLConv.ToSQLDateTime(p_Tarea.DateTimeDue);
            sSql += ", " + SQLConv.ToSQLText(p_Tarea.Prioridad_Cod);
            sSql += ", " + SQLConv.ToSQLText(p_Tarea.Group_Cod);
            sSql += ", " + SQLConv.ToSQLNumber(p_Tarea.Contact_ID, true);
            sSql += ", " + SQLConv.ToSQLNumber(p_Tarea.Event_ID, true);
            sSql += ", " + SQLConv.ToSQLNumber(p_Tarea.Accomplishment) + ")";
            Utilities.ExecuteSQLStatement(sSql);

            p_Tarea.ID = obtenerUltimoID("tareas", "tar_ID");
        }

        public void UpdateTarea(Tarea p_Tarea)
        {
            string sSql = "UPDATE tareas SET tar_Desc = " + SQLConv.ToSQLText(p_Tarea.Description);
            sSql += ", tar_Notas = " + SQLConv.ToSQLText(p_Tarea.Notes);
            sSql += ", tar_FHVto = " + SQLConv.ToSQLDateTime(p_Tarea.DateTimeDue);
            sSql += ", tarprd_Cod = " + SQLConv.ToSQLText(p_Tarea.Prioridad_Cod);
            sSql += ", targta_Cod = " + SQLConv.ToSQLText(p_Tarea.Group_Cod);
            sSql += ", tarcon_ID = " + SQLConv.ToSQLNumber(p_Tarea.Contact_ID, true);
            sSql += ", tareve_ID = " + SQLConv.ToSQLNumber(p_Tarea.Event_ID, true);
            sSql += ", tar_Cumplim = " + SQLConv.ToSQLNumber(p_Tarea.Accomplishment);
            sSql += " WHERE tar_ID = " + SQLConv.ToSQLNumber(p_Tarea.ID);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteTarea(Tarea p_Tarea)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM tareas WHERE tar_ID = " + SQLConv.ToSQLNumber(p_Tarea.ID));
        }

        #endregion

        #region Métodos Grupo de tareas

        /// <summary>
        /// Un código de padre vacío es un grupo raíz y se graba como NULL.
        /// </summary>
        public void InsertGrupoTarea(TaskGroup p_Group)
        {
            string sSql = "INSERT grupostarea (gta_Cod, gta_Desc, gtagta_CodPadre)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Group.Code);
            sSql += ", " + SQLConv.ToSQLText(p_Group.Desc);
            sSql += ", " + SQLConv.ToSQLText(p_Group.Padre_Codigo, true) + ")";
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdateGrupoTarea(TaskGroup p_Group)
        {
            string sSql = "UPDATE grupostarea SET gta_Desc = " + SQLConv.ToSQLText(p_Group.Desc);
            sSql += ", gtagta_CodPadre = " + SQLConv.ToSQLText(p_Group.Padre_Codigo, true);
            sSql += " WHERE gta_Cod = " + SQLConv.ToSQLText(p_Group.Code);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteGrupoTarea(TaskGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM grupostarea WHERE gta_Cod = " + SQLConv.ToSQLText(p_Group.Code));
        }

        #endregion

        #region Métodos Evento

        /// <summary>
        /// Fin DateTime.MinValue y contacto 0 se graban como NULL; la fecha de ingreso es la del
        /// momento y el nuevo ID queda en el evento.
        /// </summary>
        public void InsertEvento(Evento p_Evento)
        {
            string sSql = "INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraFin, eve_FecHoraIng, evetfr_Cod, evetev_Cod, evecon_ID)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Evento.Descripcion);
            sSql += ", " + SQLConv.ToSQLText(p_Evento.Notas);
            sSql += ", " + SQLConv.ToSQLDateTime(p_Evento.FechaHora);
            sSql += ", " + SQLConv.ToSQLDateTime(p_Evento.FechaHoraFin);
            sSql += ", " + SQLConv.ToSQLDateTime(DateTime.Now);
            sSql += ", " + SQLConv.ToSQLText(p_Evento.TipoFrec_Cod);
            sSql += ", " + SQLConv.ToSQLText(p_Evento.TipoEvento_Cod);
            sSql += ", " + SQLConv.ToSQLNumber(p_Evento.Contacto_ID, true) + ")";
            Utilities.ExecuteSQLStatement(sSql);

            p_Evento.ID = obtenerUltimoID("eventos", "eve_ID");
        }

        public void UpdateEvento(Evento p_Evento)
        {
            string sSql = "UPDATE eventos SET eve_Desc = " + SQLConv.ToSQLText(p_Evento.Descripcion);
            sSql += ", eve_Notas = " + SQLConv.ToSQLText(p_Evento.Notas);
            sSql += ", eve_FecHora = " + SQLConv.ToSQLDateTime(p_Evento.FechaHora);
            sSql += ", eve_FecHoraFin = " + SQLConv.ToSQLDateTime(p_Evento.FechaHoraFin);
            sSql += ", evetfr_Cod = " + SQLConv.ToSQLText(p_Evento.TipoFrec_Cod);
            sSql += ", evetev_Cod = " + SQLConv.ToSQLText(p_Evento.TipoEvento_Cod);
            sSql += ", evecon_ID = " + SQLConv.ToSQLNumber(p_Evento.Contacto_ID, true);
            sSql += " WHERE eve_ID = " + SQLConv.ToSQLNumber(p_Evento.ID);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteEvento(Evento p_Evento)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM eventos WHERE eve_ID = " + SQLConv.ToSQLNumber(p_Evento.ID));
        }

        #endregion

        #region Métodos Tipo de evento

        public void InsertTipoEvento(TipoEvento p_Tipo)
        {
            string sSql = "INSERT tiposevento (tev_Cod, tev_Desc)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Tipo.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_Tipo.Desc) + ")";
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdateTipoEvento(TipoEvento p_Tipo)
        {
            string sSql = "UPDATE tiposevento SET tev_Desc = " + SQLConv.ToSQLText(p_Tipo.Desc);
            sSql += " WHERE tev_Cod = " + SQLConv.ToSQLText(p_Tipo.Codigo);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteTipoEvento(TipoEvento p_Tipo)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM tiposevento WHERE tev_Cod = " + SQLConv.ToSQLText(p_Tipo.Codigo));
        }

        #endregion

        #region Métodos Prioridad

        /// <summary>
        /// El color se graba como su valor ARGB.
        /// </summary>
        public void InsertPrioridad(Prioridad p_Prior)
        {
            string sSql = "INSERT prioridades (prd_Cod, prd_Desc, prd_Valor, prd_Color)";
            sSql += " VALUES (" + SQLConv.ToSQLText(p_Prior.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_Prior.Desc);
            sSql += ", " + SQLConv.ToSQLNumber(p_Prior.Valor);
            sSql += ", " + SQLConv.ToSQLNumber(p_Prior.Color.ToArgb()) + ")";
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdatePrioridad(Prioridad p_Prior)
        {
            string sSql = "UPDATE prioridades SET prd_Desc = " + SQLConv.ToSQLText(p_Prior.Desc);
            sSql += ", prd_Valor = " + SQLConv.ToSQLNumber(p_Prior.Valor);
            sSql += ", prd_Color = " + SQLConv.ToSQLNumber(p_Prior.Color.ToArgb());
            sSql += " WHERE prd_Cod = " + SQLConv.ToSQLText(p_Prior.Codigo);
            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeletePrioridad(Prioridad p_Prior)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM prioridades WHERE prd_Cod = " + SQLConv.ToSQLText(p_Prior.Codigo));
        }

        #endregion
    }
}
