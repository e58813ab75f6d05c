/*
 * Lists the number series of one document type for one company.
 */
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Serie_Documento
    {
        public static List<Entities.Ventas.Serie_Documento> Consultar(int Id_Documento, int Id_Empresa)
        {
            // There is no ORDER BY, so the rows come back in whatever order the database returns
            // them.
            return SqlHelper.Lista<Entities.Ventas.Serie_Documento>(
                "SELECT ID, Ser_Prefijo, Ser_Numero, Ser_Distancia FROM Serie_Documento WHERE Id_Documento = @Id_Documento AND Id_Empresa = @Id_Empresa",
                new { Id_Documento, Id_Empresa });
        }
    }
}
