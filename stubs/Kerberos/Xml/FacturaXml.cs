// Stand-in for the electronic-invoice library's UBL builder (Kerberos.Xml): turns a
// DocumentoElectronico into an unsigned UBL 2.1 document (Invoice for 01/03, CreditNote for 07,
// DebitNote for 08) with an empty ext:ExtensionContent that Certificador fills with the signature.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Kerberos.Models;

namespace Kerberos.Xml
{
    public interface IDocumentoXml
    {
        XDocument Generar(DocumentoElectronico documento);
    }

    public class FacturaXml : IDocumentoXml
    {
        public const string IdFirma = "FirmaDigital";

        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        private static readonly XNamespace ds = "http://www.w3.org/2000/09/xmldsig#";

        public XDocument Generar(DocumentoElectronico documento)
        {
            string tipo = documento.TipoDocumento;
            if (tipo != "01" && tipo != "03" && tipo != "07" && tipo != "08")
                throw new ArgumentException("Tipo de documento no soportado: " + tipo);
            if (string.IsNullOrWhiteSpace(documento.IdDocumento) || string.IsNullOrWhiteSpace(documento.Emisor?.NroDocumento))
                throw new ArgumentException("El documento no tiene serie-número o RUC del emisor");

            bool nota = tipo == "07" || tipo == "08";
            string raiz = tipo == "07" ? "CreditNote" : tipo == "08" ? "DebitNote" : "Invoice";
            string linea = tipo == "07" ? "CreditNoteLine" : tipo == "08" ? "DebitNoteLine" : "InvoiceLine";
            string cantidad = tipo == "07" ? "CreditedQuantity" : tipo == "08" ? "DebitedQuantity" : "InvoicedQuantity";
            XNamespace ns = "urn:oasis:names:specification:ubl:schema:xsd:" + raiz + "-2";
            string moneda = documento.Moneda;

            XElement root = new XElement(ns + raiz,
                new XAttribute(XNamespace.Xmlns + "cac", cac),
                new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XAttribute(XNamespace.Xmlns + "ds", ds),
                new XAttribute(XNamespace.Xmlns + "ext", ext),
                new XElement(ext + "UBLExtensions", new XElement(ext + "UBLExtension", new XElement(ext + "ExtensionContent"))),
                new XElement(cbc + "UBLVersionID", "2.1"),
                new XElement(cbc + "CustomizationID", "2.0"),
                new XElement(cbc + "ID", documento.IdDocumento),
                new XElement(cbc + "IssueDate", documento.FechaEmision.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement(cbc + "IssueTime", documento.FechaEmision.ToString("HH:mm:ss", CultureInfo.InvariantCulture)));

            if (!nota)
            {
                if (documento.FechaVencimiento.HasValue)
                    root.Add(new XElement(cbc + "DueDate", documento.FechaVencimiento.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
                root.Add(new XElement(cbc + "InvoiceTypeCode", new XAttribute("listID", documento.TipoOperacion), tipo));
            }
            if (!string.IsNullOrWhiteSpace(documento.MontoEnLetras))
                root.Add(new XElement(cbc + "Note", new XAttribute("languageLocaleID", "1000"), documento.MontoEnLetras));
            root.Add(new XElement(cbc + "DocumentCurrencyCode", moneda));

            if (nota)
            {
                root.Add(new XElement(cac + "DiscrepancyResponse",
                        new XElement(cbc + "ReferenceID", documento.DocumentoReferencia),
                        new XElement(cbc + "ResponseCode", documento.CodigoMotivo),
                        new XElement(cbc + "Description", documento.Motivo)),
                    new XElement(cac + "BillingReference",
                        new XElement(cac + "InvoiceDocumentReference",
                            new XElement(cbc + "ID", documento.DocumentoReferencia),
                            new XElement(cbc + "DocumentTypeCode", documento.TipoDocumentoReferencia))));
            }

            root.Add(new XElement(cac + "Signature",
                    new XElement(cbc + "ID", IdFirma),
                    new XElement(cac + "SignatoryParty",
                        new XElement(cac + "PartyIdentification", new XElement(cbc + "ID", documento.Emisor.NroDocumento)),
                        new XElement(cac + "PartyName", new XElement(cbc + "Name", documento.Emisor.NombreLegal))),
                    new XElement(cac + "DigitalSignatureAttachment",
                        new XElement(cac + "ExternalReference", new XElement(cbc + "URI", "#" + IdFirma)))),
                new XElement(cac + "AccountingSupplierParty", Parte(documento.Emisor, true)),
                new XElement(cac + "AccountingCustomerParty", Parte(documento.Receptor, false)));

            if (tipo == "01")
                root.Add(TerminosPago(documento));

            if (!nota && documento.DescuentoGlobal > 0)
            {
                decimal baseDescuento = documento.Gravadas + documento.DescuentoGlobal;
                root.Add(new XElement(cac + "AllowanceCharge",
                    new XElement(cbc + "ChargeIndicator", "false"),
                    new XElement(cbc + "AllowanceChargeReasonCode", "02"),
                    new XElement(cbc + "MultiplierFactorNumeric", Numero(Math.Round(documento.DescuentoGlobal / baseDescuento, 5))),
                    Monto(cbc + "Amount", documento.DescuentoGlobal, moneda),
                    Monto(cbc + "BaseAmount", baseDescuento, moneda)));
            }

            XElement impuestos = new XElement(cac + "TaxTotal", Monto(cbc + "TaxAmount", documento.TotalIgv + documento.TotalIcbper, moneda));
            if (documento.Gravadas > 0 || documento.TotalIgv > 0)
                impuestos.Add(SubtotalImpuesto(documento.Gravadas, documento.TotalIgv, null, "10", moneda));
            if (documento.Exoneradas > 0)
                impuestos.Add(SubtotalImpuesto(documento.Exoneradas, 0, null, "20", moneda));
            if (documento.Inafectas > 0)
                impuestos.Add(SubtotalImpuesto(documento.Inafectas, 0, null, "30", moneda));
            if (documento.Gratuitas > 0)
                impuestos.Add(SubtotalImpuesto(documento.Gratuitas, 0, null, "21", moneda));
            if (documento.TotalIcbper > 0)
                impuestos.Add(new XElement(cac + "TaxSubtotal",
                    Monto(cbc + "TaxAmount", documento.TotalIcbper, moneda),
                    new XElement(cac + "TaxCategory", EsquemaImpuesto("7152", "ICBPER", "OTH"))));
            root.Add(impuestos);

            decimal valorVenta = documento.Gravadas + documento.Exoneradas + documento.Inafectas;
            root.Add(new XElement(cac + (tipo == "08" ? "RequestedMonetaryTotal" : "LegalMonetaryTotal"),
                Monto(cbc + "LineExtensionAmount", valorVenta, moneda),
                Monto(cbc + "TaxInclusiveAmount", documento.TotalVenta, moneda),
                documento.DescuentoGlobal > 0 && !nota ? Monto(cbc + "AllowanceTotalAmount", documento.DescuentoGlobal, moneda) : null,
                Monto(cbc + "PayableAmount", documento.TotalVenta, moneda)));

            int numero = 0;
            foreach (DetalleDocumento item in documento.Items)
            {
                numero++;
                XElement impuestosLinea = new XElement(cac + "TaxTotal",
                    Monto(cbc + "TaxAmount", item.Impuesto + item.ImpuestoBolsas, moneda),
                    SubtotalImpuesto(item.TotalVenta, item.Impuesto, EsGravado(item.TipoImpuesto) ? documento.PorcentajeIgv : 0m, item.TipoImpuesto, moneda));
                if (item.ImpuestoBolsas > 0)
                    impuestosLinea.Add(new XElement(cac + "TaxSubtotal",
                        Monto(cbc + "TaxAmount", item.ImpuestoBolsas, moneda),
                        new XElement(cbc + "BaseUnitMeasure", new XAttribute("unitCode", "NIU"), Numero(item.Cantidad)),
                        new XElement(cac + "TaxCategory",
                            Monto(cbc + "PerUnitAmount", item.Cantidad == 0 ? 0 : item.ImpuestoBolsas / item.Cantidad, moneda),
                            EsquemaImpuesto("7152", "ICBPER", "OTH"))));

                root.Add(new XElement(cac + linea,
                    new XElement(cbc + "ID", item.Id > 0 ? item.Id : numero),
                    new XElement(cbc + cantidad, new XAttribute("unitCode", item.UnidadMedida), Numero(item.Cantidad)),
                    Monto(cbc + "LineExtensionAmount", item.TotalVenta, moneda),
                    new XElement(cac + "PricingReference",
                        new XElement(cac + "AlternativeConditionPrice",
                            new XElement(cbc + "PriceAmount", new XAttribute("currencyID", moneda), Numero(item.PrecioUnitario)),
                            new XElement(cbc + "PriceTypeCode", item.TipoPrecio))),
                    impuestosLinea,
                    new XElement(cac + "Item",
                        new XElement(cbc + "Description", item.Descripcion),
                        string.IsNullOrWhiteSpace(item.CodigoItem) ? null
                            : new XElement(cac + "SellersItemIdentification", new XElement(cbc + "ID", item.CodigoItem))),
                    new XElement(cac + "Price",
                        new XElement(cbc + "PriceAmount", new XAttribute("currencyID", moneda), Numero(item.ValorUnitario)))));
            }

            return new XDocument(new XDeclaration("1.0", "utf-8", null), root);
        }

        private static XElement Parte(Contribuyente contribuyente, bool emisor)
        {
            XElement direccion = null;
            if (emisor)
            {
                direccion = new XElement(cac + "RegistrationAddress",
                    Opcional(cbc + "ID", contribuyente.Ubigeo),
                    new XElement(cbc + "AddressTypeCode", contribuyente.CodigoEstablecimiento),
                    Opcional(cbc + "CityName", contribuyente.Provincia),
                    Opcional(cbc + "CountrySubentity", contribuyente.Departamento),
                    Opcional(cbc + "District", contribuyente.Distrito),
                    new XElement(cac + "AddressLine", new XElement(cbc + "Line", contribuyente.Direccion)),
                    new XElement(cac + "Country", new XElement(cbc + "IdentificationCode", "PE")));
            }
            else if (!string.IsNullOrWhiteSpace(contribuyente.Direccion))
            {
                direccion = new XElement(cac + "RegistrationAddress",
                    new XElement(cac + "AddressLine", new XElement(cbc + "Line", contribuyente.Direccion)));
            }

            return new XElement(cac + "Party",
                new XElement(cac + "PartyIdentification",
                    new XElement(cbc + "ID", new XAttribute("schemeID", contribuyente.TipoDocumento ?? "-"), contribuyente.NroDocumento ?? "-")),
                string.IsNullOrWhiteSpace(contribuyente.NombreComercial) ? null
                    : new XElement(cac + "PartyName", new XElement(cbc + "Name", contribuyente.NombreComercial)),
                new XElement(cac + "PartyLegalEntity",
                    new XElement(cbc + "RegistrationName", contribuyente.NombreLegal ?? "-"),
                    direccion));
        }

        private static XElement[] TerminosPago(DocumentoElectronico documento)
        {
            if (documento.FormaPago != "Credito")
                return new[] { new XElement(cac + "PaymentTerms", new XElement(cbc + "ID", "FormaPago"), new XElement(cbc + "PaymentMeansID", "Contado")) };

            return new[]
                {
                    new XElement(cac + "PaymentTerms",
                        new XElement(cbc + "ID", "FormaPago"),
                        new XElement(cbc + "PaymentMeansID", "Credito"),
                        Monto(cbc + "Amount", documento.Cuotas.Sum(c => c.Monto), documento.Moneda))
                }
                .Concat(documento.Cuotas.Select((c, i) => new XElement(cac + "PaymentTerms",
                    new XElement(cbc + "ID", "FormaPago"),
                    new XElement(cbc + "PaymentMeansID", "Cuota" + (i + 1).ToString("000")),
                    Monto(cbc + "Amount", c.Monto, documento.Moneda),
                    new XElement(cbc + "PaymentDueDate", c.FechaVencimiento.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)))))
                .ToArray();
        }

        private static XElement SubtotalImpuesto(decimal baseImponible, decimal impuesto, decimal? porcentaje, string afectacion, string moneda)
        {
            string[] esquema = EsGravado(afectacion) ? new[] { "1000", "IGV", "VAT" }
                : afectacion == "20" ? new[] { "9997", "EXO", "VAT" }
                : afectacion == "30" ? new[] { "9998", "INA", "FRE" }
                : afectacion == "40" ? new[] { "9995", "EXP", "FRE" }
                : new[] { "9996", "GRA", "FRE" };
            return new XElement(cac + "TaxSubtotal",
                Monto(cbc + "TaxableAmount", baseImponible, moneda),
                Monto(cbc + "TaxAmount", impuesto, moneda),
                new XElement(cac + "TaxCategory",
                    porcentaje.HasValue ? new XElement(cbc + "Percent", Numero(porcentaje.Value)) : null,
                    porcentaje.HasValue ? new XElement(cbc + "TaxExemptionReasonCode", afectacion) : null,
                    EsquemaImpuesto(esquema[0], esquema[1], esquema[2])));
        }

        private static bool EsGravado(string afectacion)
        {
            return afectacion == "10" || afectacion == "17";
        }

        private static XElement EsquemaImpuesto(string id, string nombre, string codigo)
        {
            return new XElement(cac + "TaxScheme",
                new XElement(cbc + "ID", id),
                new XElement(cbc + "Name", nombre),
                new XElement(cbc + "TaxTypeCode", codigo));
        }

        private static XElement Monto(XName nombre, decimal valor, string moneda)
        {
            return new XElement(nombre, new XAttribute("currencyID", moneda), Math.Round(valor, 2).ToString("0.00", CultureInfo.InvariantCulture));
        }

        private static string Numero(decimal valor)
        {
            return valor.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        private static XElement Opcional(XName nombre, string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? null : new XElement(nombre, valor);
        }
    }
}
