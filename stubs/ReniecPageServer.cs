// Stand-in for the identity-document lookup web page: a local page server that answers
// GET ?dni=NUMBER from a data file of people (data/personas.csv: dni;nombres;apellido_paterno;apellido_materno).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace VELRIVEX.Stubs
{
    public class ReniecPageServer : LocalHttpServer
    {
        private readonly string dataFile;

        public ReniecPageServer(string prefix, string dataFile = null) : base(prefix)
        {
            this.dataFile = dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "personas.csv");
        }

        protected override void Handle(HttpListenerContext context)
        {
            string dni = (context.Request.QueryString["dni"] ?? string.Empty).Trim();
            string[] person = Row(dataFile, dni, 4);
            string body = person == null
                ? "<html><body><p>No se encontraron resultados para " + HttpUtility.HtmlEncode(dni) + "</p></body></html>"
                : "<html><body><table><tr><th>DNI</th><th>Nombres</th><th>Apellido paterno</th><th>Apellido materno</th></tr><tr>"
                  + string.Concat(person.Take(4).Select(c => "<td>" + HttpUtility.HtmlEncode(c) + "</td>"))
                  + "</tr></table></body></html>";
            Write(context.Response, 200, "text/html", body);
        }
    }
}
