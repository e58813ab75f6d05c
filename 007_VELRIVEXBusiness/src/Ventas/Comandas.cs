using System.Collections.Generic;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.Business.Ventas
{
    public static class Comandas
    {
        /// <summary>
        /// Comandas del pedido (una, o todas con 0), cada una con la impresora de cocina de sus
        /// productos (solo los de ese producto si no es 0; pedido por producto, trae su impresora
        /// aunque sus líneas se hayan quitado, para imprimir la anulación).
        /// </summary>
        public static List<Entities.Ventas.Comandas> Consultar(int Id_Pedido, int ID, int Id_Articulo)
        {
            List<Entities.Ventas.Comandas> lComandas = SqlHelper.Lista<Entities.Ventas.Comandas>(
                "SELECT c.ID, c.Id_Pedido, DATE_FORMAT(c.Com_Fecha, '%Y%m%d') AS Com_Fecha, c.Com_Hora, c.Com_Correlativo, " +
                "CONCAT_WS(' ', e.Nombre, e.Paterno) AS Mozo FROM Comandas c LEFT JOIN Empleado e ON e.ID = c.Id_Empleado " +
                "WHERE c.Id_Pedido = @Id_Pedido AND (@ID = 0 OR c.ID = @ID) ORDER BY c.ID",
                new { Id_Pedido, ID });
            foreach (Entities.Ventas.Comandas oComanda in lComandas)
            {
                oComanda.lImpresiones = SqlHelper.Lista<Producto_Impresion>(
                    "SELECT DISTINCT d.Id_Articulo AS Id_Producto, i.Imp_Ruta, i.Id_Puerto, i.Imp_IsAndroid, i.ID AS `Impresora.ID`, " +
                    "i.Id_TipoImpresora AS `Impresora.Tipo_Impresora.ID` FROM Detalle_Orden_Pedido d " +
                    "JOIN Producto_Impresion pr ON pr.Id_Articulo = d.Id_Articulo JOIN Impresora i ON i.ID = pr.Id_Impresora " +
                    "WHERE d.Id_Comanda = @ID AND ((@Id_Articulo = 0 AND d.Det_Eliminado = 0) OR d.Id_Articulo = @Id_Articulo)",
                    new { oComanda.ID, Id_Articulo });
            }
            return lComandas;
        }

        /// <summary>Líneas vigentes de la comanda (solo las de ese producto si no es 0), con sus comentarios de cocina.</summary>
        public static List<Detalle_Orden_Pedido> Consultar_Detalle(int Id_Comanda, int Id_Articulo)
        {
            return SqlHelper.Lista<Detalle_Orden_Pedido>(
                "SELECT a.Art_Descripcion AS Det_DesArticulo, d.Det_Cantidad, d.Det_Precio, d.Det_Precio_Original, d.Det_PorDescuento, " +
                "d.Det_ImpDescuento, d.Det_Invitado, d.Det_Comentario FROM Detalle_Orden_Pedido d JOIN Articulo a ON a.ID = d.Id_Articulo " +
                "WHERE d.Id_Comanda = @Id_Comanda AND d.Det_Eliminado = 0 AND (@Id_Articulo = 0 OR d.Id_Articulo = @Id_Articulo) " +
                "ORDER BY d.Det_Item, d.ID",
                new { Id_Comanda, Id_Articulo });
        }
    }
}
