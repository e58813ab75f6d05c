/*
 * Tests the program start in the order Main runs it: first-run import of appconfig.ini into
 * AppSite, the update check, the login, the licence check and then Load_Application with its
 * terminal, document and exchange-rate checks. Private static steps of Program are invoked by
 * reflection through Privado, always on the UI thread. Saliendo reports whether a step called
 * Application.Exit without letting it end the test run. Ventanas_De records and closes the main
 * windows a step opens, and Con_Parametros writes the station parameter file for the chosen
 * terminal and restores it afterwards. Globals that the steps change are captured when each test
 * instance is built and written back in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.Herramientas;
using VELRIVEX.Entities;
using VELRIVEX.Entities.General;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.GlobalForms.Sale;
using VELRIVEX.Stubs;
using VELRIVEX.Utils;
using Xunit;
using MainMenu = VELRIVEX.Ambrosia.V1._5.MainMenu;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// El arranque: Program.Main paso a paso (primer uso, actualización, login, licencia) y
    /// Load_Application detrás de la licencia, con los métodos de Program como Main los llama.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// These initializers run when xUnit builds the instance for each test, before any test
        /// code changes the globals; Dispose writes the values back.
        /// </summary>
        private readonly int sucursal = Globales.Id_Subsidiary;
        private readonly string direccion = Globales.gDireccionEmpresa;
        private readonly string anexo = Globales.gEmpresa_Anexo;
        private readonly Terminales terminal = Program.Terminales;
        private readonly List<Item> pagos = Program.Pagos_Terminal;

        public ProgramTests()
        {
            // Every test starts from the configured test database and an empty message list.
            TestDb.Configurar();
            Ui.Limpiar();
        }

        public void Dispose()
        {
            Ui.Limpiar();
            Globales.Id_Subsidiary = sucursal;
            Globales.gDireccionEmpresa = direccion;
            Globales.gEmpresa_Anexo = anexo;
            Program.Terminales = terminal;
            Program.Pagos_Terminal = pagos;
        }

        [Fact]
        public void A_first_run_copies_appconfig_ini_into_AppSite_marks_the_ini_done_and_starts_with_its_settings()
        {
            // The ini is written next to the executable, where the first-run step looks for it,
            // and is deleted in the finally block.
            string ini = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "appconfig.ini");
            string appsite = File.ReadAllText(AppSite.FilePath);
            string respaldo = Path.Combine(Path.GetTempPath(), "respaldo_ambrosia");
            // FirstRun=1 selects the first-run path; each key written here is later expected in
            // AppSite.
            File.WriteAllLines(ini, new[] { "[System]", "FirstRun=1", "Language=en-US", "BakDBPath=" + respaldo, "TypeLicence=2",
                "ConnectionString=Server=127.0.0.1;Database=Ambrosia" });
            // Main changes the UI thread's culture to the ini's Language, so the current one is
            // saved for the finally block.
            System.Globalization.CultureInfo cultura = Ui.Run(() => System.Threading.Thread.CurrentThread.CurrentUICulture);
            try
            {
                // The start as Main runs it, up to the login, which is cancelled.
                Ui.AlAbrir<Login>(f => Ui.Click(f, "btn_cancelar"));
                Assert.True(Saliendo(() => Privado("Main")));
                Assert.Equal("en-US", Globales.sLanguage);

                // Reloads AppSite from disk to prove the settings were saved to the file, not only
                // kept in memory.
                AppSite.Instance.load();
                Assert.Equal(respaldo, AppSite.Instance.GetNodeValueByName("BakDBPath"));
                Assert.Equal("en-US", AppSite.Instance.GetNodeValueByName("Language"));
                Assert.Equal("2", AppSite.Instance.GetNodeValueByName("TypeLicence"));
                Assert.Equal("Server=127.0.0.1;Database=Ambrosia", AppSite.Instance.GetNodeValueByName("ConnectionString"));
                Assert.Equal("127.0.0.1", AppSite.Instance.GetNodeValueByName("Server"));
                // The ini is rewritten with FirstRun=0 so a later start skips the import.
                Assert.Equal("0", new INIClass(ini).IniReadValue("System", "FirstRun"));
            }
            finally
            {
                File.Delete(ini);
                // Puts the original AppSite file back and reconfigures the database, since Main
                // replaced the connection settings.
                File.WriteAllText(AppSite.FilePath, appsite);
                Ui.Run(() => System.Threading.Thread.CurrentThread.CurrentUICulture = cultura);
                TestDb.Configurar();
            }
        }

        [Fact]
        public void The_update_check_offers_a_newer_release_and_goes_on_to_the_login_with_the_same_one()
        {
            // The version is read from the built executable so the feed can be set relative to it.
            string version = FileVersionInfo.GetVersionInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VELRIVEX.Ambrosia.V1.5.exe")).FileVersion;
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (UpdateFeedServer feed = new UpdateFeedServer(prefix, new Version(version).Major + 1 + ".0.0.0"))
            {
                feed.Start();
                AppSite.Instance.SetNodeValue("UpdateUrl", prefix + "release");
                try
                {
                    Type abierta = null;
                    // Records the type of any form the step opens and cancels it, so a login
                    // reached by mistake ends the step.
                    Ui.AlAbrir(f =>
                    {
                        abierta = f.GetType();
                        Ui.Click(f, "btn_cancelar");
                    });
                    // With the update prompt declined, the program is expected to exit; with it
                    // accepted, not to exit.
                    Ui.Aceptar = false;
                    Assert.True(Saliendo(() => Privado("Load_Cuenta")));
                    Ui.Aceptar = true;
                    Assert.False(Saliendo(() => Privado("Load_Cuenta")));
                    // Both calls show the same update prompt, once each, and neither reaches the
                    // login (abierta stays null).
                    Assert.Equal(Enumerable.Repeat("Existe una nueva versión del sistema, haga click en aceptar para iniciar la actualización", 2), Ui.Mensajes);
                    Assert.Null(abierta);

                    // With the feed at the installed version no prompt appears: the step opens the
                    // login, the cancel ends the program and the message count stays at 2.
                    feed.Version = version;
                    Assert.True(Saliendo(() => Privado("Load_Cuenta")));
                    Assert.Equal(typeof(Login), abierta);
                    Assert.Equal(2, Ui.Mensajes.Count);
                }
                finally
                {
                    TestDb.Configurar();
                }
            }
        }

        [Fact]
        public void The_login_refuses_a_wrong_password_and_lets_ADMIN_in_as_his_employee()
        {
            // Both values are zeroed so the assertions below show the login itself set them.
            Globales.gUsuarioId = 0;
            Program.Id_Cajero = 0;
            bool abiertaTrasError = false;
            Ui.AlAbrir(f =>
            {
                Ui.Campo<TextEdit>(f, "txt_usuario").Text = "ADMIN";
                Ui.Campo<TextEdit>(f, "txt_password").Text = "ADMINS";
                Ui.Click(f, "btn_aceptar");
                // Captured after the wrong password: the dialog must still be visible, without a
                // result and with no user set, before the correct password is tried.
                abiertaTrasError = f.Visible && f.DialogResult == DialogResult.None && Globales.gUsuarioId == 0;
                Ui.Campo<TextEdit>(f, "txt_password").Text = "ADMIN";
                Ui.Click(f, "btn_aceptar");
            });

            DialogResult resultado = Ui.Run(() =>
            {
                using (Login frmLogin = new Login())
                {
                    return frmLogin.ShowDialog();
                }
            });

            Assert.True(abiertaTrasError);
            // Only the wrong attempt produces a message; the successful one shows none.
            Assert.Equal(new[] { "Usuario o contraseña incorrectos" }, Ui.Mensajes);
            Assert.Equal(DialogResult.OK, resultado);
            Assert.Equal(1, Globales.gUsuarioId);
            Assert.Equal("ADMINISTRADOR", Globales.gUsuario);
            Assert.Equal(1, Program.Id_Cajero);
            Assert.Equal("PEREZ GOMEZ JUAN", Program.Name_Cajero);
        }

        [Fact]
        public void After_a_good_login_the_licence_server_refuses_and_the_program_ends_before_Load_Application()
        {
            // Zeroed so the last assertion shows the refusal stopped the branch from being set.
            Globales.Id_Subsidiary = 0;
            Ui.AlAbrir(f =>
            {
                Ui.Campo<TextEdit>(f, "txt_usuario").Text = "ADMIN";
                Ui.Campo<TextEdit>(f, "txt_password").Text = "ADMIN";
                Ui.Click(f, "btn_aceptar");
            });

            // The login succeeds, then the licence refusal ends the program, reported as true.
            Assert.True(Saliendo(() => Privado("Load_License")));

            Assert.True(Globales.IsTrial);
            Assert.Equal(new[] { "No tiene permiso para utilizar esta opción" + Environment.NewLine + "puede solicitar permiso al siguiente correo soporte@proveedor.example" }, Ui.Mensajes);
            Assert.Equal(0, Globales.Id_Subsidiary);
        }

        [Fact]
        public void Load_Application_on_a_configured_terminal_opens_the_module_window()
        {
            Globales.gUsuarioId = 1;
            List<string> ventanas = null;
            // Nesting: Con_Parametros writes the parameter file for terminal 1, Ventanas_De closes
            // each main window the step opens, and Saliendo reports whether the step exited.
            bool salida = Con_Parametros(1, () => Saliendo(() => ventanas = Ventanas_De(() => Privado("Load_Application"))));

            // False means Load_Application finished without calling Application.Exit.
            Assert.False(salida);
            Assert.Equal(new[] { "PEDIDO - CAJA 01" }, ventanas);
            Assert.Empty(Ui.Mensajes);
            Assert.Equal(1, Globales.Id_Subsidiary);
            Assert.Equal("150122", Globales.gEmpresa_Anexo);
            Assert.Equal(1, Program.Terminales.ID);
            // The 3.75 comes from today's TipoCambio row, the same value the exchange-rate test
            // re-inserts when it finishes.
            Assert.Equal(3.75m, Program.Tipo_Cambio_Venta);
        }

        [Fact]
        public void Load_Application_stops_with_its_warning_on_a_terminal_without_documents()
        {
            Globales.gUsuarioId = 1;
            // A terminal row with no documents configured; Insertar returns its new ID, which the
            // finally block deletes.
            int terminal = SqlHelper.Insertar(
                "INSERT INTO Terminales (Id_Sede, Ter_Descripcion, Id_Almacen, Id_ListaPrecio, Id_Moneda) VALUES (1, 'CAJA SIN DOCUMENTOS', 1, 1, 1)");
            try
            {
                List<string> ventanas = null;
                bool salida = Con_Parametros(terminal, () => Saliendo(() => ventanas = Ventanas_De(() => Privado("Load_Application"))));

                // The missing documents end the program before any main window opens.
                Assert.True(salida);
                Assert.Empty(ventanas);
                Assert.Equal(new[] { "Documentos para la terminal [CAJA SIN DOCUMENTOS] no configurada" }, Ui.Mensajes);
            }
            finally
            {
                SqlHelper.Ejecutar("DELETE FROM Terminales WHERE ID = @terminal", new { terminal });
            }
        }

        [Fact]
        public void Without_todays_exchange_rate_Load_Application_asks_for_it_in_TipoCambio_II_and_goes_on()
        {
            Globales.gUsuarioId = 1;
            string hoy = DateTime.Now.ToString(Globales.FormatDate);
            // Removing today's rate makes Load_Application ask for it in the T.C form.
            SqlHelper.Ejecutar("DELETE FROM TipoCambio WHERE Tc_Fecha = CURDATE()");
            try
            {
                string titulo = null;
                Ui.AlAbrir(f =>
                {
                    titulo = f.Text;
                    // The form's inputs are filled and saved; the saved rates must reach both the
                    // database and Program.
                    Ui.Campo<TextEdit>(f, "txt_compra").Text = "3.71";
                    Ui.Campo<TextEdit>(f, "txt_venta").Text = "3.79";
                    Ui.Click(f, "btn_guardar");
                });
                List<string> ventanas = null;
                Con_Parametros(1, () => Saliendo(() => ventanas = Ventanas_De(() => Privado("Load_Application"))));

                Assert.Equal("T.C", titulo);
                Entities.Logistica.TipoCambio tc = Business.TipoCambio.Consultar_By_Fecha(hoy).Single();
                Assert.Equal(3.71m, tc.Compra);
                Assert.Equal(3.79m, tc.Venta);
                Assert.Equal(3.79m, Program.Tipo_Cambio_Venta);
                Assert.Equal(3.71m, Program.Tipo_Cambio_Compra);
                Assert.Equal(new[] { "PEDIDO - CAJA 01" }, ventanas);
            }
            finally
            {
                SqlHelper.Ejecutar("DELETE FROM TipoCambio WHERE Tc_Fecha = CURDATE()");
                // Restores a rate for today, with 3.7500 as the selling rate that other tests
                // expect.
                SqlHelper.Ejecutar("INSERT INTO TipoCambio (Tc_Fecha, Compra, Venta) VALUES (CURDATE(), 3.7000, 3.7500)");
            }
        }

        [Fact]
        public void Select_Sucursal_sets_the_chosen_branch_like_the_single_branch_path()
        {
            List<Sucursal> sucursales = new List<Sucursal>
            {
                new Sucursal { ID = 1, Codigo = "150122", Direccion = "AV. LARCO 100, MIRAFLORES" },
                new Sucursal { ID = 2, Codigo = "150131", Direccion = "AV. CAMINO REAL 300, SAN ISIDRO" }
            };
            Ui.AlAbrir(f =>
            {
                // Index 1 picks the second branch, so ID 2 and its address and code must land in
                // the globals.
                Ui.Campo<ListBox>(f, "lst_sucursal").SelectedIndex = 1;
                Ui.Click(f, "btn_aceptar");
            });
            Ui.Run(() =>
            {
                using (Select_Sucursal sucsel = new Select_Sucursal())
                {
                    // The dialog is given the list directly instead of loading branches.
                    sucsel.lstSubsidiary = sucursales;
                    sucsel.ShowDialog();
                }
            });

            Assert.Equal(2, Globales.Id_Subsidiary);
            Assert.Equal("AV. CAMINO REAL 300, SAN ISIDRO", Globales.gDireccionEmpresa);
            Assert.Equal("150131", Globales.gEmpresa_Anexo);
        }

        [Fact]
        public void The_customer_search_fills_the_chosen_customer_for_Cobrar()
        {
            // Accepts the search form as shown, so the selected customer is whatever row the
            // "empresa" filter puts first.
            Ui.AlAbrir(f => Ui.Click(f, "btn_aceptar"));
            V1._5.SB.Clientes frm = Ui.Run(() =>
            {
                V1._5.SB.Clientes f = new V1._5.SB.Clientes { Id_Cuenta = Globales.gEmpresaId, s_Like = "empresa" };
                f.ShowDialog();
                // The form is disposed inside Ui.Run; the result properties are read from it
                // afterwards.
                f.Dispose();
                return f;
            });

            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("2", frm.mID);
            Assert.Equal("EMPRESA CLIENTE S.A.C.", frm.mDescripcion);
            Assert.Equal("20600000001", frm.mDocumento);
            Assert.Equal(2, frm.Id_Cliente);
            Assert.Equal(3, frm.Id_TipoDocumento);
            Assert.Equal("6", frm.mTipoDocSunat);
            Assert.Equal("150101", frm.mUbigeo);
            Assert.Equal("LIMA", frm.mDistrito);
            Assert.Equal("compras@cliente.example", frm.mEmail);
        }

        [Fact]
        public void Extraer_Datos_ends_a_failed_identity_lookup_in_an_unsuccessful_result()
        {
            Contribuyente resultado = Ui.Run(() =>
            {
                // Document type 1 with an 8-digit number; the lookup is expected to fail, not to
                // throw.
                using (Extraer_Datos fde = new Extraer_Datos { iTipoDocumento = 1, sNumeroDocumento = "45678912" })
                {
                    fde.ShowDialog();
                    return fde.oContribuyente;
                }
            });

            Assert.False(resultado.success);
            // Only the prefix is checked, since the rest of the text is the underlying error.
            Assert.StartsWith("No se pudo consultar el documento: ", resultado.informacion_resultado);
        }

        /// <summary>
        /// Invokes a non-public static, parameterless method of Program; a wrong name makes
        /// GetMethod return null and the Invoke call throw, and exceptions from the method arrive
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static object Privado(string metodo)
        {
            return typeof(Program).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>
        /// Corre un paso de Program en la ventana de pruebas y dice si terminó el programa
        /// (Application.Exit): una ventana oculta detiene el cierre y lo anota.
        /// </summary>
        private static bool Saliendo(Action paso)
        {
            // Everything runs inside Ui.Run so the step and any forms it opens share the test UI
            // thread.
            return Ui.Run(() =>
            {
                bool salida = false;
                // The guard is placed off-screen and out of the taskbar; being an open form is
                // enough for it to receive FormClosing when Application.Exit is called.
                using (Form guardia = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new Point(-2000, -2000), Size = new Size(10, 10) })
                {
                    guardia.FormClosing += (s, e) =>
                    {
                        if (e.CloseReason == CloseReason.ApplicationExitCall)
                        {
                            salida = true;
                            // Cancelling the close also cancels Application.Exit, so the test's UI
                            // thread keeps running after the step.
                            e.Cancel = true;
                        }
                    };
                    guardia.Show();
                    paso();
                }
                return salida;
            });
        }

        /// <summary>Corre el paso y devuelve el título de cada ventana principal que abrió (que se cierra al verla, y deja de ser MainFrom).</summary>
        private static List<string> Ventanas_De(Action paso)
        {
            // Must run on the UI thread (inside Saliendo), because the WinForms Timer ticks only
            // while that thread pumps messages, as it does during the step's dialogs.
            List<string> ventanas = new List<string>();
            using (Timer cierre = new Timer { Interval = 100 })
            {
                cierre.Tick += (s, e) =>
                {
                    // The list is copied before the loop, since closing a form changes
                    // Application.OpenForms during enumeration.
                    foreach (MainMenu m in Application.OpenForms.OfType<MainMenu>().Where(f => f.Visible).ToList())
                    {
                        ventanas.Add(m.pnlTitle.Caption);
                        m.Close();
                    }
                };
                // Ticks every 100 ms for as long as the step runs; disposing the timer stops it
                // when the step returns.
                cierre.Start();
                paso();
            }
            // Clears the static reference to the last main window so the next test does not see
            // it.
            MainMenu.MainFrom = null;
            return ventanas;
        }

        /// <summary>Corre la prueba con el archivo Parameter de la estación (sucursal 1, la terminal, módulo Ventana) y lo deja como estaba.</summary>
        private static T Con_Parametros<T>(int terminal, Func<T> prueba)
        {
            // The file is named after the company ID, so Parameter_1.xml for company 1, in the
            // current directory.
            string archivo = Path.Combine(Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId));
            // Null marks that no file existed before, so the finally block deletes the file
            // instead of rewriting it.
            string anterior = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            AppConfig.XML_Parameter.Sucursal = 1;
            AppConfig.XML_Parameter.Terminal = terminal;
            AppConfig.XML_Parameter.TipoModulo = ((int)TipoModulos.Ventana).ToString();
            // Writes the file from the values just set, so the step reads branch 1, the given
            // terminal and the Ventana module.
            SqlHelper.CreateXML_Parametros();
            try
            {
                return prueba();
            }
            finally
            {
                if (anterior == null)
                {
                    File.Delete(archivo);
                }
                else
                {
                    File.WriteAllText(archivo, anterior);
                    // Reloads the restored file so AppConfig no longer holds the test's terminal.
                    AppConfig.Read_XML_Parameter();
                }
            }
        }
    }
}
