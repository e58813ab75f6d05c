using System.Collections.Generic;
using System.Data;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Mesas
    {
        /// <summary>
        /// Mesas del piso en la sede de la terminal (una mesa, o todas con 0). Id_OrdenPedido es el
        /// pedido abierto (pendiente o atendido) que ocupa la mesa, 0 si está libre.
        /// </summary>
        public static List<Mesas_Atencion> Consultar_Mesas_Atencion(int Id_Piso, int Id_Terminal, int Id_Mesa)
        {
            return SqlHelper.Lista<Mesas_Atencion>(
                "SELECT m.ID, m.Mes_NroMesa, IFNULL((SELECT MAX(o.ID) FROM Orden_Pedido_Mesa om JOIN Orden_Pedido o ON o.ID = om.Id_OrdenPedido " +
                "WHERE om.Id_Mesa = m.ID AND o.Id_Estado IN (55, 56)), 0) AS Id_OrdenPedido FROM Mesas m JOIN Piso p ON p.ID = m.Id_Piso " +
                "JOIN Terminales t ON t.Id_Sede = p.Id_Sede WHERE m.Id_Piso = @Id_Piso AND t.ID = @Id_Terminal AND m.Mes_Estado = 1 " +
                "AND (@Id_Mesa = 0 OR m.ID = @Id_Mesa) ORDER BY m.ID",
                new { Id_Piso, Id_Terminal, Id_Mesa });
        }

        /// <summary>Mesas que ocupa el pedido.</summary>
        public static List<Mesas_Atencion> Consultar_Mesas_Pedido(int Id_Pedido)
        {
            return SqlHelper.Lista<Mesas_Atencion>(
                "SELECT m.ID, m.Mes_NroMesa, om.Id_OrdenPedido FROM Orden_Pedido_Mesa om JOIN Mesas m ON m.ID = om.Id_Mesa " +
                "WHERE om.Id_OrdenPedido = @Id_Pedido ORDER BY m.ID",
                new { Id_Pedido });
        }

        /// <summary>Pisos de la sede (ID, Pis_Descripcion).</summary>
        public static DataTable Consultar_Pisos(int Id_Sede)
        {
            return SqlHelper.Consultar("SELECT ID, Pis_Descripcion FROM Piso WHERE Id_Sede = @Id_Sede ORDER BY ID", new { Id_Sede });
        }
    }
}
