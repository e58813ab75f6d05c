/*
 * Writes and reads sales documents. Insertar runs inside one transaction: it locks and advances
 * the terminal's series counter and inserts the header. It then inserts each line (updating billed
 * quantities on the order), each payment and each installment, and finally closes the order if
 * nothing remains to bill. The read methods share one column list and join set, with dates
 * returned as dd/MM/yyyy text. The terminal listing reuses them with the period column swapped for
 * a status label, and Anular only changes the status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Facturacion
    {
        /// <summary>
        /// Ends before FROM so callers can append extra columns. The two Empleado joins supply the
        /// cashier and seller names, and the Tienda.* aliases carry the sede.
        /// </summary>
        private const string Seleccion =
            "SELECT f.ID, f.Id_Empresa, f.Id_Sede, f.Id_Terminal, f.Id_Turno, f.Id_Documento, f.Id_Cliente, f.Id_Cliente_II, f.Id_CondicionPago, " +
            "f.Id_Empleado, f.Id_Vendedor, f.Id_Moneda, f.Id_Almacen, f.Id_Lista_Precio, f.Id_Estado, f.Id_Pedido, f.Id_Cuenta_Banco, " +
            "f.Id_TipoVenta, f.Codigo_TipoVenta, f.Codigo_SUNAT, f.Vent_Serie, f.Vent_Correlativo, f.Vent_Anio, f.Vent_Periodo, " +
            "DATE_FORMAT(f.Vent_Fecha, '%d/%m/%Y') AS Vent_Fecha, DATE_FORMAT(f.Vent_FechaDoc, '%d/%m/%Y') AS Vent_FechaDoc, f.Vent_Hora, " +
            "f.Vent_RucCliente, f.Vent_Descripcion, f.Vent_Direccion, f.Vent_TipoDoc, f.Vent_Observaciones, f.Correo_Electronico, " +
            "f.Vent_SubTotal, f.Vent_Igv, f.Vent_Total, f.Vent_ValorCambio, f.Vent_PorRetencion, f.Vent_MontoRetencion, f.Vent_Descuento, " +
            "f.Vent_Gravadas, f.Vent_Exoneradas, f.Vent_Inafectas, f.Vent_Gratuitas, f.Vent_IcbPer, f.Vent_Dias, f.Vent_IsService, " +
            "f.Vent_Impuesto, f.Vent_Sincronizado, f.Vent_ResumenFirma, f.Vent_ValorFirma, m.Descripcion AS mon_simbolo, m.Nombre AS name_moneda, " +
            "CONCAT_WS(' ', c.Paterno, c.Materno, c.Nombre) AS name_Cajero, CONCAT_WS(' ', v.Paterno, v.Materno, v.Nombre) AS name_Vendedor, " +
            "p.Pag_Descripcion, s.ID AS `Tienda.ID`, s.Codigo AS `Tienda.Codigo`, s.Direccion AS `Tienda.Direccion` ";

        /// <summary>
        /// Every join is LEFT, so a sale whose currency, employee, payment condition or sede row is
        /// missing still comes back, with those names null.
        /// </summary>
        private const string Origen =
            "FROM Facturacion f LEFT JOIN Moneda m ON m.ID = f.Id_Moneda LEFT JOIN Empleado c ON c.ID = f.Id_Empleado " +
            "LEFT JOIN Empleado v ON v.ID = f.Id_Vendedor LEFT JOIN Condicion_Pago p ON p.ID = f.Id_CondicionPago " +
            "LEFT JOIN Sucursal s ON s.ID = f.Id_Sede ";

        /// <summary>Turno abierto de la terminal, o null si no tiene ninguno.</summary>
        public static Turnos_Dia Consultar_Turno_Dia(int Id_Terminal)
        {
            // If several shifts are open (Tud_Estado 1), the one with the highest ID is taken, and
            // its date comes back as dd/MM/yyyy.
            return SqlHelper.Lista<Turnos_Dia>(
                "SELECT td.Id_Turno, t.Tur_Codigo, DATE_FORMAT(td.Tud_Fecha, '%d/%m/%Y') AS Tud_Fecha FROM Turnos_Dia td " +
                "JOIN Turno t ON t.ID = td.Id_Turno WHERE td.Id_Terminal = @Id_Terminal AND td.Tud_Estado = 1 ORDER BY td.ID DESC LIMIT 1",
                new { Id_Terminal }).FirstOrDefault();
        }

        /// <summary>
        /// Graba la venta con sus líneas, pagos y cuotas en una sola transacción. Toma el siguiente
        /// número de la serie del documento en la terminal (Vent_Serie y Vent_Correlativo quedan con
        /// los grabados), marca como facturadas las líneas del pedido y, si el pedido ya no tiene
        /// líneas por facturar, lo cierra (estado 57), lo que libera sus mesas. Devuelve el ID de la
        /// venta, que también queda en oFacturacion.ID.
        /// </summary>
        public static int Insertar(ref Entities.Ventas.Facturacion oFacturacion, List<Detalle_Facturacion> lDetalle, ref int Desde_Mesa, List<Forma_Pago> lPagos)
        {
            // A ref parameter can't be used inside a lambda, so the work is done on this local and
            // written back to oFacturacion at the end.
            Entities.Ventas.Facturacion venta = oFacturacion;
            // The transaction's return value is the new sale's ID. If anything inside throws, such
            // as the missing-series error, this assignment never happens.
            venta.ID = SqlHelper.Transaccion(tr =>
            {
                // FOR UPDATE locks the series row for the rest of the transaction, so two sales on
                // the same series can't read the same number. The terminal and document IDs come
                // from the sale.
                DataTable serie = SqlHelper.Consultar(tr,
                    "SELECT s.ID, s.Ser_Prefijo, s.Ser_Numero + 1 AS Numero, s.Ser_Distancia FROM Documentos_Terminal dt " +
                    "JOIN Serie_Documento s ON s.ID = dt.Id_Serie WHERE dt.Id_Terminal = @Id_Terminal AND dt.Id_Documento = @Id_Documento FOR UPDATE",
                    venta);
                // No row has been written yet at this point, so the throw stops the sale before
                // any insert.
                if (serie.Rows.Count == 0)
                {
                    throw new InvalidOperationException("La terminal no tiene serie para el documento " + venta.Id_Documento);
                }
                // If the terminal maps the document to several series, only the first row is used.
                DataRow s = serie.Rows[0];
                int numero = Convert.ToInt32(s["Numero"]);
                venta.Vent_Serie = Convert.ToString(s["Ser_Prefijo"]);
                // Pads the number to Ser_Distancia digits, so number 42 with distance 8 gives
                // "00000042". A number longer than that is kept whole.
                venta.Vent_Correlativo = numero.ToString().PadLeft(Convert.ToInt32(s["Ser_Distancia"]), '0');
                // Stores the used number so the next sale reads it plus one. This runs in the same
                // transaction as the sale insert.
                SqlHelper.Ejecutar(tr, "UPDATE Serie_Documento SET Ser_Numero = @Numero WHERE ID = @ID", new { Numero = numero, ID = s["ID"] });

                // Vent_Fecha must be text as dd/MM/yyyy HH:mm:ss and Vent_FechaDoc as dd/MM/yyyy.
                // Id_Serie comes from the locked series row, and the other values come from the
                // sale.
                int id = SqlHelper.Insertar(tr,
                    "INSERT INTO Facturacion (Id_Empresa, Id_Sede, Id_Terminal, Id_Turno, Id_Documento, Id_Serie, Vent_Serie, Vent_Correlativo, " +
                    "Vent_Anio, Vent_Periodo, Vent_Fecha, Vent_FechaDoc, Vent_Hora, Id_Cliente, Id_Cliente_II, Vent_RucCliente, Vent_Descripcion, " +
                    "Vent_Direccion, Vent_TipoDoc, Id_CondicionPago, Id_Empleado, Id_Vendedor, Id_Moneda, Id_Almacen, Id_Lista_Precio, Id_Estado, " +
                    "Id_Pedido, Id_Cuenta_Banco, Id_TipoVenta, Codigo_TipoVenta, Codigo_SUNAT, Vent_SubTotal, Vent_Igv, Vent_Total, Vent_Descuento, " +
                    "Vent_Gravadas, Vent_Exoneradas, Vent_Inafectas, Vent_Gratuitas, Vent_IcbPer, Vent_ValorCambio, Vent_PorRetencion, " +
                    "Vent_MontoRetencion, Vent_Dias, Vent_IsService, Vent_Impuesto, Vent_Observaciones, Correo_Electronico, Vent_Sincronizado) " +
                    "VALUES (@Id_Empresa, @Id_Sede, @Id_Terminal, @Id_Turno, @Id_Documento, @Id_Serie, @Vent_Serie, @Vent_Correlativo, " +
                    "@Vent_Anio, @Vent_Periodo, STR_TO_DATE(@Vent_Fecha, '%d/%m/%Y %H:%i:%s'), STR_TO_DATE(@Vent_FechaDoc, '%d/%m/%Y'), @Vent_Hora, " +
                    "@Id_Cliente, @Id_Cliente_II, @Vent_RucCliente, @Vent_Descripcion, @Vent_Direccion, @Vent_TipoDoc, @Id_CondicionPago, " +
                    "@Id_Empleado, @Id_Vendedor, @Id_Moneda, @Id_Almacen, @Id_Lista_Precio, @Id_Estado, @Id_Pedido, @Id_Cuenta_Banco, " +
                    "@Id_TipoVenta, @Codigo_TipoVenta, @Codigo_SUNAT, @Vent_SubTotal, @Vent_Igv, @Vent_Total, @Vent_Descuento, @Vent_Gravadas, " +
                    "@Vent_Exoneradas, @Vent_Inafectas, @Vent_Gratuitas, @Vent_IcbPer, @Vent_ValorCambio, @Vent_PorRetencion, " +
                    "@Vent_MontoRetencion, @Vent_Dias, @Vent_IsService, @Vent_Impuesto, @Vent_Observaciones, @Correo_Electronico, @Vent_Sincronizado)",
                    new { Id_Serie = s["ID"] }, venta);

                // For each line, the matching order line's billed quantity grows by the line's
                // quantity, capped at the ordered quantity. For example, ordered 3, already billed
                // 2 and billing 2 gives LEAST(3, 4) = 3. A grouped line instead marks every line
                // of its group as fully billed.
                foreach (Detalle_Facturacion d in lDetalle)
                {
                    // Each line is tied to the new sale through Id_Facturacion.
                    SqlHelper.Ejecutar(tr,
                        "INSERT INTO Detalle_Facturacion (Id_Facturacion, Id_Articulo, Id_Det_Pedido, Det_Item, Det_Codigo, Det_DesArticulo, " +
                        "Det_Cantidad, Det_Precio, Det_Descuento, Id_Impuesto, Det_PorcImpuesto, Det_SubTotal, Det_Igv, Det_Total, Det_IcbPer, " +
                        "Det_Sincronizado) VALUES (@Id_Facturacion, @Id_Articulo, @Id_Det_Pedido, @Det_Item, @Det_Codigo, @Det_DesArticulo, " +
                        "@Det_Cantidad, @Det_Precio, @Det_Descuento, @Id_Impuesto, @Det_PorcImpuesto, @Det_SubTotal, @Det_Igv, @Det_Total, " +
                        "@Det_IcbPer, @Det_Sincronizado)",
                        new { Id_Facturacion = id }, d);
                    // Una línea agrupada representa a todas las de su grupo en el pedido.
                    SqlHelper.Ejecutar(tr,
                        "UPDATE Detalle_Orden_Pedido SET Det_CantFacturada = CASE WHEN @Id_Grupo <> 0 THEN Det_Cantidad " +
                        "ELSE LEAST(Det_Cantidad, Det_CantFacturada + @Det_Cantidad) END WHERE Id_OrdenPedido = @Id_Pedido " +
                        "AND (ID = @Id_Det_Pedido OR (@Id_Grupo <> 0 AND Id_Grupo = @Id_Grupo AND Det_Grupo = @Det_Grupo))",
                        new { venta.Id_Pedido }, d);
                }

                // Each payment is tied to the new sale through Id_Facturacion.
                foreach (Forma_Pago p in lPagos)
                {
                    SqlHelper.Ejecutar(tr,
                        "INSERT INTO Forma_Pago (Id_Facturacion, Id_Condicion, Id_Tarjetas, Id_Moneda, Name_Pago, Name_Moneda, FP_Monto, FP_Vuelto) " +
                        "VALUES (@Id_Facturacion, @Id_Condicion, @Id_Tarjetas, @Id_Moneda, @Name_Pago, @Name_Moneda, @FP_Monto, @FP_Vuelto)",
                        new { Id_Facturacion = id }, p);
                }

                // Cuotas must not be null, because it is iterated directly. Due dates are
                // dd/MM/yyyy text.
                foreach (Facturacion_Cuotas c in venta.Cuotas)
                {
                    SqlHelper.Ejecutar(tr,
                        "INSERT INTO Facturacion_Cuotas (Id_Facturacion, Cuo_NroCuota, Cuo_Monto, Cuo_FechaVenc) " +
                        "VALUES (@Id_Facturacion, @Cuo_NroCuota, @Cuo_Monto, STR_TO_DATE(@Cuo_FechaVenc, '%d/%m/%Y'))",
                        new { Id_Facturacion = id }, c);
                }

                // Runs after all lines are billed so their new quantities count. Deleted lines
                // (Det_Eliminado not 0) are ignored, and an order with any line still short of its
                // quantity stays open.
                SqlHelper.Ejecutar(tr,
                    "UPDATE Orden_Pedido SET Id_Estado = 57 WHERE ID = @Id_Pedido AND NOT EXISTS (SELECT 1 FROM Detalle_Orden_Pedido d " +
                    "WHERE d.Id_OrdenPedido = @Id_Pedido AND d.Det_Eliminado = 0 AND d.Det_CantFacturada < d.Det_Cantidad)",
                    new { venta.Id_Pedido });
                return id;
            });
            // Hands the filled sale, with its series, correlative and ID, back to the caller.
            oFacturacion = venta;
            return venta.ID;
        }

        public static List<Entities.Ventas.Facturacion> Consultar(int ID)
        {
            // Returns zero or one row, matched on the sale ID.
            return SqlHelper.Lista<Entities.Ventas.Facturacion>(Seleccion + Origen + "WHERE f.ID = @ID", new { ID });
        }

        /// <summary>Líneas de la venta; Det_Precio con impuesto y Det_Descuento unitario sin impuesto.</summary>
        public static List<Detalle_Facturacion> Consultar_Detalle(int Id_Facturacion)
        {
            // The inner join drops any line whose Id_Impuesto has no Impuesto row. Det_Impuesto is
            // true when the line's tax rate is above zero.
            return SqlHelper.Lista<Detalle_Facturacion>(
                "SELECT d.ID, d.Id_Facturacion, d.Id_Articulo, d.Id_Det_Pedido, d.Det_Item, d.Det_Codigo, d.Det_DesArticulo, d.Det_Cantidad, " +
                "d.Det_Precio, d.Det_Descuento, d.Id_Impuesto, d.Det_PorcImpuesto, d.Det_PorcImpuesto > 0 AS Det_Impuesto, d.Det_IcbPer, " +
                "i.Imp_Codigo AS Codigo_Impuesto, i.Imp_CodSunat, i.Imp_Nombre FROM Detalle_Facturacion d JOIN Impuesto i ON i.ID = d.Id_Impuesto " +
                "WHERE d.Id_Facturacion = @Id_Facturacion ORDER BY d.Det_Item, d.ID",
                new { Id_Facturacion });
        }

        public static List<Forma_Pago> Consultar_Forma_Pago(int Id_Facturacion)
        {
            // Only the payment columns are read, not the row ID or the sale ID.
            return SqlHelper.Lista<Forma_Pago>(
                "SELECT Id_Condicion, Id_Tarjetas, Id_Moneda, Name_Pago, Name_Moneda, FP_Monto, FP_Vuelto FROM Forma_Pago " +
                "WHERE Id_Facturacion = @Id_Facturacion ORDER BY ID",
                new { Id_Facturacion });
        }

        /// <summary>
        /// Documentos emitidos en la terminal en la fecha ("dd/MM/yyyy") por el cajero (0 todos). Para
        /// la grilla del duplicado, Vent_NroGuias trae el nombre de la moneda y Vent_Periodo el estado.
        /// </summary>
        public static List<Entities.Ventas.Facturacion> Consultar_Documentos_Terminal(int Id_Terminal, int Id_Cajero, string Fecha)
        {
            // The Replace swaps the period column for a status label: Id_Estado 51 gives ANULADO
            // and any other state gives EMITIDO. The extra column works because Seleccion ends
            // before FROM and Origen joins Moneda as m.
            return SqlHelper.Lista<Entities.Ventas.Facturacion>(
                Seleccion.Replace("f.Vent_Periodo,", "IF(f.Id_Estado = 51, 'ANULADO', 'EMITIDO') AS Vent_Periodo,") +
                ", m.Nombre AS Vent_NroGuias " + Origen +
                "WHERE f.Id_Terminal = @Id_Terminal AND (@Id_Cajero = 0 OR f.Id_Empleado = @Id_Cajero) " +
                "AND f.Vent_FechaDoc = STR_TO_DATE(@Fecha, '%d/%m/%Y') ORDER BY f.ID",
                new { Id_Terminal, Id_Cajero, Fecha });
        }

        /// <summary>Anula el documento (estado 51). Devuelve 0 si no existe o ya estaba anulado.</summary>
        public static int Anular(int ID)
        {
            return SqlHelper.Ejecutar("UPDATE Facturacion SET Id_Estado = 51 WHERE ID = @ID AND Id_Estado <> 51", new { ID });
        }
    }
}
