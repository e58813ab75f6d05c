/*
 * Each method reads one settings table and returns only its lowest-ID row with all columns, or no
 * rows when the table is empty.
 */
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Configuraciones
    {
        public static DataTable Consultar()
        {
            return SqlHelper.Consultar("SELECT * FROM Configuracion_Almacen ORDER BY ID LIMIT 1");
        }

        public static DataTable Consultar_Ventas()
        {
            return SqlHelper.Consultar("SELECT * FROM Configuracion_Ventas ORDER BY ID LIMIT 1");
        }
    }
}
