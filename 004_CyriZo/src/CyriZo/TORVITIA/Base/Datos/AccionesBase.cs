using System;
using System.Data.Odbc;

namespace CyriZo.TORVITIA.Base.Datos
{
    /// <summary>
    /// Base for data actions; every command runs on the shared GlobalTORVITIABase.ConexionTORVITIA
    /// connection.
    /// </summary>
    public abstract class AccionesBase
    {
        /// <summary>
        /// Obtiene el último ID insertado en una tabla para un campo ID específico

        /// </summary>
        /// <param name="p_Tabla">Tabla</param>

        /// <param name="p_Campo">Campo ID</param>

        protected Int64 obtenerUltimoID(string p_Tabla, string p_Campo)
        {
            // The ID is read from this connection's own last insert, so it must be called right
            // after the insert on the same connection.
            OdbcCommand comando = new OdbcCommand("SELECT LAST_INSERT_ID()", GlobalTORVITIABase.ConexionTORVITIA);
            // The driver may return the value as an unsigned or decimal type, so it is converted.
            return Convert.ToInt64(comando.ExecuteScalar());
        }
        /// <summary>
        /// Inicia una transacción SQL
        /// </summary>
        protected void startTransaction()
        {
            // The transaction lives on the shared connection, so every later command on it joins
            // this transaction until commit or rollback.
            OdbcCommand CommandTransac = new OdbcCommand("START TRANSACTION;", GlobalTORVITIABase.ConexionTORVITIA);
            CommandTransac.ExecuteNonQuery();
        }
        /// <summary>
        /// Pone fin a una transacción SQL
        /// </summary>
        protected void commitTransaction()
        {
            // Must follow startTransaction on the same connection to have an effect.
            OdbcCommand CommandTransac = new OdbcCommand("COMMIT;", GlobalTORVITIABase.ConexionTORVITIA);
            CommandTransac.ExecuteNonQuery();
        }
        /// <summary>
        /// Cancela una transacción SQL
        /// </summary>
        protected void rollbackTransaction()
        {
            OdbcCommand CommandTransac = new OdbcCommand("ROLLBACK;", GlobalTORVITIABase.ConexionTORVITIA);
            CommandTransac.ExecuteNonQuery();
        }

    }
}
