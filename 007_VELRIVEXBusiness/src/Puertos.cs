/*
 * Looks up printer ports with their port type, filtering by ID and a name fragment.
 */
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Puertos
    {
        /// <summary>Puertos de impresora; un ID 0 y un nombre vacío en el filtro los traen todos.</summary>
        public static List<Entities.Ventas.Puertos> Consultar(Entities.Ventas.Puertos oFiltro)
        {
            // A null name becomes empty, so LIKE '%%' matches every non-null name, while 'COM'
            // matches any name containing COM. The dotted aliases fill the nested Id_TipoPuerto.
            return SqlHelper.Lista<Entities.Ventas.Puertos>(
                "SELECT p.ID, p.Pue_NomPuerto, tp.ID AS `Id_TipoPuerto.ID`, tp.Codigo AS `Id_TipoPuerto.Codigo`, tp.Nombre AS `Id_TipoPuerto.Nombre` " +
                "FROM Puertos p JOIN Tipo_Puerto tp ON tp.ID = p.Id_TipoPuerto WHERE (@ID = 0 OR p.ID = @ID) " +
                "AND p.Pue_NomPuerto LIKE CONCAT('%', @Pue_NomPuerto, '%') ORDER BY p.Pue_NomPuerto",
                new { oFiltro.ID, Pue_NomPuerto = oFiltro.Pue_NomPuerto ?? string.Empty });
        }
    }
}
