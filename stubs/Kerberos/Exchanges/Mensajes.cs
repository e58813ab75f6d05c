// Stand-in for the electronic-invoice library's request/response messages (Kerberos.Exchanges):
// building the XML, signing it and sending it to the tax service.
namespace Kerberos.Exchanges
{
    public abstract class RespuestaBase
    {
        public bool Exito { get; set; }
        public string MensajeError { get; set; }
        public string Pila { get; set; }
    }

    public class DocumentoResponse : RespuestaBase
    {
        public string TramaXmlSinFirma { get; set; }
    }

    public class FirmadoRequest
    {
        public string TramaXmlSinFirma { get; set; }
        /// <summary>The .pfx/.p12 certificate with its private key, in base64.</summary>
        public string CertificadoDigital { get; set; }
        public string PasswordCertificado { get; set; }
    }

    public class FirmadoResponse : RespuestaBase
    {
        public string TramaXmlFirmado { get; set; }
        /// <summary>DigestValue of the signature (base64).</summary>
        public string ResumenFirma { get; set; }
        /// <summary>SignatureValue of the signature (base64).</summary>
        public string ValorFirma { get; set; }
    }

    public class EnviarDocumentoRequest
    {
        /// <summary>Address of the tax service (from the caller's settings).</summary>
        public string EndPointUrl { get; set; }
        public string Ruc { get; set; }
        public string TipoDocumento { get; set; }
        /// <summary>SERIE-NUMERO.</summary>
        public string IdDocumento { get; set; }
        public string TramaXmlFirmado { get; set; }
    }

    public class EnviarDocumentoResponse : RespuestaBase
    {
        /// <summary>RUC-TIPO-SERIE-NUMERO.zip as sent.</summary>
        public string NombreArchivo { get; set; }
        /// <summary>The service's answer code: "0" accepted, anything else rejected; null when no answer came.</summary>
        public string CodigoRespuesta { get; set; }
        public string MensajeRespuesta { get; set; }
    }
}
