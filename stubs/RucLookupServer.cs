// Stand-in for the tax authority's taxpayer (RUC) lookup: a local service that answers GET ?ruc=NUMBER
// with the taxpayer as JSON (success, ruc, nombre_o_razon_social, direccion, direccion_completa, ubigeo)
// from a data file of taxpayers (data/contribuyentes.csv: ruc;razon_social;direccion;ubigeo), and a
// number it doesn't hold with 404 and { success: false, informacion_resultado }.
using System;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace VELRIVEX.Stubs
{
    public class RucLookupServer : LocalHttpServer
    {
        private readonly string dataFile;

        public RucLookupServer(string prefix, string dataFile = null) : base(prefix)
        {
            this.dataFile = dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "contribuyentes.csv");
        }

        protected override void Handle(HttpListenerContext context)
        {
            string ruc = (context.Request.QueryString["ruc"] ?? string.Empty).Trim();
            string[] taxpayer = Row(dataFile, ruc, 4);
            object answer = taxpayer == null
                ? (object)new { success = false, informacion_resultado = "No se encontró el RUC " + ruc }
                : new { success = true, ruc, nombre_o_razon_social = taxpayer[1], direccion = taxpayer[2], direccion_completa = taxpayer[2], ubigeo = taxpayer[3] };
            Write(context.Response, taxpayer == null ? 404 : 200, "application/json", new JavaScriptSerializer().Serialize(answer));
        }
    }
}
