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
        public static IDataReader OpenReaderFromQuery(string sqlQuery)
        {
            OdbcCommand mySQLCommand = new OdbcCommand(sqlQuery, GlobalTORVITIABase.ConexionTORVITIA);            
            // The caller owns the returned reader and must close it.
            return mySQLCommand.ExecuteReader();
        }

        public static void ExecuteSQLStatement(string sqlQuery)
        {
            try
            {
                OdbcCommand mySQLCommand = new OdbcCommand(sqlQuery, GlobalTORVITIABase.ConexionTORVITIA);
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

        public static string GetSQLLikeForMatch(string field, string value)
        {
            // Spaces are stripped from both the column value and the pattern, so "ab c" matches
            // "abc"; % and _ in the value still act as wildcards.
            return "REPLACE(" + field + ",' ','') LIKE " + SQLConv.ToSQLText(value.Replace(" ", ""));
        }
    }
}
