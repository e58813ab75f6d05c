using System.Collections.Generic;
using System.Data;
using VELRIVEX.Utils.Imprimir;
using VELRIVEX.Entities.Ventas;
namespace VELRIVEX.GlobalForms
{
    public static class Imprimir
    {
        public static void Crear_Encabezado(Ticket t, VELRIVEX.Entities.General.Sucursal tienda = null) { }
        public static void Cargar_Pedido(int Id_Pedido, Ticket t, int modo = 0) { }
        public static void Cargar_Comanda(int Id_Comanda, Ticket t) { }
        public static void Cargar_Comanda(int Id_Comanda, int Id_Producto, Ticket t) { }
        public static void Cargar_Comanda(List<Detalle_Orden_Pedido> l, Ticket t) { }
        public static void Cargar_Documento(int Id, Ticket t, Facturacion f, int modo) { }
        public static void Cargar_Documento_Duplicado(int Id, Ticket t, Facturacion f, int mostrar) { }
        public static void Cargar_Mov_Caja(List<VELRIVEX.Entities.Finanzas.Movimientos_Caja> l, Ticket t) { }
        public static void Cargar_Movimientos_Stock(DataTable dt, Ticket t) { }
        public static void Cargar_Arqueo(List<VELRIVEX.Entities.Finanzas.Arqueo_Caja> l, Ticket t) { }
        public static void Cargar_Pedidos_Eliminados(List<Detalle_Orden_Pedido> l, Ticket t) { }
        public static void Cargar_Cambio_Precio(List<Detalle_Orden_Pedido> l, Ticket t) { }
        public static void Cargar_Precio_Descuento(List<Detalle_Orden_Pedido> l, Ticket t) { }
        public static void Cargar_Productos_Invitacion(List<Detalle_Orden_Pedido> l, Ticket t) { }
    }
}
