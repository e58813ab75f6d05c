using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VELRIVEX.Entities.Finanzas;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using VELRIVEX.Utils.Imprimir;

namespace VELRIVEX.GlobalForms
{
    /// <summary>
    /// Contenido de los tickets: la cabecera de la empresa y las filas de pedidos, comandas,
    /// comprobantes y reportes de caja, con las columnas de Utils.Imprimir.Ticket. Quien llama
    /// pone el título, los encabezados de columnas que ya imprime y el pie.
    /// </summary>
    public static class Imprimir
    {
        /// <summary>
        /// Nombre comercial, razón social, RUC y dirección de la empresa (de la base de datos, o de
        /// Globales si no está), la dirección del local y las líneas de cabecera configuradas; una
        /// línea repetida se imprime una sola vez.
        /// </summary>
        public static void Crear_Encabezado(Ticket Imp, Entities.General.Sucursal tienda = null)
        {
            Entities.Entidad empresa = Business.Entidad.Consultar(Globales.gEmpresaId) ?? new Entities.Entidad
            {
                NombreCorto = Globales.gNombreComercial,
                NombreLargo = Globales.gNombreEmpresa,
                Ruc = Globales.gRucEmpresa,
                Direccion = Globales.gDireccionEmpresa
            };
            List<string> lineas = new List<string>();
            foreach (string linea in new[]
            {
                empresa.NombreCorto, empresa.NombreLargo, string.IsNullOrWhiteSpace(empresa.Ruc) ? null : "R.U.C. " + empresa.Ruc.Trim(),
                empresa.Direccion, tienda != null ? tienda.Direccion : Globales.gDireccionEmpresa, Globales.gCabecera_Texto_1, Globales.gCabecera_Texto_2
            })
            {
                if (!string.IsNullOrWhiteSpace(linea) && !lineas.Contains(linea.Trim(), StringComparer.OrdinalIgnoreCase))
                    lineas.Add(linea.Trim());
            }
            for (int i = 0; i < lineas.Count; i++)
                Imp.TextoCentro(lineas[i], i == 0, i == 0);
        }

        /// <summary>
        /// Líneas del pedido que faltan cobrar y sus totales: la pre-cuenta (modo 0) con sub total e
        /// I.G.V.; la orden delivery (modo 1) solo con el total a cobrar.
        /// </summary>
        public static void Cargar_Pedido(int Id_Pedido, Ticket Imp, int modo = 0)
        {
            List<Detalle_Facturacion> lDetalle = Business.Pedido.Consultar_Detalle_Pedido_Pendiente_Facturacion(Id_Pedido);
            foreach (Detalle_Facturacion d in lDetalle)
                Imp.AgregaArticulo(d.Det_DesArticulo, (decimal)d.Det_Cantidad, (decimal)d.Det_Precio, (decimal)d.Det_Total_);
            Imp.lineasGuio();
            if (modo == 0)
            {
                Imp.AgregarTotales("SUB TOTAL", Redondear(lDetalle.Sum(p => p.Det_SubTotal)));
                Imp.AgregarTotales("I.G.V.", Redondear(lDetalle.Sum(p => p.Det_Igv)));
            }
            Imp.AgregarTotales("TOTAL " + Globales.Moneda_Simbolo, lDetalle.Sum(p => (decimal)p.Det_Total_));
        }

        public static void Cargar_Comanda(int Id_Comanda, Ticket Imp)
        {
            Cargar_Comanda(Id_Comanda, 0, Imp);
        }

        public static void Cargar_Comanda(int Id_Comanda, int Id_Producto, Ticket Imp)
        {
            Cargar_Comanda(Business.Ventas.Comandas.Consultar_Detalle(Id_Comanda, Id_Producto), Imp);
        }

        /// <summary>Cantidad y producto de cada línea, y debajo sus comentarios de cocina.</summary>
        public static void Cargar_Comanda(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp)
        {
            foreach (Detalle_Orden_Pedido d in lDetalle)
            {
                Imp.AgregaArticulo(d.Det_DesArticulo, (decimal)d.Det_Cantidad);
                foreach (string comentario in (d.Det_Comentario ?? string.Empty).Split('|'))
                {
                    if (comentario.Trim().Length > 0)
                        Imp.TextoIzquierda("      * " + comentario.Trim());
                }
            }
        }

        /// <summary>
        /// Líneas, totales y pagos de la venta. El comprobante electrónico (modo 1) desglosa las
        /// operaciones gravadas, exoneradas, inafectas y gratuitas, el I.G.V. y el ICBPER; el
        /// resumen de la firma y el QR los imprime quien llama. El ticket interno (modo 0) solo
        /// lleva el total.
        /// </summary>
        public static void Cargar_Documento(int Id, Ticket Imp, Facturacion oFacturacion, int modo)
        {
            Cargar_Lineas(Id, Imp);
            Imp.lineasGuio();
            if (oFacturacion.Vent_Descuento > 0)
                Imp.AgregarTotales("DESCUENTO", oFacturacion.Vent_Descuento);
            if (modo == 1)
            {
                Imp.AgregarTotales("OP. GRAVADAS", oFacturacion.Vent_Gravadas);
                if (oFacturacion.Vent_Exoneradas > 0)
                    Imp.AgregarTotales("OP. EXONERADAS", oFacturacion.Vent_Exoneradas);
                if (oFacturacion.Vent_Inafectas > 0)
                    Imp.AgregarTotales("OP. INAFECTAS", oFacturacion.Vent_Inafectas);
                if (oFacturacion.Vent_Gratuitas > 0)
                    Imp.AgregarTotales("OP. GRATUITAS", oFacturacion.Vent_Gratuitas);
                Imp.AgregarTotales("I.G.V.", Redondear(oFacturacion.Vent_Igv));
                if (oFacturacion.Vent_IcbPer > 0)
                    Imp.AgregarTotales("ICBPER", oFacturacion.Vent_IcbPer);
            }
            Cargar_Total_Pagos(Id, Imp, oFacturacion);
        }

        /// <summary>Copia del comprobante: sus líneas si la terminal muestra los productos (1), si no una sola línea por consumo.</summary>
        public static void Cargar_Documento_Duplicado(int Id, Ticket Imp, Facturacion oFacturacion, int Mostrar_Productos)
        {
            if (Mostrar_Productos == 1)
            {
                Imp.EncabezadoVenta();
                Imp.lineasGuio();
                Cargar_Lineas(Id, Imp);
            }
            else
            {
                Imp.TextoExtremos("POR CONSUMO", Redondear(oFacturacion.Vent_Total).ToString("N2"));
            }
            Imp.lineasGuio();
            Cargar_Total_Pagos(Id, Imp, oFacturacion);
        }

        /// <summary>Hora, descripción e importe de cada movimiento (los retiros restan) y el total.</summary>
        public static void Cargar_Mov_Caja(List<Movimientos_Caja> lMovimientos, Ticket Imp)
        {
            foreach (Movimientos_Caja m in lMovimientos)
                Imp.TextoExtremos(string.Format("{0} {1}", m.Mov_Hora, m.Mov_Descripcion), Monto_Movimiento(m).ToString("N2"));
            Imp.lineasGuio();
            Imp.AgregarTotales("TOTAL", lMovimientos.Sum(m => Monto_Movimiento(m)));
        }

        /// <summary>Producto, cantidad vendida y stock de cada artículo, y el total vendido.</summary>
        public static void Cargar_Movimientos_Stock(DataTable dtMovimientos, Ticket Imp)
        {
            foreach (DataRow r in dtMovimientos.Rows)
                Imp.AgregaVentaStock(Convert.ToString(r["Art_Descripcion"]), Globales.ToNullDecimal(r["Cantidad"]), Globales.ToNullDecimal(r["Stock_Actual"]));
            Imp.lineasGuio();
            Imp.AgregarTotales("TOTAL VENTAS", dtMovimientos.Rows.Cast<DataRow>().Sum(r => Globales.ToNullDecimal(r["Total"])));
        }

        public static void Cargar_Arqueo(List<Arqueo_Caja> lArqueo, Ticket Imp)
        {
            foreach (Arqueo_Caja a in lArqueo)
                Imp.TextoExtremos(string.Format("{0} x {1}", a.Arq_Cantidad, a.Arq_Descripcion), a.Arq_Total.ToString("N2"));
            Imp.lineasGuio();
            Imp.AgregarTotales("TOTAL ARQUEO", lArqueo.Sum(a => a.Arq_Total));
        }

        public static void Cargar_Pedidos_Eliminados(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp)
        {
            Cargar_Lineas_Pedido(lDetalle, Imp, d => null);
            Imp.AgregarTotales("TOTAL ELIMINADO", lDetalle.Sum(d => Redondear(d.Det_Total_Pedido)));
        }

        public static void Cargar_Cambio_Precio(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp)
        {
            Cargar_Lineas_Pedido(lDetalle, Imp, d => string.Format("Precio original: {0:N2}", d.Det_Precio_Original));
            Imp.AgregarTotales("TOTAL", lDetalle.Sum(d => Redondear(d.Det_Total_Pedido)));
        }

        public static void Cargar_Precio_Descuento(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp)
        {
            Cargar_Lineas_Pedido(lDetalle, Imp, d => string.Format("Descuento: {0:N2}", d.Det_ImpDescuento * d.Det_Cantidad));
            Imp.AgregarTotales("TOTAL DESCUENTO", lDetalle.Sum(d => Redondear(d.Det_ImpDescuento * d.Det_Cantidad)));
        }

        public static void Cargar_Productos_Invitacion(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp)
        {
            Cargar_Lineas_Pedido(lDetalle, Imp, d => null);
            Imp.AgregarTotales("TOTAL INVITADO", lDetalle.Sum(d => Redondear(d.Det_Total_Pedido)));
        }

        private static void Cargar_Lineas(int Id_Facturacion, Ticket Imp)
        {
            foreach (Detalle_Facturacion d in Business.Facturacion.Consultar_Detalle(Id_Facturacion))
                Imp.AgregaArticulo(d.Det_DesArticulo, (decimal)d.Det_Cantidad, Redondear(d.Det_Precio), (decimal)d.Det_Total_);
        }

        /// <summary>El total de la venta, cada pago con su moneda y el vuelto.</summary>
        private static void Cargar_Total_Pagos(int Id_Facturacion, Ticket Imp, Facturacion oFacturacion)
        {
            Imp.AgregarTotales("TOTAL " + oFacturacion.mon_simbolo, Redondear(oFacturacion.Vent_Total));
            List<Forma_Pago> lPagos = Business.Facturacion.Consultar_Forma_Pago(Id_Facturacion);
            foreach (Forma_Pago p in lPagos)
                Imp.AgregarTotales(string.Format("{0} {1}", p.Name_Pago, p.Name_Moneda), p.FP_Monto);
            if (lPagos.Sum(p => p.FP_Vuelto) > 0)
                Imp.AgregarTotales("VUELTO", lPagos.Sum(p => p.FP_Vuelto));
            Imp.lineasGuio();
        }

        /// <summary>Columnas de venta y las líneas del pedido, cada una con su nota (si la hay) debajo.</summary>
        private static void Cargar_Lineas_Pedido(List<Detalle_Orden_Pedido> lDetalle, Ticket Imp, Func<Detalle_Orden_Pedido, string> nota)
        {
            Imp.EncabezadoVenta();
            foreach (Detalle_Orden_Pedido d in lDetalle)
            {
                Imp.AgregaArticulo(d.Det_DesArticulo, (decimal)d.Det_Cantidad, Redondear(d.Det_Precio), Redondear(d.Det_Total_Pedido));
                string texto = nota(d);
                if (texto != null)
                    Imp.TextoIzquierda("      " + texto);
            }
            Imp.lineasGuio();
        }

        private static decimal Monto_Movimiento(Movimientos_Caja m)
        {
            return m.Id_TipoMovimiento == 2 ? -m.Mov_Monto : m.Mov_Monto;
        }

        private static decimal Redondear(double valor)
        {
            return Math.Round((decimal)valor, 2);
        }
    }
}
