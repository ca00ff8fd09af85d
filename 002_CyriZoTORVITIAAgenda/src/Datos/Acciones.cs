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
            object[,] campos = camposContacto(p_Contacto);
            string columnas = "";
            string valores = "";
            object[] parametros = new object[campos.GetLength(0)];
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                columnas += (i == 0 ? "" : ", ") + campos[i, 0];
                valores += (i == 0 ? "" : ", ") + "?";
                parametros[i] = campos[i, 1];
            }

            startTransaction();
            try
            {
                Utilities.ExecuteSQLStatement("INSERT contactos (" + columnas + ") VALUES (" + valores + ")", parametros);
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
            object[,] campos = camposContacto(p_Contacto);
            string sSql = "UPDATE contactos SET ";
            object[] parametros = new object[campos.GetLength(0) + 1];
            for (int i = 0; i < campos.GetLength(0); i++)
            {
                sSql += (i == 0 ? "" : ", ") + campos[i, 0] + " = ?";
                parametros[i] = campos[i, 1];
            }
            sSql += " WHERE con_ID = ?";
            parametros[campos.GetLength(0)] = p_Contacto.ID;

            startTransaction();
            try
            {
                Utilities.ExecuteSQLStatement(sSql, parametros);
                Utilities.ExecuteSQLStatement("DELETE FROM labels_contacto WHERE lxccon_ID = ?", p_Contacto.ID);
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
                Utilities.ExecuteSQLStatement("DELETE FROM labels_contacto WHERE lxccon_ID = ?", p_Contacto.ID);
                Utilities.ExecuteSQLStatement("DELETE FROM contactos WHERE con_ID = ?", p_Contacto.ID);
                commitTransaction();
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Columnas de contactos con sus valores, para el INSERT y el UPDATE.
        /// </summary>
        private object[,] camposContacto(Contacto p_Con)
        {
            return new object[,] {
                { "con_Nombre", p_Con.Name },
                { "con_lastname", p_Con.LastName },
                { "con_nickname", p_Con.NickName },
                { "con_Direccion", p_Con.Address },
                { "con_FecNac", fechaONulo(p_Con.Birthdate.Date) },
                { "con_EMail", p_Con.EMail },
                { "con_WebPage", p_Con.WebPage },
                { "con_Telefono", p_Con.Telephone },
                { "congco_ID", idONulo(p_Con.Group_ID) },
                { "con_Movil", p_Con.Mobile },
                { "con_TraTelefono", p_Con.TraTelephone },
                { "con_TraEMail", p_Con.TraEMail },
                { "con_TraWebPage", p_Con.TraWebPage },
                { "con_Notas", p_Con.Notes },
                { "con_email2", p_Con.EMail2 },
                { "con_imaim", p_Con.IMAddresses.AIM },
                { "con_imwlive", p_Con.IMAddresses.WinLive },
                { "con_imyahoo", p_Con.IMAddresses.Yahoo },
                { "con_imxmpp", p_Con.IMAddresses.XMPP },
                { "con_imicq", p_Con.IMAddresses.ICQ }
            };
        }

        /// <summary>
        /// DateTime.MinValue es "sin fecha" y se graba como NULL.
        /// </summary>
        private static object fechaONulo(DateTime p_Fecha)
        {
            return p_Fecha == DateTime.MinValue ? null : (object)p_Fecha;
        }

        /// <summary>
        /// Un ID 0 es "ninguno" y se graba como NULL.
        /// </summary>
        private static object idONulo(long p_ID)
        {
            return p_ID == 0 ? null : (object)p_ID;
        }

        private void insertLabelsContacto(Contacto p_Contacto)
        {
            foreach (Etiqueta label in p_Contacto.Etiquetas.Values)
            {
                Utilities.ExecuteSQLStatement("INSERT labels_contacto (lxclbl_ID, lxccon_ID) VALUES (?, ?)", label.ID, p_Contacto.ID);
            }
        }

        #endregion

        #region Métodos Grupo de contactos

        /// <summary>
        /// Un ID_Parent 0 es un grupo raíz y se graba como NULL; el nuevo ID queda en el grupo.
        /// </summary>
        public void InsertContactGroup(ContactGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("INSERT gruposcontacto (gco_Desc, gcogco_IDParent) VALUES (?, ?)",
                p_Group.Desc, idONulo(p_Group.ID_Parent));

            p_Group.ID = obtenerUltimoID("gruposcontacto", "gco_ID");
        }

        public void UpdateContactGroup(ContactGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("UPDATE gruposcontacto SET gco_Desc = ?, gcogco_IDParent = ? WHERE gco_ID = ?",
                p_Group.Desc, idONulo(p_Group.ID_Parent), p_Group.ID);
        }

        public void DeleteContactGroup(ContactGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM gruposcontacto WHERE gco_ID = ?", p_Group.ID);
        }

        #endregion

        #region Métodos Anotacion

        /// <summary>
        /// Al insertar, la fecha de ingreso y la de última modificación son el mismo momento; el
        /// nuevo ID queda en la anotación.
        /// </summary>
        public void InsertAnotacion(Anotacion p_Anot)
        {
            DateTime ahora = DateTime.Now;
            Utilities.ExecuteSQLStatement("INSERT anotaciones (ant_Nombre, ant_Detalle, ant_EncriptaDet, ant_FecHoraIng, ant_FecHoraUltMod) VALUES (?, ?, ?, ?, ?)",
                p_Anot.Nombre, p_Anot.DetalleBuffer, p_Anot.EncriptaDet, ahora, ahora);

            p_Anot.ID = obtenerUltimoID("anotaciones", "ant_ID");
        }

        public void UpdateAnotacion(Anotacion p_Anot)
        {
            Utilities.ExecuteSQLStatement("UPDATE anotaciones SET ant_Nombre = ?, ant_Detalle = ?, ant_EncriptaDet = ?, ant_FecHoraUltMod = ? WHERE ant_ID = ?",
                p_Anot.Nombre, p_Anot.DetalleBuffer, p_Anot.EncriptaDet, DateTime.Now, p_Anot.ID);
        }

        public void DeleteAnotacion(Anotacion p_Anot)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM anotaciones WHERE ant_ID = ?", p_Anot.ID);
        }

        #endregion

        #region Métodos Tarea

        /// <summary>
        /// Vencimiento DateTime.MinValue, y contacto o evento 0, se graban como NULL; el nuevo ID
        /// queda en la tarea.
        /// </summary>
        public void InsertTarea(Tarea p_Tarea)
        {
            Utilities.ExecuteSQLStatement("INSERT tareas (tar_Desc, tar_Notas, tar_FHIngreso, tar_FHVto, tarprd_Cod, targta_Cod, tarcon_ID, tareve_ID, tar_Cumplim) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                p_Tarea.Description, p_Tarea.Notes, DateTime.Now, fechaONulo(p_Tarea.DateTimeDue), p_Tarea.Prioridad_Cod,
                p_Tarea.Group_Cod, idONulo(p_Tarea.Contact_ID), idONulo(p_Tarea.Event_ID), p_Tarea.Accomplishment);

            p_Tarea.ID = obtenerUltimoID("tareas", "tar_ID");
        }

        public void UpdateTarea(Tarea p_Tarea)
        {
            Utilities.ExecuteSQLStatement("UPDATE tareas SET tar_Desc = ?, tar_Notas = ?, tar_FHVto = ?, tarprd_Cod = ?, targta_Cod = ?, tarcon_ID = ?, tareve_ID = ?, tar_Cumplim = ? WHERE tar_ID = ?",
                p_Tarea.Description, p_Tarea.Notes, fechaONulo(p_Tarea.DateTimeDue), p_Tarea.Prioridad_Cod, p_Tarea.Group_Cod,
                idONulo(p_Tarea.Contact_ID), idONulo(p_Tarea.Event_ID), p_Tarea.Accomplishment, p_Tarea.ID);
        }

        public void DeleteTarea(Tarea p_Tarea)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM tareas WHERE tar_ID = ?", p_Tarea.ID);
        }

        #endregion

        #region Métodos Grupo de tareas

        /// <summary>
        /// Un código de padre vacío es un grupo raíz y se graba como NULL.
        /// </summary>
        public void InsertGrupoTarea(TaskGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("INSERT grupostarea (gta_Cod, gta_Desc, gtagta_CodPadre) VALUES (?, ?, ?)",
                p_Group.Code, p_Group.Desc, p_Group.Padre_Codigo == "" ? null : p_Group.Padre_Codigo);
        }

        public void UpdateGrupoTarea(TaskGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("UPDATE grupostarea SET gta_Desc = ?, gtagta_CodPadre = ? WHERE gta_Cod = ?",
                p_Group.Desc, p_Group.Padre_Codigo == "" ? null : p_Group.Padre_Codigo, p_Group.Code);
        }

        public void DeleteGrupoTarea(TaskGroup p_Group)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM grupostarea WHERE gta_Cod = ?", p_Group.Code);
        }

        #endregion

        #region Métodos Evento

        /// <summary>
        /// Fin DateTime.MinValue y contacto 0 se graban como NULL; la fecha de ingreso es la del
        /// momento y el nuevo ID queda en el evento.
        /// </summary>
        public void InsertEvento(Evento p_Evento)
        {
            Utilities.ExecuteSQLStatement("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraFin, eve_FecHoraIng, evetfr_Cod, evetev_Cod, evecon_ID) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                p_Evento.Descripcion, p_Evento.Notas, fechaONulo(p_Evento.FechaHora), fechaONulo(p_Evento.FechaHoraFin), DateTime.Now,
                p_Evento.TipoFrec_Cod, p_Evento.TipoEvento_Cod, idONulo(p_Evento.Contacto_ID));

            p_Evento.ID = obtenerUltimoID("eventos", "eve_ID");
        }

        public void UpdateEvento(Evento p_Evento)
        {
            Utilities.ExecuteSQLStatement("UPDATE eventos SET eve_Desc = ?, eve_Notas = ?, eve_FecHora = ?, eve_FecHoraFin = ?, evetfr_Cod = ?, evetev_Cod = ?, evecon_ID = ? WHERE eve_ID = ?",
                p_Evento.Descripcion, p_Evento.Notas, fechaONulo(p_Evento.FechaHora), fechaONulo(p_Evento.FechaHoraFin),
                p_Evento.TipoFrec_Cod, p_Evento.TipoEvento_Cod, idONulo(p_Evento.Contacto_ID), p_Evento.ID);
        }

        public void DeleteEvento(Evento p_Evento)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM eventos WHERE eve_ID = ?", p_Evento.ID);
        }

        #endregion

        #region Métodos Tipo de evento

        public void InsertTipoEvento(TipoEvento p_Tipo)
        {
            Utilities.ExecuteSQLStatement("INSERT tiposevento (tev_Cod, tev_Desc) VALUES (?, ?)", p_Tipo.Codigo, p_Tipo.Desc);
        }

        public void UpdateTipoEvento(TipoEvento p_Tipo)
        {
            Utilities.ExecuteSQLStatement("UPDATE tiposevento SET tev_Desc = ? WHERE tev_Cod = ?", p_Tipo.Desc, p_Tipo.Codigo);
        }

        public void DeleteTipoEvento(TipoEvento p_Tipo)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM tiposevento WHERE tev_Cod = ?", p_Tipo.Codigo);
        }

        #endregion

        #region Métodos Prioridad

        /// <summary>
        /// El color se graba como su valor ARGB.
        /// </summary>
        public void InsertPrioridad(Prioridad p_Prior)
        {
            Utilities.ExecuteSQLStatement("INSERT prioridades (prd_Cod, prd_Desc, prd_Valor, prd_Color) VALUES (?, ?, ?, ?)",
                p_Prior.Codigo, p_Prior.Desc, p_Prior.Valor, p_Prior.Color.ToArgb());
        }

        public void UpdatePrioridad(Prioridad p_Prior)
        {
            Utilities.ExecuteSQLStatement("UPDATE prioridades SET prd_Desc = ?, prd_Valor = ?, prd_Color = ? WHERE prd_Cod = ?",
                p_Prior.Desc, p_Prior.Valor, p_Prior.Color.ToArgb(), p_Prior.Codigo);
        }

        public void DeletePrioridad(Prioridad p_Prior)
        {
            Utilities.ExecuteSQLStatement("DELETE FROM prioridades WHERE prd_Cod = ?", p_Prior.Codigo);
        }

        #endregion
    }
}
