/*
 * Provides shared helpers for query classes: one loads an element's labels from a link table on
 * the shared connection, the other reads a column with a fallback for database NULL.
 */
using System;
using System.Data.Odbc;
using System.Data;

using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Base.Datos
{
    public abstract class ConsultasBase
    {
        /// <summary>
        /// sqlWhere is appended after WHERE exactly as given. The first column of each row must be
        /// a 64-bit label ID, which is resolved through Consultas.GetInstance().GetEtiquetaById.
        /// </summary>
        protected void loadElementLabels(ElementoBase element, string tableName, string sqlWhere)
        {
            OdbcCommand cmd;
            OdbcDataReader reader;
            string sqlSentencia = "";

            sqlSentencia = "SELECT * FROM " + tableName;
            sqlSentencia += " WHERE " + sqlWhere;
            cmd = new OdbcCommand(sqlSentencia, CyriZo.TORVITIA.GlobalTORVITIABase.ConexionTORVITIA);
            reader = cmd.ExecuteReader();
            try
            {
                // The labels are cleared only when rows come back, so an empty result keeps
                // whatever labels the element already had.
                if (reader.HasRows)
                {
                    element.Etiquetas.Clear();
                    while (reader.Read())
                    {
                        Etiqueta et = Consultas.GetInstance().GetEtiquetaById((Int64)reader[0]);
                        element.Etiquetas.Add(et.ID, et);
                    }                    
                }
            }
            catch (Exception ex)
            {
                // Failures while reading or resolving labels are wrapped with the CargarElemBD
                // message. An error in ExecuteReader happens before the try block and propagates
                // as is.
                Exception e = new TORVITIAException(MensajesEx.CargarElemBD, ex);
                throw e;
            }
            finally
            {
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
            }            
        }

        protected object getReaderValueIfNull(IDataReader reader, string field, object valueIfNull)
        {
            if (reader[field] == DBNull.Value) return valueIfNull;
            return reader[field];
        }
    }
}
