// Stand-in for the electronic-invoice library's document model (Kerberos.Models): the data of one
// SUNAT electronic document (factura 01, boleta 03, nota de crédito 07, nota de débito 08) that
// FacturaXml turns into a UBL 2.1 document.
using System;
using System.Collections.Generic;

namespace Kerberos.Models
{
    public class DocumentoElectronico
    {
        /// <summary>Catálogo 01: 01 factura, 03 boleta, 07 nota de crédito, 08 nota de débito.</summary>
        public string TipoDocumento { get; set; }
        /// <summary>Catálogo 51, for example 0101 venta interna.</summary>
        public string TipoOperacion { get; set; } = "0101";
        /// <summary>SERIE-NUMERO, for example F001-00000001.</summary>
        public string IdDocumento { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime? FechaVencimiento { get; set; }
        /// <summary>ISO 4217 code, for example PEN or USD.</summary>
        public string Moneda { get; set; } = "PEN";
        public Contribuyente Emisor { get; set; } = new Contribuyente { TipoDocumento = "6" };
        public Contribuyente Receptor { get; set; } = new Contribuyente();
        public string MontoEnLetras { get; set; }

        /// <summary>Contado or Credito (facturas).</summary>
        public string FormaPago { get; set; } = "Contado";
        public List<Cuota> Cuotas { get; set; } = new List<Cuota>();

        public decimal PorcentajeIgv { get; set; } = 18m;
        public decimal Gravadas { get; set; }
        public decimal Exoneradas { get; set; }
        public decimal Inafectas { get; set; }
        public decimal Gratuitas { get; set; }
        public decimal DescuentoGlobal { get; set; }
        public decimal TotalIgv { get; set; }
        public decimal TotalIcbper { get; set; }
        public decimal TotalVenta { get; set; }

        public List<DetalleDocumento> Items { get; set; } = new List<DetalleDocumento>();

        // Notas de crédito y débito: the document they modify and the reason (catálogos 09 / 10).
        public string DocumentoReferencia { get; set; }
        public string TipoDocumentoReferencia { get; set; }
        public string CodigoMotivo { get; set; }
        public string Motivo { get; set; }
    }

    public class Contribuyente
    {
        /// <summary>Catálogo 06: 6 RUC, 1 DNI, 0 sin documento …</summary>
        public string TipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        public string NombreLegal { get; set; }
        public string NombreComercial { get; set; }
        public string Ubigeo { get; set; }
        public string Direccion { get; set; }
        public string Departamento { get; set; }
        public string Provincia { get; set; }
        public string Distrito { get; set; }
        /// <summary>Código de establecimiento anexo del emisor.</summary>
        public string CodigoEstablecimiento { get; set; } = "0000";
    }

    public class DetalleDocumento
    {
        public int Id { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>UN/ECE rec 20, for example NIU (unidad) or ZZ (servicio).</summary>
        public string UnidadMedida { get; set; } = "NIU";
        public string CodigoItem { get; set; }
        public string Descripcion { get; set; }
        /// <summary>Unit value without taxes.</summary>
        public decimal ValorUnitario { get; set; }
        /// <summary>Unit price with taxes (catálogo 16: 01), or the reference value of a free item (02).</summary>
        public decimal PrecioUnitario { get; set; }
        public string TipoPrecio { get; set; } = "01";
        /// <summary>Line value without taxes.</summary>
        public decimal TotalVenta { get; set; }
        public decimal Impuesto { get; set; }
        /// <summary>Catálogo 07: 10 gravado, 20 exonerado, 30 inafecto, 11-17/21/31-37 gratuitos, 40 exportación.</summary>
        public string TipoImpuesto { get; set; } = "10";
        /// <summary>ICBPER (plastic bag tax) of the line.</summary>
        public decimal ImpuestoBolsas { get; set; }
    }

    public class Cuota
    {
        public decimal Monto { get; set; }
        public DateTime FechaVencimiento { get; set; }
    }
}
