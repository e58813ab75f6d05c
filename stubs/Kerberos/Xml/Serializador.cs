// Stand-in for the electronic-invoice library's serializer (Kerberos.Xml): the UBL document as
// UTF-8 XML text, and the zip (RUC-TIPO-SERIE-NUMERO.zip holding RUC-TIPO-SERIE-NUMERO.xml) that is
// sent to the tax service, in base64.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Kerberos.Xml
{
    public interface ISerializador
    {
        Task<string> GenerarXml(XDocument documento);
        string GenerarZip(string tramaXml, string nombreArchivo);
    }

    public class Serializador : ISerializador
    {
        public Task<string> GenerarXml(XDocument documento)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = false };
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                    documento.Save(writer);
                return Task.FromResult(Encoding.UTF8.GetString(stream.ToArray()));
            }
        }

        /// <summary>Zips the XML as nombreArchivo.xml (nombreArchivo without extension) and returns the zip in base64.</summary>
        public string GenerarZip(string tramaXml, string nombreArchivo)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                using (Stream entrada = zip.CreateEntry(nombreArchivo + ".xml").Open())
                {
                    byte[] bytes = new UTF8Encoding(false).GetBytes(tramaXml);
                    entrada.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
