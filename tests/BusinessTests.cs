using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// Reglas de VELRIVEX.Business en que se apoyan los trabajos de la caja, contra la base
    /// Ambrosia cargada por scripts/db.sh (terminal 1, piso 1, boleta 1, artículos 1 y 3).
    /// </summary>
    public class BusinessTests
    {
        private const int Terminal = 1;
        private const int Boleta = 1;

        public BusinessTests()
        {
            SqlHelper.Server = "127.0.0.1";
            SqlHelper.Database = TestDb.Nombre;
            SqlHelper.UserDatabase = "ambrosia";
            SqlHelper.PasswordDatabase = "ambrosia";
        }

        /// <summary>Mesa nueva en el piso 1, para que ningún otro pedido la ocupe.</summary>
        private static int Nueva_Mesa()
        {
            return SqlHelper.Insertar("INSERT INTO Mesas (Id_Piso, Mes_NroMesa) VALUES (1, @Nro)", new { Nro = "T" + Environment.TickCount % 1000 });
        }

        /// <summary>Pedido abierto en la mesa con dos líneas: 2 x artículo 1 a 25.00 y 3 x artículo 3 a 5.00.</summary>
        private static int Nuevo_Pedido(int Id_Mesa)
        {
            int id = SqlHelper.Insertar(
                "INSERT INTO Orden_Pedido (Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado) " +
                "VALUES (1, @Terminal, 1, 99, NOW(), 2, 1, 55)", new { Terminal });
            SqlHelper.Ejecutar("INSERT INTO Orden_Pedido_Mesa (Id_OrdenPedido, Id_Mesa) VALUES (@id, @Id_Mesa)", new { id, Id_Mesa });
            SqlHelper.Ejecutar(
                "INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Det_Item, Det_Cantidad, Det_Precio, Det_Precio_Original, Det_Estado, Id_Impuesto) " +
                "VALUES (@id, 1, 1, 2, 25.00, 25.00, 55, 1), (@id, 3, 2, 3, 5.00, 5.00, 55, 1)", new { id });
            return id;
        }

        /// <summary>Cobra en efectivo las líneas dadas del pedido, como lo hace WF.Cobrar.</summary>
        private static Entities.Ventas.Facturacion Cobrar(int Id_Pedido, List<Detalle_Facturacion> lineas, out int Id_Venta)
        {
            Turnos_Dia turno = Business.Facturacion.Consultar_Turno_Dia(Terminal);
            Entities.Ventas.Terminales terminal = Business.Terminales.Consultar_By_ID(Terminal).First();
            double total = Math.Round(lineas.Sum(p => p.Det_Total), 2);
            Entities.Ventas.Facturacion venta = new Entities.Ventas.Facturacion
            {
                Id_Documento = Boleta,
                Id_Empresa = 1,
                Id_Sede = terminal.Id_Sede,
                Id_Terminal = terminal.ID,
                Id_Moneda = terminal.Id_Moneda,
                Id_Almacen = terminal.Id_Almacen,
                Id_Lista_Precio = terminal.Id_ListaPrecio,
                Id_Turno = turno.Id_Turno,
                Id_Pedido = Id_Pedido,
                Id_Cliente = 1,
                Id_CondicionPago = 1,
                Id_Estado = 50,
                Vent_Fecha = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                Vent_FechaDoc = turno.Tud_Fecha,
                Vent_Hora = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                Vent_Descripcion = "CLIENTES VARIOS",
                Vent_Total = total,
                Vent_SubTotal = Math.Round(total / 1.18, 2),
                Vent_Igv = Math.Round(total - total / 1.18, 2),
                Codigo_TipoVenta = terminal.Codigo_TipoVenta,
                Vent_Impuesto = true
            };
            lineas.ForEach(p => p.Det_Sincronizado = Guid.NewGuid().ToString());
            List<Forma_Pago> pagos = new List<Forma_Pago>
            {
                new Forma_Pago { Id_Condicion = 1, Id_Moneda = 1, Name_Pago = "EFECTIVO", Name_Moneda = "SOLES", FP_Monto = (decimal)total + 10, FP_Vuelto = 10 }
            };
            int desdeMesa = 0;
            Id_Venta = Business.Facturacion.Insertar(ref venta, lineas, ref desdeMesa, pagos);
            return venta;
        }

        [Fact]
        public void Venta_Grabada_Con_Lineas_Pagos_Y_Siguiente_Numero_De_Serie()
        {
            int pedido = Nuevo_Pedido(Nueva_Mesa());
            Documentos_Terminal documento = Business.Terminales.Consultar_Documentos(Terminal).Single(p => p.Id_Documento == Boleta);
            int anterior = Business.Serie_Documento.Consultar(Boleta, 1).Single(p => p.ID == documento.Id_Serie).Ser_Numero;

            int id;
            Entities.Ventas.Facturacion venta = Cobrar(pedido, Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(pedido), out id);

            Assert.True(id > 0);
            Assert.Equal(id, venta.ID);
            Assert.Equal(anterior + 1, Business.Serie_Documento.Consultar(Boleta, 1).Single(p => p.ID == documento.Id_Serie).Ser_Numero);
            Assert.Equal((anterior + 1).ToString().PadLeft(8, '0'), venta.Vent_Correlativo);
            Entities.Ventas.Facturacion grabada = Business.Facturacion.Consultar(id).Single();
            Assert.Equal("B001", grabada.Vent_Serie);
            Assert.Equal(venta.Vent_Correlativo, grabada.Vent_Correlativo);
            Assert.Equal(65.00, grabada.Vent_Total);
            Assert.Equal("EFECTIVO", grabada.Pag_Descripcion);
            Assert.Equal(2L, Convert.ToInt64(SqlHelper.Escalar("SELECT COUNT(*) FROM Detalle_Facturacion WHERE Id_Facturacion = @id", new { id })));
            Assert.Equal(65.00m, Convert.ToDecimal(SqlHelper.Escalar("SELECT SUM(Det_Total) FROM Detalle_Facturacion WHERE Id_Facturacion = @id", new { id })));
            Assert.Equal(65.00m, Convert.ToDecimal(SqlHelper.Escalar("SELECT SUM(FP_Monto - FP_Vuelto) FROM Forma_Pago WHERE Id_Facturacion = @id", new { id })));
        }

        [Fact]
        public void Lineas_Del_Pedido_Pendientes_De_Facturar()
        {
            int pedido = Nuevo_Pedido(Nueva_Mesa());
            List<Detalle_Facturacion> pendientes = Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(pedido);
            Assert.Equal(2, pendientes.Count);
            Assert.Equal(50.00, pendientes[0].Det_Total, 2);
            Assert.Equal("10", pendientes[0].Codigo_Impuesto);
            Assert.Equal("", pendientes[0].name_grupo);

            // Cuenta dividida: se cobra primero 1 de las 3 unidades de la segunda línea.
            Detalle_Facturacion parcial = pendientes[1];
            parcial.Det_Cantidad = 1;
            int id;
            Cobrar(pedido, new List<Detalle_Facturacion> { parcial }, out id);

            pendientes = Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(pedido);
            Assert.Equal(2, pendientes.Count);
            Assert.Equal(2, pendientes[1].Det_Cantidad);

            Cobrar(pedido, pendientes, out id);
            Assert.Empty(Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(pedido));
        }

        [Fact]
        public void Turno_Encontrado_Y_Cerrado()
        {
            Turnos_Dia abierto = Business.Facturacion.Consultar_Turno_Dia(Terminal);
            Assert.NotNull(abierto);
            Assert.Equal("T1", abierto.Tur_Codigo);
            int ultimo = Convert.ToInt32(SqlHelper.Escalar("SELECT MAX(ID) FROM Turnos_Dia WHERE Id_Terminal = @Terminal AND Tud_Estado = 1", new { Terminal }));

            Assert.Equal(1, Business.Terminales.Cierre_Turno(Terminal, abierto.Tud_Fecha, 150.50m));

            Assert.Equal(150.50m, Convert.ToDecimal(SqlHelper.Escalar(
                "SELECT Tud_MontoCierre FROM Turnos_Dia WHERE ID = @ultimo AND Tud_Estado = 0", new { ultimo })));
            Turnos_Dia siguiente = Business.Facturacion.Consultar_Turno_Dia(Terminal);
            Assert.NotNull(siguiente);
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), siguiente.Tud_Fecha);
            Assert.True(Convert.ToInt32(SqlHelper.Escalar("SELECT MAX(ID) FROM Turnos_Dia WHERE Id_Terminal = @Terminal AND Tud_Estado = 1", new { Terminal })) > ultimo);
        }

        [Fact]
        public void Mesa_Ocupada_Mientras_Su_Pedido_Esta_Abierto()
        {
            int mesa = Nueva_Mesa();
            Assert.Equal(0, Business.Mesas.Consultar_Mesas_Atencion(1, Terminal, 0).Single(p => p.ID == mesa).Id_OrdenPedido);

            int pedido = Nuevo_Pedido(mesa);
            Assert.Equal(pedido, Business.Mesas.Consultar_Mesas_Atencion(1, Terminal, 0).Single(p => p.ID == mesa).Id_OrdenPedido);
            Assert.Contains(Business.Mesas.Consultar_Mesas_Atencion(1, Terminal, mesa).Single().Mes_NroMesa,
                Business.Pedido.Consultar(pedido).Single().sNroMesas);

            int id;
            Cobrar(pedido, Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(pedido), out id);
            Assert.Equal(0, Business.Mesas.Consultar_Mesas_Atencion(1, Terminal, 0).Single(p => p.ID == mesa).Id_OrdenPedido);
        }
    }
}
