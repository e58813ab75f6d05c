using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Articulo
    {
        /// <summary>
        /// Catálogo de productos de la empresa en ese estado cuyo código o descripción contiene el
        /// filtro, con su línea, su stock en el almacén y su precio en la lista. Línea o artículo 0
        /// significa todos; los demás filtros no se usan aquí.
        /// </summary>
        public static DataTable Consultar(int Id_Empresa, int Art_Estado, string Filtro, int Id_Linea, int Id_Articulo, int Id_Almacen,
            int Id_Lista_Precio, int Id_Sede, int Filtro_1, int Filtro_2, int Filtro_3, int Filtro_4, int Filtro_5, int Filtro_6)
        {
            return SqlHelper.Consultar(
                "SELECT a.ID, a.Art_Codigo, a.Art_Descripcion, l.Lin_Nombre, IFNULL(s.Stock_Actual, 0) AS Stock_Actual, IFNULL(p.Precio, 0) AS Precio " +
                "FROM Articulo a JOIN Linea l ON l.ID = a.Id_Linea LEFT JOIN Stock s ON s.Id_Articulo = a.ID AND s.Id_Almacen = @Id_Almacen " +
                "LEFT JOIN Articulo_Precio p ON p.Id_Articulo = a.ID AND p.Id_Lista_Precio = @Id_Lista_Precio " +
                "WHERE a.Id_Empresa = @Id_Empresa AND a.Art_Estado = @Art_Estado " +
                "AND (a.Art_Codigo LIKE CONCAT('%', @Filtro, '%') OR a.Art_Descripcion LIKE CONCAT('%', @Filtro, '%')) " +
                "AND (@Id_Linea = 0 OR a.Id_Linea = @Id_Linea) AND (@Id_Articulo = 0 OR a.ID = @Id_Articulo) ORDER BY a.Art_Descripcion",
                new { Id_Empresa, Art_Estado, Filtro = Filtro ?? string.Empty, Id_Linea, Id_Articulo, Id_Almacen, Id_Lista_Precio });
        }
    }
}
