/*
 * Tests the Finanzas data classes directly against the test database. Each test first opens the
 * shared connection through Db.Connect, then builds its own rows with fresh random codes from Cod.
 * It checks what comes back both through the entity's own loading (the constructor by code,
 * Cargar) and through the Consultas queries. Two tests also delete what they stored and check that
 * it is gone. NuevaCuenta stores the account type, and optionally a group, before the account
 * itself, so the account's codes refer to stored rows. The screen tests reuse Cod and the same
 * insert order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Finanzas;
using CyriZo.TORVITIA.Finanzas.Datos;
using Xunit;
using Acciones = CyriZo.TORVITIA.Finanzas.Datos.Acciones;
using Consultas = CyriZo.TORVITIA.Finanzas.Datos.Consultas;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The Finanzas data layer (part 006) against the test database, as the account and movement
    /// screens call it.
    /// </summary>
    public class FinanzasDataTests
    {
        /// <summary>
        /// Builds an 8-character code: "T" plus the first 7 hex digits of a new GUID, e.g.
        /// "T3f9a0c1". Codes from different tests and runs rarely meet in the shared database.
        /// </summary>
        public static string Cod()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 7);
        }

        /// <summary>
        /// A stored account of a new type (a group and a contact only when asked), as the account
        /// form saves it.
        /// </summary>
        static Cuenta NuevaCuenta(string p_Cod, bool p_Completa)
        {
            // The type is inserted before the account, so Tipo_Cod names a stored type.
            TipoCuenta tipo = new TipoCuenta();
            tipo.Codigo = Cod();
            tipo.Desc = "Tipo " + tipo.Codigo;
            Acciones.GetInstance().InsertTipoCuenta(tipo);

            Cuenta c = new Cuenta();
            c.Codigo = p_Cod;
            c.Desc = "Cuenta " + p_Cod;
            // Sign -1, initial balance 12.5 and "notas" are the values the load tests read back
            // and compare.
            c.Signo = -1;
            c.Tipo_Cod = tipo.Codigo;
            c.SaldoInicial = 12.5;
            c.Notas = "notas";
            // Only a complete account gets contact 7 and a stored group. The other kind leaves
            // both unset, which is how the null-column test gets NULL group and contact.
            if (p_Completa)
            {
                c.Contacto_ID = 7;
                GrupoCuenta grupo = new GrupoCuenta();
                grupo.Codigo = Cod();
                grupo.Desc = "Grupo";
                Acciones.GetInstance().InsertGrupoCuenta(grupo);
                c.Grupo_Cod = grupo.Codigo;
            }
            Acciones.GetInstance().InsertCuenta(c);
            return c;
        }

        [Fact]
        public void Cuenta_SavedLoadedByCodeAndDeleted()
        {
            // The data classes run their SQL on the program's shared connection, which Connect
            // opens only if it is missing or not open.
            Db.Connect();
            Cuenta c = NuevaCuenta(Cod(), true);

            // Loading by code through the constructor must give back every stored field, including
            // the group and contact of a complete account.
            Cuenta leida = new Cuenta(c.Codigo);
            Assert.Equal(c.Desc, leida.Desc);
            Assert.Equal(-1, leida.Signo);
            Assert.Equal(c.Tipo_Cod, leida.Tipo_Cod);
            Assert.Equal(c.Grupo_Cod, leida.Grupo_Cod);
            Assert.Equal(7, leida.Contacto_ID);
            Assert.Equal(12.5, leida.SaldoInicial);
            Assert.Equal("notas", leida.Notas);

            Acciones.GetInstance().DeleteCuenta(leida);
            // After the delete, Cargar on a new object with the same code finds no row and returns
            // false.
            Assert.False(new Cuenta { Codigo = c.Codigo }.Cargar());
        }

        [Fact]
        public void Movimiento_ChangesTheBalanceOfItsMonth()
        {
            Db.Connect();
            Cuenta caja = NuevaCuenta(Cod(), false);
            Cuenta banco = NuevaCuenta(Cod(), false);
            // The year is random from 2200 to 2999, since Next(800) gives 0 to 799. This keeps
            // this February apart from the months of other tests and runs, because the period
            // below is looked up by its start date.
            DateTime fecha = new DateTime(2200 + new Random().Next(800), 2, 10, 9, 30, 0);

            Movimiento m = new Movimiento();
            m.FechaHora = fecha;
            m.Detalle = "prueba";
            // Caja takes 100 with sign 1 and banco gives 30 with sign -1, so the month's amount
            // traces to 100 - 30 = 70.
            m.AddAccount(caja.Codigo, 1, 100);
            m.AddAccount(banco.Codigo, -1, 30);
            Acciones.GetInstance().InsertMovimiento(m);

            // Picks the period that starts on February 1 of that year. Its end must be the last
            // day of that February, 28 or 29 depending on the year.
            BalanceDatePeriod mes = Consultas.GetInstance().GetBalanceByMonths(100000).Find(p => p.StartDate == new DateTime(fecha.Year, 2, 1));
            Assert.Equal(70, mes.Amount);
            Assert.True(mes.IsMonthly);
            Assert.Equal(new DateTime(fecha.Year, 2, DateTime.DaysInMonth(fecha.Year, 2)), mes.EndDate);

            // The movement is read back both by the query by ID and by Cargar. Its account entries
            // are keyed by side sign plus code: "-" for the -1 side, "+" for the 1 side.
            Movimiento leido = Consultas.GetInstance().GetMovementById(m.ID);
            Assert.Equal(fecha, leido.FechaHora);
            Assert.Equal(30, leido.Cuentas["-" + banco.Codigo].Importe);
            Movimiento cargado = new Movimiento();
            cargado.ID = m.ID;
            Assert.True(cargado.Cargar());
            Assert.Equal(100, cargado.Cuentas["+" + caja.Codigo].Importe);

            Acciones.GetInstance().DeleteMovimiento(leido);
            // With its only movement deleted, the month no longer appears among the periods at
            // all.
            Assert.DoesNotContain(Consultas.GetInstance().GetBalanceByMonths(100000), p => p.StartDate == mes.StartDate);
        }

        /// <summary>
        /// The code setter quotes the code in the WHERE that Cargar runs; NULL group, contact and
        /// notes come back as null, 0 and null, through Cargar and through the query class.
        /// </summary>
        [Fact]
        public void Cuenta_QuotedCodeWhere_AndNullColumns()
        {
            Db.Connect();
            // The code is "O'" plus the last 6 characters of a fresh code, so the quote must
            // survive the WHERE that loading by code builds.
            Cuenta c = NuevaCuenta("O'" + Cod().Substring(2), false);
            // NuevaCuenta stored "notas", so the column is set to NULL directly to see how a NULL
            // note is read.
            Db.Exec("UPDATE cuentas SET cta_Notas = NULL WHERE cta_Cod = ?", c.Codigo);

            Cuenta leida = new Cuenta(c.Codigo);
            Assert.Equal(c.Desc, leida.Desc);
            Assert.Null(leida.Grupo_Cod);
            Assert.Equal(0, leida.Contacto_ID);
            Assert.Null(leida.Notas);

            // The test quotes the code itself with SQLConv.ToSQLText and hands the positioned
            // reader to GetAccountFromReader, so the same NULL columns are checked on the
            // query-class path.
            using (IDataReader r = Utilities.OpenReaderFromQuery("SELECT * FROM cuentas WHERE cta_Cod = " + SQLConv.ToSQLText(c.Codigo)))
            {
                Assert.True(r.Read());
                Cuenta desdeReader = Consultas.GetInstance().GetAccountFromReader(r);
                Assert.Null(desdeReader.Grupo_Cod);
                Assert.Equal(0, desdeReader.Contacto_ID);
                Assert.Equal(-1, desdeReader.Signo);
                Assert.Null(desdeReader.Notas);
            }
        }
    }
}
