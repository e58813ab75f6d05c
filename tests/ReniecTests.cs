/*
 * Checks the DNI lookup at three levels: the HTML parser alone on fixed pages, the web query
 * against a local page server whose address is written into the shared AppSite settings, and the
 * full extraction, which is expected to throw ArgumentException. Consultar_By_WebApi takes its
 * address from those settings, so the second test sets ReniecUrl before each call.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using VELRIVEX.Reniec;
using VELRIVEX.Stubs;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    public class ReniecTests
    {
        [Fact]
        public void Parse_reads_found_several_not_found_and_no_table()
        {
            EldniHtmlParser parser = new EldniHtmlParser();
            var found = parser.Parse("<table><tr><td>45678912</td><td>Ana</td><td>Perez</td><td>Lopez</td></tr></table>");
            Assert.True(found.success);
            Assert.Equal("45678912", found.ruc);
            Assert.Equal("Perez", found.apellido_paterno);

            // The first row holds only th cells. Of the two data rows, the expected values come
            // from the last one: 2 and D.
            var several = parser.Parse("<table><tr><th>x</th></tr><tr><td>1</td><td>A</td><td>B</td><td>C</td></tr><tr><td>2</td><td>D</td><td>E</td><td>F</td></tr></table>");
            Assert.Equal("2", several.ruc);
            Assert.Equal("D", several.nombres);

            // The not-found notice decides the result even when a table with a data row follows
            // it.
            Assert.False(parser.Parse("<p>No se encontraron resultados</p><table><tr><td>1</td><td>A</td><td>B</td><td>C</td></tr></table>").success);
            Assert.False(parser.Parse("<p>nada</p>").success);
        }

        [Fact]
        public async Task Consultar_By_WebApi_asks_the_page_set_in_AppSite()
        {
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (new ReniecPageServer(prefix).Start())
            {
                // The address ends in ?dni= so that the DNI can follow it.
                AppSite.Instance.SetNodeValue("ReniecUrl", prefix + "?dni=");
                var known = await DActivacion.GetAccesoDatos().Consultar_By_WebApi("45678912");
                Assert.True(known.success);
                Assert.Equal("Ana Maria", known.nombres);
                Assert.Equal("Lopez", known.apellido_materno);

                var unknown = await DActivacion.GetAccesoDatos().Consultar_By_WebApi("99999999");
                Assert.False(unknown.success);
            }
        }

        [Fact]
        public async Task Extraer_stops_at_the_hidden_connection_string()
        {
            // The cache's connection string is a hidden placeholder: the lookup ends in its error.
            await Assert.ThrowsAsync<ArgumentException>(() => BReniec.Extraer("45678912"));
        }
    }
}
