using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Threading.Tasks;
using VELRIVEX.Entities;
using VELRIVEX.Utils;

namespace VELRIVEX.Reniec
{
    /// <summary>
    /// Acceso a datos concreto de la consulta de documentos: la caché local de contribuyentes y la
    /// página de consulta (su dirección es el valor "ReniecUrl" de AppSite).
    /// </summary>
    class DataExecute : AccessData
    {
        public override List<Contribuyente> Consultar_By_NroDocumento(string sNumero)
        {
            SqlCommand sqlCmd = new SqlCommand();
            SetCommandType(sqlCmd, CommandType.Text, "SELECT ruc, nombres, apellido_paterno, apellido_materno FROM Contribuyente WHERE ruc = @ruc");
            AddParamToSQLCmd(sqlCmd, "@ruc", SqlDbType.VarChar, 20, ParameterDirection.Input, sNumero);
            List<Contribuyente> lista = new List<Contribuyente>();
            TExecuteReaderCmd<Contribuyente>(sqlCmd, Generar_Lista, ref lista);
            return lista;
        }

        private void Generar_Lista(SqlDataReader returnData, ref List<Contribuyente> lista)
        {
            while (returnData.Read())
            {
                lista.Add(new Contribuyente
                {
                    success = true,
                    ruc = returnstring(returnData, "ruc"),
                    nombres = returnstring(returnData, "nombres"),
                    apellido_paterno = returnstring(returnData, "apellido_paterno"),
                    apellido_materno = returnstring(returnData, "apellido_materno")
                });
            }
        }

        public override int Insertar(Contribuyente oContribuyente)
        {
            SqlCommand sqlCmd = new SqlCommand();
            SetCommandType(sqlCmd, CommandType.Text, "INSERT INTO Contribuyente (ruc, nombres, apellido_paterno, apellido_materno) VALUES (@ruc, @nombres, @apellido_paterno, @apellido_materno)");
            AddParamToSQLCmd(sqlCmd, "@ruc", SqlDbType.VarChar, 20, ParameterDirection.Input, oContribuyente.ruc);
            AddParamToSQLCmd(sqlCmd, "@nombres", SqlDbType.VarChar, 150, ParameterDirection.Input, oContribuyente.nombres);
            AddParamToSQLCmd(sqlCmd, "@apellido_paterno", SqlDbType.VarChar, 100, ParameterDirection.Input, oContribuyente.apellido_paterno);
            AddParamToSQLCmd(sqlCmd, "@apellido_materno", SqlDbType.VarChar, 100, ParameterDirection.Input, oContribuyente.apellido_materno);
            return ExecuteNonQuery(sqlCmd);
        }

        public override async Task<Contribuyente> Consultar_By_WebApi(string sNumero)
        {
            using (HttpClient client = new HttpClient())
            {
                string html = await client.GetStringAsync(AppSite.Instance.GetNodeValueByName("ReniecUrl") + System.Uri.EscapeDataString(sNumero));
                return new EldniHtmlParser().Parse(html);
            }
        }
    }
}
