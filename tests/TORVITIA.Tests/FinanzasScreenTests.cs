/*
 * Drives the Finanzas forms as modal dialogs and checks their effects in the grids and the
 * database. Each test builds a UiPasos from a sequence of lambdas, shows the form with ShowDialog
 * or Mostrar, and calls Check once the dialog returns. The steps find forms by Name through
 * Application.OpenForms and controls by name through UiPasos.Ctl, and the last step closes the
 * form so the blocking ShowDialog can return. The constructor opens the shared connection and
 * starts the configuration for each test. Where a test uses MsgBoxCloser, the texts of the message
 * boxes shown are collected in Textos for the asserts at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Finanzas;
using Xunit;
using Acciones = CyriZo.TORVITIA.Finanzas.Datos.Acciones;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// The Finanzas screens (jobs T3-T10) driven as a user would, against the test database: the
    /// grids' toolbar buttons, the data forms' OK, the report filters' Informe.
    /// </summary>
    [Collection("WinForms")]
    public class FinanzasScreenTests
    {
        /// <summary>
        /// Each test gets its own config.xml path in a new temp folder, so settings one test saves
        /// do not reach another. The repository's defaultcfg.xml is passed along with it.
        /// </summary>
        public FinanzasScreenTests()
        {
            Db.Connect();
            string user = Path.Combine(Path.GetTempPath(), "torvitia-" + Guid.NewGuid().ToString("N"), "config.xml");
            GlobalTORVITIABase.InicializarConfig(user, Db.Repo("001_CyriZo/defaultcfg.xml"));
        }

        /// <summary>
        /// Clicks a named item of the grid form's toolbar, which raises its Click handlers as a
        /// user's click would.
        /// </summary>
        static void Boton(Form p_Grilla, string p_Nombre)
        {
            UiPasos.Ctl<ToolStrip>(p_Grilla, "tstGrilla").Items[p_Nombre].PerformClick();
        }

        /// <summary>
        /// Returns the rows of the main grid whose cell in that column reads as the given text.
        /// Convert.ToString turns a null or DBNull cell into "", so such cells only match "".
        /// </summary>
        static DataGridViewRow[] Filas(Form p_Grilla, string p_Col, string p_Valor)
        {
            return UiPasos.Ctl<DataGridView>(p_Grilla, "dgvPpal").Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells[p_Col].Value) == p_Valor).ToArray();
        }

        /// <summary>
        /// Clears the selection and selects only the first matching row. It throws
        /// IndexOutOfRangeException when no row matches.
        /// </summary>
        static void Elegir(Form p_Grilla, string p_Col, string p_Valor)
        {
            UiPasos.Ctl<DataGridView>(p_Grilla, "dgvPpal").ClearSelection();
            Filas(p_Grilla, p_Col, p_Valor)[0].Selected = true;
        }

        /// <summary>
        /// Returns the open form with that Name, or null when none is open.
        /// </summary>
        static Form Abierto(string p_Nombre)
        {
            return Application.OpenForms[p_Nombre];
        }

        /// <summary>
        /// A stored account of a new type, with that initial balance.
        /// </summary>
        static string NuevaCuenta(double p_SaldoIni)
        {
            TipoCuenta tipo = new TipoCuenta();
            tipo.Codigo = FinanzasDataTests.Cod();
            tipo.Desc = "Tipo " + tipo.Codigo;
            Acciones.GetInstance().InsertTipoCuenta(tipo);
            Cuenta c = new Cuenta();
            c.Codigo = FinanzasDataTests.Cod();
            c.Desc = "Cuenta " + c.Codigo;
            // Sign 1 and empty notes. The balance checks below add or subtract the moved amounts
            // from p_SaldoIni.
            c.Signo = 1;
            c.Tipo_Cod = tipo.Codigo;
            c.SaldoInicial = p_SaldoIni;
            c.Notas = "";
            Acciones.GetInstance().InsertCuenta(c);
            return c.Codigo;
        }

        /// <summary>
        /// Takes the amount from the origin with sign -1 and puts it in the destination with sign
        /// 1. The name carries the date, e.g. "Mov 20210310".
        /// </summary>
        static void Mover(string p_Origen, string p_Destino, double p_Importe, DateTime p_Fecha)
        {
            Movimiento m = new Movimiento();
            m.FechaHora = p_Fecha;
            m.Nombre = "Mov " + p_Fecha.ToString("yyyyMMdd");
            m.AddAccount(p_Origen, -1, p_Importe);
            m.AddAccount(p_Destino, 1, p_Importe);
            Acciones.GetInstance().InsertMovimiento(m);
        }

        /// <summary>
        /// Ticks only the item whose Valor equals the code and unticks every other, so a report in
        /// specific-accounts mode covers that one account.
        /// </summary>
        static void Marcar(CheckedListBox p_Lista, string p_Valor)
        {
            for (int i = 0; i < p_Lista.Items.Count; i++)
                p_Lista.SetItemChecked(i, ((DatoDeList)p_Lista.Items[i]).Valor == p_Valor);
        }

        /// <summary>
        /// Returns the table behind the report form's grid. The grid is bound either to a
        /// BindingSource over a DataView, whose Table is taken, or directly to a DataTable.
        /// </summary>
        static DataTable Informe(string p_Form)
        {
            object datos = UiPasos.Ctl<DataGridView>(Abierto(p_Form), "dgvInforme").DataSource;
            return datos is BindingSource ? ((DataView)((BindingSource)datos).List).Table : (DataTable)datos;
        }

        /// <summary>
        /// Takes one account through new, checked in the grid, edited with its code locked,
        /// filtered out and back in, its movements opened from the context menu, and deleted, all
        /// within one run of the grid dialog.
        /// </summary>
        [Fact]
        public void Cuentas_NewSavedListedEdited_MovementsOpened_Deleted()
        {
            // The type is inserted with plain SQL before the grid opens, so the account form's
            // type combo can select it.
            string tipo = FinanzasDataTests.Cod(), cod = FinanzasDataTests.Cod();
            Db.Exec("INSERT tiposcuenta (tct_Cod, tct_Desc) VALUES (?, 'Tipo')", tipo);
            frmGRICuentas g = new frmGRICuentas();
            string avanzado = null;
            bool aceptarVisto = false;
            using (MsgBoxCloser msgs = new MsgBoxCloser())
            {
                // Every message box is answered Yes, which lets the delete go ahead.
                msgs.Respuesta = DialogResult.Yes;
                UiPasos pasos = new UiPasos(
                    () => Boton(g, "tsbtnNuevo"),
                    () =>
                    {
                        Form f = Abierto("frmDATCuenta");
                        UiPasos.Ctl<TextBox>(f, "txtCod").Text = cod;
                        UiPasos.Ctl<TextBox>(f, "txtDesc").Text = "Caja chica";
                        UiPasos.Ctl<ComboBox>(f, "cboTipo").SelectedValue = tipo;
                        UiPasos.Ctl<NumericUpDown>(f, "nudSaldoIni").Value = 30;
                        UiPasos.Click(f, "btnAceptar");
                    },
                    () =>
                    {
                        // An account with no movements shows its initial balance, 30, as its
                        // current balance.
                        Assert.Equal(30.0, Convert.ToDouble(Filas(g, "cta_Cod", cod)[0].Cells["SaldoActual"].Value));
                        Elegir(g, "cta_Cod", cod);
                        Boton(g, "tsbtnEditar");
                    },
                    () =>
                    {
                        Form f = Abierto("frmDATCuenta");
                        // In edit mode the code box is disabled, so the code cannot change.
                        Assert.False(UiPasos.Ctl<TextBox>(f, "txtCod").Enabled);
                        UiPasos.Ctl<TextBox>(f, "txtDesc").Text = "Caja grande";
                        UiPasos.Click(f, "btnAceptar");
                    },
                    () => Boton(g, "tsbtnFiltrar"),
                    () =>
                    {
                        Form f = Abierto("frmFILCuentas");
                        // An upper bound of 20 on the current balance must hide this account,
                        // whose balance is 30.
                        UiPasos.Ctl<CheckBox>(f, "chkSaldoActH").Checked = true;
                        UiPasos.Ctl<NumericUpDown>(f, "nudSaldoActHasta").Value = 20;
                        UiPasos.Click(f, "btnAceptar");
                    },
                    () =>
                    {
                        Assert.Empty(Filas(g, "cta_Cod", cod));
                        Boton(g, "tsbtnFiltrar");
                    },
                    () =>
                    {
                        // The current-balance condition unticked is gone; Avanzado shows the
                        // filter's SQL and leaves Aceptar in sight.
                        Form f = Abierto("frmFILCuentas");
                        UiPasos.Ctl<CheckBox>(f, "chkSaldoActH").Checked = false;
                        UiPasos.Click(f, "btnAvanzado");
                        avanzado = UiPasos.Ctl<TextBox>(f, "txtSQLWhere").Text;
                        Button aceptar = UiPasos.Ctl<Button>(f, "btnAceptar");
                        // Aceptar counts as in sight when its bounds lie inside its parent's
                        // client area after Avanzado has opened the SQL box.
                        aceptarVisto = aceptar.Parent.ClientRectangle.Contains(aceptar.Bounds);
                        UiPasos.Click(f, "btnAceptar");
                    },
                    () =>
                    {
                        Assert.Equal("Caja grande", Filas(g, "cta_Cod", cod)[0].Cells["cta_Desc"].Value);
                        // Moving 7 from the account to itself gives it exactly one movement for
                        // the movements screen to list.
                        Mover(cod, cod, 7, DateTime.Today);
                        Elegir(g, "cta_Cod", cod);
                        ContextMenuStrip menu = UiPasos.Ctl<DataGridView>(g, "dgvPpal").ContextMenuStrip;
                        // ToolStrip's protected OnItemClicked is invoked through reflection with
                        // the "itemVerMovimsCta" item. It raises ItemClicked as a real menu click
                        // would, since the menu is not shown.
                        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items["itemVerMovimsCta"]) });
                    },
                    () =>
                    {
                        // The account's movements only.
                        Form m = Abierto("frmGRIMovimientos");
                        // The movements grid opened from the account lists exactly the one
                        // movement made above.
                        Assert.Equal(1, UiPasos.Ctl<DataGridView>(m, "dgvPpal").Rows.Count);
                        m.Close();
                    },
                    () =>
                    {
                        Elegir(g, "cta_Cod", cod);
                        // Delete asks for confirmation, which the closer answers with Yes.
                        Boton(g, "tsbtnBorrar");
                    },
                    () =>
                    {
                        Assert.Empty(Filas(g, "cta_Cod", cod));
                        g.Close();
                    });
                // ShowDialog blocks while the steps run and returns when the last step closes the
                // grid. Check runs only after that.
                g.ShowDialog();
                pasos.Check();
                // Exactly one message box appears in the whole run.
                Assert.Single(msgs.Textos);
            }
            // The SQL read under Avanzado, with the current-balance condition unticked, must hold
            // no HAVING clause.
            Assert.DoesNotContain("HAVING", avanzado);
            Assert.True(aceptarVisto);
        }

        [Fact]
        public void Movimiento_EnteredShowsInGrid_FilterNarrows_BalanceChanges()
        {
            // The origin starts at 100 and the destination at 0, so moving 40 should leave 60 and
            // 40 in the accounts grid at the end.
            string origen = NuevaCuenta(100), destino = NuevaCuenta(0), nombre = FinanzasDataTests.Cod();
            frmGRIMovimientos g = new frmGRIMovimientos();
            int antes = 0;
            UiPasos pasos = new UiPasos(
                () =>
                {
                    // The row count taken before the new movement lets the later step check that
                    // exactly one row was added.
                    antes = UiPasos.Ctl<DataGridView>(g, "dgvPpal").Rows.Count;
                    Boton(g, "tsbtnNuevo");
                },
                () =>
                {
                    Form f = Abierto("frmDATMovim");
                    UiPasos.Ctl<TextBox>(f, "txtNombre").Text = nombre;
                    foreach (string lado in new[] { "Origen", "Destino" })
                    {
                        // For each side the account is chosen, added to that side's grid, and
                        // given 40 in the amount column. That column's name starts with O for
                        // Origen or D for Destino.
                        UiPasos.Ctl<ComboBox>(f, "cboCta" + lado).SelectedValue = lado == "Origen" ? origen : destino;
                        UiPasos.Click(f, "btnAddCta" + lado);
                        UiPasos.Ctl<DataGridView>(f, "dgvCtas" + lado).Rows[0].Cells[lado.Substring(0, 1) + "cxm_Importe"].Value = 40.0;
                    }
                    UiPasos.Click(f, "btnAceptar");
                },
                () =>
                {
                    // The grid shows the new movement, found by its fresh name, with 40 under
                    // Entradas.
                    Assert.Equal(40.0, Convert.ToDouble(Filas(g, "mov_Nombre", nombre)[0].Cells["Entradas"].Value));
                    Assert.Equal(antes + 1, UiPasos.Ctl<DataGridView>(g, "dgvPpal").Rows.Count);
                    Boton(g, "tsbtnFiltrar");
                },
                () =>
                {
                    Form f = Abierto("frmFILMovim");
                    // Filtering by the fresh random name must leave only this movement in the
                    // grid.
                    UiPasos.Ctl<TextBox>(f, "txtNombre").Text = nombre;
                    UiPasos.Click(f, "btnAceptar");
                },
                () =>
                {
                    Assert.Equal(1, UiPasos.Ctl<DataGridView>(g, "dgvPpal").Rows.Count);
                    g.Close();
                });
            g.ShowDialog();
            pasos.Check();

            // The accounts grid: 100 - 40 and 0 + 40.
            frmGRICuentas c = new frmGRICuentas();
            pasos = new UiPasos(() =>
            {
                Assert.Equal(60.0, Convert.ToDouble(Filas(c, "cta_Cod", origen)[0].Cells["SaldoActual"].Value));
                Assert.Equal(40.0, Convert.ToDouble(Filas(c, "cta_Cod", destino)[0].Cells["SaldoActual"].Value));
                c.Close();
            });
            c.ShowDialog();
            pasos.Check();
        }

        /// <summary>
        /// Account types and groups, movement groups and types: each grid adds through its data
        /// form and lists the new row.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmGRITiposCuenta), "frmDATTipoCuenta", "tct")]
        [InlineData(typeof(frmGRIGruposCuenta), "frmDATGrupoCuenta", "gct")]
        [InlineData(typeof(frmGRIGruposMovim), "frmDATGrupoMovim", "gmv")]
        [InlineData(typeof(frmGRITiposMovim), "frmDATTipoMovim", "tmv")]
        public void CodeTables_AddedAndListed(Type p_Grilla, string p_FormDAT, string p_Pref)
        {
            // The grid form is created by reflection from the test data. Its code and description
            // columns share the table prefix, e.g. tct_Cod and tct_Desc.
            string cod = FinanzasDataTests.Cod();
            Form g = (Form)Activator.CreateInstance(p_Grilla);
            UiPasos pasos = new UiPasos(
                () => Boton(g, "tsbtnNuevo"),
                () =>
                {
                    Form f = Abierto(p_FormDAT);
                    UiPasos.Ctl<TextBox>(f, "txtCod").Text = cod;
                    UiPasos.Ctl<TextBox>(f, "txtDesc").Text = "Desc " + cod;
                    UiPasos.Click(f, "btnAceptar");
                },
                () =>
                {
                    Assert.Equal("Desc " + cod, Filas(g, p_Pref + "_Cod", cod)[0].Cells[p_Pref + "_Desc"].Value);
                    g.Close();
                });
            g.ShowDialog();
            pasos.Check();
        }

        [Fact]
        public void InformeAnual_TwoMovementsInTwoMonths()
        {
            // Both accounts start at 0. Then 100 goes from banco to caja on 2021-03-10, and 30
            // goes back on 2021-05-02.
            string caja = NuevaCuenta(0), banco = NuevaCuenta(0);
            Mover(banco, caja, 100, new DateTime(2021, 3, 10));
            Mover(caja, banco, 30, new DateTime(2021, 5, 2));
            frmFILMovsAgrupAnual f = new frmFILMovsAgrupAnual();
            DataTable filas = null;
            UiPasos pasos = new UiPasos(
                () =>
                {
                    // Specific-accounts mode with only caja ticked, so the report holds caja's
                    // months only.
                    UiPasos.Ctl<RadioButton>(f, "rbnEspec").Checked = true;
                    Marcar(UiPasos.Ctl<CheckedListBox>(f, "pclbAccSpec"), caja);
                    UiPasos.Click(f, "btnInforme");
                },
                () =>
                {
                    // At this step the report form is open over the filter form. Its table is
                    // kept, and both forms are closed so ShowDialog returns.
                    filas = Informe("frmINFMovAgrupAnual");
                    Abierto("frmINFMovAgrupAnual").Close();
                    f.Close();
                });
            f.ShowDialog();
            // The expected rows trace as follows: March is 100 in, 0 out, balance 100 and running
            // 100; May is 0 in, 30 out, balance -30 and running 100 - 30 = 70.
            pasos.Check();

            // Per month of 2021: in, out, balance and running balance of the account.
            Assert.Equal(new[] { "2021 3 100 0 100 100", "2021 5 0 30 -30 70" },
                filas.Rows.Cast<DataRow>().Select(r => string.Join(" ", r["Anio"], r["Mes"], r["Entradas"], r["Salidas"], r["Saldo"], r["Acumulado"])));
        }

        [Fact]
        public void InformeDetalle_RowsOfTheDateRange_WithInitialBalance()
        {
            // Caja starts at 25. Then 100 comes in on 2022-03-10 and 30 goes out on 2022-05-02.
            string caja = NuevaCuenta(25), banco = NuevaCuenta(0);
            Mover(banco, caja, 100, new DateTime(2022, 3, 10));
            Mover(caja, banco, 30, new DateTime(2022, 5, 2));
            frmFILDetalleMovs f = new frmFILDetalleMovs();
            DataTable filas = null;
            UiPasos pasos = new UiPasos(
                () =>
                {
                    UiPasos.Ctl<RadioButton>(f, "rbnEspec").Checked = true;
                    Marcar(UiPasos.Ctl<CheckedListBox>(f, "clbCtaEspec"), caja);
                    DateTimePicker desde = UiPasos.Ctl<DateTimePicker>(f, "dtpFecDesde");
                    // The from date 2022-04-01 leaves the March movement out of range. Checked
                    // turns that date condition on.
                    desde.Value = new DateTime(2022, 4, 1);
                    desde.Checked = true;
                    UiPasos.Click(f, "btnInforme");
                },
                () =>
                {
                    filas = Informe("frmINFDetalleMovs");
                    Abierto("frmINFDetalleMovs").Close();
                    f.Close();
                });
            f.ShowDialog();
            pasos.Check();

            // First comes a row with mov_ID 0, sign 1 and 25, the account's initial balance, which
            // alone gets the "0 " prefix. Then comes the May outflow with sign -1 and 30.
            Assert.Equal(new[] { "0 1 25", "-1 30" },
                filas.Rows.Cast<DataRow>().Select(r => (Convert.ToInt64(r["mov_ID"]) == 0 ? "0 " : "") + r["cxm_Sentido"] + " " + r["cxm_Importe"]));
        }

        /// <summary>
        /// A data form keeps its dialog open and saves nothing while a required field is empty or
        /// the movement's sides do not balance to the cent (FINForceBalance); balanced, it saves.
        /// </summary>
        [Fact]
        public void DataForms_RequiredFieldOrUnbalanced_RefuseToSave()
        {
            // Three accounts at 0, one origin and two destinations, so one amount can be split
            // over two destinations.
            string origen = NuevaCuenta(0), destino1 = NuevaCuenta(0), destino2 = NuevaCuenta(0);
            frmDATTipoCuenta tipo = new frmDATTipoCuenta();
            frmDATMovim mov = new frmDATMovim();
            using (MsgBoxCloser msgs = new MsgBoxCloser())
            {
                UiPasos pasos = new UiPasos(
                    () => UiPasos.Click(tipo, "btnAceptar"),
                    () =>
                    {
                        // The first Aceptar, with the code empty, leaves the form shown.
                        Assert.True(tipo.Visible);
                        // A code already taken: the insert fails, and the error keeps the form open.
                        UiPasos.Ctl<TextBox>(tipo, "txtCod").Text = Db.Valor("SELECT MIN(tct_Cod) FROM tiposcuenta");
                        UiPasos.Click(tipo, "btnAceptar");
                    },
                    () =>
                    {
                        Assert.True(tipo.Visible);
                        UiPasos.Click(tipo, "btnCancelar");
                    });
                // Mostrar in add mode with no record shows the form modally. The Cancelar click in
                // the last step makes it return Cancel.
                Assert.Equal(DialogResult.Cancel, tipo.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, null));
                pasos.Check();

                pasos = new UiPasos(
                    () => UiPasos.Click(mov, "btnAceptar"),
                    () =>
                    {
                        UiPasos.Ctl<ComboBox>(mov, "cboCtaOrigen").SelectedValue = origen;
                        UiPasos.Click(mov, "btnAddCtaOrigen");
                        // 3.30 goes out against 1.10 + 2.19 = 3.29 coming in, one cent short, so
                        // Aceptar must refuse.
                        UiPasos.Ctl<DataGridView>(mov, "dgvCtasOrigen").Rows[0].Cells["Ocxm_Importe"].Value = 3.30;
                        DataGridView destinos = UiPasos.Ctl<DataGridView>(mov, "dgvCtasDestino");
                        foreach (string cta in new[] { destino1, destino2 })
                        {
                            UiPasos.Ctl<ComboBox>(mov, "cboCtaDestino").SelectedValue = cta;
                            UiPasos.Click(mov, "btnAddCtaDestino");
                        }
                        destinos.Rows[0].Cells["Dcxm_Importe"].Value = 1.10;
                        destinos.Rows[1].Cells["Dcxm_Importe"].Value = 2.19;
                        UiPasos.Click(mov, "btnAceptar");
                    },
                    () =>
                    {
                        // The unbalanced movement kept the form open.
                        Assert.True(mov.Visible);
                        // 2.20 brings the destinations to 1.10 + 2.20 = 3.30, equal to the origin.
                        UiPasos.Ctl<DataGridView>(mov, "dgvCtasDestino").Rows[1].Cells["Dcxm_Importe"].Value = 2.20;
                        UiPasos.Click(mov, "btnAceptar");
                        // If the save still failed, Cancelar closes the dialog so Mostrar returns
                        // and the OK assert below reports the failure.
                        if (mov.DialogResult != DialogResult.OK)
                            UiPasos.Click(mov, "btnCancelar");
                    });
                Assert.Equal(DialogResult.OK, mov.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, null));
                pasos.Check();
                // The stored amount of the second destination is the corrected 2.20.
                Assert.Equal(2.20, Convert.ToDouble(Db.Valor("SELECT cxm_Importe FROM cuentasxmovim WHERE cxmcta_Cod = ?", destino2)));

                // The second text is the database's duplicate-key error for the taken code. Once
                // it is removed, the rest are the validation texts in the order they were shown:
                // empty code, movement with no accounts, and unbalanced sides.
                Assert.Contains("Duplicate", msgs.Textos[1]);
                msgs.Textos.RemoveAt(1);
                Assert.Equal(new[] { Mensajes.ValCodigoReq, Mensajes.ValCxMReq, Mensajes.ValReqBalance }, msgs.Textos);
            }
        }
    }
}
