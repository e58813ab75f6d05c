/*
 * Stores and reads the signed XML of a sale's electronic receipt and SUNAT's reply, keyed by
 * Id_Facturacion. Actualizar_XML_Sunat has to run before Actualizar_Respuesta, because the latter
 * only updates an existing Sunat_XML row.
 */
using System.Linq;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Sunat_XML
    {
        /// <summary>Guarda el XML firmado del comprobante y deja su resumen y firma en la venta.</summary>
        public static int Actualizar_XML_Sunat(Entities.Ventas.Sunat_XML oXml)
        {
            return SqlHelper.Transaccion(tr =>
            {
                // Both writes share tr, so the sale's signature columns and the XML row are saved
                // together.
                SqlHelper.Ejecutar(tr,
                    "UPDATE Facturacion SET Vent_ResumenFirma = @Sun_Resumen_Firma, Vent_ValorFirma = @Sun_Valor_Firma WHERE ID = @Id_Facturacion", oXml);
                // When Id_Facturacion is a unique key, signing the same sale again overwrites its
                // row instead of failing.
                return SqlHelper.Ejecutar(tr,
                    "INSERT INTO Sunat_XML (Id_Facturacion, Sun_XMLFirmado, Sun_Resumen_Firma, Sun_Valor_Firma) " +
                    "VALUES (@Id_Facturacion, @Sun_XMLFirmado, @Sun_Resumen_Firma, @Sun_Valor_Firma) ON DUPLICATE KEY UPDATE " +
                    "Sun_XMLFirmado = @Sun_XMLFirmado, Sun_Resumen_Firma = @Sun_Resumen_Firma, Sun_Valor_Firma = @Sun_Valor_Firma", oXml);
            });
        }

        public static Entities.Ventas.Sunat_XML Consultar(int Id_Facturacion)
        {
            // First row, or null when the sale has no stored XML.
            return SqlHelper.Lista<Entities.Ventas.Sunat_XML>("SELECT * FROM Sunat_XML WHERE Id_Facturacion = @Id_Facturacion",
                new { Id_Facturacion }).FirstOrDefault();
        }

        /// <summary>Guarda la respuesta de SUNAT al envío del comprobante.</summary>
        public static int Actualizar_Respuesta(Entities.Ventas.Sunat_XML oXml)
        {
            // Without a stored row for that sale, nothing is updated.
            return SqlHelper.Ejecutar("UPDATE Sunat_XML SET Sun_CodigoRespuesta = @Sun_CodigoRespuesta, " +
                "Sun_MensajeRespuesta = @Sun_MensajeRespuesta WHERE Id_Facturacion = @Id_Facturacion", oXml);
        }
    }
}
