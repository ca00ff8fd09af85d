/*
 * Reads finance data back from the database through one shared instance: a single movement with
 * its account lines and labels, monthly balance totals, and accounts built from a reader the
 * caller already holds. Queries are built as SQL text with SQLConv and opened with
 * Utilities.OpenReaderFromQuery, and each reader is closed after its rows are read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Odbc;

using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;



namespace CyriZo.TORVITIA.Finanzas.Datos
{
    public class Consultas : ConsultasBase
    {
        private static Consultas _consultas;

        #region Acceso a la instancia única

        /// <summary>
        /// Creates the instance on the first call only; later calls return the same object.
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
        
        #region Movimiento
        
        /// <summary>
        /// Returns null without querying when there is no global connection, and also when no row
        /// has mov_ID = p_ID. A found header is filled field by field, with a NULL type, group or
        /// name mapped to null. loadAccounts and loadElementLabels then run with filters on
        /// movim.ID, so that ID must be set first.
        /// </summary>
        public Movimiento GetMovementById(long p_ID)
        {
            if (GlobalTORVITIABase.ConexionTORVITIA == null)
                return null;

            Movimiento movim = null;

            try
            {
                string sSql = "SELECT * FROM movimientos ";
                sSql += "WHERE mov_ID = " + SQLConv.ToSQLNumber(p_ID);

                IDataReader reader = Base.Datos.Utilities.OpenReaderFromQuery(sSql);

                try
                {
                    if (reader.Read())
                    {
                        movim = new Movimiento();

                        // mov_ID is read as a 32-bit integer and widened into the long ID;
                        // assigning it also sets the movement's SQLWhere.
                        movim.ID = reader.GetInt32(reader.GetOrdinal("mov_ID"));
                        movim.FechaHora = reader.GetDateTime(reader.GetOrdinal("mov_FecHora"));
                        movim.Detalle = reader.GetString(reader.GetOrdinal("mov_Detalle"));
                        if (reader["movtmv_Cod"] == DBNull.Value)
                            movim.Tipo_Cod = null;
                        else
                            movim.Tipo_Cod = reader.GetString(reader.GetOrdinal("movtmv_Cod"));
                        if (reader["movgmv_Cod"] == DBNull.Value)
                            movim.Grupo_Cod = null;
                        else
                            movim.Grupo_Cod = reader.GetString(reader.GetOrdinal("movgmv_Cod"));
                        if (reader["mov_Nombre"] == DBNull.Value)
                            movim.Nombre = null;
                        else
                            movim.Nombre = reader.GetString(reader.GetOrdinal("mov_Nombre"));


                        loadAccounts(movim);
                        loadElementLabels(movim, "labels_movim", "lxmmov_ID = " + SQLConv.ToSQLNumber(movim.ID));
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    reader.Close();
                    reader.Dispose();
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return movim;
        }
        /// <summary>
        /// Carga de BD los datos de los registros de Cuentas por Movimiento, a los que pertenece un Movimiento
        /// </summary>
        /// <param name="movement">El Movimiento al que se le agregarán las cuentas</param>
        private void loadAccounts(Movimiento movement)
        {
            // Each cuentasxmovim row becomes a line through AddAccount, which keys it by sign and
            // account code. Two rows with the same account and the same Sentido collide in
            // Cuentas, and that error, like any read error, is rethrown as TORVITIAException with
            // CtasXMovCargar.
            string sSql = "";

            sSql = "SELECT * FROM cuentasxmovim";
            sSql += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(movement.ID);

            IDataReader reader = Utilities.OpenReaderFromQuery(sSql);

            try
            {
                while (reader.Read())
                {
                    movement.AddAccount(reader.GetString(reader.GetOrdinal("cxmcta_Cod")),
                                        reader.GetInt32(reader.GetOrdinal("cxm_Sentido")),
                                        reader.GetDouble(reader.GetOrdinal("cxm_Importe")));
                }
            }
            catch (Exception ex)
            {
                Exception it = new TORVITIAException(MensajesEx.CtasXMovCargar, ex);
                throw it;
            }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
        }

        /// <summary>
        /// Devuelve los saldos mensuales de los últimos meses solicitados, del más reciente al más antiguo.
        /// </summary>
        public List<BalanceDatePeriod> GetBalanceByMonths(int lastMonths)
        {
            // The inner query nets each movement as the sum of Sentido times Importe. The outer
            // query adds those nets per calendar month of mov_FecHora, newest first, keeping at
            // most lastMonths rows. For example, lines (+1, 100) and (-1, 40) net 60, and a second
            // movement netting -20 in the same month gives that month 40. Months without movements
            // produce no row, so the list can skip months.
            List<BalanceDatePeriod> periods = new List<BalanceDatePeriod>();

            string sSql = "";
            sSql = @"SELECT YEAR(mov_FecHora) AS yearNum, MONTH(mov_FecHora) AS monthNum, SUM(balance) AS amount
                        FROM movimientos
                            INNER JOIN (SELECT cxmmov_ID, SUM(cxm_Sentido*cxm_Importe) AS balance
                                  FROM cuentasxmovim
                                  GROUP BY cxmmov_ID) AS cxm ON cxmmov_ID = mov_ID
                        GROUP BY YEAR(mov_FecHora), MONTH(mov_FecHora)
                        ORDER BY YEAR(mov_FecHora) DESC, MONTH(mov_FecHora) DESC
                        LIMIT " + SQLConv.ToSQLNumber(lastMonths);

            IDataReader reader = Utilities.OpenReaderFromQuery(sSql);

            while (reader.Read())
            {
                // The casts unbox, so the driver must return the year and month as int and the sum
                // as double. Each row becomes a period from day 1 to the last day of that month.
                BalanceDatePeriod period = new BalanceDatePeriod((int)reader["yearNum"], (int)reader["monthNum"], (double)reader["amount"]);
                periods.Add(period);
            }
            reader.Close();

            return periods;
        }
        #endregion

        #region Cuenta

        /// <summary>
        /// Builds an account from a reader the caller has already positioned on a row, without
        /// calling Cargar. Nullable columns go through getReaderValueIfNull with null or 0L as the
        /// fallback, matching the mapping in Cuenta.CargarValoresLocales.
        /// </summary>
        public Cuenta GetAccountFromReader(IDataReader reader)
                {
                    Cuenta cta = null;

                    cta = new Cuenta();

                    cta.Codigo = (string)reader["cta_Cod"];
                    cta.Desc = (string)reader["cta_Desc"];
                    cta.Signo = (int)reader["cta_Signo"];
                    cta.Grupo_Cod = (string)getReaderValueIfNull(reader, "ctagct_Cod", null);
                    cta.Contacto_ID = (Int64)getReaderValueIfNull(reader, "ctacon_ID", 0L);
                    cta.Tipo_Cod = (string)reader["ctatct_Cod"];
                    cta.SaldoInicial = (double)reader["cta_SaldoInicial"];
                    cta.Notas = (string)getReaderValueIfNull(reader, "cta_Notas", null);


                    return cta;
                }
        #endregion
    }
}
