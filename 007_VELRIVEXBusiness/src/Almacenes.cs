/*
 * Returns the ID and description of each warehouse of one site, sorted by description, as a
 * DataTable.
 */
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Almacenes
    {
        public static DataTable Consultar_by_Sucursal(int Id_Sede)
        {
            return SqlHelper.Consultar("SELECT ID, Alm_Descripcion FROM Almacen WHERE Id_Sede = @Id_Sede ORDER BY Alm_Descripcion",
                new { Id_Sede });
        }
    }
}
