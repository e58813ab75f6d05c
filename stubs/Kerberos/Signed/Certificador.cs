// Stand-in for the electronic-invoice library's signer (Kerberos.Signed): signs the UBL XML with an
// enveloped XML signature (RSA-SHA256, whole document, certificate in KeyInfo) placed in
// ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent. The certificate is a base64 .pfx/.p12.
// Failures throw; the caller turns them into an unsuccessful FirmadoResponse.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Threading.Tasks;
using System.Xml;
using Kerberos.Exchanges;

namespace Kerberos.Signed
{
    public interface ICertificador
    {
        Task<FirmadoResponse> FirmarXml(FirmadoRequest request);
    }

    public class Certificador : ICertificador
    {
        private const string NsExt = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        private const string NsCac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private const string NsCbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        public Task<FirmadoResponse> FirmarXml(FirmadoRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.CertificadoDigital))
                throw new ArgumentException("No hay certificado digital para firmar");

            X509Certificate2 certificado = new X509Certificate2(Convert.FromBase64String(request.CertificadoDigital),
                request.PasswordCertificado, X509KeyStorageFlags.Exportable);
            RSA clave = certificado.GetRSAPrivateKey();
            if (clave == null)
                throw new InvalidOperationException("El certificado no tiene clave privada RSA");

            XmlDocument documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(request.TramaXmlSinFirma);

            XmlNamespaceManager ns = new XmlNamespaceManager(documento.NameTable);
            ns.AddNamespace("ext", NsExt);
            ns.AddNamespace("cac", NsCac);
            ns.AddNamespace("cbc", NsCbc);
            XmlNode contenido = documento.SelectSingleNode("/*/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent", ns);
            if (contenido == null)
                throw new InvalidOperationException("El XML no tiene ext:ExtensionContent para la firma");

            SignedXml firma = new SignedXml(documento) { SigningKey = clave };
            firma.Signature.Id = documento.SelectSingleNode("/*/cac:Signature/cbc:ID", ns)?.InnerText ?? "FirmaDigital";
            firma.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            firma.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            Reference referencia = new Reference(string.Empty) { DigestMethod = SignedXml.XmlDsigSHA256Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificado));
            firma.KeyInfo = keyInfo;
            firma.ComputeSignature();

            contenido.AppendChild(documento.ImportNode(firma.GetXml(), true));

            return Task.FromResult(new FirmadoResponse
            {
                Exito = true,
                TramaXmlFirmado = documento.OuterXml,
                ResumenFirma = Convert.ToBase64String(referencia.DigestValue),
                ValorFirma = Convert.ToBase64String(firma.SignatureValue)
            });
        }
    }
}
