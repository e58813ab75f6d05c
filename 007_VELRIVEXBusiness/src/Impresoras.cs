/*
 * Lists printer types by ID as a DataTable of ID and description.
 */
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Impresoras
    {
        public static DataTable Consultar_Tipo_Impresora()
        {
            return SqlHelper.Consultar("SELECT ID, Tipi_Descripcion FROM Tipo_Impresora ORDER BY ID");
        }
    }
}
