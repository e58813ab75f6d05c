// Stand-in for the electronic-invoice library's tax-service client (Kerberos.Services.Soap): zips
// the signed XML as RUC-TIPO-SERIE-NUMERO.zip and posts it to request.EndPointUrl in a small SOAP
// envelope; reads the answer's code (0 accepted) and description.
//   request:  <soapenv:Envelope><soapenv:Body><sendBill><fileName>…zip</fileName><contentFile>base64</contentFile></sendBill></soapenv:Body></soapenv:Envelope>
//   answer:   <soapenv:Envelope><soapenv:Body><sendBillResponse><codigo>0</codigo><descripcion>…</descripcion></sendBillResponse></soapenv:Body></soapenv:Envelope>
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Kerberos.Exchanges;
using Kerberos.Xml;

namespace Kerberos.Services.Soap
{
    public class ServiceSunatDocuments : IServicioSunatDocumentos
    {
        private static readonly XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private readonly ISerializador serializador = new Serializador();

        public async Task<EnviarDocumentoResponse> EnviarDocumento(EnviarDocumentoRequest request)
        {
            string nombre = string.Format("{0}-{1}-{2}", request.Ruc, request.TipoDocumento, request.IdDocumento);
            EnviarDocumentoResponse response = new EnviarDocumentoResponse { NombreArchivo = nombre + ".zip" };
            try
            {
                XDocument sobre = new XDocument(new XElement(soapenv + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soapenv", soapenv),
                    new XElement(soapenv + "Body",
                        new XElement("sendBill",
                            new XElement("fileName", response.NombreArchivo),
                            new XElement("contentFile", serializador.GenerarZip(request.TramaXmlFirmado, nombre))))));

                using (StringContent contenido = new StringContent(sobre.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml"))
                using (HttpResponseMessage respuestaHttp = await http.PostAsync(request.EndPointUrl, contenido).ConfigureAwait(false))
                {
                    string texto = await respuestaHttp.Content.ReadAsStringAsync().ConfigureAwait(false);
                    XElement respuesta = texto.TrimStart().StartsWith("<")
                        ? XDocument.Parse(texto).Descendants().FirstOrDefault(e => e.Name.LocalName == "sendBillResponse")
                        : null;
                    if (respuesta == null)
                        throw new InvalidOperationException(string.Format("Respuesta no válida del servicio ({0}): {1}", (int)respuestaHttp.StatusCode, texto));

                    response.CodigoRespuesta = (string)respuesta.Element("codigo");
                    response.MensajeRespuesta = (string)respuesta.Element("descripcion");
                    response.Exito = response.CodigoRespuesta == "0";
                    if (!response.Exito)
                        response.MensajeError = response.MensajeRespuesta;
                }
            }
            catch (Exception ex)
            {
                response.Exito = false;
                response.MensajeError = ex.Message;
                response.Pila = ex.StackTrace;
            }
            return response;
        }
    }
}
