using System.Collections.Generic;
using VELRIVEX.Entities.Almacen;
using VELRIVEX.Utils;

namespace VELRIVEX.Business.Almacen
{
    public static class Cocina
    {
        /// <summary>
        /// Comentarios de cocina que se pueden poner a un producto: los de su línea y los generales,
        /// con el nombre de su grupo.
        /// </summary>
        public static List<Comentario_Cocina> Consultar_Comentario_Cocina_By_Articulo(int Id_Articulo)
        {
            return SqlHelper.Lista<Comentario_Cocina>(
                "SELECT c.ID, c.Id_Parent, c.Coco_Descripcion, g.Coco_Descripcion AS Parent_Descripcion FROM Comentario_Cocina c " +
                "JOIN Comentario_Cocina g ON g.ID = c.Id_Parent " +
                "WHERE c.Id_Linea IS NULL OR c.Id_Linea = (SELECT a.Id_Linea FROM Articulo a WHERE a.ID = @Id_Articulo) ORDER BY g.ID, c.ID",
                new { Id_Articulo });
        }
    }
}

namespace VELRIVEX.Business.Servidores
{
}
