/*
 * Models one accounting movement: header fields stored in movimientos, account lines
 * (CuentaXMovim) held in Cuentas, and labels held in Etiquetas. When loaded through the inherited
 * machinery, CargarValoresLocales fills the header from the reader. It then queries cuentasxmovim
 * and labels_movim on the global ODBC connection using the ID it has just read. Lines are added
 * through AddAccount, which links each line back to this movement so Acciones can read the
 * movement ID from the line when saving.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas
{
    public class Movimiento : ElementoBase
    {
        #region Atributos
        private long _id;
        public DateTime FechaHora;
        public string Tipo_Cod;
        public string Detalle;
        public string Grupo_Cod;
        public string Nombre;
        /// <summary>
        /// Keyed by sign plus account code (see AddAccount), so iteration follows sorted key order
        /// and one account can appear at most once per direction.
        /// </summary>
        public SortedList<string, CuentaXMovim> Cuentas;
        /// <summary>
        /// Setting ID keeps SQLWhere pointing at the same mov_ID; Acciones.InsertMovimiento goes
        /// through this setter when it stores the generated ID.
        /// </summary>
        public long ID
        {
            get { return _id; }
            set
            {
                _id = value;
                SQLWhere = "WHERE mov_ID = " + SQLConv.ToSQLNumber(value);
            }
        }

        #endregion
        #region Constructores

        /// <summary>
        /// Defaults describe a new, unsaved movement: ID 0 (which also makes SQLWhere select mov_ID
        /// = 0), the current time, an empty detail and empty line and label lists. Grupo_Cod and
        /// Nombre stay null.
        /// </summary>
        public Movimiento()
        {
            ID = 0;
            FechaHora = DateTime.Now;            
            Tipo_Cod = null ;
            Detalle = "";
            Cuentas = new SortedList<string, CuentaXMovim>();
            Etiquetas = new SortedList<long, Etiqueta>();
            NombreTabla = "movimientos";
        }

        #endregion

        #region Métodos

        protected override void CargarValoresLocales(OdbcDataReader reader)
        {
            // ID is set first because loadAccounts and loadLabels filter on it. Cuentas is not
            // cleared, so loaded lines are added to any already present.
            ID = reader.GetInt32(reader.GetOrdinal("mov_ID"));
            FechaHora = reader.GetDateTime(reader.GetOrdinal("mov_FecHora"));
            Detalle = reader.GetString(reader.GetOrdinal("mov_Detalle"));
            if (reader["movtmv_Cod"] == DBNull.Value)
                Tipo_Cod = null;
            else
                Tipo_Cod = reader.GetString(reader.GetOrdinal("movtmv_Cod"));
            if (reader["movgmv_Cod"] == DBNull.Value)
                Grupo_Cod = null;
            else
                Grupo_Cod = reader.GetString(reader.GetOrdinal("movgmv_Cod"));
            if (reader["mov_Nombre"] == DBNull.Value)
                Nombre = null;
            else
                Nombre = reader.GetString(reader.GetOrdinal("mov_Nombre"));   

            loadAccounts();
            loadLabels();
        }

        public void AddAccount(CuentaXMovim p_CuentaXMov)
        {
            // Linking the parent lets insertCuentaXMovim read the movement ID from the line.
            p_CuentaXMov.Movimiento_Parent = this;

            // The key is the sign of Sentido formatted with "+;-" followed by the code. Sentido 1
            // with "CAJA" gives "+CAJA", -1 gives "-CAJA", and 0 uses the first section, giving
            // "+CAJA". A second line with the same key makes SortedList.Add throw
            // ArgumentException.
            Cuentas.Add(p_CuentaXMov.Sentido.ToString("+;-") + p_CuentaXMov.Cuenta_Cod, p_CuentaXMov);

        }

        public void AddAccount(string accountCod, int direction, double amount)
        {
            CuentaXMovim cta = new CuentaXMovim(accountCod, direction, amount);
            AddAccount(cta);
        }

        private void loadAccounts()
        {
            OdbcCommand cmSelect;
            OdbcDataReader registros;
            string sSql = "";

            sSql = "SELECT * FROM cuentasxmovim";
            sSql += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(ID);

            // Uses the global connection directly. ExecuteReader sits outside the try, so a
            // failing query reaches the caller unwrapped, while errors during reading are wrapped
            // as TORVITIAException.
            cmSelect = new OdbcCommand(sSql, GlobalTORVITIABase.ConexionTORVITIA);
            registros = cmSelect.ExecuteReader();

            try
            {
                if (registros.HasRows)
                {
                    while (registros.Read())
                    {
                        AddAccount(registros.GetString(registros.GetOrdinal("cxmcta_Cod")),
                                            registros.GetInt32(registros.GetOrdinal("cxm_Sentido")),
                                            registros.GetDouble(registros.GetOrdinal("cxm_Importe")));
                    }
                }
            }
            catch (Exception ex)
            {
                Exception it = new TORVITIAException(MensajesEx.CtasXMovCargar, ex);
                throw it;
            }
            finally
            {
                registros.Close(); registros.Dispose(); cmSelect.Dispose();
            }


        }

        private void loadLabels()
        {
            OdbcCommand cmSelect;
            OdbcDataReader registros;
            string sSql = "";

            sSql = "SELECT * FROM labels_movim";
            sSql += " WHERE lxmmov_ID = " + SQLConv.ToSQLNumber(ID);

            cmSelect = new OdbcCommand(sSql, GlobalTORVITIABase.ConexionTORVITIA);
            registros = cmSelect.ExecuteReader();

            try
            {
                if (registros.HasRows)
                {
                    do
                    {
                    } while (registros.Read());
                }
            }
            catch (Exception ex)
            {
                Exception it = new TORVITIAException(MensajesEx.CtasXMovCargar, ex);
                throw it;
            }
            finally
            {
                registros.Close(); registros.Dispose(); cmSelect.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Representa una linea tomada de un movimiento, con su monto y sentido (Sentido = +1 para crédito, -1 para débito)
        /// </summary>
        public class CuentaXMovim : ElementoBase
        {
                        
            /// <summary>
            /// Null until AddAccount attaches the line to a movement.
            /// </summary>
            public Movimiento Movimiento_Parent;
            public string Cuenta_Cod;
            public int Sentido; //+ o -
            public double Importe;

            /// <summary>
            /// Reachable only through the public constructor, which chains here for the defaults
            /// and table name before setting the three values.
            /// </summary>
            private CuentaXMovim()
            {
                Movimiento_Parent = null;
                Cuenta_Cod = "";
                Sentido = 1;
                Importe = 0;
                NombreTabla = "cuentasxmovim";
            }

            public CuentaXMovim(string p_Cuenta_Cod, int p_Sentido, double p_Importe)
                : this()
            {
                Cuenta_Cod = p_Cuenta_Cod;
                Sentido = p_Sentido;
                Importe = p_Importe;
            }
        }
    }
}
