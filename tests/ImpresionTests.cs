/*
 * Tests that print pre-account, delivery and kitchen tickets against the test database. Each
 * printer is a folder under a temporary PrinterFolder, and every printed ticket is one file read
 * back as text. The constructor sets the station printer to CAJA. Dispose resets the shared
 * statics, reloads AppSite and deletes the folder. Nuevo_Pedido builds the order that every test
 * prints from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// Tickets de Impresion (pre-cuenta, delivery, comanda) contra la base de prueba. Las impresoras
    /// son carpetas bajo una carpeta temporal (nodo PrinterFolder): CAJA es la de la estación y
    /// COCINA la de los platos.
    /// </summary>
    public class ImpresionTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance, so tickets from other tests never mix in.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "impresion_" + Guid.NewGuid().ToString("N"));

        public ImpresionTests()
        {
            TestDb.Configurar();
            AppSite.Instance.SetNodeValue("PrinterFolder", carpeta);
            Directory.CreateDirectory(Path.Combine(carpeta, "CAJA"));
            Directory.CreateDirectory(Path.Combine(carpeta, "COCINA"));
            AppConfig.XML_Parameter.RutaImpresora = "CAJA";
            AppConfig.XML_Parameter.Tipo_Impresora = 101;
            Globales.gUsuario = "ADMIN";
            // The pre-account must show this as T/Cambio 3.75.
            Program.Tipo_Cambio_Venta = 3.75m;
            Ui.Limpiar();
        }

        public void Dispose()
        {
            AppConfig.XML_Parameter.RutaImpresora = "";
            AppConfig.XML_Parameter.Tipo_Impresora = 0;
            Globales.iImpresion_Productos = 0;
            Program.Tipo_Cambio_Venta = 0;
            // Reloads the AppSite settings after the PrinterFolder change made in the constructor.
            AppSite.Instance.load();
            Directory.Delete(carpeta, true);
        }

        private string[] Tickets(string impresora)
        {
            // Sorted by file name, so the order of the returned tickets is stable.
            return Directory.GetFiles(Path.Combine(carpeta, impresora)).OrderBy(f => f).Select(File.ReadAllText).ToArray();
        }

        /// <summary>Pedido en la mesa 2 con el mozo dado y una comanda: 2 x LOMO SALTADO (con comentario), 1 x CEVICHE y 3 x INCA KOLA.</summary>
        private static int Nuevo_Pedido(int Id_Empleado, out int Id_Comanda)
        {
            // Id_Empleado 0 leaves the order without a waiter. Correlativo 77 is printed as "Nro:
            // 77" on delivery.
            int id = SqlHelper.Insertar(
                "INSERT INTO Orden_Pedido (Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado, Orpe_Observaciones) " +
                "VALUES (1, 1, 1, 77, NOW(), @Id_Empleado, 2, 55, 'TOCAR EL TIMBRE')", new { Id_Empleado });
            SqlHelper.Ejecutar("INSERT INTO Orden_Pedido_Mesa (Id_OrdenPedido, Id_Mesa) VALUES (@id, 2)", new { id });
            Id_Comanda = SqlHelper.Insertar(
                "INSERT INTO Comandas (Id_Pedido, Com_Fecha, Com_Hora, Com_Correlativo, Id_Empleado) VALUES (@id, CURDATE(), '12:30:00', 41, @Id_Empleado)",
                new { id, Id_Empleado });
            // Totals are 2 x 25 = 50, 1 x 30 = 30 and 3 x 5 = 15, which sum to 95. A '|' splits a
            // comment into printed lines.
            SqlHelper.Ejecutar(
                "INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Id_Comanda, Det_Item, Det_Cantidad, Det_Precio, Det_Precio_Original, Det_Comentario, Id_Impuesto) " +
                "VALUES (@id, 1, @Id_Comanda, 1, 2, 25.00, 25.00, 'TRES CUARTOS|SIN SAL', 1), (@id, 2, @Id_Comanda, 2, 1, 30.00, 30.00, '', 1), " +
                "(@id, 3, @Id_Comanda, 3, 3, 5.00, 5.00, '', 1)",
                new { id, Id_Comanda });
            return id;
        }

        [Fact]
        public void PreCuenta_DePedidoConMozo_ImprimeLineasYTotalEnLaCaja()
        {
            int idComanda;
            int id = Nuevo_Pedido(2, out idComanda);

            Ui.Run(() => Impresion.Imprimir_PreCuenta(id));

            string ticket = Assert.Single(Tickets("CAJA"));
            Assert.Empty(Ui.Mensajes);
            Assert.Contains("R.U.C. 20100000001", ticket);
            Assert.Contains("PRE-CUENTA", ticket);
            Assert.Contains("Mesero    : QUISPE ROJAS MARIA", ticket);
            Assert.Contains("Mesa(s)   : 2", ticket);
            Assert.Matches(@"T/Cambio  : 3[.,]75", ticket);
            Assert.Contains("2     LOMO SALTADO        25.00    50.00", ticket);
            Assert.Contains("3     INCA KOLA 500ML      5.00    15.00", ticket);
            Assert.Matches(@"TOTAL( S/)? +95\.00", ticket);
            // IGV included at 18%: 95 - 95 / 1.18 = 95 - 80.51 = 14.49.
            Assert.Matches(@"I\.G\.V\. +14\.49", ticket);
            Assert.Contains("[CORTE]", ticket);
        }

        [Fact]
        public void PreCuenta_DePedidoSinMozo_AdvierteYNoImprime()
        {
            int idComanda;
            // Without a waiter the pre-account is refused with a warning, and no file is written.
            int id = Nuevo_Pedido(0, out idComanda);

            Ui.Run(() => Impresion.Imprimir_PreCuenta(id));

            Assert.Empty(Tickets("CAJA"));
            Assert.Contains(Ui.Mensajes, m => m.Contains("estado Atendida"));
        }

        [Fact]
        public void OrdenDelivery_ImprimeLineasClienteYObservaciones()
        {
            int idComanda;
            int id = Nuevo_Pedido(2, out idComanda);

            Ui.Run(() => Impresion.Imprimir_Orden_Delivery(id));

            string ticket = Assert.Single(Tickets("CAJA"));
            Assert.Contains("ORDEN DELIVERY", ticket);
            Assert.Contains("Nro: 77", ticket);
            Assert.Contains("1     CEVICHE             30.00    30.00", ticket);
            Assert.Matches(@"TOTAL( S/)? +95\.00", ticket);
            Assert.Contains("Razón social   : EMPRESA CLIENTE S.A.C.", ticket);
            Assert.Contains("Observaciones  : TOCAR EL TIMBRE", ticket);
            Assert.Contains("Atendido por : QUISPE ROJAS MARIA", ticket);
        }

        [Fact]
        public void Comanda_PorImpresora_VaALaCocinaUnTicketPorPlato()
        {
            int idComanda;
            int id = Nuevo_Pedido(2, out idComanda);
            // Set to 1 so the kitchen gets one ticket per dish. INCA KOLA must get no kitchen
            // ticket, which leaves two tickets.
            Globales.iImpresion_Productos = 1;
            Comandas comanda = Business.Ventas.Comandas.Consultar(id, idComanda, 0).Single();

            Ui.Run(() => Impresion.Imprimir_Comanda(comanda));

            string[] tickets = Tickets("COCINA");
            Assert.Equal(2, tickets.Length);
            Assert.Empty(Tickets("CAJA"));
            string lomo = Assert.Single(tickets, t => t.Contains("LOMO SALTADO"));
            Assert.Contains("C O M A N D A", lomo);
            Assert.Contains("Nro: 41", lomo);
            Assert.Contains("2     LOMO SALTADO", lomo);
            Assert.Contains("* TRES CUARTOS", lomo);
            Assert.Contains("* SIN SAL", lomo);
            Assert.DoesNotContain("CEVICHE", lomo);
            Assert.DoesNotContain("A N U L A C I O N", lomo);
            Assert.Contains("1     CEVICHE", Assert.Single(tickets, t => t.Contains("CEVICHE")));
            Assert.All(tickets, t => Assert.DoesNotContain("INCA KOLA", t));
        }

        [Fact]
        public void Comanda_SinImpresoraConfigurada_Advierte()
        {
            int idComanda;
            int id = Nuevo_Pedido(2, out idComanda);
            // A printer with an empty route, mapped to article 3. With RutaImpresora also blank
            // there is nowhere to print, so only the warning is expected.
            int impresora = SqlHelper.Insertar("INSERT INTO Impresora (Imp_Descripcion, Imp_Ruta, Id_TipoImpresora) VALUES ('SIN RUTA', '', 101)");
            SqlHelper.Ejecutar("INSERT INTO Producto_Impresion (Id_Articulo, Id_Impresora) VALUES (3, @impresora)", new { impresora });
            AppConfig.XML_Parameter.RutaImpresora = "";
            try
            {
                List<Comandas> lComandas = Business.Ventas.Comandas.Consultar(id, idComanda, 3);

                Ui.Run(() => Impresion.Imprimir_Comanda(lComandas, false));

                Assert.Contains("No se seleccionó ninguna impresora", Ui.Mensajes);
                Assert.Empty(Tickets("COCINA"));
                Assert.Empty(Tickets("CAJA"));
            }
            finally
            {
                // Removes the article-to-printer mapping added above.
                SqlHelper.Ejecutar("DELETE FROM Producto_Impresion WHERE Id_Impresora = @impresora", new { impresora });
            }
        }
    }
}
