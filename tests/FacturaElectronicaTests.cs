/*
 * Tests for electronic receipts of paid sales. Each test starts a local SUNAT stub on a fresh
 * loopback port and points the SunatUrl node at it. Vender runs a sale through the Caja helpers
 * and returns its sale row. Respuesta waits until the Sunat_XML row for that sale has a response
 * code. Dispose closes the cash session and stops the stub.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VELRIVEX.Ambrosia.V1._5.WF;
using VELRIVEX.GlobalForms;
using VELRIVEX.Stubs;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    /// <summary>
    /// El comprobante electrónico de una venta cobrada: XML UBL firmado con el certificado de la
    /// configuración, guardado en Sunat_XML y enviado al servicio de SUNAT de la dirección AppSite
    /// SunatUrl, que responde y su respuesta queda guardada.
    /// </summary>
    public class FacturaElectronicaTests : IDisposable
    {
        /// <summary>
        /// Records each file it receives in Recepciones, with the file name and the code it
        /// answered.
        /// </summary>
        private readonly SunatServiceServer sunat;

        public FacturaElectronicaTests()
        {
            Caja.Cargar();
            Globales.gEmisor_Electronico = 1;
            // TestPorts.Next gives each server its own port.
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            sunat = new SunatServiceServer(prefix);
            sunat.Start();
            AppSite.Instance.SetNodeValue("SunatUrl", prefix + "billService");
        }

        public void Dispose()
        {
            Caja.Cerrar();
            sunat.Dispose();
        }

        /// <summary>
        /// The optional preparar callback runs on the payment form before paying 60.00. The only
        /// message allowed is the confirmation. Single fails unless the order produced exactly one
        /// sale.
        /// </summary>
        private static DataRow Vender(Action<Cobrar> preparar = null)
        {
            int pedido = Caja.Pedido();
            Cobrar cobrar = Caja.Abrir(pedido);
            preparar?.Invoke(cobrar);
            Caja.Pagar(cobrar, 1, "60.00");
            Caja.Cobrar(cobrar);
            Assert.Equal(new[] { Caja.Confirmar }, Ui.Mensajes);
            return Caja.Ventas(pedido).Single();
        }

        private static DataRow Respuesta(DataRow venta)
        {
            // The code may be written after Vender returns, so the row is read again once
            // Esperar's condition holds.
            Caja.Esperar(() => Caja.Tabla("Sunat_XML", venta["ID"]).Single()["Sun_CodigoRespuesta"] != DBNull.Value);
            return Caja.Tabla("Sunat_XML", venta["ID"]).Single();
        }

        [Fact]
        public void A_boleta_is_signed_kept_and_accepted_when_sent_to_SUNAT()
        {
            // With gPSEId 1 and sending enabled, the boleta goes to the SunatUrl stub, and
            // chk_envio must start checked.
            Globales.gPSEId = 1;
            Globales.gEnvios_Sunat = 1;
            DataRow venta = Vender(c => Assert.True(Ui.Run(() => Ui.Campo<CheckBox>(c, "chk_envio").Checked)));

            DataRow xml = Respuesta(venta);
            string id = venta["Vent_Serie"] + "-" + venta["Vent_Correlativo"];
            Assert.Equal(new object[] { "0", "La Boleta de Venta numero " + id + ", ha sido aceptada" }, new[] { xml["Sun_CodigoRespuesta"], xml["Sun_MensajeRespuesta"] });
            Assert.Contains("<cbc:ID>" + id + "</cbc:ID>", (string)xml["Sun_XMLFirmado"]);
            Assert.Contains("<SignatureValue>", (string)xml["Sun_XMLFirmado"]);
            Assert.Equal(venta["Vent_ResumenFirma"], xml["Sun_Resumen_Firma"]);
            // The file name is RUC-type-series-number.zip. Type 03 matches the boleta named in the
            // response message.
            Assert.Equal("20100000001-03-" + id + ".zip", sunat.Recepciones.Single().NombreArchivo);
        }

        [Fact]
        public void A_factura_is_accepted_when_sent_through_the_PSE_at_its_own_address()
        {
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (SunatServiceServer pse = new SunatServiceServer(prefix))
            {
                pse.Start();
                AppSite.Instance.SetNodeValue("PseUrl", prefix + "billService");
                // gPSEId 2 sends to PseUrl, so the main stub must receive nothing.
                Globales.gPSEId = 2;
                // Entering a RUC as the client document makes the sale a factura: type 01, series
                // F001.
                DataRow venta = Vender(c => Caja.Escribir(c, "txt_nro_documento", "20600000001", Keys.Enter));

                DataRow xml = Respuesta(venta);
                Assert.Equal("0", xml["Sun_CodigoRespuesta"]);
                Assert.Contains("<cbc:InvoiceTypeCode listID=\"0101\">01</cbc:InvoiceTypeCode>", (string)xml["Sun_XMLFirmado"]);
                Assert.Contains("<cbc:ID schemeID=\"6\">20600000001</cbc:ID>", (string)xml["Sun_XMLFirmado"]);
                Assert.Equal("20100000001-01-F001-" + venta["Vent_Correlativo"] + ".zip", pse.Recepciones.Single().NombreArchivo);
                Assert.Empty(sunat.Recepciones);
            }
        }

        [Fact]
        public void A_document_whose_signed_XML_was_altered_is_rejected()
        {
            // With gPSEId 0 nothing is sent automatically, so the test can alter the stored XML
            // before the first send.
            Globales.gPSEId = 0;
            DataRow venta = Vender();
            Assert.Empty(sunat.Recepciones);
            string firmado = (string)Caja.Tabla("Sunat_XML", venta["ID"]).Single()["Sun_XMLFirmado"];
            SqlHelper.Ejecutar("UPDATE Sunat_XML SET Sun_XMLFirmado = @xml WHERE Id_Facturacion = @ID",
                new { xml = firmado.Replace(">60.00</cbc:PayableAmount>", ">6.00</cbc:PayableAmount>"), ID = venta["ID"] });

            // Sends by hand with the sale ID, issuer RUC, type 03 and series-number. The stub
            // answers 2335, and that answer must be stored.
            new Documento_Electronico((int)venta["ID"], "20100000001", "03", venta["Vent_Serie"] + "-" + venta["Vent_Correlativo"]).Enviar();

            Assert.Equal("2335", Respuesta(venta)["Sun_CodigoRespuesta"]);
            Assert.Equal("2335", sunat.Recepciones.Single().Codigo);
        }

        [Fact]
        public void The_receipt_is_printed_with_the_signature_digest()
        {
            Globales.gPSEId = 0;
            DataRow venta = Vender();

            string ticket = Caja.Tickets().Single();
            // Whitespace is removed before matching, so a digest split across ticket lines still
            // matches.
            Assert.Contains((string)venta["Vent_ResumenFirma"], Regex.Replace(ticket, @"\s", ""));
            Assert.Contains("Representacion Impresa de la:", ticket);
            Assert.Contains("[QR 20100000001|6|B001|" + venta["Vent_Correlativo"] + "|", ticket);
        }
    }
}
