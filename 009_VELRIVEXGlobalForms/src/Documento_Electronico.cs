/*
 * `Enviar` and `Enviar_Optima` differ only in the AppSite node that supplies the endpoint.
 * `Enviar_A` loads the stored record for `Id_Facturacion` and sends the RUC, document type,
 * document id and signed XML given at construction. It waits for the reply, copies the response
 * code and message onto the same record, and saves it with `Actualizar_Respuesta`.
 */
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;
using Exchanges = global::Kerberos.Exchanges;

namespace VELRIVEX.GlobalForms
{
    /// <summary>
    /// Envío del XML firmado guardado para una venta (Sunat_XML) al servicio de SUNAT (dirección
    /// AppSite "SunatUrl") o al del proveedor de facturación electrónica (AppSite "PseUrl"); la
    /// respuesta queda guardada junto al XML.
    /// </summary>
    public class Documento_Electronico : IDocumento_Electronico
    {
        private readonly int Id_Facturacion;
        private readonly string sRuc;
        private readonly string sTipoDocumento;
        private readonly string sIdDocumento;

        public Documento_Electronico(int Id_Facturacion, string Ruc, string TipoDocumento, string IdDocumento)
        {
            this.Id_Facturacion = Id_Facturacion;
            sRuc = Ruc;
            sTipoDocumento = TipoDocumento;
            sIdDocumento = IdDocumento;
        }

        public void Enviar()
        {
            Enviar_A("SunatUrl");
        }

        public void Enviar_Optima()
        {
            Enviar_A("PseUrl");
        }

        private void Enviar_A(string sDireccion)
        {
            Sunat_XML oXml = Business.Sunat_XML.Consultar(Id_Facturacion);
            // `.Result` blocks the calling thread until the service call completes.
            Exchanges.EnviarDocumentoResponse oRespuesta = new global::Kerberos.Services.Soap.ServiceSunatDocuments().EnviarDocumento(new Exchanges.EnviarDocumentoRequest
            {
                EndPointUrl = AppSite.Instance.GetNodeValueByName(sDireccion),
                Ruc = sRuc,
                TipoDocumento = sTipoDocumento,
                IdDocumento = sIdDocumento,
                TramaXmlFirmado = oXml.Sun_XMLFirmado
            }).Result;

            oXml.Sun_CodigoRespuesta = oRespuesta.CodigoRespuesta;
            // On success the service message is stored; otherwise the error message is stored in
            // the same field.
            oXml.Sun_MensajeRespuesta = oRespuesta.Exito ? oRespuesta.MensajeRespuesta : oRespuesta.MensajeError;
            Business.Sunat_XML.Actualizar_Respuesta(oXml);
        }
    }
}
