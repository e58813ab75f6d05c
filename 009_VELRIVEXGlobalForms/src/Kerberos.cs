/*
 * Builds the electronic invoice model for a saved sale from its header and detail lines, and then
 * records on the sale which document was produced. The company entity is read first, and the
 * issuer comes from the sale when the sale carries one. The issue date is parsed, and the header,
 * totals and customer are filled into a new instance that replaces whatever oDocumento held.
 * Credit installments are added only for credit sales, and each detail line becomes one item in
 * Items. The caller gets two results: the model through the ref parameter, and
 * Documento_Electronico set on the sale with its ID, issuer RUC, type and serie-number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VELRIVEX.Entities;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using Modelo = global::Kerberos.Models;

namespace VELRIVEX.GlobalForms
{
    /// <summary>
    /// Comprobante electrónico (UBL) de una venta grabada: emisor, cliente, serie-número, fechas,
    /// moneda, totales, impuestos y líneas. Deja en la venta el envío a SUNAT del XML firmado.
    /// </summary>
    public static class Kerberos
    {
        public static void Generate_Kerberos(Facturacion oFacturacion, List<Detalle_Facturacion> lDetalle, ref Modelo.DocumentoElectronico oDocumento)
        {
            // The company is looked up even when the sale has its own issuer, because department,
            // province and district are always taken from the company's Ubigeo, while the issuer
            // only supplies its concatenated ubigeo code.
            Entidad oEmpresa = Business.Entidad.Consultar(oFacturacion.Id_Empresa);
            Entidad oEmisor = oFacturacion.EMISOR ?? oEmpresa;
            // Vent_Fecha must match Globales.FormatDateTime exactly; ParseExact throws a
            // FormatException otherwise, and no document is built.
            DateTime dEmision = DateTime.ParseExact(oFacturacion.Vent_Fecha, Globales.FormatDateTime, CultureInfo.InvariantCulture);
            // Turns a tax-inclusive amount into its net base: with Porcentaje_Impuesto 18, dFactor
            // is 1.18, so a Vent_Descuento of 11.80 becomes a DescuentoGlobal of 10.00.
            decimal dFactor = 1 + Globales.Porcentaje_Impuesto / 100m;

            // Currency is PEN only when the sale's currency id equals Globales.i_Moneda; every
            // other id is sent as USD. A blank customer type, number or name is sent as "-", and
            // the number is trimmed.
            oDocumento = new Modelo.DocumentoElectronico
            {
                TipoDocumento = oFacturacion.Codigo_SUNAT,
                IdDocumento = oFacturacion.Vent_Serie + "-" + oFacturacion.Vent_Correlativo,
                FechaEmision = dEmision,
                Moneda = oFacturacion.Id_Moneda == Globales.i_Moneda ? "PEN" : "USD",
                Emisor = new Modelo.Contribuyente
                {
                    TipoDocumento = "6",
                    NroDocumento = oEmisor.Ruc,
                    NombreLegal = oEmisor.NombreLargo,
                    NombreComercial = oEmisor.NombreCorto,
                    Direccion = oEmisor.Direccion,
                    Ubigeo = oEmisor.Ubigeo.Concatenado,
                    Departamento = oEmpresa.Ubigeo.Departamento,
                    Provincia = oEmpresa.Ubigeo.Provincia,
                    Distrito = oEmpresa.Ubigeo.Distrito
                },
                Receptor = new Modelo.Contribuyente
                {
                    TipoDocumento = string.IsNullOrWhiteSpace(oFacturacion.Vent_TipoDoc) ? "-" : oFacturacion.Vent_TipoDoc,
                    NroDocumento = string.IsNullOrWhiteSpace(oFacturacion.Vent_RucCliente) ? "-" : oFacturacion.Vent_RucCliente.Trim(),
                    NombreLegal = string.IsNullOrWhiteSpace(oFacturacion.Vent_Descripcion) ? "-" : oFacturacion.Vent_Descripcion,
                    Direccion = oFacturacion.Vent_Direccion
                },
                PorcentajeIgv = Globales.Porcentaje_Impuesto,
                Gravadas = oFacturacion.Vent_Gravadas,
                Exoneradas = oFacturacion.Vent_Exoneradas,
                Inafectas = oFacturacion.Vent_Inafectas,
                Gratuitas = oFacturacion.Vent_Gratuitas,
                DescuentoGlobal = Math.Round(oFacturacion.Vent_Descuento / dFactor, 2),
                TotalIgv = (decimal)oFacturacion.Vent_Igv,
                TotalIcbper = oFacturacion.Vent_IcbPer,
                TotalVenta = (decimal)oFacturacion.Vent_Total
            };

            // Installments are sent only for condition 2 with at least one cuota; otherwise
            // FormaPago, Cuotas and FechaVencimiento are left as the model has them.
            if (oFacturacion.Id_CondicionPago == 2 && oFacturacion.Cuotas.Count > 0)
            {
                oDocumento.FormaPago = "Credito";
                // Installment dates use Globales.FormatDate, not the date-time format used for the
                // issue date.
                oDocumento.Cuotas = oFacturacion.Cuotas.Select(c => new Modelo.Cuota
                {
                    Monto = (decimal)c.Cuo_Monto,
                    FechaVencimiento = DateTime.ParseExact(c.Cuo_FechaVenc, Globales.FormatDate, CultureInfo.InvariantCulture)
                }).ToList();
                // The document due date is the latest installment: cuotas due on the 15th and the
                // 30th give the 30th.
                oDocumento.FechaVencimiento = oDocumento.Cuotas.Max(c => c.FechaVencimiento);
            }

            // Items are numbered from 1 in the order of lDetalle.
            int iItem = 0;
            foreach (Detalle_Facturacion oDetalle in lDetalle)
            {
                // Unit values keep 6 decimals, and a zero quantity yields 0 instead of a division
                // by zero. For example, SubTotal 20, Total 23.60 and quantity 3 give ValorUnitario
                // 6.666667 and PrecioUnitario 7.866667. Free lines are marked with price type
                // "02".
                decimal dCantidad = (decimal)oDetalle.Det_Cantidad;
                oDocumento.Items.Add(new Modelo.DetalleDocumento
                {
                    Id = ++iItem,
                    Cantidad = dCantidad,
                    CodigoItem = oDetalle.Det_Codigo,
                    Descripcion = oDetalle.Det_DesArticulo,
                    ValorUnitario = dCantidad == 0 ? 0 : Math.Round((decimal)oDetalle.Det_SubTotal / dCantidad, 6),
                    PrecioUnitario = dCantidad == 0 ? 0 : Math.Round((decimal)oDetalle.Det_Total / dCantidad, 6),
                    TipoPrecio = oDetalle.IsGratuito ? "02" : "01",
                    TotalVenta = Math.Round((decimal)oDetalle.Det_SubTotal, 2),
                    Impuesto = Math.Round((decimal)oDetalle.Det_Igv, 2),
                    TipoImpuesto = oDetalle.Codigo_Impuesto,
                    ImpuestoBolsas = Math.Round((decimal)oDetalle.Total_ICBPer, 2)
                });
            }

            // Identifies the sale's document by the issuer RUC actually sent, which can differ
            // from the company's.
            oFacturacion.Documento_Electronico = new Documento_Electronico(oFacturacion.ID, oDocumento.Emisor.NroDocumento,
                oDocumento.TipoDocumento, oDocumento.IdDocumento);
        }
    }
}
