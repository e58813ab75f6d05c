// Stand-in for the tax authority's electronic-invoice service: a local service that takes the
// envelope ServiceSunatDocuments posts (fileName + base64 zip), checks the zip, the UBL document and
// its XML signature (against the certificate in the signature's KeyInfo), and answers
// <sendBillResponse><codigo>…</codigo><descripcion>…</descripcion></sendBillResponse>.
// Codes of this stand-in: 0 accepted; 100 request not readable; 151 bad zip name; 155 bad zip or not
// one file in it; 156 XML name does not match the zip name; 306 not a readable UBL document;
// 1034 RUC, type or series-number in the XML differ from the name; 2334 no signature in
// ext:ExtensionContent; 2335 the signature does not verify.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace VELRIVEX.Stubs
{
    public class SunatServiceServer : LocalHttpServer
    {
        public class Recepcion
        {
            public string NombreArchivo { get; set; }
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
        }

        private class Rechazo : Exception
        {
            public string Codigo { get; }

            public Rechazo(string codigo, string mensaje) : base(mensaje)
            {
                Codigo = codigo;
            }
        }

        private const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NsUbl = "urn:oasis:names:specification:ubl:schema:xsd:";
        private const string NsExt = NsUbl + "CommonExtensionComponents-2";

        private readonly List<Recepcion> recepciones = new List<Recepcion>();

        public SunatServiceServer(string prefix) : base(prefix)
        {
        }

        /// <summary>Every document received so far with the answer given.</summary>
        public List<Recepcion> Recepciones
        {
            get { lock (recepciones) return recepciones.ToList(); }
        }

        protected override void Handle(HttpListenerContext context)
        {
            Recepcion recepcion = new Recepcion();
            try
            {
                recepcion.Descripcion = Revisar(ReadBody(context.Request), recepcion);
                recepcion.Codigo = "0";
            }
            catch (Rechazo rechazo)
            {
                recepcion.Codigo = rechazo.Codigo;
                recepcion.Descripcion = rechazo.Message;
            }
            lock (recepciones) recepciones.Add(recepcion);

            XNamespace soap = NsSoap;
            XElement sobre = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap),
                new XElement(soap + "Body",
                    new XElement("sendBillResponse",
                        new XElement("codigo", recepcion.Codigo),
                        new XElement("descripcion", recepcion.Descripcion))));
            // The real service answers with an applicationResponse that holds the zipped receipt
            // (CDR) and reports rejections as SOAP faults; this stub always sends HTTP 200 with
            // codigo and descripcion as plain elements.
            Write(context.Response, 200, "text/xml", sobre.ToString(SaveOptions.DisableFormatting));
        }

        private static string Revisar(string cuerpo, Recepcion recepcion)
        {
            string nombreZip, contenido;
            try
            {
                // Only fileName and contentFile are read here; the real sendBill also requires a
                // WS-Security username and password in the SOAP header, which this stub never
                // checks.
                XElement envio = XDocument.Parse(cuerpo).Descendants().First(e => e.Name.LocalName == "sendBill");
                nombreZip = (string)envio.Elements().First(e => e.Name.LocalName == "fileName");
                contenido = (string)envio.Elements().First(e => e.Name.LocalName == "contentFile");
            }
            catch (Exception)
            {
                throw new Rechazo("100", "La solicitud no tiene fileName y contentFile");
            }
            recepcion.NombreArchivo = nombreZip;

            Match nombre = Regex.Match(nombreZip, @"^(\d{11})-(01|03|07|08)-([A-Z0-9]{4})-(\d{1,8})\.zip$");
            if (!nombre.Success)
                throw new Rechazo("151", "El nombre del archivo ZIP es incorrecto: " + nombreZip);
            string ruc = nombre.Groups[1].Value, tipo = nombre.Groups[2].Value;
            string idDocumento = nombre.Groups[3].Value + "-" + nombre.Groups[4].Value;

            XmlDocument documento = new XmlDocument { PreserveWhitespace = true };
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(Convert.FromBase64String(contenido)), ZipArchiveMode.Read))
                {
                    if (zip.Entries.Count != 1)
                        throw new Rechazo("155", "El archivo ZIP debe contener un solo archivo");
                    ZipArchiveEntry entrada = zip.Entries[0];
                    if (entrada.FullName != Path.GetFileNameWithoutExtension(nombreZip) + ".xml")
                        throw new Rechazo("156", "El nombre del XML no coincide con el del ZIP: " + entrada.FullName);
                    try
                    {
                        using (Stream xml = entrada.Open())
                            documento.Load(xml);
                    }
                    catch (XmlException ex)
                    {
                        throw new Rechazo("306", "No se puede leer el archivo XML: " + ex.Message);
                    }
                }
            }
            catch (Rechazo)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Rechazo("155", "El archivo ZIP no es válido: " + ex.Message);
            }

            XmlElement raiz = documento.DocumentElement;
            string[] tipos = { "Invoice", "CreditNote", "DebitNote" };
            if (!tipos.Contains(raiz.LocalName) || raiz.NamespaceURI != NsUbl + raiz.LocalName + "-2")
                throw new Rechazo("306", "El XML no es un documento UBL: " + raiz.Name);
            XmlNamespaceManager ns = new XmlNamespaceManager(documento.NameTable);
            ns.AddNamespace("cac", NsUbl + "CommonAggregateComponents-2");
            ns.AddNamespace("cbc", NsUbl + "CommonBasicComponents-2");
            ns.AddNamespace("ext", NsExt);
            string tipoXml = raiz.LocalName == "CreditNote" ? "07" : raiz.LocalName == "DebitNote" ? "08"
                : raiz.SelectSingleNode("cbc:InvoiceTypeCode", ns)?.InnerText;
            string rucXml = raiz.SelectSingleNode("cac:AccountingSupplierParty/cac:Party/cac:PartyIdentification/cbc:ID", ns)?.InnerText;
            string idXml = raiz.SelectSingleNode("cbc:ID", ns)?.InnerText;
            if (rucXml != ruc || tipoXml != tipo || idXml != idDocumento)
                throw new Rechazo("1034", string.Format("El contenido del XML ({0}-{1}-{2}) no coincide con el nombre del archivo", rucXml, tipoXml, idXml));

            XmlNodeList firmas = documento.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            XmlElement firma = firmas.Count == 1 ? (XmlElement)firmas[0] : null;
            if (firma == null || firma.ParentNode != raiz.SelectSingleNode("ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent", ns))
                throw new Rechazo("2334", "El documento no tiene una firma en ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent");

            SignedXml verificador = new SignedXml(documento);
            try
            {
                verificador.LoadXml(firma);
                X509Certificate2 certificado = verificador.KeyInfo.OfType<KeyInfoX509Data>()
                    .SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
                bool todoElDocumento = verificador.SignedInfo.References.Count == 1
                    && ((Reference)verificador.SignedInfo.References[0]).Uri == string.Empty;
                if (certificado == null || !todoElDocumento || !verificador.CheckSignature(certificado, true))
                    throw new Rechazo("2335", "La firma no es válida: el documento ha sido alterado o no está firmado entero");
            }
            catch (Rechazo)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Rechazo("2335", "La firma no es válida: " + ex.Message);
            }

            string nombreTipo = tipo == "01" ? "Factura" : tipo == "03" ? "Boleta de Venta" : tipo == "07" ? "Nota de Credito" : "Nota de Debito";
            return string.Format("La {0} numero {1}, ha sido aceptada", nombreTipo, idDocumento);
        }
    }
}
