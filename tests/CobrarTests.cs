/*
 * Drives the payment screen (Cobrar) end to end against the test database. Before each test,
 * Caja.Cargar rebuilds the till state. The test then inserts a fresh 60.00 order, opens the screen
 * on the UI thread, types amounts and clicks buttons. Afterwards it reads the stored sale, payment
 * rows, series number and printed receipt back through SQL and the printer folder. Dialogs that
 * the screen opens are answered by handlers registered with Ui.AlAbrir ahead of the click that
 * opens them. The messages asserted through Ui.Mensajes are compared as exact, ordered lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.SB;
using VELRIVEX.Ambrosia.V1._5.WF;
using VELRIVEX.Control;
using VELRIVEX.Language;
using VELRIVEX.Stubs;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// La caja tal como la deja Program.Load_Application (sede, configuración, terminal 1 con sus
    /// pagos, documentos y turno, cajero 1), un pedido por cobrar y la pantalla de cobro como la
    /// abre la ventana principal.
    /// </summary>
    static class Caja
    {
        /// <summary>
        /// Exact text of the confirmation shown before a sale is saved; tests compare Ui.Mensajes
        /// against it character for character.
        /// </summary>
        public const string Confirmar = "¿Esta seguro que desea grabar la venta?";

        /// <summary>
        /// Folder that the printer named CAJA writes to; Cargar creates and empties it, so Tickets
        /// only sees what the current test printed.
        /// </summary>
        public static string Impresora
        {
            get { return Utils.Imprimir.Ticket.CarpetaImpresora("CAJA"); }
        }

        public static void Cargar()
        {
            // The order of these steps matters: the user id must be set before its subsidiary is
            // looked up, and the terminal must be loaded before its payments, documents and shift,
            // which are read by its ID.
            TestDb.Configurar();
            Ui.Limpiar();
            Globales.gUsuarioId = 1;
            // Single() makes setup fail at once if user 1 is linked to anything other than exactly
            // one subsidiary.
            var sede = Business.Comunes.Search_User_Subsidiary(Globales.gUsuarioId).Single();
            Globales.Id_Subsidiary = sede.ID;
            Globales.gDireccionEmpresa = sede.Direccion;
            Globales.gEmpresa_Anexo = sede.Codigo;
            Program.CargarConfiguracion_Ventas();
            Program.CargarConfiguraciones_Almacen();
            Program.Terminales = Business.Terminales.Consultar_By_ID(1).First();
            Program.Pagos_Terminal = Business.Comunes.Consultar_Condicion_Pagos_Terminal(Program.Terminales.ID);
            Program.Documentos_Terminal = Business.Terminales.Consultar_Documentos(Program.Terminales.ID);
            Program.Verificar_Turnos_Terminal(Program.Terminales);
            Program.Empleado = Business.Empleado.Consultar(1).Single();
            Program.Id_Cajero = Program.Empleado.ID;
            // These are static globals shared by all tests, so each one is reset here rather than
            // left from the previous test.
            Program.Id_Forma_Pago = 0;
            AppConfig.XML_Parameter.Pregunta_Impresion = false;
            // The folder is created if missing and then emptied, so the single ticket asserted in
            // the cash test is the one its sale printed.
            Directory.CreateDirectory(Impresora);
            foreach (string ticket in Directory.GetFiles(Impresora)) File.Delete(ticket);
        }

        public static void Cerrar()
        {
            // Closing a form removes it from Application.OpenForms, so the loop works on a ToList
            // copy instead of the live collection.
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); });
        }

        /// <summary>Pedido de la mesa 2 con 2 LOMO SALTADO (25.00) y 2 INCA KOLA (5.00): 60.00.</summary>
        public static int Pedido()
        {
            // Each call inserts a new order, so tests never share one. The order and its lines
            // start in state 55, and the tests that pay the whole bill expect the order to end in
            // 57.
            int id = SqlHelper.Insertar(
                "INSERT INTO Orden_Pedido (Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado) " +
                "VALUES (1, 1, 1, 90, NOW(), 2, 1, 55)");
            SqlHelper.Ejecutar("INSERT INTO Orden_Pedido_Mesa (Id_OrdenPedido, Id_Mesa) VALUES (@id, 2)", new { id });
            SqlHelper.Ejecutar(
                "INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Det_Item, Det_Cantidad, Det_Precio, Det_Precio_Original, Det_Estado, Id_Impuesto) " +
                "VALUES (@id, 1, 1, 2, 25.00, 25.00, 55, 1), (@id, 3, 2, 2, 5.00, 5.00, 55, 1)", new { id });
            return id;
        }

        public static Cobrar Abrir(int pedido)
        {
            return Ui.Run(() =>
            {
                // The object initializer sets the order, currency labels and Nuevo state before
                // Show runs, so they are in place when the form loads.
                Cobrar f = new Cobrar
                {
                    Id_Pedido = pedido,
                    nNameMoneda = "Moneda: SOLES",
                    nNameMoneda_II = "S/",
                    mId_Moneda = Globales.i_Moneda,
                    Estado = EEstado.Nuevo
                };
                f.Show();
                return f;
            });
        }

        /// <summary>
        /// Digita el monto y pulsa el botón de la forma de pago (o de la tarjeta, "FButton_1"); esos
        /// botones no toman el foco, así que el clic del ratón llega por OnClick.
        /// </summary>
        public static void Pagar(Cobrar cobrar, string boton, string monto)
        {
            Ui.Run(() =>
            {
                cobrar.txt_result.Text = monto;
                // The button is looked up by name inside panel_menu; an unknown name gives null
                // from Controls[...], and Disparar then throws.
                Disparar(Ui.Campo<Panel>(cobrar, "panel_menu").Controls[boton], "OnClick", EventArgs.Empty);
            });
        }

        public static void Pagar(Cobrar cobrar, int formaPago, string monto)
        {
            // Payment-method buttons are named after the condition id, so 1 clicks
            // controlBox_document_1 (stored as EFECTIVO) and 16 clicks the card method.
            Pagar(cobrar, "controlBox_document_" + formaPago, monto);
        }

        public static void Cobrar(Cobrar cobrar)
        {
            // Tests read the saved sale right after this returns, so the whole save, confirmation
            // included, has to finish within the click.
            Ui.Run(() => Ui.Click(cobrar, "btn_cobrar"));
        }

        /// <summary>Escribe en la caja de texto y pulsa la tecla dada en ella.</summary>
        public static void Escribir(Form form, string caja, string texto, Keys tecla = Keys.None)
        {
            Ui.Run(() =>
            {
                TextBox txt = Ui.Campo<TextBox>(form, caja);
                txt.Text = texto;
                // Keys.None only sets the text; any other key goes through the protected
                // OnKeyDown, as Enter does in the customer-lookup tests.
                if (tecla != Keys.None) Disparar(txt, "OnKeyDown", new KeyEventArgs(tecla));
            });
        }

        /// <summary>Lanza un evento de un control como lo haría el usuario (OnKeyDown, OnCellClick …).</summary>
        public static void Disparar(object control, string metodo, EventArgs e)
        {
            // The protected handler is found by name and by the exact runtime type of e, so a
            // KeyEventArgs finds OnKeyDown(KeyEventArgs). If no handler matches, GetMethod gives
            // null and Invoke throws NullReferenceException.
            control.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static DataRow[] Ventas(int pedido)
        {
            // Sales are returned in ID order, so the split-bill test gets its two bills in the
            // order they were charged.
            return SqlHelper.Consultar("SELECT * FROM Facturacion WHERE Id_Pedido = @pedido ORDER BY ID", new { pedido }).Select();
        }

        public static DataRow[] Tabla(string tabla, object venta)
        {
            // ORDER BY 1 sorts by the first column of whichever table is named, so detail lines
            // come back in that column's order.
            return SqlHelper.Consultar("SELECT * FROM " + tabla + " WHERE Id_Facturacion = @venta ORDER BY 1", new { venta }).Select();
        }

        public static int Numero(string serie)
        {
            // Ser_Numero holds the last number issued for the series. The cash test expects it to
            // grow by one, and expects the receipt's correlativo to be that new number padded to
            // eight digits.
            return Convert.ToInt32(SqlHelper.Escalar("SELECT Ser_Numero FROM Serie_Documento WHERE Ser_Prefijo = @serie", new { serie }));
        }

        public static string[] Tickets()
        {
            return Directory.GetFiles(Impresora).OrderBy(f => f).Select(File.ReadAllText).ToArray();
        }

        public static void Esperar(Func<bool> condicion)
        {
            // Polls up to 200 times at 50 ms, about 10 seconds, then asserts once more, so a
            // condition that never held fails the test.
            for (int i = 0; i < 200 && !condicion(); i++) Thread.Sleep(50);
            Assert.True(condicion());
        }
    }

    /// <summary>
    /// xUnit creates a new instance for every test, so the constructor's Cargar runs before each
    /// test and Dispose after it.
    /// </summary>
    public class CobrarTests : IDisposable
    {
        public CobrarTests()
        {
            Caja.Cargar();
        }

        public void Dispose()
        {
            Caja.Cerrar();
        }

        [Fact]
        public void Cash_with_change_stores_the_sale_for_the_orders_customer_moves_the_series_and_prints_the_receipt()
        {
            int pedido = Caja.Pedido();
            int numero = Caja.Numero("B001");
            Cobrar cobrar = Caja.Abrir(pedido);
            // Pays 100 cash on the 60.00 order, so the balance label shows change of 100 − 60 =
            // 40.00.
            Caja.Pagar(cobrar, 1, "100");
            Assert.Equal("40.00", Ui.Run(() => Ui.Campo<Label>(cobrar, "lbl_saldo").Text));
            Caja.Cobrar(cobrar);

            Assert.Equal(new[] { Caja.Confirmar }, Ui.Mensajes);
            Assert.True(cobrar.IsDisposed);
            DataRow venta = Caja.Ventas(pedido).Single();
            // The sale takes the next number of series B001: if Ser_Numero was 41 before, the
            // correlativo is 00000042.
            string correlativo = (numero + 1).ToString("D8");
            Assert.Equal(new object[] { 1, "B001", correlativo, 60.00m, 1 }, new[] { venta["Id_Documento"], venta["Vent_Serie"], venta["Vent_Correlativo"], venta["Vent_Total"], venta["Id_Cliente"] });
            Assert.Equal(numero + 1, Caja.Numero("B001"));
            Assert.Equal(new[] { "LOMO SALTADO 2.00", "INCA KOLA 500ML 2.00" },
                Caja.Tabla("Detalle_Facturacion", venta["ID"]).Select(d => d["Det_DesArticulo"] + " " + d["Det_Cantidad"]));
            DataRow pago = Caja.Tabla("Forma_Pago", venta["ID"]).Single();
            // The single payment row keeps the 100.00 tendered and the 40.00 change, not the 60.00
            // charged.
            Assert.Equal(new object[] { 1, "EFECTIVO", 100.00m, 40.00m }, new[] { pago["Id_Condicion"], pago["Name_Pago"], pago["FP_Monto"], pago["FP_Vuelto"] });
            Assert.Equal(57, Convert.ToInt32(SqlHelper.Escalar("SELECT Id_Estado FROM Orden_Pedido WHERE ID = @pedido", new { pedido })));
            Assert.Contains("B001-" + correlativo, Caja.Tickets().Single());
            // The success window stays open after the payment screen is disposed, and it shows the
            // same change.
            Assert.Equal("40.00", Ui.Run(() => Ui.Campo<Label>(Application.OpenForms.OfType<SuccessVenta>().Single(), "lbl_vuelto").Text));
        }

        [Fact]
        public void A_discount_on_the_whole_sale_lowers_its_total_and_is_stored()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            // The handler is registered before the click that opens the discount dialog; it enters
            // 6.00 and saves, giving 60.00 − 6.00 = 54.00.
            Ui.AlAbrir<Digitar_Utilidad>(f =>
            {
                f.txt_result.Text = "6.00";
                Ui.Click(f, "btn_guardar");
            });
            Ui.Run(() => Ui.Click(cobrar, "btn_descuento"));
            Assert.Equal("54.00", Ui.Run(() => cobrar.lbl_total.Text));
            Caja.Pagar(cobrar, 1, "54.00");
            Caja.Cobrar(cobrar);

            DataRow venta = Caja.Ventas(pedido).Single();
            Assert.Equal(new object[] { 6.00m, 54.00m }, new[] { venta["Vent_Descuento"], venta["Vent_Total"] });

            // A discount whose net value passes the taxable base (LOMO 50.00) takes the rest off the
            // exempt amount (2 AGUA MINERAL, 6.00): 53.00 nets to 44.92, leaving 3.46.
            int exonerado = Caja.Pedido();
            // Swaps the two INCA KOLA for two of article 4 at 3.00 under tax 2, so the order holds
            // LOMO 50.00 and 6.00 exempt.
            SqlHelper.Ejecutar("UPDATE Detalle_Orden_Pedido SET Id_Articulo = 4, Det_Precio = 3.00, Det_Precio_Original = 3.00, Id_Impuesto = 2 " +
                "WHERE Id_OrdenPedido = @exonerado AND Id_Articulo = 3", new { exonerado });
            cobrar = Caja.Abrir(exonerado);
            Ui.AlAbrir<Digitar_Utilidad>(f =>
            {
                f.txt_result.Text = "53.00";
                Ui.Click(f, "btn_guardar");
            });
            Ui.Run(() => Ui.Click(cobrar, "btn_descuento"));
            Assert.Equal("3.46", Ui.Run(() => cobrar.lbl_total.Text));
        }

        [Fact]
        public void A_factura_for_a_customer_found_by_RUC()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            // An 11-digit number sent with Enter finds the stored customer 2. The document type
            // switches to 2, and the sale goes to series F001 with Vent_TipoDoc 6.
            Caja.Escribir(cobrar, "txt_nro_documento", "20600000001", Keys.Enter);
            Assert.Equal(2, Ui.Run(() => Ui.Campo<ComboBox>(cobrar, "cbo_tipodoc").SelectedValue));
            Caja.Pagar(cobrar, 1, "60.00");
            Caja.Cobrar(cobrar);

            Assert.Equal(new[] { Caja.Confirmar }, Ui.Mensajes);
            DataRow venta = Caja.Ventas(pedido).Single();
            Assert.Equal(new object[] { 2, "F001", 2, "20600000001", "EMPRESA CLIENTE S.A.C.", "6" },
                new[] { venta["Id_Documento"], venta["Vent_Serie"], venta["Id_Cliente"], venta["Vent_RucCliente"], venta["Vent_Descripcion"], venta["Vent_TipoDoc"] });
        }

        [Fact]
        public void A_new_RUC_brings_its_taxpayer_from_the_lookup_and_an_unknown_one_is_warned()
        {
            // Each lookup server gets its own port from TestPorts, so the prefix is not shared
            // with another server.
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (new RucLookupServer(prefix).Start())
            {
                // RucUrl points the screen at the local lookup server; the RUC is appended after
                // ?ruc=, and the answer comes from data/contribuyentes.csv.
                AppSite.Instance.SetNodeValue("RucUrl", prefix + "?ruc=");
                Cobrar cobrar = Caja.Abrir(Caja.Pedido());
                // Joins document type, name and address with |, so a cleared customer reads 2||.
                Func<string> cliente = () => Ui.Run(() => string.Join("|", Ui.Campo<ComboBox>(cobrar, "cbo_tipodoc").SelectedValue,
                    Ui.Campo<System.Windows.Forms.Control>(cobrar, "txt_descripcion").Text, Ui.Campo<System.Windows.Forms.Control>(cobrar, "lbl_direccion").Text));

                Caja.Escribir(cobrar, "txt_nro_documento", "20512345678", Keys.Enter);
                Assert.Equal("2|DISTRIBUIDORA LOS ANDES S.A.C.|AV. JAVIER PRADO ESTE 1234", cliente());
                Assert.Empty(Ui.Mensajes);

                // The server answers a RUC it lacks with 404 and informacion_resultado. The screen
                // shows that text as its only message and clears the name and address.
                Caja.Escribir(cobrar, "txt_nro_documento", "20999999999", Keys.Enter);
                Assert.Equal(new[] { "No se encontró el RUC 20999999999" }, Ui.Mensajes);
                Assert.Equal("2||", cliente());

                // The new customer's window looks the RUC up again, with its district.
                string distrito = null;
                // Registered before the charge: paying with a RUC that has no stored customer
                // opens Crear_Cliente, whose district combo must hold ubigeo 150131 from the
                // lookup.
                Ui.AlAbrir<Crear_Cliente>(f =>
                {
                    distrito = Convert.ToString(Ui.Campo<ComboBox>(f, "cbo_distrito").SelectedValue);
                    Ui.Click(f, "btn_guardar");
                });
                try
                {
                    Caja.Escribir(cobrar, "txt_nro_documento", "20512345678", Keys.Enter);
                    Caja.Pagar(cobrar, 1, "60.00");
                    Caja.Cobrar(cobrar);

                    Assert.Equal("150131", distrito);
                    Assert.Equal(150131, SqlHelper.Escalar("SELECT Id_Ubigeo FROM Clientes WHERE Cli_Ruc = '20512345678'"));
                }
                finally
                {
                    // The annexes are deleted before the customer they reference, so the next run
                    // again finds this RUC only through the lookup.
                    SqlHelper.Ejecutar("DELETE a FROM Anexos a JOIN Clientes c ON c.ID = a.Id_Cliente WHERE c.Cli_Ruc = '20512345678'");
                    SqlHelper.Ejecutar("DELETE FROM Clientes WHERE Cli_Ruc = '20512345678'");
                }
            }
        }

        [Fact]
        public void A_new_customer_is_created_on_the_way()
        {
            int pedido = Caja.Pedido();
            // The DNI is built from the order id (order 90 gives 40000090), so each run, with its
            // new order, uses a DNI not stored before.
            string dni = (40000000 + pedido).ToString();
            Cobrar cobrar = Caja.Abrir(pedido);
            Caja.Escribir(cobrar, "txt_nro_documento", dni, Keys.Enter);
            Caja.Escribir(cobrar, "txt_descripcion", "ANA PEREZ");
            Caja.Pagar(cobrar, 1, "60.00");
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // handler is raised by hand. It goes department, then city, then district, so each
            // combo can fill the next before that one's value is set.
            Ui.AlAbrir<Crear_Cliente>(cliente =>
            {
                cliente.txtNombre.Text = "ANA PEREZ";
                cliente.txtDireccion.Text = "JR. UNION 100";
                foreach (var combo in new[] { Tuple.Create("cbo_departamento", "15"), Tuple.Create("cbo_ciudad", "1501"), Tuple.Create("cbo_distrito", "150101") })
                {
                    ComboBox cbo = Ui.Campo<ComboBox>(cliente, combo.Item1);
                    cbo.SelectedValue = combo.Item2;
                    Caja.Disparar(cbo, "OnSelectionChangeCommitted", EventArgs.Empty);
                }
                Ui.Click(cliente, "btn_guardar");
            });
            Caja.Cobrar(cobrar);

            DataRow venta = Caja.Ventas(pedido).Single();
            DataRow anexo = SqlHelper.Consultar(
                "SELECT a.ID, c.Id_TipoDocumento, c.Cli_Nombre, a.Ane_Direccion, a.Id_Ubigeo FROM Anexos a JOIN Clientes c ON c.ID = a.Id_Cliente " +
                "WHERE c.Cli_Ruc = @dni", new { dni }).Select().Single();
            // Id_TipoDocumento is 1 for a DNI. The sale's Id_Cliente points at the annex ID, not
            // the customer ID.
            Assert.Equal(new object[] { 1, "ANA PEREZ", "JR. UNION 100", 150101 }, new[] { anexo["Id_TipoDocumento"], anexo["Cli_Nombre"], anexo["Ane_Direccion"], anexo["Id_Ubigeo"] });
            Assert.Equal(anexo["ID"], venta["Id_Cliente"]);
            Assert.Equal(dni, venta["Vent_RucCliente"]);
        }

        [Fact]
        public void A_bill_split_in_two_by_one_unit_of_a_line()
        {
            // INCA KOLA carries the bag tax (0.50 a unit): it goes on the bill that takes it.
            SqlHelper.Ejecutar("UPDATE Articulo SET Art_IcbPer = 0.50 WHERE ID = 3");
            // The bag tax is reset in finally, so later tests see article 3 without it even when
            // the split fails.
            try
            {
                Dividir_La_Cuenta();
            }
            finally
            {
                SqlHelper.Ejecutar("UPDATE Articulo SET Art_IcbPer = 0 WHERE ID = 3");
            }
        }

        private void Dividir_La_Cuenta()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            string lomo = null;
            Ui.AlAbrir<Consultar_Documentos>(f =>
            {
                DataGridView grilla = Ui.Campo<DataGridView>(f, "dgv_articulos");
                Caja.Disparar(grilla, "OnCellEnter", new DataGridViewCellEventArgs(grilla.Columns["col_und"].Index, 0));
                // Captures the first line's quantity and selection state between the two cell
                // entries; the test expects "2 False".
                lomo = f.lst_detalle[0].Det_Cantidad + " " + f.lst_detalle[0].Det_Seleccion;
                Caja.Disparar(grilla, "OnCellEnter", new DataGridViewCellEventArgs(grilla.Columns["col_und"].Index, 0));
                Ui.Click(f, "btn_aceptar");
            });
            // Two dialog answers are queued, 5 then 1. The expected messages begin with the
            // refusal that the amount may not exceed the total, and the first bill ends up holding
            // one LOMO.
            foreach (string unidades in new[] { "5", "1" })
            {
                Ui.AlAbrir<Digitar_Utilidad>(f =>
                {
                    f.txt_result.Text = unidades;
                    Ui.Click(f, "btn_guardar");
                });
            }
            Ui.AlAbrir<Consultar_Documentos>(f => Ui.Click(f, "btn_aceptar"));
            Ui.Run(() => Ui.Click(cobrar, "btn_dividir"));
            // First bill: 1 LOMO at 25.00.
            Assert.Equal("25.00", Ui.Run(() => cobrar.lbl_total.Text));
            Caja.Pagar(cobrar, 1, "25.00");
            Caja.Cobrar(cobrar);
            // The screen stays open for the rest: 1 LOMO 25.00 + 2 INCA KOLA 10.00 + bag tax 2 ×
            // 0.50 = 36.00.
            Assert.Equal("36.00", Ui.Run(() => cobrar.lbl_total.Text));
            Caja.Pagar(cobrar, 1, "36.00");
            Caja.Cobrar(cobrar);

            Assert.Equal("2 False", lomo);
            Assert.Equal(new[] { "¡El descuento no puede ser mayor al total a pagar!", Caja.Confirmar, Caja.Confirmar }, Ui.Mensajes);
            Assert.True(cobrar.IsDisposed);
            DataRow[] ventas = Caja.Ventas(pedido);
            Assert.Equal(new object[] { 25.00m, 36.00m }, ventas.Select(v => v["Vent_Total"]));
            Assert.Equal(new[] { "LOMO SALTADO 1.00", "LOMO SALTADO 1.00|INCA KOLA 500ML 2.00" }, ventas.Select(v =>
                string.Join("|", Caja.Tabla("Detalle_Facturacion", v["ID"]).Select(d => d["Det_DesArticulo"] + " " + d["Det_Cantidad"]))));
            // The order reaches state 57 only once both bills are paid.
            Assert.Equal(57, Convert.ToInt32(SqlHelper.Escalar("SELECT Id_Estado FROM Orden_Pedido WHERE ID = @pedido", new { pedido })));
        }

        [Fact]
        public void A_card_payment()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            // The card method 16 is chosen first, then FButton_1 picks the card. The payment is
            // stored with Id_Tarjetas 1, the card's name and no change.
            Caja.Pagar(cobrar, 16, "60.00");
            Caja.Pagar(cobrar, "FButton_1", "60.00");
            Caja.Cobrar(cobrar);

            Assert.Equal(new[] { Caja.Confirmar }, Ui.Mensajes);
            DataRow pago = Caja.Tabla("Forma_Pago", Caja.Ventas(pedido).Single()["ID"]).Single();
            Assert.Equal(new object[] { 16, 1, "VISA", 60.00m, 0.00m }, new[] { pago["Id_Condicion"], pago["Id_Tarjetas"], pago["Name_Pago"], pago["FP_Monto"], pago["FP_Vuelto"] });
        }

        [Fact]
        public void A_credit_sale_needs_its_days()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            // Method 2 needs days of credit. Without them the charge only shows a message and
            // stores nothing. Once textEdit1 holds 15, the sale saves with Vent_Dias 15 and one
            // installment of the full 60.00.
            Caja.Pagar(cobrar, 2, "60.00");
            Caja.Cobrar(cobrar);
            Assert.Equal(new[] { "Ingrese los días de crédito" }, Ui.Mensajes);
            Assert.Empty(Caja.Ventas(pedido));

            Caja.Escribir(cobrar, "textEdit1", "15");
            Caja.Cobrar(cobrar);
            Assert.Equal(new[] { "Ingrese los días de crédito", Caja.Confirmar }, Ui.Mensajes);
            DataRow venta = Caja.Ventas(pedido).Single();
            Assert.Equal(15, venta["Vent_Dias"]);
            Assert.Equal(60.00m, Caja.Tabla("Facturacion_Cuotas", venta["ID"]).Single()["Cuo_Monto"]);
        }

        [Fact]
        public void A_payment_short_of_the_total_is_refused()
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            // Paying 50.00 on a 60.00 order shows Resource.MSG_Revisar_Montos, stores no sale and
            // leaves the screen open.
            Caja.Pagar(cobrar, 1, "50.00");
            Caja.Cobrar(cobrar);

            Assert.Equal(new[] { Resource.MSG_Revisar_Montos }, Ui.Mensajes);
            Assert.Empty(Caja.Ventas(pedido));
            Assert.False(cobrar.IsDisposed);
        }
    }
}
