/*
 * Drives the point-of-sale's main order window and its pending-orders window through whole user
 * flows, then checks the rows written to the database and the ticket files written to a temporary
 * printer folder. The constructor points the printer folder at a fresh temp directory with COCINA
 * and CAJA subfolders, sets the session globals for subsidiary, user, terminal and printer route,
 * and runs the sales, warehouse, terminal, document and shift loaders in that order. Each fact
 * opens its form on the UI thread with Ui.Run, registers handlers for the dialogs it expects
 * through Ui.AlAbrir before clicking the button that opens them, and closes the form in a finally
 * block. The private helpers wrap the recurring gestures: picking tables, adding a product,
 * selecting a line, changing a quantity, saving with the waiter's code, and raising protected
 * click handlers by reflection. Tables and orders are created fresh through SQL and the business
 * layer, so facts do not share them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.SB;
using VELRIVEX.Ambrosia.V1._5.UC;
using VELRIVEX.Ambrosia.V1._5.WF;
using VELRIVEX.Controles;
using VELRIVEX.Notificaciones;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using Xunit;
using MainMenu = VELRIVEX.Ambrosia.V1._5.MainMenu;
using Orden_Pedido = VELRIVEX.Entities.Ventas.Orden_Pedido;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// Las ventanas principales (MainMenu y Pendientes_Tipo_1) como las abre Load_Menu, tras los
    /// cargadores de Load_Application: la terminal 1, sus documentos y su turno.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Static, so it keeps counting across the new instance each fact gets; Nueva_Mesa appends
        /// it to the tick-based number so two tables made within the same tick still get different
        /// numbers.
        /// </summary>
        private static int secuencia;
        /// <summary>
        /// A new GUID per instance, so tickets printed by one fact never show up in another fact's
        /// file counts; Dispose deletes the folder with everything in it.
        /// </summary>
        private readonly string impresoras = Path.Combine(Path.GetTempPath(), "h12_impresoras_" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            TestDb.Configurar();
            // The kitchen and cash printer routes are plain folders here, and the facts read the
            // printed tickets back as files from them.
            Directory.CreateDirectory(Path.Combine(impresoras, "COCINA"));
            Directory.CreateDirectory(Path.Combine(impresoras, "CAJA"));
            // Must be set before any form prints, so every printer route resolves under the
            // temporary folder.
            AppSite.Instance.SetNodeValue("PrinterFolder", impresoras);
            Globales.Id_Subsidiary = 1;
            Globales.gUsuarioId = 1;
            Globales.gUsuario = "ADMIN";
            AppConfig.XML_Parameter.Sucursal = 1;
            AppConfig.XML_Parameter.Terminal = 1;
            // The CAJA route is where the cashier's pre-bill is later looked for.
            AppConfig.XML_Parameter.RutaImpresora = "CAJA";
            AppConfig.XML_Parameter.Tipo_Impresora = 101;
            Program.CargarConfiguracion_Ventas();
            Program.CargarConfiguraciones_Almacen();
            // Verficar_Terminal and Verificar_Documetos_Terminal are non-public statics of
            // Program, reached through Privado; the strings must match the declared names exactly,
            // since a mismatch makes GetMethod return null and the call throw
            // NullReferenceException.
            Privado("Verficar_Terminal");
            // Program.Terminales is passed as it stands after Verficar_Terminal, and the shift
            // check on the next line takes the same object.
            Privado("Verificar_Documetos_Terminal", Program.Terminales);
            Program.Verificar_Turnos_Terminal(Program.Terminales);
            // Called here and in Dispose, so the Ui.Mensajes assertions in each fact only see what
            // the fact itself raised.
            Ui.Limpiar();
        }

        public void Dispose()
        {
            Ui.Limpiar();
            // MainFrom is a static field, so whatever a fact left in it would otherwise carry over
            // to the next fact.
            MainMenu.MainFrom = null;
            AppSite.Instance.load();
            // Recursive, so the printed ticket files go too; it runs after each fact's finally
            // block has closed its forms.
            Directory.Delete(impresoras, true);
        }

        [Fact]
        public void An_order_for_two_tables_with_three_products_is_saved_and_its_kitchen_ticket_printed()
        {
            string[] mesas = { Nueva_Mesa(), Nueva_Mesa() };
            // The form is created and shown on the UI thread, and Ui.Run hands the instance back
            // so the fact and its finally block can reach it.
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                Ui.Run(() =>
                {
                    // Lines are added as LOMO, CEVICHE, INCA, so grid rows 0, 1 and 2 become
                    // articles 1, 2 and 3 in the stored lines checked below.
                    Elegir_Mesas(m, mesas);
                    Agregar(m, "LOMO");
                    Agregar(m, "CEVICHE");
                    Agregar(m, "INCA");
                    // Row 2 (INCA) gets quantity 3, which appears as 3.00 in the third stored
                    // line.
                    Linea(m, 2);
                    Cambiar_Cantidad(m, "3");

                    Linea(m, 0);
                    // The comments dialog handler is registered before btn_comentario is clicked;
                    // it clicks the SIN SAL row to pick it and saves, so row 0 (LOMO) carries that
                    // comment.
                    Ui.AlAbrir(f =>
                    {
                        DataGridView g = Ui.Campo<DataGridView>(f, "dgv_comentarios");
                        // First throws if SIN SAL is not among the listed comments.
                        Celda(g, g.Rows.Cast<DataGridViewRow>().First(r => "SIN SAL".Equals(r.Cells["Coco_Descripcion"].Value)).Index);
                        Ui.Click(f, "btn_guardar");
                    });
                    Ui.Click(m, "btn_comentario");

                    Linea(m, 1);
                    // Row 1 (CEVICHE) gets a 10 percent discount; the Validating handler is
                    // invoked by hand because assigning Text does not raise Validating, which is
                    // only raised when focus leaves the box.
                    Ui.AlAbrir(f =>
                    {
                        Descuento_Item d = (Descuento_Item)f;
                        d.txt_porcentaje.Text = "10";
                        Invocar(d, "txt_porcentaje_Validating", d.txt_porcentaje, new CancelEventArgs());
                        Ui.Click(d, "btn_aceptar");
                    });
                    Ui.Click(m, "btn_descuento");

                    Guardar(m);
                });

                // Read on the UI thread; zero would mean the save never assigned an order id.
                int id = Ui.Run(() => m.Id_Pedido);
                Assert.NotEqual(0, id);
                // ORDER BY m.ID returns the tables in creation order, which is the order of the
                // mesas array.
                Assert.Equal(mesas, SqlHelper.Consultar(
                    "SELECT m.Mes_NroMesa FROM Orden_Pedido_Mesa om JOIN Mesas m ON m.ID = om.Id_Mesa WHERE om.Id_OrdenPedido = @id ORDER BY m.ID",
                    new { id }).Rows.Cast<DataRow>().Select(r => (string)r[0]));
                // The join with Orden_Pedido also requires employee 2 (the waiter identified by
                // code 5678 in Guardar) and state 55; if either differs no rows come back and the
                // next assertion fails.
                DataTable lineas = SqlHelper.Consultar(
                    "SELECT d.Id_Articulo, d.Det_Cantidad, d.Det_PorDescuento, d.Det_ImpDescuento, d.Det_Comentario, c.Id_Empleado FROM Detalle_Orden_Pedido d " +
                    "JOIN Comandas c ON c.ID = d.Id_Comanda JOIN Orden_Pedido o ON o.ID = d.Id_OrdenPedido " +
                    "WHERE d.Id_OrdenPedido = @id AND o.Id_Empleado = 2 AND o.Id_Estado = 55 ORDER BY d.Det_Item", new { id });
                // Each row is joined with bars in the column order of the query; in the first row
                // the stored comment is "SIN SAL|", so its trailing bar plus the join bar give
                // "SIN SAL||2", while the second row's empty comment gives "||2" alone. The 10.00
                // percent on CEVICHE is stored as an amount of 3.00.
                Assert.Equal(new[] { "1|1.00|0.00|0.00|SIN SAL||2", "2|1.00|10.00|3.00||2", "3|3.00|0.00|0.00||2" },
                    lineas.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))));

                // Three products produce two kitchen files: one with LOMO SALTADO and its starred
                // comment, one with CEVICHE; both name the waiter who identified himself.
                string[] tickets = Directory.GetFiles(Path.Combine(impresoras, "COCINA")).Select(File.ReadAllText).ToArray();
                Assert.Equal(2, tickets.Length);
                Assert.All(tickets, t => Assert.Contains("Atendido por : MARIA QUISPE", t));
                Assert.Single(tickets, t => t.Contains("LOMO SALTADO") && t.Contains("* SIN SAL"));
                Assert.Single(tickets, t => t.Contains("CEVICHE"));
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        [Fact]
        public void An_order_opened_from_the_pending_list_is_edited_and_its_new_line_goes_to_the_kitchen()
        {
            string mesa = Nueva_Mesa();
            // The order is stored through the business layer with one line of article 1, so the
            // editor opens with a line that is already saved.
            int id = Nuevo_Pedido(mesa);
            Pendientes_Tipo_1 p = Ui.Run(() => { Pendientes_Tipo_1 f = new Pendientes_Tipo_1((int)TipoModulos.Pendientes); f.Show(); return f; });
            try
            {
                // Selecting the row is what btn_editar acts on, so it must happen before the
                // click.
                Elegir_Pedido(p, id);
                bool grabado = false;
                // Runs on the MainMenu that btn_editar opens: adds CEVICHE, sets the saved row 0
                // to quantity 2, saves, and records whether the editor closed with OK.
                Ui.AlAbrir(f =>
                {
                    MainMenu m = (MainMenu)f;
                    Agregar(m, "CEVICHE");
                    Linea(m, 0);
                    Cambiar_Cantidad(m, "2");
                    Guardar(m);
                    grabado = m.DialogResult == DialogResult.OK;
                });
                Ui.Run(() => Ui.Click(p, "btn_editar"));

                Assert.True(grabado);
                DataTable lineas = SqlHelper.Consultar(
                    "SELECT d.Id_Articulo, d.Det_Cantidad, d.Id_Comanda FROM Detalle_Orden_Pedido d WHERE d.Id_OrdenPedido = @id ORDER BY d.Det_Item", new { id });
                // The saved line now has quantity 2 and the new CEVICHE line quantity 1, and their
                // different Id_Comanda values show the added line was recorded under a comanda of
                // its own.
                Assert.Equal(2, lineas.Rows.Count);
                Assert.Equal("1|2", lineas.Rows[0][0] + "|" + Convert.ToInt32(lineas.Rows[0][1]));
                Assert.Equal("2|1", lineas.Rows[1][0] + "|" + Convert.ToInt32(lineas.Rows[1][1]));
                Assert.NotEqual(lineas.Rows[0][2], lineas.Rows[1][2]);
                // GROUP_CONCAT of all linked table numbers equals the one table, so editing
                // neither dropped nor added a table link.
                Assert.Equal(mesa, Convert.ToString(SqlHelper.Escalar(
                    "SELECT GROUP_CONCAT(m.Mes_NroMesa) FROM Orden_Pedido_Mesa om JOIN Mesas m ON m.ID = om.Id_Mesa WHERE om.Id_OrdenPedido = @id", new { id })));
                // Single requires exactly one kitchen file, and that one holds the added CEVICHE.
                Assert.Contains("CEVICHE", File.ReadAllText(Directory.GetFiles(Path.Combine(impresoras, "COCINA")).Single()));
            }
            finally
            {
                Ui.Run(() => p.Close());
            }
        }

        [Fact]
        public void A_removed_saved_line_leaves_the_order_and_its_cancellation_goes_to_the_kitchen()
        {
            int id = Nuevo_Pedido(Nueva_Mesa());
            Pendientes_Tipo_1 p = Ui.Run(() => { Pendientes_Tipo_1 f = new Pendientes_Tipo_1((int)TipoModulos.Pendientes); f.Show(); return f; });
            try
            {
                Elegir_Pedido(p, id);
                string total = null;
                Ui.AlAbrir(f =>
                {
                    MainMenu m = (MainMenu)f;
                    // CEVICHE lands on row 1 and is removed first, then the saved LOMO on row 0;
                    // this order keeps each index valid for its click.
                    Agregar(m, "CEVICHE");
                    Linea(m, 1);
                    Ui.Click(m, "btn_eliminar");
                    Linea(m, 0);
                    Ui.Click(m, "btn_eliminar");
                    // Read before the window closes, while the removed lines are gone from the
                    // total.
                    total = Ui.Campo<Label>(m, "lbl_total").Text;
                    // Closed without Guardar, yet the assertions below see the saved line marked
                    // removed and a cancellation ticket printed.
                    m.Close();
                });
                Ui.Run(() => Ui.Click(p, "btn_editar"));

                Assert.Equal("Total: 0.00", total);
                // A single detail row, article 1 with Det_Eliminado 1: the unsaved CEVICHE never
                // reached the table, and the saved line is kept with its removal flag instead of
                // being deleted.
                Assert.Equal("1|1", Convert.ToString(SqlHelper.Escalar(
                    "SELECT GROUP_CONCAT(CONCAT(Id_Articulo, '|', Det_Eliminado)) FROM Detalle_Orden_Pedido WHERE Id_OrdenPedido = @id", new { id })));
                string ticket = File.ReadAllText(Directory.GetFiles(Path.Combine(impresoras, "COCINA")).Single());
                Assert.Contains("**** A N U L A C I O N *****", ticket);
                Assert.Contains("1     LOMO SALTADO", ticket);
            }
            finally
            {
                Ui.Run(() => p.Close());
            }
        }

        [Fact]
        public void A_user_created_from_the_cashiers_window_can_log_in()
        {
            // A tick count of 7654321 gives "MOZO54321"; the finally block deletes the user by
            // this login.
            string login = "MOZO" + Environment.TickCount % 100000;
            Pendientes_Tipo_1 p = Ui.Run(() => { Pendientes_Tipo_1 f = new Pendientes_Tipo_1((int)TipoModulos.Caja); f.Show(); return f; });
            try
            {
                // Fills the new-user dialog that btn_nuevo_usuario opens, with a confirmation
                // equal to the password.
                Ui.AlAbrir(f =>
                {
                    Ui.Campo<TxtMaestro>(f, "txtUsuario").Text = "MOZO NUEVO";
                    Ui.Campo<TxtMaestro>(f, "txtLogin").Text = login;
                    Ui.Campo<TxtMaestro>(f, "txtClave").Text = "CLAVE1";
                    Ui.Campo<TxtMaestro>(f, "txtConfirmacion").Text = "CLAVE1";
                    Ui.Click(f, "btn_aceptar");
                });
                Ui.Run(() => Ui.Click(p, "btn_nuevo_usuario"));

                // The new credentials must log in, and the user must be linked to exactly the
                // current subsidiary.
                var nuevo = Business.Usuario.Validar_Login(login, "CLAVE1");
                Assert.Equal(login, nuevo.MailLogin);
                Assert.Equal(Globales.Id_Subsidiary, Business.Comunes.Search_User_Subsidiary(nuevo.ID).Single().ID);
            }
            finally
            {
                // Any Notificar windows still open are closed together with p, so none is left
                // over for the next fact.
                Ui.Run(() => { Application.OpenForms.OfType<Notificar>().ToList().ForEach(n => n.Close()); p.Close(); });
                // The subsidiary links are deleted first because this join needs the Usuario row,
                // which the next statement removes.
                SqlHelper.Ejecutar("DELETE us FROM Usuario_Sucursal us JOIN Usuario u ON u.ID = us.Id_Usuario WHERE u.MailLogin = @login", new { login });
                SqlHelper.Ejecutar("DELETE FROM Usuario WHERE MailLogin = @login", new { login });
            }
        }

        [Fact]
        public void A_busy_table_is_refused_for_a_new_order()
        {
            string mesa = Nueva_Mesa();
            // The order placed on the table is what makes it busy.
            Nuevo_Pedido(mesa);
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                List<Mesas_Atencion> elegidas = null;
                Ui.AlAbrir(f =>
                {
                    // The table is a Button_Mesa, not a Button, so it is pressed through OnClick.
                    Pulsar(Mesa(f, mesa));
                    // Copied right after the press; an empty list means the busy table was not
                    // taken into the selection.
                    elegidas = ((Mesas)f).lSelectedMesas.ToList();
                    // Saving with no table selected raises the message checked below; cancel then
                    // closes the dialog.
                    Ui.Click(f, "btn_guardar");
                    Ui.Click(f, "btn_cancelar");
                });
                Ui.Run(() => Ui.Click(m, "btn_mesas"));

                Assert.Empty(elegidas);
                Assert.Contains("Debe seleccionar al menos una mesa para realizar cambio", Ui.Mensajes);
                // The order label must not show the refused table.
                Assert.DoesNotContain(mesa, Ui.Run(() => Ui.Campo<Label>(m, "lbl_pedido").Text));
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        [Fact]
        public void An_empty_order_is_refused_on_save()
        {
            // Row count before the attempts; both refusals must leave it unchanged.
            object pedidos = SqlHelper.Escalar("SELECT COUNT(*) FROM Orden_Pedido");
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                bool identificado = false;
                // Any dialog opening, such as the waiter's code entry, would set this; the empty
                // order must be refused before one is shown.
                Ui.AlAbrir(f => { identificado = true; f.Close(); });
                Ui.Run(() => Ui.Click(m, "btn_guardar"));

                Assert.False(identificado);
                Assert.Contains("Debe agregar al menos un producto al pedido", Ui.Mensajes);
                Assert.Equal(pedidos, SqlHelper.Escalar("SELECT COUNT(*) FROM Orden_Pedido"));

                // An order without a table whose name is typed and then cancelled.
                Ui.Limpiar();
                Ui.Run(() => Agregar(m, "LOMO"));
                // With a product but no table, saving asks for a table name; typing BARRA and
                // cancelling must stop the save there.
                Ui.AlAbrir<Name_Mesa>(f =>
                {
                    f.txt_name_mesa.Text = "BARRA";
                    Ui.Click(f, "btn_cancelar");
                });
                // The waiter-code dialog must not follow the cancelled name entry.
                Ui.AlAbrir(f => { identificado = true; f.Close(); });
                Ui.Run(() => Ui.Click(m, "btn_guardar"));

                Assert.False(identificado);
                Assert.Equal(pedidos, SqlHelper.Escalar("SELECT COUNT(*) FROM Orden_Pedido"));
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        [Fact]
        public void The_cashier_prints_the_pre_bill_of_a_pending_order()
        {
            string mesa = Nueva_Mesa();
            int id = Nuevo_Pedido(mesa);
            Pendientes_Tipo_1 p = Ui.Run(() => { Pendientes_Tipo_1 f = new Pendientes_Tipo_1((int)TipoModulos.Caja); f.Show(); return f; });
            try
            {
                Elegir_Pedido(p, id);
                // The pre-bill goes to the CAJA folder set as the terminal's printer route in the
                // constructor.
                Ui.Run(() => Ui.Click(p, "btn_precuenta"));

                string ticket = File.ReadAllText(Directory.GetFiles(Path.Combine(impresoras, "CAJA")).Single());
                Assert.Contains("PRE-CUENTA", ticket);
                Assert.Contains("Mesa(s)   : " + mesa, ticket);
                Assert.Contains("Mesero    : QUISPE ROJAS MARIA", ticket);
            }
            finally
            {
                Ui.Run(() => p.Close());
            }
        }

        [Fact]
        public void A_main_window_shows_the_buttons_the_database_names_for_it_with_their_stored_text()
        {
            Pendientes_Tipo_1 p = Ui.Run(() => { Pendientes_Tipo_1 f = new Pendientes_Tipo_1((int)TipoModulos.Pendientes); f.Show(); return f; });
            try
            {
                // Visibility and caption are joined into one string so both are checked in one
                // assertion.
                Assert.Equal("True|NUEVO PEDIDO", Ui.Run(() => Ui.Campo<Button>(p, "btn_nuevo").Visible + "|" + Ui.Campo<Button>(p, "btn_nuevo").Text));
                Assert.False(Ui.Run(() => Ui.Campo<Button>(p, "btn_cobrar").Visible));
            }
            finally
            {
                Ui.Run(() => p.Close());
            }
        }

        [Fact]
        public void The_product_picked_in_the_search_is_the_row_clicked()
        {
            // Listed first for "LOMO", with an ID that holds the digit of LOMO SALTADO's (1).
            SqlHelper.Ejecutar("INSERT INTO Articulo (ID, Id_Empresa, Art_Codigo, Art_Descripcion, Id_Linea, Id_Impuesto, Id_Tipo_Pedido) " +
                "VALUES (12, 1, 'P012', 'LOMO A LO POBRE', 1, 1, 1)");
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                Ui.AlAbrir(f =>
                {
                    Ui.Campo<System.Windows.Forms.Control>(f, "txt_buscar").Text = "LOMO";
                    DataGridView g = Ui.Campo<DataGridView>(f, "grv_Catalogo");
                    // The LOMO SALTADO row is found by its text instead of taking row 0 as Agregar
                    // does, since LOMO A LO POBRE is listed above it.
                    Celda(g, g.Rows.Cast<DataGridViewRow>().Single(r => "LOMO SALTADO".Equals(r.Cells["col_artculo"].Value)).Index);
                    Ui.Click(f, "btn_guardar");
                });
                Ui.Run(() => Ui.Click(m, "btn_producto"));

                // Article 12 here would mean the top row was taken instead of the one clicked.
                Assert.Equal(new[] { 1 }, Ui.Run(() => Lineas(m).Select(d => d.Id_Articulo).ToArray()));
            }
            finally
            {
                Ui.Run(() => m.Close());
                // Deleted after the window is closed, so the form no longer lists it.
                SqlHelper.Ejecutar("DELETE FROM Articulo WHERE ID = 12");
            }
        }

        [Fact]
        public void Each_hand_written_kitchen_comment_is_toggled_on_its_own_row()
        {
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                // buttonTPV1 is clicked twice, each click opening a hand-written comment entry
                // served by the handlers registered in the loop below, one for SIN AJI and one for
                // POCA SAL; the POCA SAL row is then clicked before saving.
                Ui.AlAbrir<Comentarios_Cocina>(f =>
                {
                    Ui.Click(f, "buttonTPV1");
                    Ui.Click(f, "buttonTPV1");
                    DataGridView g = Ui.Campo<DataGridView>(f, "dgv_comentarios");
                    Celda(g, g.Rows.Cast<DataGridViewRow>().Single(r => "POCA SAL".Equals(r.Cells["Coco_Descripcion"].Value)).Index);
                    Ui.Click(f, "btn_guardar");
                });
                foreach (string comentario in new[] { "SIN AJI", "POCA SAL" })
                {
                    Ui.AlAbrir<Comentario_Manual>(f =>
                    {
                        f.txt_comentario.Text = comentario;
                        Ui.Click(f, "btn_guardar");
                    });
                }
                Ui.Run(() =>
                {
                    Agregar(m, "LOMO");
                    Linea(m, 0);
                    Ui.Click(m, "btn_comentario");
                });

                // Only SIN AJI remains, with the trailing bar each stored comment ends with, so
                // clicking the POCA SAL row switched off just that entry.
                Assert.Equal("SIN AJI|", Ui.Run(() => Lineas(m)[0].Det_Comentario));
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        [Fact]
        public void A_cancelled_quantity_or_price_entry_brings_the_utilities_menu_back()
        {
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                Ui.Run(() => { Agregar(m, "LOMO"); Linea(m, 0); });
                // The same flow is run for the quantity and the price entry.
                foreach (string boton in new[] { "btn_cantidad", "btn_precio" })
                {
                    bool deVuelta = false;
                    Ui.AlAbrir<Utilidades>(f =>
                    {
                        Ui.Click(f, boton);
                        // Read right after the entry dialog is cancelled; Utilidades must be
                        // visible again at that point.
                        deVuelta = f.Visible;
                        // btn_end closes Utilidades so the next round opens it afresh.
                        Ui.Click(f, "btn_end");
                    });
                    Ui.AlAbrir<Digitar_Utilidad>(f => Ui.Click(f, "btn_cancelar"));
                    Ui.Run(() => Ui.Click(m, "btn_utilidades"));

                    Assert.True(deVuelta, boton);
                }
                // Quantity 1 and price 25 are unchanged after both cancelled entries.
                Assert.Equal("1|25", Ui.Run(() => Lineas(m)[0].Det_Cantidad + "|" + Lineas(m)[0].Det_Precio));
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        [Fact]
        public void A_line_discount_is_cleared_with_zero_and_a_cancelled_edit_leaves_it_as_it_was()
        {
            MainMenu m = Ui.Run(() => { MainMenu f = new MainMenu(); f.Show(); return f; });
            try
            {
                Ui.Run(() => { Agregar(m, "LOMO"); Linea(m, 0); });
                // Evaluated on each call, so every assertion reads the current line on the UI
                // thread.
                Func<string> descuento = () => Ui.Run(() => Lineas(m)[0].Det_PorDescuento + "|" + Lineas(m)[0].Det_ImpDescuento);

                Descuento(m, "txt_porcentaje", "10", "btn_aceptar");
                // 10 percent of the price 25 gives an amount of 2.5.
                Assert.Equal("10|2.5", descuento());
                Descuento(m, "txt_importe", "5", "btn_cancelar");
                // Cancelling the amount entry leaves the earlier 10 and 2.5 in place.
                Assert.Equal("10|2.5", descuento());
                Descuento(m, "txt_porcentaje", "0", "btn_aceptar");
                // A zero percentage clears both the percentage and the amount.
                Assert.Equal("0|0", descuento());

                Descuento(m, "txt_porcentaje", "10", "btn_aceptar");
                // A zero amount also clears the percentage set just before.
                Descuento(m, "txt_importe", "0", "btn_aceptar");
                Assert.Equal("0|0", descuento());
            }
            finally
            {
                Ui.Run(() => m.Close());
            }
        }

        /// <summary>Abre el descuento de la línea, digita el valor en la caja dada, la valida y pulsa el botón.</summary>
        private static void Descuento(MainMenu m, string caja, string valor, string boton)
        {
            // The Validating handler's name is built from the box's field name, as in
            // txt_importe_Validating; a box without such a handler makes GetMethod return null and
            // the call throw.
            Ui.AlAbrir<Descuento_Item>(d =>
            {
                TextBox txt = Ui.Campo<TextBox>(d, caja);
                txt.Text = valor;
                Invocar(d, caja + "_Validating", txt, new CancelEventArgs());
                Ui.Click(d, boton);
            });
            Ui.Run(() => Ui.Click(m, "btn_descuento"));
        }

        private static List<Detalle_Orden_Pedido> Lineas(MainMenu m)
        {
            // Reads the form's private line list, so unsaved changes are seen as they stand in
            // memory.
            return Ui.Campo<List<Detalle_Orden_Pedido>>(m, "lDetalle");
        }

        private static void Privado(string metodo, params object[] argumentos)
        {
            typeof(Program).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, argumentos);
        }

        private static void Invocar(object objeto, string metodo, params object[] argumentos)
        {
            // Looks up on the object's runtime type; NonPublic with Instance also finds protected
            // members inherited from framework types, such as OnClick and OnCellClick.
            objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        /// <summary>Un clic del usuario sobre un control que no es botón.</summary>
        private static void Pulsar(System.Windows.Forms.Control control)
        {
            Invocar(control, "OnClick", EventArgs.Empty);
        }

        private static void Celda(DataGridView g, int fila)
        {
            // The first visible cell is used because making an invisible cell current throws
            // InvalidOperationException.
            DataGridViewCell celda = g.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.CurrentCell = celda;
            // Setting CurrentCell alone does not raise CellClick, so the click handler is invoked
            // by hand with the same column and row.
            Invocar(g, "OnCellClick", new DataGridViewCellEventArgs(celda.ColumnIndex, fila));
        }

        /// <summary>Mesa libre nueva en el piso 1.</summary>
        private static string Nueva_Mesa()
        {
            // A tick count of 1234567 with secuencia at 3 gives "H345673".
            string nro = string.Format("H{0}{1}", Environment.TickCount % 100000, ++secuencia);
            SqlHelper.Ejecutar("INSERT INTO Mesas (Id_Piso, Mes_NroMesa) VALUES (1, @nro)", new { nro });
            return nro;
        }

        /// <summary>Pedido del mozo 2 en la mesa, con 1 x artículo 1, grabado como lo graba MainMenu.</summary>
        private static int Nuevo_Pedido(string mesa)
        {
            int Id_Comanda;
            // The table's ID is looked up by its number.
            List<Mesas_Atencion> mesas = SqlHelper.Lista<Mesas_Atencion>("SELECT ID, Mes_NroMesa FROM Mesas WHERE Mes_NroMesa = @mesa", new { mesa });
            // A single line of article 1 at price 25, the price the quantity and discount facts
            // later read for LOMO.
            List<Detalle_Orden_Pedido> lineas = new List<Detalle_Orden_Pedido> { new Detalle_Orden_Pedido { Id_Articulo = 1, Det_Cantidad = 1, Det_Precio = 25, Det_Precio_Original = 25 } };
            // Returns the order's id; the comanda id from the out parameter is not used.
            return Business.Pedido.Guardar(new Orden_Pedido { Id_Empleado = 2, Id_Cliente = 1 }, 1, Program.Turno_Dia.Id_Turno, mesas, lineas, out Id_Comanda);
        }

        private static Button_Mesa Mesa(Form mesas, string nro)
        {
            // Single throws if no table button, or more than one, shows the number.
            return Ui.Campo<System.Windows.Forms.Control>(mesas, "pnl_mesas").Controls.OfType<Button_Mesa>().Single(b => b.data.Mes_NroMesa == nro);
        }

        private static void Elegir_Mesas(MainMenu m, params string[] mesas)
        {
            Ui.AlAbrir(f =>
            {
                // Each table is pressed before saving, so all of them end up in the selection.
                foreach (string mesa in mesas) Pulsar(Mesa(f, mesa));
                Ui.Click(f, "btn_guardar");
            });
            Ui.Click(m, "btn_mesas");
        }

        private static void Elegir_Pedido(Pendientes_Tipo_1 p, int id)
        {
            Ui.Run(() =>
            {
                DataGridView g = Ui.Campo<DataGridView>(p, "dgv_pedidos");
                // Unlike Agregar, Linea and the other gesture helpers, which must be called inside
                // Ui.Run, this one wraps itself in Ui.Run because the facts call it from the test
                // thread.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => ((Orden_Pedido)r.DataBoundItem).ID == id).Cells[0];
            });
        }

        private static void Agregar(MainMenu m, string producto)
        {
            Ui.AlAbrir(f =>
            {
                Ui.Campo<System.Windows.Forms.Control>(f, "txt_buscar").Text = producto;
                // Always takes the first row of the search result, so the product must be the
                // first match for the text typed.
                Celda(Ui.Campo<DataGridView>(f, "grv_Catalogo"), 0);
                Ui.Click(f, "btn_guardar");
            });
            Ui.Click(m, "btn_producto");
        }

        private static void Linea(MainMenu m, int fila)
        {
            DataGridView g = Ui.Campo<DataGridView>(m, "dgv_detalle");
            // Making a cell of the row current is how the facts choose the line the next button
            // acts on.
            g.CurrentCell = g.Rows[fila].Cells[0];
        }

        private static void Cambiar_Cantidad(MainMenu m, string cantidad)
        {
            // Two handlers, in the order their dialogs open: first the utilities menu, whose
            // quantity button opens the entry dialog that the second handler fills and saves.
            Ui.AlAbrir(f => Ui.Click(f, "btn_cantidad"));
            Ui.AlAbrir(f =>
            {
                Ui.Campo<System.Windows.Forms.Control>(f, "txt_result").Text = cantidad;
                Ui.Click(f, "btn_guardar");
            });
            Ui.Click(m, "btn_utilidades");
        }

        /// <summary>Graba el pedido; el mozo (clave 5678) se identifica.</summary>
        private static void Guardar(MainMenu m)
        {
            Ui.AlAbrir(f =>
            {
                // The code typed into the entry identifies the waiter; the stored order is
                // expected under employee 2.
                Ui.Campo<System.Windows.Forms.Control>(f, "txt_result").Text = "5678";
                Ui.Click(f, "btn_guardar");
            });
            Ui.Click(m, "btn_guardar");
        }
    }
}
