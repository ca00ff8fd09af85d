/*
 * Writes the finance entities to the database by building SQL text with SQLConv and running it
 * through Utilities.ExecuteSQLStatement, reached through one shared instance from GetInstance. A
 * movement spans three tables: the movimientos header, one cuentasxmovim row per account line and
 * one labels_movim row per label. So insert, update and delete of a movement each run between
 * startTransaction and commitTransaction, and call rollbackTransaction before rethrowing when a
 * step fails. The header must exist and its ID be known before child rows are written, and child
 * rows are removed before the header. Each other entity is one table keyed by its code, written
 * with a single statement and no transaction.
 */
using System;
using System.Data.Odbc;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas.Datos
{
    public class Acciones : AccionesBase
    {
        private static Acciones _acciones;

        #region Acceso a la instancia única

        /// <summary>
        /// Creates the instance on the first call only; every later call returns that same object.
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

        #region Métodos Movimiento

        /// <summary>
        /// Inserts the header, reads its generated ID back, then inserts the account lines and
        /// labels that depend on that ID, all in one transaction. Any failure in the inner block is
        /// wrapped as TORVITIAException with InsertRegBD, and the outer catch rolls back and
        /// rethrows, so either all rows are written or none.
        /// </summary>
        public void InsertMovimiento(Movimiento p_Movim)
        {
            startTransaction();

            try
            {
                string sSql = "INSERT movimientos (mov_FecHora, movtmv_Cod, mov_Detalle, movgmv_Cod, mov_FecHoraIng, mov_Nombre)";
                sSql += " VALUES ";
                sSql += "(" + SQLConv.ToSQLDateTime(p_Movim.FechaHora);
                sSql += ", " + SQLConv.ToSQLText(p_Movim.Tipo_Cod);
                sSql += ", " + SQLConv.ToSQLText(p_Movim.Detalle);
                sSql += ", " + SQLConv.ToSQLText(p_Movim.Grupo_Cod);
                // mov_FecHoraIng records when the row was inserted, separate from the movement's
                // own FechaHora; UpdateMovimiento never rewrites it.
                sSql += ", " + SQLConv.ToSQLDateTime(DateTime.Now);
                sSql += ", " + SQLConv.ToSQLText(p_Movim.Nombre);
                sSql += ")";

                try
                {
                    Utilities.ExecuteSQLStatement(sSql);

                    // The new ID is stored in p_Movim before the children are inserted.
                    // insertCuentaXMovim reads it through each line's Movimiento_Parent, which
                    // AddAccount sets to this same object, and insertLabelMovim reads it directly.
                    // Assigning ID also rebuilds p_Movim's SQLWhere.
                    p_Movim.ID = obtenerUltimoID("movimientos", "mov_ID");

                    // Cuentas is a SortedList, so lines are inserted in the order of their
                    // sign-plus-code keys; "+CAJA" and "-CAJA" are two separate rows for the same
                    // account.
                    foreach (Movimiento.CuentaXMovim cta in p_Movim.Cuentas.Values)
                    {
                        insertCuentaXMovim(cta);
                    }

                    insertLabelMovim(p_Movim);
                }
                catch (Exception ex)
                {
                    throw new TORVITIAException(MensajesEx.InsertRegBD, ex);
                }
                // Commit happens only after every child insert has succeeded; an exception from
                // the commit itself also reaches the catches below and triggers a rollback.
                commitTransaction();
            }
            catch (TORVITIAException ex)
            {
                rollbackTransaction();
                throw ex;
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Graba en BD las modificaciones de un Movimiento contable, y los cambios en sus cuentas bancarias
        /// </summary>
        /// <param name="p_Movim">Movimiento a ser actualizado</param>
        public void UpdateMovimiento(Movimiento p_Movim)
        {

            // Replaces the movement's account lines and labels wholesale rather than comparing
            // them. Both child sets are deleted, the header is updated, and the current Cuentas
            // and Etiquetas are reinserted, all in one transaction. The ID and mov_FecHoraIng keep
            // their stored values, and an empty Cuentas or Etiquetas leaves no rows for this
            // movement in that table.
            try
            {
                startTransaction();

                //Eliminación de las cuentas del movimiento, para reemplazarlas por las nuevas
                string sSql = "DELETE FROM cuentasxmovim ";
                sSql += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID);
                try
                {
                    Utilities.ExecuteSQLStatement(sSql);
                }
                catch (Exception ex)
                {
                    // This is a plain Exception, not TORVITIAException, so it reaches the general
                    // catch below, which rolls the transaction back.
                    throw new Exception(MensajesEx.ElimCxMParaModif, ex);
                }

                sSql = "DELETE FROM labels_movim ";
                sSql += " WHERE lxmmov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID);
                // Any failure here is not wrapped; the general catch below rolls it back.
                Utilities.ExecuteSQLStatement(sSql);


                // Luego se actualiza el movimiento
                sSql = "UPDATE movimientos ";
                sSql += "SET mov_FecHora = " + SQLConv.ToSQLDateTime(p_Movim.FechaHora);
                sSql += ", movtmv_Cod = " + SQLConv.ToSQLText(p_Movim.Tipo_Cod);
                sSql += ", mov_Detalle = " + SQLConv.ToSQLText(p_Movim.Detalle);
                sSql += ", movgmv_Cod = " + SQLConv.ToSQLText(p_Movim.Grupo_Cod);
                sSql += ", mov_Nombre = " + SQLConv.ToSQLText(p_Movim.Nombre);
                // The header is matched on p_Movim.ID, which this method never changes, so the
                // object must carry the ID it was loaded or inserted with.
                sSql += " WHERE mov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID);
                try
                {
                    //Tiene que actualizarse el a Movimiento antes de insertar cxm, o no queda registrado el cambio de fecha
                    //si existe una cuenta en el mov. en un mismo mes (no genera cambios, pues es PK, entonces no actualiza)
                    Utilities.ExecuteSQLStatement(sSql);

                    //Luego, insertar las cuentas del movimiento
                    foreach (Movimiento.CuentaXMovim cta in p_Movim.Cuentas.Values)
                    {
                        insertCuentaXMovim(cta);
                    }

                    insertLabelMovim(p_Movim);
                }
                catch (Exception ex)
                {
                    // Wrapping as TORVITIAException sends control to the first outer catch; both
                    // outer catches roll back and rethrow in the same way.
                    throw new TORVITIAException(MensajesEx.ModifRegBD, ex);
                }
                commitTransaction();
            }
            catch (TORVITIAException ex)
            {
                rollbackTransaction();
                throw ex;
            }
            catch (Exception ex)
            {
                rollbackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Baja de BD un movimiento
        /// </summary>
        /// <param name="p_Movim">Un movimiento a eliminar de BD</param>
        public void DeleteMovimiento(Movimiento p_Movim)
        {
            // Deletes the account lines and labels before the header, so no cuentasxmovim or
            // labels_movim rows are left referring to a removed mov_ID. startTransaction runs
            // before the try, so if it throws, no rollback is attempted.
            startTransaction();

            try
            {
                string sSql = "DELETE FROM cuentasxmovim ";
                sSql += " WHERE cxmmov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID );
                Utilities.ExecuteSQLStatement(sSql);

                sSql = "DELETE FROM labels_movim ";
                sSql += " WHERE lxmmov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID);
                Utilities.ExecuteSQLStatement(sSql);

                sSql = "DELETE FROM movimientos ";
                sSql += " WHERE mov_ID = " + SQLConv.ToSQLNumber(p_Movim.ID);
                Utilities.ExecuteSQLStatement(sSql);

                commitTransaction();
            }
            catch (Exception ex)
            {
                // A failing step rolls back all three deletes, and the original error is kept as
                // the inner exception of the one rethrown.
                rollbackTransaction();
                throw new Exception(MensajesEx.ElimCxMParaModif, ex);
            }
        }

        /// <summary>
        ///  Inserta un registro de cuenta asociada a un movimiento en BD
        /// </summary>
        /// <param name="p_CxM">Valores a ser insertados</param>
        private void insertCuentaXMovim(Movimiento.CuentaXMovim p_CxM)
        {
            // The movement ID comes from the line's Movimiento_Parent rather than from an
            // argument, so the line must have been added through Movimiento.AddAccount and the
            // parent's ID must already be set. With no parent, the access throws before the try
            // and reaches the caller's catch as a NullReferenceException.
            string sSql = "INSERT cuentasxmovim";
            sSql += "(cxmmov_ID, cxmcta_Cod, cxm_Sentido, cxm_Importe)";
            sSql += " VALUES ";
            sSql += "(";
            sSql += SQLConv.ToSQLNumber(p_CxM.Movimiento_Parent.ID);
            sSql += ", " + SQLConv.ToSQLText(p_CxM.Cuenta_Cod);
            // Sentido is written as a number, for example 1 or -1, and
            // Consultas.GetBalanceByMonths multiplies it by cxm_Importe when totalling balances.
            sSql += ", " + SQLConv.ToSQLNumber(p_CxM.Sentido);
            sSql += ", " + SQLConv.ToSQLNumber(p_CxM.Importe);
            sSql += ")";
            try
            {
                Utilities.ExecuteSQLStatement(sSql);
            }
            catch (Exception ex)
            {
                throw new TORVITIAException(MensajesEx.InsertRegCtaXMovim, ex);
            }


        }


        /// <summary>
        /// Issues one INSERT per label, pairing label.ID with p_Movim.ID, so with no labels nothing
        /// is written. Errors are not wrapped here; the calling transaction's catch handles them.
        /// </summary>
        private void insertLabelMovim(Movimiento p_Movim)
        {
            string sSql = "INSERT labels_movim (lxmlbl_ID, lxmmov_ID)";
            sSql += " VALUES ";            
            foreach (Etiqueta label in p_Movim.Etiquetas.Values)
            {
                Utilities.ExecuteSQLStatement(sSql + "(" + SQLConv.ToSQLNumber(label.ID) + ", " + SQLConv.ToSQLNumber(p_Movim.ID) + ")");
            }
        }
        #endregion

        #region Métodos TipoMovimiento

        /// <summary>
        /// Single-statement writes keyed on tmv_Cod with no transaction of their own; a failure
        /// propagates from Utilities.ExecuteSQLStatement unchanged.
        /// </summary>
        public void InsertTipoMovim(TipoMovim p_TipoMovim)
        {
            string sSql = "INSERT tiposmovim (tmv_Cod, tmv_Desc)";
            sSql += " VALUES ";
            sSql += "(" + SQLConv.ToSQLText(p_TipoMovim.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_TipoMovim.Desc);
            sSql += ")";

            Utilities.ExecuteSQLStatement(sSql);
        }

        /// <summary>
        /// Only the description changes. The code is the key in the WHERE clause, so altering
        /// Codigo on the object makes this target a different row rather than rename the current
        /// one.
        /// </summary>
        public void UpdateTipoMovim(TipoMovim p_TipoMovim)
        {
            string sSql = "UPDATE tiposmovim ";
            sSql += "SET tmv_Desc = " + SQLConv.ToSQLText(p_TipoMovim.Desc);
            sSql += " WHERE tmv_Cod = " + SQLConv.ToSQLText(p_TipoMovim.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteTipoMovim(TipoMovim p_TipoMovim)
        {
            string sSql = "DELETE FROM tiposmovim";
            sSql += " WHERE tmv_Cod = " + SQLConv.ToSQLText(p_TipoMovim.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }
        #endregion

        #region Métodos Cuenta

        /// <summary>
        /// Contacto_ID 0 is written as NULL, the same value that Cuenta.CargarValoresLocales turns
        /// into 0 when reading, so an account without a contact keeps that state across a save and
        /// reload.
        /// </summary>
        public void InsertCuenta(Cuenta p_Cta)
        {
            string sSql = "INSERT cuentas (cta_Cod, cta_Desc, cta_Signo, ctagct_Cod, ctatct_Cod, ctacon_ID, cta_SaldoInicial, cta_Notas)";
            sSql += " VALUES ";
            sSql += "(" + SQLConv.ToSQLText(p_Cta.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_Cta.Desc);
            sSql += ", " + SQLConv.ToSQLNumber(p_Cta.Signo);
            sSql += ", " + SQLConv.ToSQLText(p_Cta.Grupo_Cod);
            sSql += ", " + SQLConv.ToSQLText(p_Cta.Tipo_Cod);
            sSql += ", " + (p_Cta.Contacto_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(p_Cta.Contacto_ID));     //Contacto IF NULL   
            sSql += ", " + SQLConv.ToSQLNumber(p_Cta.SaldoInicial);
            sSql += ", " + SQLConv.ToSQLText(p_Cta.Notas);
            sSql += ")";

            Utilities.ExecuteSQLStatement(sSql);
        }
        /// <summary>
        /// Every column except cta_Cod is rewritten from the object, so fields left unset on p_Cta
        /// overwrite the stored values; the code only selects the row.
        /// </summary>
        public void UpdateCuenta(Cuenta p_Cta)
        {
            string sSql = "UPDATE cuentas ";
            sSql += "SET";
            sSql += " cta_Desc = " + SQLConv.ToSQLText(p_Cta.Desc);
            sSql += ", cta_Signo = " + SQLConv.ToSQLNumber(p_Cta.Signo);
            sSql += ", ctagct_Cod = " + SQLConv.ToSQLText(p_Cta.Grupo_Cod);
            sSql += ", ctatct_Cod = " + SQLConv.ToSQLText(p_Cta.Tipo_Cod);
            sSql += ", ctacon_ID = " + (p_Cta.Contacto_ID == 0 ? "NULL" : SQLConv.ToSQLNumber(p_Cta.Contacto_ID));     //Contacto IF NULL
            sSql += ", cta_SaldoInicial = " + SQLConv.ToSQLNumber(p_Cta.SaldoInicial);
            sSql += ", cta_Notas = " + SQLConv.ToSQLText(p_Cta.Notas);
            sSql += " WHERE cta_Cod = " + SQLConv.ToSQLText(p_Cta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        /// <summary>
        /// Removes the account row only; cuentasxmovim rows that use this cta_Cod are not touched
        /// here.
        /// </summary>
        public void DeleteCuenta(Cuenta p_Cta)
        {
            string sSql = "DELETE FROM cuentas";
            sSql += " WHERE cta_Cod = " + SQLConv.ToSQLText(p_Cta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        #endregion

        #region Métodos TipoCuenta

        /// <summary>
        /// Same single-statement pattern as the movement types, keyed on tct_Cod.
        /// </summary>
        public void InsertTipoCuenta(TipoCuenta p_TipoCta)
        {
            string sSql = "INSERT tiposcuenta (tct_Cod, tct_Desc)";
            sSql += " VALUES ";
            sSql += "(" + SQLConv.ToSQLText(p_TipoCta.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_TipoCta.Desc);
            sSql += ")";

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdateTipoCuenta(TipoCuenta p_TipoCta)
        {
            string sSql = "UPDATE tiposcuenta ";
            sSql += "SET tct_Desc = " + SQLConv.ToSQLText(p_TipoCta.Desc);
            sSql += " WHERE tct_Cod = " + SQLConv.ToSQLText(p_TipoCta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteTipoCuenta(TipoCuenta p_TipoCta)
        {
            string sSql = "DELETE FROM tiposcuenta";
            sSql += " WHERE tct_Cod = " + SQLConv.ToSQLText(p_TipoCta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }
        #endregion

        #region Métodos GrupoCuenta

        /// <summary>
        /// Keyed on gct_Cod; UpdateGrupoCuenta only rewrites gct_Desc.
        /// </summary>
        public void InsertGrupoCuenta(GrupoCuenta p_GrupooCta)
        {
            string sSql = "INSERT gruposcuenta (gct_Cod, gct_Desc)";
            sSql += " VALUES ";
            sSql += "(" + SQLConv.ToSQLText(p_GrupooCta.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_GrupooCta.Desc);
            sSql += ")";

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdateGrupoCuenta(GrupoCuenta p_GrupooCta)
        {
            string sSql = "UPDATE gruposcuenta ";
            sSql += "SET gct_Desc = " + SQLConv.ToSQLText(p_GrupooCta.Desc);
            sSql += " WHERE gct_Cod = " + SQLConv.ToSQLText(p_GrupooCta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteGrupoCuenta(GrupoCuenta p_GrupooCta)
        {
            string sSql = "DELETE FROM gruposcuenta";
            sSql += " WHERE gct_Cod = " + SQLConv.ToSQLText(p_GrupooCta.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        #endregion

        #region Métodos GrupoMovimiento

        /// <summary>
        /// Keyed on gmv_Cod, the value a movement stores in movgmv_Cod through its Grupo_Cod.
        /// </summary>
        public void InsertGrupoMovimiento(GrupoMovim p_GrupoMovim)
        {
            string sSql = "INSERT gruposmovim (gmv_Cod, gmv_Desc)";
            sSql += " VALUES ";
            sSql += "(" + SQLConv.ToSQLText(p_GrupoMovim.Codigo);
            sSql += ", " + SQLConv.ToSQLText(p_GrupoMovim.Desc);
            sSql += ")";

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void UpdateGrupoMovimiento(GrupoMovim p_GrupoMovim)
        {
            string sSql = "UPDATE gruposmovim ";
            sSql += "SET gmv_Desc = " + SQLConv.ToSQLText(p_GrupoMovim.Desc);
            sSql += " WHERE gmv_Cod = " + SQLConv.ToSQLText(p_GrupoMovim.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }

        public void DeleteGrupoMovimiento(GrupoMovim p_GrupoMovim)
        {
            string sSql = "DELETE FROM gruposmovim";
            sSql += " WHERE gmv_Cod = " + SQLConv.ToSQLText(p_GrupoMovim.Codigo);

            Utilities.ExecuteSQLStatement(sSql);
        }
        #endregion
    }
}
