using System;
using System.Windows;
using System.Data.Odbc;
using System.Data;

using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA;

namespace CyriZo.TORVITIA.Base.Datos
{
    /// <summary>
    /// Static helpers over the shared connection.
    /// </summary>
    public abstract class Utilities
    {
        /// <summary>
        /// Retorna una instancia de DataReader con datos para ser consultado basandose en una sentencia SQL
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <returns></returns>
        public static IDataReader OpenReaderFromQuery(string sqlQuery, params object[] p_Valores)
        {
            OdbcCommand mySQLCommand = CrearComando(sqlQuery, p_Valores);
            // The caller owns the returned reader and must close it.
            return mySQLCommand.ExecuteReader();
        }

        public static void ExecuteSQLStatement(string sqlQuery, params object[] p_Valores)
        {
            try
            {
                OdbcCommand mySQLCommand = CrearComando(sqlQuery, p_Valores);
                mySQLCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The error is classified by the statement's first word, so the SQL must begin
                // with INSERT, UPDATE or DELETE in upper case to get the matching message.
                if (sqlQuery.StartsWith("INSERT"))
                {
                    throw new TORVITIAException(MensajesEx.InsertRegBD, ex);
                }
                else if (sqlQuery.StartsWith("UPDATE"))
                {
                    throw new TORVITIAException(MensajesEx.ModifRegBD, ex);
                }
                else if (sqlQuery.StartsWith("DELETE"))
                {
                    throw new TORVITIAException(MensajesEx.DelRegBD, ex);
                }
                else  //lo retransmito
                {
                    // "throw ex" resets the stack trace of the original exception.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Command on the shared connection with one parameter per "?" of the SQL, in order; a
        /// null value goes as NULL.
        /// </summary>
        public static OdbcCommand CrearComando(string sqlQuery, params object[] p_Valores)
        {
            OdbcCommand comando = new OdbcCommand(sqlQuery, GlobalTORVITIABase.ConexionTORVITIA);
            foreach (object valor in p_Valores ?? new object[0])
                comando.Parameters.AddWithValue("", valor ?? DBNull.Value);
            return comando;
        }

        public static string GetSQLLikeForMatch(string field, string value)
        {
            // Spaces are stripped from both the column value and the pattern, so "ab c" matches
            // "abc"; % and _ in the value still act as wildcards.
            return "REPLACE(" + field + ",' ','') LIKE " + SQLConv.ToSQLText(value.Replace(" ", ""));
        }
    }
}
