/*
 * Keeps a financial movement in the Movimientos table in step with its per-account lines in
 * CuentasXMovim. Lines are held in the Cuentas list, each as a nested CuentaXMovim that points
 * back to its parent movement. Loading fills the header fields and then reads the lines;
 * inserting, updating and deleting act on one table and then the other. The parent's ID links
 * them: line loads, inserts and deletes all use it, so it must hold the stored row's ID before
 * lines are written. The SQL here is built as text through SQLConv and run on the shared
 * GlobalTORVITIABase connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Odbc;
using System.Collections;

using TORVITIA.Base;
using TORVITIA.Base.Datos;

namespace TORVITIA.Finanzas
{
    public class Movimiento: ElementoBase
    {
        private long _id = 0;
        /// <summary>
        /// Setting the ID also rebuilds SQLWhere, so the filter follows every change of ID,
        /// including the 0 assigned in the constructor.
        /// </summary>
        public long ID 
        {
            get { return _id; }
            set { _id = value; SQLWhere = "WHERE mov_ID = " + SQLConv.ToSQLNumber(value); }
        }
        public DateTime FechaHora;
        public string Tipo_Cod = null;
        public string Detalle;
        public string Grupo_Cod = null;
        public string Nombre = null;
        /// <summary>
        /// Lines keyed by direction sign plus account code; see AgregarCuenta for how the key is
        /// formed.
        /// </summary>
        public SortedList Cuentas;

        public Movimiento()
        {
            this.ID = 0;
            this.FechaHora = DateTime.Now;
            this.Tipo_Cod = null;
            this.Detalle = "";
            this.Cuentas = new SortedList();
            this.NombreTabla = "Movimientos";
        }

        /// <summary>
        /// Constructor que recibe el ID del movimiento para cargar sus datos
        /// </summary>
        public Movimiento(long p_ID)
            : this()
        {
            // Assigning ID first makes SQLWhere name this movement before Cargar runs.
            this.ID = p_ID;
            this.Cargar();
        }

        protected override void CargarValoresLocales(OdbcDataReader p_Reader)
        {
            this.ID = p_Reader.GetInt32(p_Reader.GetOrdinal("mov_ID"));
            this.FechaHora = p_Reader.GetDateTime(p_Reader.GetOrdinal("mov_FecHora"));
            this.Detalle = p_Reader.GetString(p_Reader.GetOrdinal("mov_Detalle"));
            // movtmv_Cod, movgmv_Cod and mov_Nombre may be NULL; each is checked against DBNull
            // first because GetString fails on a null column, and null is kept in the field
            // instead.
            if (p_Reader["movtmv_Cod"] == System.DBNull.Value)
            {
                this.Tipo_Cod = null;
            }
            else
            {
                this.Tipo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("movtmv_Cod"));
            }
            if (p_Reader["movgmv_Cod"] == System.DBNull.Value)
            {
                this.Grupo_Cod = null;
            }
            else
            {
                this.Grupo_Cod = p_Reader.GetString(p_Reader.GetOrdinal("movgmv_Cod"));
            }
            if (p_Reader["mov_Nombre"] == System.DBNull.Value)
            {
                this.Nombre = null;
            }
            else
            {
                this.Nombre = p_Reader.GetString(p_Reader.GetOrdinal("mov_Nombre"));
            }

            //Cargo las cuentas movimiento correspondientes
            OdbcCommand comRL;
            OdbcDataReader readerRL;
            string sentSQL = "";
            // After the header, the movement's lines are read with a second query on the same
            // connection, filtered by the ID just loaded.
            sentSQL = "SELECT * FROM CuentasXMovim";
            sentSQL += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(this.ID);
            comRL = new OdbcCommand(sentSQL, GlobalTORVITIABase.ConexionTORVITIA);
            readerRL = comRL.ExecuteReader();
            try
            {
                if (readerRL.HasRows == true)
                {
                    while (readerRL.Read() == true)
                    {
                        // Each row goes through AgregarCuenta, so it gets this movement as parent
                        // and its sign-plus-code key; Cuentas is not emptied first, so a key
                        // already present makes SortedList.Add throw, and the catch wraps that.
                        this.AgregarCuenta(
                            readerRL.GetString(readerRL.GetOrdinal("cxmcta_Cod")),
                            readerRL.GetInt32(readerRL.GetOrdinal("cxm_Sentido")),
                            readerRL.GetDouble(readerRL.GetOrdinal("cxm_Importe"))
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading rows is rethrown with MensajesEx.CtasXMovCargar as
                // message and the original as inner exception.
                Exception exTemp = new Exception(MensajesEx.CtasXMovCargar, ex);
                throw exTemp;
            }
            finally
            {
                // Runs whether reading succeeded or failed, releasing reader and command.
                readerRL.Close();
                readerRL.Dispose();
                comRL.Dispose();
            }

        }

        /// <summary>
        /// Returns only the column and value part of the statement: for INSERT a column list with
        /// VALUES, otherwise a SET clause.
        /// </summary>
        protected override string CamposYValoresSQL(ModoConsulta p_ModoCons)
        {
            string sentSQL = "";
            if (p_ModoCons == ModoConsulta.INSERT)
            {
                sentSQL += "(mov_FecHora, movtmv_Cod, mov_Detalle, movgmv_Cod, mov_FecHoraIng, mov_Nombre)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLDateTime(this.FechaHora);
                sentSQL += ", " + SQLConv.ToSQLText(this.Tipo_Cod);
                sentSQL += ", " + SQLConv.ToSQLText(this.Detalle);
                sentSQL += ", " + SQLConv.ToSQLText(this.Grupo_Cod);
                // mov_FecHoraIng is stamped with the current time only on insert and is absent
                // from the SET clause, so updates leave it unchanged.
                sentSQL += ", " + SQLConv.ToSQLDateTime(System.DateTime.Now);
                sentSQL += ", " + SQLConv.ToSQLText(this.Nombre);
                sentSQL += ")";
            }
            else
            {
                sentSQL = "SET ";
                sentSQL += "mov_FecHora = " + SQLConv.ToSQLDateTime(this.FechaHora);
                sentSQL += ", movtmv_Cod = " + SQLConv.ToSQLText(this.Tipo_Cod);
                sentSQL += ", mov_Detalle = " + SQLConv.ToSQLText(this.Detalle);
                sentSQL += ", movgmv_Cod = " + SQLConv.ToSQLText(this.Grupo_Cod);
                sentSQL += ", mov_Nombre = " + SQLConv.ToSQLText(this.Nombre);
            }

            return sentSQL;
        }

        /// <summary>
        /// Writes the header through the base class, then fetches its new key, then inserts each
        /// line.
        /// </summary>
        public override bool Agregar()
        {
            //Comando para insetar el movim en la tabla principal
            if (base.Agregar() == false)
            {
                // If the header insert reports failure, no lines are written and ID is left as it
                // was.
                return false;
            }
            string sentSQL = "";
            OdbcCommand comMain;
            bool resOp = true;

            //Comando para insertar los registros en CuentasXMovim
            try
            {
                //Obtengo el ultimo registro agregado a la tabla
                sentSQL = "SELECT LAST_INSERT_ID() as Max";
                comMain = new OdbcCommand(sentSQL, GlobalTORVITIABase.ConexionTORVITIA);
                OdbcDataReader readerMax = comMain.ExecuteReader();
                readerMax.Read();
                this.ID = Convert.ToInt32(readerMax["Max"]); ;
                readerMax.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(MensajesEx.GetIDMovim, ex);
            }

            foreach (DictionaryEntry entrada in this.Cuentas)
            {
                // A failed line insert turns the result to false but the loop goes on; with three
                // lines where the second returns false, all three are attempted and false is
                // returned.
                resOp = ((Movimiento.CuentaXMovim)entrada.Value).Agregar() == false ? false : resOp;
            }

            return resOp;
        }

        /// <summary>
        /// Updates the header, then replaces all lines: stored CuentasXMovim rows for this ID are
        /// deleted and every entry in Cuentas is inserted again.
        /// </summary>
        public override bool Modificar()
        {
            //Llamo al método de la clase padre
            if (base.Modificar() == false)
            {
                return false;
            }

            string sentSQL = "";
            OdbcCommand comMain;
            bool resOp = false;

            //Borro todas las cuentas movimiento de este movimiento
            sentSQL = "DELETE FROM CuentasXMovim ";
            sentSQL += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(this.ID);
            try
            {
                comMain = new OdbcCommand(sentSQL, GlobalTORVITIABase.ConexionTORVITIA);
                // For a DELETE, ExecuteNonQuery gives the number of rows removed, so a movement
                // with no stored lines yields 0 and still counts as success; only -1 is treated as
                // failure.
                resOp = comMain.ExecuteNonQuery() == -1 ? false : true;
            }
            catch (Exception ex)
            {
                throw new Exception(MensajesEx.ElimCxMParaModif, ex);
            }

            //Comado para insertar los registros en CuentasXMovim
            foreach (DictionaryEntry entrada in this.Cuentas)
            {
                // Starting from the delete result, true is returned only when the delete did not
                // report -1 and every line insert returned true; with Cuentas empty the delete
                // result is returned as is.
                resOp = ((Movimiento.CuentaXMovim)entrada.Value).Agregar() == false ? false : resOp;
            }

            return resOp;
        }

        /// <summary>
        /// Lines are deleted first, and the header row is removed through base.Eliminar only when
        /// that delete did not report -1; otherwise false is returned and the header stays.
        /// </summary>
        public override bool Eliminar()
        {
            //Comado para eliminar los registros en CuentasXMovim
            string sentSQL = "";
            OdbcCommand com;
            bool resOp = false;

            sentSQL = "DELETE FROM CuentasXMovim ";
            sentSQL += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(this.ID);
            try
            {
                com = new OdbcCommand(sentSQL, GlobalTORVITIABase.ConexionTORVITIA);
                resOp = com.ExecuteNonQuery() == -1 ? false : true;
            }
            catch (Exception ex)
            {
                throw new Exception(MensajesEx.ElimCxM, ex);
            }

            if (resOp == true)
            {
                resOp = base.Eliminar();
            }

            return resOp;
        }

        /// <summary>
        /// Links the line to this movement, then stores it under its key.
        /// </summary>
        public void AgregarCuenta(CuentaXMovim p_CuentaXMov)
        {
            //Agrego la cuentaXmovim al parent
            p_CuentaXMov.Movimiento_Parent = this;
            // The format "+;-" has one section for positive and one for negative values, and zero
            // falls into the first, so Sentido 1 or 0 gives "+" and -1 gives "-"; the same account
            // twice with the same sign throws from SortedList.Add, while opposite signs are kept
            // as two entries.
            this.Cuentas.Add(p_CuentaXMov.Sentido.ToString("+;-") + p_CuentaXMov.Cuenta_Cod, p_CuentaXMov);
        }

        public void AgregarCuenta(string p_Cuenta_Cod, int p_Sentido, double p_Importe)
        {
            //Creo una nueva cuentaXMovim que agregar al movimiento
            CuentaXMovim cXM = new CuentaXMovim(p_Cuenta_Cod, p_Sentido, p_Importe);

            this.AgregarCuenta(cXM);
        }

        /// <summary>
        /// One account line of a movement, persisted as a row of CuentasXMovim.
        /// </summary>
        public class CuentaXMovim : ElementoBase
        {
            /// <summary>
            /// Private, so lines are only built with account, direction and amount; the defaults
            /// give direction 1 and amount 0.
            /// </summary>
            private CuentaXMovim()
            {
                this.Movimiento_Parent = null;
                this.Cuenta_Cod = "";
                this.Sentido = 1;
                this.Importe = 0.0;
                this.NombreTabla = "CuentasXMovim";
            }

            public CuentaXMovim(string p_Cuenta_Cod, int p_Sentido, double p_Importe)
                : this()
            {
                this.Cuenta_Cod = p_Cuenta_Cod;
                this.Sentido = p_Sentido;
                this.Importe = p_Importe;
            }

            /// <summary>
            /// Set by Movimiento.AgregarCuenta; Agregar reads its ID while building the SQL outside
            /// the try, so a line with no parent fails there with a NullReferenceException.
            /// </summary>
            public Movimiento Movimiento_Parent;
            public string Cuenta_Cod;
            public int Sentido;
            public double Importe;

            public override bool Agregar()
            {
                //Comando para insetar la cuentas movimiento en la tabla correspondiente
                string sentSQL = "";
                OdbcCommand comMain;
                bool resOp = false;

                sentSQL = "INSERT " + this.NombreTabla;
                sentSQL += "(cxmmov_ID, cxmcta_Cod, cxm_Sentido, cxm_Importe)";
                sentSQL += " VALUES ";
                sentSQL += "(";
                sentSQL += SQLConv.ToSQLNumber(this.Movimiento_Parent.ID);
                sentSQL += ", " + SQLConv.ToSQLText(this.Cuenta_Cod);
                sentSQL += ", " + SQLConv.ToSQLNumber(this.Sentido);
                sentSQL += ", " + SQLConv.ToSQLNumber(this.Importe);
                sentSQL += ")";

                try
                {
                    comMain = new OdbcCommand(sentSQL, GlobalTORVITIABase.ConexionTORVITIA);
                    // Success means exactly one row inserted; errors from the command are rethrown
                    // with MensajesEx.InsertRegCtaXMovim as message.
                    resOp = comMain.ExecuteNonQuery() == 1 ? true : false;
                }
                catch (Exception ex)
                {
                    throw new Exception(MensajesEx.InsertRegCtaXMovim, ex);
                }

                return resOp;
            }
        }
    }
}
