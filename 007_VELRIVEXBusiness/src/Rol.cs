/*
 * Returns every role's ID and name as a DataTable, sorted by name.
 */
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Rol
    {
        public static DataTable Consultar()
        {
            return SqlHelper.Consultar("SELECT ID, Nombre FROM Rol ORDER BY Nombre");
        }
    }
}
