/*
 * Tests for the kitchen display, the user form, the station parameters form and control dragging
 * with Helper.Init, run against the test database. Form work goes through Ui.Run, and follow-up
 * dialogs are scripted with Ui.AlAbrir handlers registered before the click that opens them. Each
 * test inserts its own rows and deletes them in a finally block. Tests that change parameters run
 * inside Con_Parametros, which puts both the parameter file and the in-memory XML_Parameter back
 * afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.Administracion;
using VELRIVEX.Ambrosia.V1._5.SB;
using VELRIVEX.Control;
using VELRIVEX.Controles;
using VELRIVEX.Notificaciones;
using VELRIVEX.Utils;
using Xunit;
using Pantalla_Usuario = VELRIVEX.Ambrosia.V1._5.Administracion.Usuario;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// La estación: pantalla de cocina, usuarios del sistema, parámetros de la estación y el
    /// arrastre de controles con Helper.Init.
    /// </summary>
    public class EstacionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Sede 1
        /// matches the Id_Sede of every order the tests insert.
        /// </summary>
        public EstacionTests()
        {
            TestDb.Configurar();
            Globales.Id_Subsidiary = 1;
            Ui.Limpiar();
        }

        /// <summary>Pedido de la sede 1 con una línea pendiente de cocina por cada artículo dado.</summary>
        private static int Pedido_Cocina(params int[] articulos)
        {
            // The order is inserted with Id_Estado 55, and each line below with Det_Estado 55. The
            // kitchen test later expects a served line to read 56.
            int id = SqlHelper.Insertar(
                "INSERT INTO Orden_Pedido (Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado) " +
                "VALUES (1, 1, 1, 77, NOW(), 2, 1, 55)");
            // An order with no articles gets no lines at all.
            foreach (int articulo in articulos)
            {
                // Every line costs 25.00 and carries the comment 'SIN SAL|'.
                SqlHelper.Ejecutar(
                    "INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Det_Cantidad, Det_Precio, Det_Precio_Original, Det_Comentario, Det_Estado, Id_Impuesto) " +
                    "VALUES (@id, @articulo, 1, 25.00, 25.00, 'SIN SAL|', 55, 1)", new { id, articulo });
            }
            return id;
        }

        /// <summary>
        /// Finds the kitchen card for an order. The card is the button whose Tag is a DataView
        /// whose first row ID equals the order ID. It returns null when no card matches and throws
        /// when two do.
        /// </summary>
        private static Button Ficha(Kitchen_Display kd, int pedido)
        {
            // Must run on the UI thread, inside Ui.Run.
            return Ui.Campo<FlowLayoutPanel>(kd, "flowLayoutPanelItemList").Controls.OfType<Button>()
                .SingleOrDefault(b => Convert.ToInt32(((DataView)b.Tag)[0]["ID"]) == pedido);
        }

        [Fact]
        public void The_kitchen_display_shows_the_orders_and_a_served_line_leaves_it()
        {
            // Intervalo is in milliseconds: a txt_intervalo of 15 is read back as 15000 in the
            // parameter tests.
            AppConfig.XML_Parameter.Intervalo = 60000;
            // Order uno has articles 1 and 2, which the display shows as LOMO SALTADO and CEVICHE.
            // Order dos has articles 2 and 3, where 3 is INCA KOLA.
            int uno = Pedido_Cocina(1, 2);
            int dos = Pedido_Cocina(2, 3);
            // The ID of uno's LOMO SALTADO line, which the handler below clicks by that ID.
            int lomo = Convert.ToInt32(SqlHelper.Escalar("SELECT ID FROM Detalle_Orden_Pedido WHERE Id_OrdenPedido = @uno AND Id_Articulo = 1", new { uno }));
            Kitchen_Display kd = null;
            try
            {
                kd = Ui.Run(() => { Kitchen_Display f = new Kitchen_Display(); f.Show(); return f; });
                Ui.Run(() =>
                {
                    Assert.Contains("LOMO SALTADO", Ficha(kd, uno).Text);
                    Assert.Contains("CEVICHE", Ficha(kd, uno).Text);
                    Assert.Contains("CEVICHE", Ficha(kd, dos).Text);
                    // Article 3 is in the order but must not appear on the kitchen card.
                    Assert.DoesNotContain("INCA KOLA", Ficha(kd, dos).Text);
                });

                // Registered before the card click, because the click opens a form. In that form
                // the line buttons are tagged with the line ID (an int) rather than a DataView,
                // and the handler clicks the lomo line.
                Ui.AlAbrir(f =>
                    Ui.Campo<FlowLayoutPanel>(f, "flowLayoutPanelItemList").Controls.OfType<Button>()
                        .Single(b => Convert.ToInt32(b.Tag) == lomo).PerformClick());
                // This card is kept so the test can show that the list is rebuilt: after serving,
                // the old button is disposed and Ficha finds a new one.
                Button anterior = Ui.Run(() => Ficha(kd, uno));
                Ui.Run(() => anterior.PerformClick());

                Assert.Equal(new[] { "¿Está seguro que desea atender este pedido?" }, Ui.Mensajes);
                Assert.True(anterior.IsDisposed);
                // Serving the line moves it from 55 to 56 in the database.
                Assert.Equal(56, Convert.ToInt32(SqlHelper.Escalar("SELECT Det_Estado FROM Detalle_Orden_Pedido WHERE ID = @lomo", new { lomo })));
                Ui.Run(() =>
                {
                    Assert.DoesNotContain("LOMO SALTADO", Ficha(kd, uno).Text);
                    Assert.Contains("CEVICHE", Ficha(kd, uno).Text);
                    Assert.NotNull(Ficha(kd, dos));
                });
            }
            finally
            {
                // The refresh timer is stopped before closing, so it cannot tick on a closed form.
                // Detail rows are deleted before the orders they reference.
                if (kd != null) Ui.Run(() => { Ui.Campo<Timer>(kd, "tmr_refres").Stop(); kd.Close(); });
                SqlHelper.Ejecutar("DELETE FROM Detalle_Orden_Pedido WHERE Id_OrdenPedido IN (@uno, @dos)", new { uno, dos });
                SqlHelper.Ejecutar("DELETE FROM Orden_Pedido WHERE ID IN (@uno, @dos)", new { uno, dos });
            }
        }

        [Fact]
        public void The_kitchen_display_opens_with_the_parameters_saved_as_offered_on_a_first_start()
        {
            // Simulates the first start of a process.
            Con_Parametros(() =>
            {
                // The values of a new process: each one's default, then the class's own initial values.
                foreach (PropertyInfo valor in typeof(Utils.AppConfig.XML_Parameter).GetProperties(BindingFlags.Public | BindingFlags.Static))
                    valor.SetValue(null, valor.PropertyType.IsValueType ? Activator.CreateInstance(valor.PropertyType) : null);
                // Re-runs the static initializer, so the properties take the class's own starting
                // values again.
                typeof(Utils.AppConfig.XML_Parameter).TypeInitializer.Invoke(null, null);
                // Opening the form with no changes and pressing Actualizar must save the values
                // the form offers.
                Assert.Equal(DialogResult.OK, Parametros(f => { }));
                int intervalo = Ui.Run(() =>
                {
                    Kitchen_Display kd = new Kitchen_Display();
                    kd.Show();
                    Timer tmr_refres = Ui.Campo<Timer>(kd, "tmr_refres");
                    tmr_refres.Stop();
                    kd.Close();
                    return tmr_refres.Interval;
                });
                // The saved interval (15 seconds) must reach the display's timer as 15000 ms.
                Assert.Equal(15000, intervalo);
            });
        }

        /// <summary>
        /// Must be called on the UI thread. Estado selects new or edit mode, and UsuarioId is 0 for
        /// a new user.
        /// </summary>
        private static Pantalla_Usuario Abrir_Usuario(EEstado estado, int id)
        {
            Pantalla_Usuario f = new Pantalla_Usuario { Estado = estado, UsuarioId = id };
            f.Show();
            return f;
        }

        private static void Cerrar_Avisos()
        {
            // Closes the notifications left open after a save. ToList copies OpenForms first,
            // because closing forms changes that collection while it is being enumerated.
            Ui.Run(() => Application.OpenForms.OfType<Notificar>().ToList().ForEach(n => n.Close()));
        }

        [Fact]
        public void A_user_is_edited_and_then_logs_in_with_the_new_password()
        {
            // The suffix (at most five digits) keeps the login apart from rows left by earlier
            // runs.
            string login = "COCINA" + Environment.TickCount % 100000;
            try
            {
                // Role 2 and Estado 1. The form must show Estado 1 as a checked chkEstado, and
                // Business reads it back as "Activo".
                int id = SqlHelper.Insertar("INSERT INTO Usuario (Nombre, MailLogin, MailPassword, Id_Rol, Estado) VALUES ('JEFE DE COCINA', @login, 'CLAVE1', 2, 1)", new { login });

                Ui.Run(() =>
                {
                    Pantalla_Usuario f = Abrir_Usuario(EEstado.Modificado, id);
                    Assert.Equal("JEFE DE COCINA", Ui.Campo<TxtMaestro>(f, "txtUsuario").Text);
                    Assert.Equal(2, Ui.Campo<CboMaestro>(f, "cboRol").SelectedValue);
                    Assert.True(Ui.Campo<ChkMaestro>(f, "chkEstado").Checked);
                    Ui.Campo<TxtMaestro>(f, "txtClave").Text = "CLAVE2";
                    Ui.Campo<TxtMaestro>(f, "txtConfirmacion").Text = "CLAVE2";
                    Ui.Campo<CboMaestro>(f, "cboRol").SelectedValue = 3;
                    // A successful save closes and disposes the form.
                    Ui.Click(f, "btn_aceptar");
                    Assert.True(f.IsDisposed);
                });
                Entities.Sistema.Usuario editado = Business.Usuario.Consultar_Usuario(0).Single(p => p.MailLogin == login);
                Assert.Equal(new object[] { id, "CLAVE2", 3, "Activo" }, new object[] { editado.ID, editado.MailPassword, editado.Id_Rol, editado.Estado });
                // The old password must no longer log in, and Validar_Login returns null for it.
                Assert.Null(Business.Usuario.Validar_Login(login, "CLAVE1"));
                Assert.Equal(id, Business.Usuario.Validar_Login(login, "CLAVE2").ID);
            }
            finally
            {
                Cerrar_Avisos();
                SqlHelper.Ejecutar("DELETE FROM Usuario WHERE MailLogin = @login", new { login });
            }
        }

        [Fact]
        public void A_user_without_a_login_is_refused()
        {
            string nombre = "SIN LOGIN " + Environment.TickCount % 100000;
            Ui.Run(() =>
            {
                // No login is entered, so the save must be refused and the form stays open; using
                // disposes it.
                using (Pantalla_Usuario f = Abrir_Usuario(EEstado.Nuevo, 0))
                {
                    Ui.Campo<TxtMaestro>(f, "txtUsuario").Text = nombre;
                    Ui.Campo<TxtMaestro>(f, "txtClave").Text = "CLAVE1";
                    Ui.Campo<TxtMaestro>(f, "txtConfirmacion").Text = "CLAVE1";
                    Ui.Click(f, "btn_aceptar");
                    Assert.False(f.IsDisposed);
                }
            });
            Cerrar_Avisos();
            // The refused user must not have been stored.
            Assert.DoesNotContain(Business.Usuario.Consultar_Usuario(0), p => p.Nombre == nombre);
        }

        /// <summary>Elige un valor en el combo como lo hace el usuario (SelectionChangeCommitted).</summary>
        private static void Elegir(ComboBox combo, object valor)
        {
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // protected OnSelectionChangeCommitted is invoked through reflection to run the form's
            // handler.
            combo.SelectedValue = valor;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>Abre Parameter como Program.Load_Application, le aplica los cambios y pulsa Actualizar.</summary>
        private static DialogResult Parametros(Action<Parameter> cambios)
        {
            // The handler is queued before ShowDialog, which blocks until the dialog closes. It
            // applies the changes and clicks btn_actualizar, and the DialogResult from that close
            // is returned.
            Ui.AlAbrir(f =>
            {
                cambios((Parameter)f);
                Ui.Click(f, "btn_actualizar");
            });
            return Ui.Run(() =>
            {
                using (Parameter frm = new Parameter())
                {
                    frm.Text = "Parámetros del sistema";
                    frm.Id_Sede = Globales.Id_Subsidiary;
                    frm.ShowDialog();
                    return frm.DialogResult;
                }
            });
        }

        /// <summary>Corre la prueba y deja el archivo de parámetros y XML_Parameter como estaban.</summary>
        private static void Con_Parametros(Action prueba)
        {
            // The file name depends on gEmpresaId and sits in the current directory.
            string archivo = Path.Combine(Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId));
            // null means there was no file before the test, and the finally block then deletes it.
            string anterior = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            // Writes the file from the values in memory now, so actuales holds the state to
            // restore.
            SqlHelper.CreateXML_Parametros();
            string actuales = File.ReadAllText(archivo);
            try
            {
                prueba();
            }
            finally
            {
                // Order matters: actuales is written back first so that Read_XML_Parameter
                // restores memory from it. Only then is the earlier file put back, or the new one
                // removed.
                File.WriteAllText(archivo, actuales);
                AppConfig.Read_XML_Parameter();
                if (anterior == null) File.Delete(archivo); else File.WriteAllText(archivo, anterior);
            }
        }

        [Fact]
        public void The_station_parameters_are_saved_and_read_back()
        {
            Con_Parametros(() =>
            {
                // Only set in memory, since the form has no field for it. The read-back of 101
                // shows the save keeps it.
                AppConfig.XML_Parameter.Tipo_Impresora = 101;
                DialogResult resultado = Parametros(f =>
                {
                    Elegir(Ui.Campo<CboMaestro>(f, "cbo_lista"), 1);
                    Elegir(Ui.Campo<CboMaestro>(f, "cbo_almacen"), 1);
                    // The module combo uses string values, so it is selected with "2", not 2.
                    Elegir(Ui.Campo<CboMaestro>(f, "cbo_modulo"), "2");
                    Elegir(Ui.Campo<CboMaestro>(f, "cbo_impresora"), 2);
                    Elegir(Ui.Campo<CboMaestro>(f, "cbo_terminal"), 1);
                    // The interval is typed in seconds; 15 is read back as 15000.
                    Ui.Campo<TxtMaestro>(f, "txt_intervalo").Text = "15";
                });
                Assert.Equal(DialogResult.OK, resultado);

                // Memory is cleared before reading, so the values checked below can only have come
                // from the file.
                AppConfig.XML_Parameter.Terminal = AppConfig.XML_Parameter.Almacen = AppConfig.XML_Parameter.Intervalo = 0;
                AppConfig.XML_Parameter.TipoModulo = AppConfig.XML_Parameter.RutaImpresora = "";
                AppConfig.Read_XML_Parameter();
                // Expected order: Sucursal, Terminal, Almacen, ListaPrecio, TipoMoneda,
                // TipoModulo, RutaImpresora, Tipo_Impresora, Tipo_Puerto, Intervalo.
                Assert.Equal(new object[] { 1, 1, 1, 1, 1, "2", "COCINA", 101, 2, 15000 }, new object[]
                {
                    AppConfig.XML_Parameter.Sucursal, AppConfig.XML_Parameter.Terminal, AppConfig.XML_Parameter.Almacen,
                    AppConfig.XML_Parameter.ListaPrecio, AppConfig.XML_Parameter.TipoMoneda, AppConfig.XML_Parameter.TipoModulo,
                    AppConfig.XML_Parameter.RutaImpresora, AppConfig.XML_Parameter.Tipo_Impresora, AppConfig.XML_Parameter.Tipo_Puerto,
                    AppConfig.XML_Parameter.Intervalo
                });
            });
        }

        [Fact]
        public void The_terminal_and_printer_are_kept_when_only_the_interval_changes()
        {
            // Copies terminal 1 into a new "COCINA 01" row, so the kept terminal is
            // distinguishable from the default 1.
            int terminal = SqlHelper.Insertar(
                "INSERT INTO Terminales (Id_Sede, Ter_Descripcion, Id_Almacen, Id_ListaPrecio, Id_Moneda, Id_Cuenta_Banco, Id_TipoVenta, Codigo_TipoVenta, Id_Impresora) " +
                "SELECT Id_Sede, 'COCINA 01', Id_Almacen, Id_ListaPrecio, Id_Moneda, Id_Cuenta_Banco, Id_TipoVenta, Codigo_TipoVenta, Id_Impresora FROM Terminales WHERE ID = 1");
            try
            {
                Con_Parametros(() =>
                {
                    AppConfig.XML_Parameter.Sucursal = 1;
                    AppConfig.XML_Parameter.Terminal = terminal;
                    AppConfig.XML_Parameter.Almacen = AppConfig.XML_Parameter.ListaPrecio = AppConfig.XML_Parameter.TipoMoneda = 1;
                    AppConfig.XML_Parameter.TipoModulo = "3";
                    AppConfig.XML_Parameter.Tipo_Impresora = 101;
                    AppConfig.XML_Parameter.RutaImpresora = "COCINA";
                    AppConfig.XML_Parameter.Tipo_Puerto = 2;
                    AppConfig.XML_Parameter.Intervalo = 15000;
                    // Writes these values to the file, so the form opens with them.
                    SqlHelper.CreateXML_Parametros();

                    // Only the interval is changed, from 15 to 30 seconds.
                    Assert.Equal(DialogResult.OK, Parametros(f => Ui.Campo<TxtMaestro>(f, "txt_intervalo").Text = "30"));

                    // Cleared so that a surviving terminal can only come from the saved file.
                    AppConfig.XML_Parameter.Terminal = 0;
                    AppConfig.Read_XML_Parameter();
                    Assert.Equal(new object[] { terminal, "3", "COCINA", 2, 30000 }, new object[]
                    {
                        AppConfig.XML_Parameter.Terminal, AppConfig.XML_Parameter.TipoModulo, AppConfig.XML_Parameter.RutaImpresora,
                        AppConfig.XML_Parameter.Tipo_Puerto, AppConfig.XML_Parameter.Intervalo
                    });
                });
            }
            finally
            {
                SqlHelper.Ejecutar("DELETE FROM Terminales WHERE ID = @terminal", new { terminal });
            }
        }

        /// <summary>
        /// Calls the protected mouse handler named by evento, with a single left-button event. X
        /// and y are relative to the control.
        /// </summary>
        private static void Raton(System.Windows.Forms.Control control, string evento, int x, int y)
        {
            typeof(System.Windows.Forms.Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Each move adds the offset from the mouse-down point (10,10) to the panel's location, and
        /// each coordinate is floored at 0. Worked example: (100,50) + (15,20) = (115,70). Then
        /// (115,70) + (-510,-510) is clamped to (0,0). Then (0,0) + (30,10) = (30,10). The move
        /// after mouse-up changes nothing.
        /// </summary>
        [Fact]
        public void A_control_set_with_Helper_Init_drags_its_container_but_never_past_the_left_or_top_edge()
        {
            Ui.Run(() =>
            {
                using (Form form = new Form { ClientSize = new Size(600, 400) })
                {
                    Panel panel = new Panel { Location = new Point(100, 50), Size = new Size(200, 100) };
                    Label asa = new Label { Size = new Size(200, 20) };
                    panel.Controls.Add(asa);
                    form.Controls.Add(panel);
                    Helper.Init(asa, panel, Helper.Direction.Any);
                    form.Show();

                    Raton(asa, "OnMouseDown", 10, 10);
                    Raton(asa, "OnMouseMove", 25, 30);
                    Assert.Equal(new Point(115, 70), panel.Location);
                    Raton(asa, "OnMouseMove", -500, -500);
                    Assert.Equal(Point.Empty, panel.Location);
                    Raton(asa, "OnMouseMove", 40, 20);
                    Raton(asa, "OnMouseUp", 40, 20);
                    Raton(asa, "OnMouseMove", 90, 90);
                    Assert.Equal(new Point(30, 10), panel.Location);
                }
            });
        }
    }
}
