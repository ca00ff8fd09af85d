/*
 * Writes labels, profiles and alerts to the database as literal SQL text: each method builds one
 * statement with SQLConv and runs it through Utilities.ExecuteSQLStatement. That helper turns a
 * failing INSERT, UPDATE or DELETE into a TORVITIAException with a matching message. The label and
 * alert inserts then read the new key with obtenerUltimoID and store it on the object, so nothing
 * may run on the shared connection between those two calls. Callers reach the class through
 * GetInstance, which creates one instance on first use and returns that same instance afterwards.
 */
using CyriZo.TORVITIA;

namespace CyriZo.TORVITIA.Base.Datos
{
    public class Acciones : AccionesBase
    {
        #region Instance Handling
        /// <summary>
        /// Holds the instance created by GetInstance; it stays null until the first call.
        /// </summary>
        private static Acciones _acciones;
        /// <summary>
        /// Devuelve la única instancia de <see cref="Acciones"/>
        /// </summary>
        public static Acciones GetInstance()
        {
            if (_acciones == null)
            {
                _acciones = new Acciones();
            }
            return _acciones;
        }
        #endregion

        #region Methods

        #region Etiqueta Manage
        public void InsertEtiqueta(Etiqueta p_Etiqueta)
        {
            string sql = "INSERT labels (lbl_Nombre, lbllbl_IDPadre)";
            sql = sql + " VALUES ";
            sql = sql + "(";
            sql = sql + SQLConv.ToSQLText(p_Etiqueta.Name);
            // A Parent_ID of 0 means the label has no parent and is stored as NULL; any other
            // value, such as 7, is written as the number 7.
            sql = sql + ", " + (p_Etiqueta.Parent_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(p_Etiqueta.Parent_ID));
            sql = sql + ")";
            Utilities.ExecuteSQLStatement(sql);
            // The new lbl_ID is copied back so the same object can later be updated or deleted by
            // ID.
            p_Etiqueta.ID = this.obtenerUltimoID("labels", "lbl_ID");
        }

        public void UpdateEtiqueta(Etiqueta p_Etiqueta)
        {
            string sql = "UPDATE labels SET ";
            sql = sql + "lbl_Nombre = " + SQLConv.ToSQLText(p_Etiqueta.Name);
            sql = sql + ", lbllbl_IDPadre = " + (p_Etiqueta.Parent_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(p_Etiqueta.Parent_ID));
            sql = sql + " WHERE lbl_ID = " + SQLConv.ToSQLNumber(p_Etiqueta.ID);
            Utilities.ExecuteSQLStatement(sql);
        }

        public void DeleteEtiqueta(Etiqueta p_Etiqueta)
        {
            string sql = "DELETE FROM labels";
            sql = sql + " WHERE lbl_ID = " + SQLConv.ToSQLNumber(p_Etiqueta.ID);
            Utilities.ExecuteSQLStatement(sql);
        }
        #endregion

        #region Perfil Manage
        /// <summary>
        /// Profiles are keyed by the code the caller supplies, so no generated ID is read back
        /// after this insert.
        /// </summary>
        public void InsertPerfil(Perfil p_Perfil)
        {
            string sql = "INSERT perfiles (pfl_Cod, pfl_Desc, pfl_eMail)";
            sql = sql + " VALUES ";
            sql = sql + "(";
            sql = sql + SQLConv.ToSQLText(p_Perfil.Codigo);
            sql = sql + ", " + SQLConv.ToSQLText(p_Perfil.Desc);
            sql = sql + ", " + SQLConv.ToSQLText(p_Perfil.EMail);
            sql = sql + ")";
            Utilities.ExecuteSQLStatement(sql);
        }

        public void UpdatePerfil(Perfil p_Perfil)
        {
            string sql = "UPDATE perfiles SET";
            sql = sql + " pfl_Desc = " + SQLConv.ToSQLText(p_Perfil.Desc);
            sql = sql + ", pfl_eMail = " + SQLConv.ToSQLText(p_Perfil.EMail);
            // pfl_Cod is used only to find the row and is not in the SET list, so a profile's code
            // cannot be changed through this method.
            sql = sql + " WHERE pfl_Cod = " + SQLConv.ToSQLText(p_Perfil.Codigo);

            Utilities.ExecuteSQLStatement(sql);
        }

        public void DeletePerfil(Perfil p_Perfil)
        {
            string sql = "DELETE FROM perfiles";
            sql = sql + " WHERE pfl_Cod = " + SQLConv.ToSQLText(p_Perfil.Codigo);
            Utilities.ExecuteSQLStatement(sql);
        }
        #endregion

        #region Alert Management
        public void InsertAlert(Alert alert)
        {
            string sql;
            sql = "INSERT alerts (alt_name, alt_active, alt_dateini, alt_freqinterval, alt_freqstop\r\n" +
                        "                        , alt_lastfire, alt_detail, alt_relinivalue, alttar_ID, alteve_ID, altcon_ID)";
            sql += " VALUES ";
            sql += "(";
            sql += SQLConv.ToSQLText(alert.Name);
            sql += ", " + SQLConv.ToSQLBool(alert.Active);
            sql += ", " + SQLConv.ToSQLDateTime(alert.InitiateTime);
            // The two repeat values are emitted together in both branches, so the VALUES list
            // always has the same eleven entries as the column list.
            if (alert.Frequency == null)
            {
                sql += ", NULL, NULL";
            }
            else
            {
                sql += ", " + SQLConv.ToSQLNumber(alert.Frequency.Interval);
                sql += ", " + SQLConv.ToSQLDateTime(alert.Frequency.StopTime);
            }
            // A LastFire equal to DateTime.MinValue is stored as NULL, because ToSQLDateTime maps
            // that value to NULL.
            sql += ", " + SQLConv.ToSQLDateTime(alert.LastFire);
            // An empty Detail is stored as NULL rather than as an empty string.
            sql += ", " + SQLConv.ToSQLText(alert.Detail, true);
            sql += ", " + SQLConv.ToSQLNumber(alert.RelIniValue);
            // A related ID of 0 means no link and is written as NULL. For example, an alert with
            // only Task_ID 12 gets 12 in alttar_ID and NULL for the event and contact columns.
            sql += ", " + SQLConv.ToSQLNumber(alert.Task_ID, true);
            sql += ", " + SQLConv.ToSQLNumber(alert.Event_ID, true);
            sql += ", " + SQLConv.ToSQLNumber(alert.Contact_ID, true);

            sql += ")";
            Utilities.ExecuteSQLStatement(sql);
            alert.ID = this.obtenerUltimoID("alerts", "alt_ID");
        }
        /// <summary>
        /// Rewrites every column of the row, using the same NULL rules as InsertAlert for a missing
        /// frequency, zero IDs, empty detail and a minimum date.
        /// </summary>
        public void UpdateAlert(Alert alert)
        {
            string sql;
            sql = "UPDATE alerts SET ";
            sql += "alt_name = " + SQLConv.ToSQLText(alert.Name);
            sql += ", alt_active = " + SQLConv.ToSQLBool(alert.Active);
            sql += ", alt_dateini = " + SQLConv.ToSQLDateTime(alert.InitiateTime);
            sql += ", alt_active = " + SQLConv.ToSQLBool(alert.Active);
            if (alert.Frequency == null)
            {
                sql += ", alt_freqinterval = NULL, alt_freqstop = NULL";
            }
            else
            {
                sql += ", alt_freqinterval = " + SQLConv.ToSQLNumber(alert.Frequency.Interval);
                sql += ", alt_freqstop = " + SQLConv.ToSQLDateTime(alert.Frequency.StopTime);
            }
            sql += ", alt_lastfire = " + SQLConv.ToSQLDateTime(alert.LastFire);
            sql += ", alt_detail = " + SQLConv.ToSQLText(alert.Detail, true);
            sql += ", alt_relinivalue = " + SQLConv.ToSQLNumber(alert.RelIniValue);
            sql += ", alttar_ID = " + SQLConv.ToSQLNumber(alert.Task_ID, true);
            sql += ", alteve_ID = " + SQLConv.ToSQLNumber(alert.Event_ID, true);
            sql += ", altcon_ID = " + SQLConv.ToSQLNumber(alert.Contact_ID, true);
            sql += " WHERE alt_ID = " + SQLConv.ToSQLNumber(alert.ID);
            Utilities.ExecuteSQLStatement(sql);
        }
        public void DeleteAlert(Alert alert)
        {
            string sql;
            sql = "DELETE FROM alerts";
            sql += " WHERE alt_ID = " + SQLConv.ToSQLNumber(alert.ID);
            Utilities.ExecuteSQLStatement(sql);
        }
        public void UpdateAlertLastFire(Alert alert)
        {
            string sql;
            sql = "UPDATE alerts SET ";
            // The timestamp comes from the database server's NOW(), not from alert.LastFire, and
            // the object's LastFire property is left unchanged.
            sql += "alt_lastfire = NOW()";
            sql += " WHERE alt_ID = " + SQLConv.ToSQLNumber(alert.ID);
            Utilities.ExecuteSQLStatement(sql);
        }
        #endregion
        #endregion
    }
}
