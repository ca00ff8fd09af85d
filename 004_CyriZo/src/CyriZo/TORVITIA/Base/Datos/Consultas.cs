/*
 * Reads labels, profiles and alerts from the database through one shared instance and turns each
 * row into an Etiqueta, Perfil or Alert object. Every query follows the same path: build SQL text,
 * open a reader with Utilities.OpenReaderFromQuery, map the rows, then close and dispose the
 * reader in a finally block. Alert rows from both the lookup by ID and the due-alert query go
 * through one private mapper, so both return objects filled the same way. The label, profile and
 * single-alert lookups return null when GlobalTORVITIABase.ConexionTORVITIA is null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CyriZo.TORVITIA.Base.Datos
{
	/// <summary>
	/// Clase para gestionar la interacción con las consultas a la base de datos
	/// </summary>
	public class Consultas
	{
		#region Propiedades y variables globales de la clase

		/// <summary>
		/// Referencia a la instancia para singleton
		/// </summary>
		private static Consultas _consultas;

		#endregion

		#region Constructores de la clase

		/// <summary>
		/// Constructor para singleton
		/// </summary>
		public static Consultas GetInstance()
		{
			// The instance is created on the first call and the same object is returned after
			// that.
			if (_consultas == null) { _consultas = new Consultas(); }
			return _consultas;
		}
		#endregion

		#region Métodos públicos de la clase

		#region Métodos públicos de Etiquetas
		/// <summary>
		/// Leer la tabla de etiquetas y devuelve la tabla resultante
		/// </summary>
		/// <returns>Devuelve la consulta</returns>
		public SortedList<string, Etiqueta> GetAllEtiquetas()
		{
			// With no connection the result is null rather than an empty list, so callers must
			// treat null as "not connected" and an empty list as "no labels".
			if (GlobalTORVITIABase.ConexionTORVITIA == null) { return null; }
			SortedList<string, Etiqueta> lsta = null;
			try
			{
				String sSql = "SELECT * FROM labels "
					+ "ORDER BY lbl_ID";
				IDataReader lector = Utilities.OpenReaderFromQuery(sSql);
				try
				{
					// The list is created before any row is read, so a table with no rows yields
					// an empty list, not null.
					lsta = new SortedList<string, Etiqueta>();
					while (lector.Read())
					{
						Etiqueta etiqueta = new Etiqueta();
						etiqueta.ID = Convert.ToInt64(lector["lbl_ID"]);
						etiqueta.Name = lector["lbl_Nombre"].ToString();
						// A null parent column is stored as 0, so a Parent_ID of 0 marks a label
						// with no parent.
						if (lector["lbllbl_IDPadre"] == DBNull.Value)
							etiqueta.Parent_ID = 0L;
						else
							etiqueta.Parent_ID = Convert.ToInt64(lector["lbllbl_IDPadre"]);

						// Keys are the ID as text and are ordered as strings, so "10" comes before
						// "2". A repeated ID makes Add throw, which stops the whole load.
						lsta.Add(etiqueta.ID.ToString(), etiqueta);
					}
				}
				catch (Exception ex) { throw ex; }
				finally
				{
					// Runs whether mapping succeeds or throws, so the reader is released on both
					// paths.
					lector.Close();
					lector.Dispose();
				}
			}
			catch (Exception ex) { throw ex; }
			return lsta;
		}

		/// <summary>
		/// Obtiene una etiqueta en concreto buscada por su id
		/// </summary>
		public Etiqueta GetEtiquetaById(Int64 p_ID)
		{
			if (GlobalTORVITIABase.ConexionTORVITIA == null) { return null; }
			Etiqueta etiqueta = null;
			try
			{
				String sSql = "SELECT * FROM labels ";
				sSql += "WHERE lbl_ID = " +
					SQLConv.ToSQLNumber(p_ID);
				IDataReader lector = Utilities.OpenReaderFromQuery(sSql);
				try
				{
					// Only the first matching row is read; if there is none, the method returns
					// null.
					if (lector.Read())
					{
						etiqueta = new Etiqueta();
						etiqueta.ID = Convert.ToInt64(lector["lbl_ID"]);
						etiqueta.Name = lector["lbl_Nombre"].ToString();
						if (lector["lbllbl_IDPadre"] == DBNull.Value)
							etiqueta.Parent_ID = 0L;
						else
							etiqueta.Parent_ID = Convert.ToInt64(lector["lbllbl_IDPadre"]);
					}
				}
				catch (Exception ex) { throw ex; }
				finally
				{
					lector.Close();
					lector.Dispose();
				}
			}
			catch (Exception ex) { throw ex; }
			return etiqueta;
		}

		/// <summary>
		/// Obtiene un perfil buscado por su código
		/// </summary>
		/// <param name="p_Cod">Código del perfil a obtener</param>
		/// <returns>Devuelve el perfil. Null si no se encuentra</returns>
		public Perfil GetPerfilByCod(String p_Cod)
		{
			if (GlobalTORVITIABase.ConexionTORVITIA == null) { return null; }
			Perfil perfil = null;
			try
			{
				String sSql = "SELECT * FROM perfiles ";
				sSql += "WHERE pfl_Cod = " +
					SQLConv.ToSQLText(p_Cod);
				IDataReader lector = Utilities.OpenReaderFromQuery(sSql);
				try
				{
					// Null is returned when no profile has that code; nullable columns come back
					// as empty strings through ToString.
					if (lector.Read())
					{
						perfil = new Perfil();
						perfil.Codigo = lector["pfl_Cod"].ToString();
						perfil.Desc = lector["pfl_Desc"].ToString();
						perfil.EMail = lector["pfl_eMail"].ToString();
					}
				}
				catch (Exception ex) { throw ex; }
				finally
				{
					lector.Close();
					lector.Dispose();
				}
			}
			catch (Exception ex) { throw ex; }
			return perfil;
		}

		#endregion

		#region Métodos públicos de Eventos.AlertasAsociadas y TareasEvP.AlertasAsociadas y Core.AlertController

		public Alert GetAlertById(Int64 p_ID)
		{
			if (GlobalTORVITIABase.ConexionTORVITIA == null) { return null; }
			Alert al = null;
			try
			{
				String sSql = "SELECT * FROM alerts ";
				sSql += "WHERE alt_ID = " +
					SQLConv.ToSQLNumber(p_ID);
				IDataReader lector = Utilities.OpenReaderFromQuery(sSql);
				try
				{
					if (lector.Read())
					{
						// Uses the same mapping as GetAlertsToFire, so both give the same defaults
						// for null columns.
						al = this.getAlertFromReader(lector);
					}
				}
				catch (Exception ex) { throw ex; }
				finally
				{
					lector.Close();
					lector.Dispose();
				}
			}
			catch (Exception ex) { throw ex; }
			return al;
		}

		/// <summary>
		/// Selects the active alerts that should fire now, keyed by alert ID, and returns an empty
		/// list when none match. An alert starts either at alt_dateini or alt_relinivalue minutes
		/// before its task due time, event date or contact birthday. With relinivalue 30 and a task
		/// due at 12:00, it qualifies after 11:30. Repeating alerts need alt_lastfire plus
		/// alt_freqinterval minutes to have passed, e.g. last fire 09:00 and interval 60 gives
		/// after 10:00. They also need a stop time still ahead, an unfinished task, or an upcoming
		/// event or birthday.
		/// </summary>
		public SortedList<Int64, Alert> GetAlertsToFire()
		{
			String sSql;
			SortedList<Int64, Alert> alerts = new SortedList<Int64, Alert>();

			// eve_NextDate keeps a future event date unchanged. Otherwise it moves the event
			// forward by day, month or year to its next occurrence. For DIA with the event at
			// 08:00 and now at 10:00, it gives tomorrow at 08:00. con_NextBirthday is this year's
			// anniversary of con_FecNac, or next year's if that day has already passed.
			sSql = @"SELECT alerts.*
FROM alerts
LEFT JOIN tareas ON tar_ID=alttar_ID
LEFT JOIN (
    SELECT eventos.*
    , IF(eve_FecHora>NOW(), eve_FecHora,CASE evetfr_Cod
      WHEN 'DIA' THEN DATE_ADD(DATE(DATE_ADD(NOW(),INTERVAL IF(TIME(eve_FecHora)<TIME(NOW()),1,0) DAY)), INTERVAL TIME(eve_FecHora) HOUR_SECOND)
      WHEN 'MES' THEN DATE_ADD(eve_FecHora, INTERVAL ((YEAR(NOW())-YEAR(eve_FecHora))*12 + MONTH(NOW())-MONTH(eve_FecHora) + IF(EXTRACT(DAY_SECOND FROM eve_FecHora)<EXTRACT(DAY_SECOND FROM NOW()),1,0)) MONTH)
      WHEN 'ANIO' THEN DATE_ADD(eve_FecHora, INTERVAL (YEAR(NOW())+IF(DAYOFYEAR(eve_FecHora)<DAYOFYEAR(NOW()),1,0) - YEAR(eve_FecHora)) YEAR)
      ELSE eve_FecHora
      END) AS eve_NextDate
    FROM eventos
    ) AS eventos ON eve_ID=alteve_ID
LEFT JOIN (
    SELECT *
    , DATE(DATE_ADD(con_FecNac, INTERVAL (YEAR(NOW()) - YEAR(con_FecNac) + IF(DATE(DATE_ADD(con_FecNac, INTERVAL (YEAR(NOW()) - YEAR(con_FecNac)) YEAR)) < DATE(NOW()),1,0)) YEAR)) AS con_NextBirthday
    FROM contactos
    ) AS contactos ON con_ID=altcon_ID
WHERE alt_active = 1
AND
  (
    (alt_dateini IS NOT NULL AND alt_dateini < NOW())
    OR
    (tar_ID IS NOT NULL AND DATE_SUB(tar_FHVto, INTERVAL alt_relinivalue MINUTE) < NOW() )
    OR
    (eve_ID IS NOT NULL AND DATE_SUB(eve_NextDate, INTERVAL alt_relinivalue MINUTE) < NOW() )
    OR
    (con_ID IS NOT NULL AND DATE_SUB(con_NextBirthday, INTERVAL alt_relinivalue MINUTE) < NOW() )
  )
AND
  (
    (alt_lastfire IS NULL)
    OR
    (alt_lastfire IS NOT NULL AND alt_freqinterval IS NULL AND (
        (con_ID IS NOT NULL AND alt_lastfire <= DATE_SUB(con_NextBirthday, INTERVAL 1 YEAR) )
        OR 
        (eve_ID IS NOT NULL AND eve_NextDate > NOW())        
        )
    )
    OR
    (alt_freqinterval IS NOT NULL
        AND (alt_freqstop > NOW()
             OR (tar_ID IS NOT NULL AND tar_Cumplim < 100)
             OR (eve_ID IS NOT NULL AND eve_NextDate > NOW())
             OR (con_ID IS NOT NULL AND con_NextBirthday > NOW())
             )
        AND DATE_ADD(alt_lastfire, INTERVAL alt_freqinterval MINUTE) < NOW()
     )
  )";

			try
			{
				IDataReader lector = Utilities.OpenReaderFromQuery(sSql);
				try
				{
					while (lector.Read())
					{
						Alert al = this.getAlertFromReader(lector);
						// Each alert ID becomes the key; a second row with the same ID would make
						// Add throw.
						alerts.Add(al.ID, al);
					}
				}
				catch (Exception ex) { throw ex; }
				finally
				{
					lector.Close();
					lector.Dispose();
				}
			}
			catch (Exception ex) { throw ex; }
			return alerts;
		}

		/// <summary>
		/// Maps one alerts row, using DateTime.MinValue, 0 or an empty string wherever a nullable
		/// column is null. Frequency is left unset when there is no interval.
		/// </summary>
		private Alert getAlertFromReader(IDataReader p_Reader)
		{
			Alert al = new Alert();
			al.ID = Convert.ToInt32(p_Reader["alt_ID"]);
			al.Name = p_Reader["alt_Name"].ToString();
			al.Active = Convert.ToBoolean(p_Reader["alt_active"]);
			if (p_Reader["alt_dateini"] != DBNull.Value)
				al.InitiateTime = Convert.ToDateTime(p_Reader["alt_dateini"]);
			else
				al.InitiateTime = DateTime.MinValue;
			if (p_Reader["alt_freqinterval"] != DBNull.Value)
			{
				al.Frequency = new Frequency();
				al.Frequency.Interval = Convert.ToInt32(p_Reader["alt_freqinterval"]);
				// Frequency is filled only when an interval exists; a null stop time is stored as
				// MinValue.
				al.Frequency.StopTime = p_Reader["alt_freqstop"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(p_Reader["alt_freqstop"]);
			}
			if (p_Reader["alt_lastfire"] == DBNull.Value)
				al.LastFire = DateTime.MinValue;
			else
				al.LastFire = Convert.ToDateTime(p_Reader["alt_lastfire"]);
			if (p_Reader["alt_detail"] == DBNull.Value)
				al.Detail = "";
			else
				al.Detail = p_Reader["alt_detail"].ToString();
			if (p_Reader["alttar_ID"] == DBNull.Value)
				al.Task_ID = 0;
			else
				al.Task_ID = Convert.ToInt32(p_Reader["alttar_ID"]);
			if (p_Reader["alteve_ID"] == DBNull.Value)
				al.Event_ID = 0;
			else
				al.Event_ID = Convert.ToInt32(p_Reader["alteve_ID"]);
			if (p_Reader["altcon_ID"] == DBNull.Value)
				al.Contact_ID = 0;
			else
				al.Contact_ID = Convert.ToInt32(p_Reader["altcon_ID"]);
			// This offset is read by the query as minutes before the linked task, event or
			// birthday.
			if (p_Reader["alt_relIniValue"] == DBNull.Value)
				al.RelIniValue = 0;
			else
				al.RelIniValue = Convert.ToInt32(p_Reader["alt_relIniValue"]);

			return al;
		}

		#endregion

		#endregion
	}
}
