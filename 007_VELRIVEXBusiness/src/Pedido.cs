/*
 * Reads and saves orders, their tables and their lines with SqlHelper queries. Guardar writes an
 * order in one transaction, rebuilding its table links, renumbering its lines and grouping new
 * lines under a fresh comanda. Lines are removed here only by flagging Det_Eliminado, and each
 * line query either skips flagged lines or reports them. The kitchen screen reads lines by
 * Det_Estado and moves them with Atender_Detalle_Pedido_Articulo, billing reads the quantity not
 * yet billed, and the shift reports share Lineas_Del_Turno with different conditions.
 */
using System.Collections.Generic;
using System.Data;
using VELRIVEX.Entities.Ventas;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>
    /// Pedidos (Orden_Pedido.Id_Estado: 55 pendiente, 56 atendido, 57 facturado, 58 anulado) y sus
    /// líneas (Det_Estado: 55 pendiente, 56 atendido en cocina).
    /// </summary>
    public static class Pedido
    {
        /// <summary>
        /// Correlated subquery that refers to the outer alias o, so it only works inside selects
        /// that alias Orden_Pedido as o. It joins the order's table numbers in table ID order, e.g.
        /// '3, 7', and yields NULL when the order has no tables.
        /// </summary>
        private const string Mesas_Del_Pedido =
            "(SELECT GROUP_CONCAT(m.Mes_NroMesa ORDER BY m.ID SEPARATOR ', ') FROM Orden_Pedido_Mesa om JOIN Mesas m ON m.ID = om.Id_Mesa " +
            "WHERE om.Id_OrdenPedido = o.ID)";

        /// <summary>
        /// Filters by order ID and returns an empty list when none matches. The LEFT JOINs keep the
        /// order when it lacks an employee, client or location, leaving those columns null. The
        /// dotted aliases fill the nested Ubigeo, whose Concatenado gets the district code, and
        /// sNroPiso lists each distinct floor once.
        /// </summary>
        public static List<Orden_Pedido> Consultar(int ID)
        {
            return SqlHelper.Lista<Orden_Pedido>(
                "SELECT o.ID, o.Id_Estado, o.Id_Empleado, o.Id_Cliente, o.Orpe_NroCorrelativo, o.Orpe_Observaciones, " +
                "CONCAT_WS(' ', e.Paterno, e.Materno, e.Nombre) AS ApellidosNombres, a.Ane_Documento AS Ane_NroDocumento, a.Ane_Descripcion, " +
                "a.Ane_Direccion, a.Ane_Telefono, a.Ane_DireccionRef, td.Cod_Sunat AS TipoDocSunat, u.ID AS `Ubigeo.ID`, " +
                "u.DepartamentoID AS `Ubigeo.DepartamentoID`, u.ProvinciaID AS `Ubigeo.ProvinciaID`, u.DistritoID AS `Ubigeo.DistritoID`, " +
                "u.Departamento AS `Ubigeo.Departamento`, u.Provincia AS `Ubigeo.Provincia`, u.Distrito AS `Ubigeo.Distrito`, " +
                "u.DistritoID AS `Ubigeo.Concatenado`, " +
                "(SELECT GROUP_CONCAT(DISTINCT p.Pis_Descripcion SEPARATOR ', ') FROM Orden_Pedido_Mesa om JOIN Mesas m ON m.ID = om.Id_Mesa " +
                "JOIN Piso p ON p.ID = m.Id_Piso WHERE om.Id_OrdenPedido = o.ID) AS sNroPiso, " + Mesas_Del_Pedido + " AS sNroMesas " +
                "FROM Orden_Pedido o LEFT JOIN Empleado e ON e.ID = o.Id_Empleado LEFT JOIN Anexos a ON a.ID = o.Id_Cliente " +
                "LEFT JOIN Clientes c ON c.ID = a.Id_Cliente LEFT JOIN Tipo_Documento td ON td.ID = c.Id_TipoDocumento " +
                "LEFT JOIN Ubigeo u ON u.ID = a.Id_Ubigeo WHERE o.ID = @ID",
                new { ID });
        }

        /// <summary>Pedidos abiertos (pendientes o atendidos) de la terminal, con sus mesas y su mozo.</summary>
        public static List<Orden_Pedido> Consultar_Pendientes(int Id_Terminal)
        {
            // Only states 55 and 56 count as open, so billed or annulled orders drop out; ID order
            // puts the oldest first.
            return SqlHelper.Lista<Orden_Pedido>(
                "SELECT o.ID, o.Id_Estado, o.Id_Empleado, o.Id_Cliente, o.Orpe_NroCorrelativo, o.Orpe_Observaciones, " +
                "CONCAT_WS(' ', e.Paterno, e.Materno, e.Nombre) AS ApellidosNombres, " + Mesas_Del_Pedido + " AS sNroMesas " +
                "FROM Orden_Pedido o LEFT JOIN Empleado e ON e.ID = o.Id_Empleado WHERE o.Id_Terminal = @Id_Terminal AND o.Id_Estado IN (55, 56) ORDER BY o.ID",
                new { Id_Terminal });
        }

        /// <summary>Líneas del pedido, para editarlo.</summary>
        public static List<Detalle_Orden_Pedido> Consultar_Detalle(int Id_Pedido)
        {
            // Flagged lines are skipped, and Det_Item order reproduces the list order that Guardar
            // last saved; Cod_Impuesto is the tax code Guardar maps back to an Id_Impuesto.
            return SqlHelper.Lista<Detalle_Orden_Pedido>(
                "SELECT d.ID, d.Id_Articulo, d.Id_Comanda, a.Art_Descripcion AS Det_DesArticulo, d.Det_Cantidad, d.Det_Precio, d.Det_Precio_Original, " +
                "d.Det_PorDescuento, d.Det_ImpDescuento, d.Det_Comentario, d.Det_Invitado, i.Imp_Codigo AS Cod_Impuesto FROM Detalle_Orden_Pedido d " +
                "JOIN Articulo a ON a.ID = d.Id_Articulo JOIN Impuesto i ON i.ID = d.Id_Impuesto " +
                "WHERE d.Id_OrdenPedido = @Id_Pedido AND d.Det_Eliminado = 0 ORDER BY d.Det_Item, d.ID",
                new { Id_Pedido });
        }

        /// <summary>
        /// Graba en una transacción el pedido (nuevo cuando su ID es 0, en la terminal y turno dados)
        /// con sus mesas y sus líneas: las grabadas se actualizan y las nuevas van a la cocina en una
        /// comanda nueva (Id_Comanda, 0 si no hay líneas nuevas). Devuelve el ID del pedido.
        /// </summary>
        public static int Guardar(Orden_Pedido oPedido, int Id_Terminal, int Id_Turno, List<Mesas_Atencion> lMesas,
            List<Detalle_Orden_Pedido> lDetalle, out int Id_Comanda)
        {
            // C# forbids using an out parameter inside a lambda, so the comanda ID is kept in this
            // local and copied to Id_Comanda after the transaction.
            int comanda = 0;
            int id = SqlHelper.Transaccion(tr =>
            {
                int Id_Pedido = oPedido.ID;
                if (Id_Pedido == 0)
                {
                    // INSERT ... SELECT takes the sede from the terminal row, so an unknown
                    // Id_Terminal inserts nothing. The correlative is the sede's highest plus one,
                    // e.g. 41 becomes 42, and a sede without orders starts at 1. The order starts
                    // in state 55 and null observations become ''.
                    Id_Pedido = SqlHelper.Insertar(tr,
                        "INSERT INTO Orden_Pedido (Id_Sede, Id_Terminal, Id_Turno, Orpe_NroCorrelativo, Orpe_Fecha, Id_Empleado, Id_Cliente, Id_Estado, " +
                        "Orpe_Observaciones) SELECT t.Id_Sede, t.ID, @Id_Turno, IFNULL((SELECT MAX(o.Orpe_NroCorrelativo) FROM Orden_Pedido o " +
                        "WHERE o.Id_Sede = t.Id_Sede), 0) + 1, NOW(), @Id_Empleado, @Id_Cliente, 55, IFNULL(@Orpe_Observaciones, '') FROM Terminales t WHERE t.ID = @Id_Terminal",
                        new { Id_Terminal, Id_Turno }, oPedido);
                }
                else
                {
                    // An existing order only changes its employee and observations; terminal,
                    // shift, client and state stay as saved.
                    SqlHelper.Ejecutar(tr, "UPDATE Orden_Pedido SET Id_Empleado = @Id_Empleado, Orpe_Observaciones = IFNULL(@Orpe_Observaciones, '') WHERE ID = @ID", oPedido);
                    // The links are rebuilt from lMesas below, so lMesas must be the full new set;
                    // an empty list leaves the order without tables.
                    SqlHelper.Ejecutar(tr, "DELETE FROM Orden_Pedido_Mesa WHERE Id_OrdenPedido = @Id_Pedido", new { Id_Pedido });
                }
                foreach (Mesas_Atencion mesa in lMesas)
                {
                    SqlHelper.Ejecutar(tr, "INSERT INTO Orden_Pedido_Mesa (Id_OrdenPedido, Id_Mesa) VALUES (@Id_Pedido, @ID)", new { Id_Pedido }, mesa);
                }
                // Det_Item is rewritten as position plus one for old and new lines alike, so the
                // list order becomes the saved numbering.
                for (int i = 0; i < lDetalle.Count; i++)
                {
                    Detalle_Orden_Pedido d = lDetalle[i];
                    // The comanda is created at the first new line (ID 0) and reused for the rest,
                    // so all new lines of one save go to the kitchen together; with no new lines
                    // comanda stays 0.
                    if (d.ID == 0 && comanda == 0)
                    {
                        // Com_Correlativo is the highest over all comandas plus one, not per order
                        // or sede; today's date, the current time and oPedido's employee are
                        // stamped on it.
                        comanda = SqlHelper.Insertar(tr,
                            "INSERT INTO Comandas (Id_Pedido, Com_Fecha, Com_Hora, Com_Correlativo, Id_Empleado) SELECT @Id_Pedido, CURDATE(), CURTIME(), " +
                            "IFNULL(MAX(c.Com_Correlativo), 0) + 1, @Id_Empleado FROM Comandas c",
                            new { Id_Pedido }, oPedido);
                    }
                    // Left unclosed: each statement appends its own fallback and closing
                    // parenthesis, so an unknown or null Cod_Impuesto falls back to the article's
                    // tax on insert and to the line's current tax on update.
                    string impuesto = "IFNULL((SELECT i.ID FROM Impuesto i WHERE i.Imp_Codigo = @Cod_Impuesto), ";
                    if (d.ID == 0)
                    {
                        // Selecting from Articulo means an unknown Id_Articulo inserts no line.
                        // New lines start in kitchen state 55, and Det_Precio_Original is set only
                        // here.
                        SqlHelper.Ejecutar(tr,
                            "INSERT INTO Detalle_Orden_Pedido (Id_OrdenPedido, Id_Articulo, Id_Comanda, Det_Item, Det_Cantidad, Det_Precio, Det_Precio_Original, " +
                            "Det_PorDescuento, Det_ImpDescuento, Det_Comentario, Det_Estado, Id_Impuesto, Det_Invitado) SELECT @Id_Pedido, a.ID, @Id_Comanda, " +
                            "@Det_Item, @Det_Cantidad, @Det_Precio, @Det_Precio_Original, @Det_PorDescuento, @Det_ImpDescuento, @Det_Comentario, 55, " +
                            impuesto + "a.Id_Impuesto), @Det_Invitado FROM Articulo a WHERE a.ID = @Id_Articulo",
                            new { Id_Pedido, Id_Comanda = comanda, Det_Item = i + 1 }, d);
                    }
                    else
                    {
                        // Matching Id_OrdenPedido too keeps a line ID from another order from
                        // being changed. The article, comanda, kitchen state and original price
                        // stay as first saved.
                        SqlHelper.Ejecutar(tr,
                            "UPDATE Detalle_Orden_Pedido SET Det_Item = @Det_Item, Det_Cantidad = @Det_Cantidad, Det_Precio = @Det_Precio, " +
                            "Det_PorDescuento = @Det_PorDescuento, Det_ImpDescuento = @Det_ImpDescuento, Det_Comentario = @Det_Comentario, " +
                            "Det_Invitado = @Det_Invitado, Id_Impuesto = " + impuesto + "Id_Impuesto) WHERE ID = @ID AND Id_OrdenPedido = @Id_Pedido",
                            new { Id_Pedido, Det_Item = i + 1 }, d);
                    }
                }
                return Id_Pedido;
            });
            Id_Comanda = comanda;
            return id;
        }

        /// <summary>Marca quitada una línea grabada del pedido.</summary>
        public static int Eliminar_Detalle(int ID)
        {
            // The row stays with Det_Eliminado = 1, so the edit, billing and kitchen queries skip
            // it while Consultar_Eliminados reports it.
            return SqlHelper.Ejecutar("UPDATE Detalle_Orden_Pedido SET Det_Eliminado = 1 WHERE ID = @ID", new { ID });
        }

        /// <summary>
        /// Líneas del pedido que faltan facturar, con la cantidad pendiente, listas para el
        /// comprobante. ID e Id_Det_Pedido son el ID de la línea del pedido.
        /// </summary>
        public static List<Detalle_Facturacion> Consultar_Detalle_Pedido_Pendiente_Facturacion(int Id_Pedido)
        {
            // Both quantity columns hold the unbilled remainder, e.g. 5 ordered with 2 billed
            // gives 3, and fully billed lines are excluded. Det_Descuento takes the tax out of the
            // discount amount, e.g. 11.80 at 18% gives 10.00, and Det_PorcImpuesto is the rate as
            // a fraction, e.g. 0.18. The currency comes from the order's terminal.
            return SqlHelper.Lista<Detalle_Facturacion>(
                "SELECT d.ID, d.ID AS Id_Det_Pedido, d.Id_Comanda, d.Id_Articulo, d.Det_Item, d.Det_Estado, a.Art_Codigo AS Det_Codigo, " +
                "a.Art_Descripcion AS Det_DesArticulo, d.Det_Cantidad - d.Det_CantFacturada AS Det_Cantidad, " +
                "d.Det_Cantidad - d.Det_CantFacturada AS Det_Cantidad_Original, d.Det_Precio, d.Det_Precio_Original, d.Det_PorDescuento, " +
                "d.Det_ImpDescuento / (1 + i.Imp_Porcentaje / 100) AS Det_Descuento, (d.Det_Precio <> d.Det_Precio_Original) AS Det_PrecioMod, " +
                "t.Id_Moneda, d.Id_Impuesto, i.Imp_Porcentaje > 0 AS Det_Impuesto, i.Imp_Porcentaje / 100 AS Det_PorcImpuesto, " +
                "i.Imp_Codigo AS Codigo_Impuesto, i.Imp_Codigo AS Cod_Impuesto_original, i.Imp_CodSunat, i.Imp_Internacional, i.Imp_Nombre, " +
                "a.Art_IcbPer AS Det_IcbPer, a.Art_ControlStock AS Control_Stock, d.Id_Grupo, d.Det_Grupo, '' AS name_grupo " +
                "FROM Detalle_Orden_Pedido d JOIN Orden_Pedido o ON o.ID = d.Id_OrdenPedido JOIN Terminales t ON t.ID = o.Id_Terminal " +
                "JOIN Articulo a ON a.ID = d.Id_Articulo JOIN Impuesto i ON i.ID = d.Id_Impuesto " +
                "WHERE d.Id_OrdenPedido = @Id_Pedido AND d.Det_Eliminado = 0 AND d.Det_CantFacturada < d.Det_Cantidad ORDER BY d.Det_Item, d.ID",
                new { Id_Pedido });
        }

        /// <summary>
        /// Líneas de los pedidos de la sede en ese estado cuyos productos se preparan en ese destino
        /// (Orden_Pedido.Enum_Tipo_Pedido), para la pantalla de cocina. ID es el ID del pedido (bigint).
        /// </summary>
        public static DataTable Consultar_Detalle_Pedido_Articulo(int Id_Tipo_Pedido, int Id_Estado, int Id_Sede)
        {
            // Filters by the article's Id_Tipo_Pedido, skips flagged lines and annulled orders
            // (58), and lists the oldest orders first. Nro_Mesas is '' rather than NULL for orders
            // without tables.
            return SqlHelper.Consultar(
                "SELECT CAST(o.ID AS SIGNED) AS ID, d.ID AS Id_Detalle_Pedido, a.Art_Descripcion, d.Det_Cantidad, d.Det_Comentario, " +
                "o.Orpe_NroCorrelativo, CONCAT_WS(' ', e.Nombre, e.Paterno) AS Empleado, DATE_FORMAT(o.Orpe_Fecha, '%d/%m/%Y %H:%i') AS Orpe_Fecha, " +
                "IFNULL(" + Mesas_Del_Pedido + ", '') AS Nro_Mesas FROM Detalle_Orden_Pedido d JOIN Orden_Pedido o ON o.ID = d.Id_OrdenPedido " +
                "JOIN Articulo a ON a.ID = d.Id_Articulo LEFT JOIN Empleado e ON e.ID = o.Id_Empleado " +
                "WHERE a.Id_Tipo_Pedido = @Id_Tipo_Pedido AND d.Det_Estado = @Id_Estado AND o.Id_Sede = @Id_Sede AND d.Det_Eliminado = 0 " +
                "AND o.Id_Estado <> 58 ORDER BY o.Orpe_Fecha, o.ID, d.ID",
                new { Id_Tipo_Pedido, Id_Estado, Id_Sede });
        }

        /// <summary>Cambia el estado de cocina de una línea del pedido.</summary>
        public static int Atender_Detalle_Pedido_Articulo(int ID, int Id_Estado)
        {
            // Writes whatever state is passed without checking the current one, e.g. 56 marks the
            // line as served in the kitchen.
            return SqlHelper.Ejecutar("UPDATE Detalle_Orden_Pedido SET Det_Estado = @Id_Estado WHERE ID = @ID", new { ID, Id_Estado });
        }

        /// <summary>
        /// Shared base for the shift reports: lines of the terminal's orders whose date part equals
        /// Fecha (dd/mm/yyyy), with Id_Turno 0 meaning every shift of that day. condicion is
        /// appended as SQL text after these filters, so it must be a complete boolean expression.
        /// </summary>
        private static List<Detalle_Orden_Pedido> Lineas_Del_Turno(string condicion, int Id_Terminal, string Fecha, int Id_Turno)
        {
            return SqlHelper.Lista<Detalle_Orden_Pedido>(
                "SELECT a.Art_Descripcion AS Det_DesArticulo, d.Det_Cantidad, d.Det_Precio, d.Det_Precio_Original, d.Det_PorDescuento, " +
                "d.Det_ImpDescuento, d.Det_Invitado, i.Imp_Codigo AS Cod_Impuesto FROM Detalle_Orden_Pedido d " +
                "JOIN Orden_Pedido o ON o.ID = d.Id_OrdenPedido JOIN Articulo a ON a.ID = d.Id_Articulo JOIN Impuesto i ON i.ID = d.Id_Impuesto " +
                "WHERE o.Id_Terminal = @Id_Terminal AND DATE(o.Orpe_Fecha) = STR_TO_DATE(@Fecha, '%d/%m/%Y') " +
                "AND (@Id_Turno = 0 OR o.Id_Turno = @Id_Turno) AND " + condicion + " ORDER BY o.ID, d.ID",
                new { Id_Terminal, Fecha, Id_Turno });
        }

        /// <summary>Líneas quitadas de los pedidos, o de pedidos anulados, de la terminal en ese día y turno.</summary>
        public static List<Detalle_Orden_Pedido> Consultar_Eliminados(int Id_Terminal, string Fecha, int Id_Turno)
        {
            // Includes lines flagged as removed and every line of an annulled order, flagged or
            // not.
            return Lineas_Del_Turno("(d.Det_Eliminado = 1 OR o.Id_Estado = 58)", Id_Terminal, Fecha, Id_Turno);
        }

        /// <summary>
        /// Lines still in place whose price differs from the price at first save.
        /// </summary>
        public static List<Detalle_Orden_Pedido> Consultar_CambioPrecio(int Id_Terminal, string Fecha, int Id_Turno)
        {
            return Lineas_Del_Turno("d.Det_Eliminado = 0 AND d.Det_Precio <> d.Det_Precio_Original", Id_Terminal, Fecha, Id_Turno);
        }

        /// <summary>
        /// Lines still in place with a discount amount or percentage; complimentary lines are left
        /// to Consultar_Productos_Invitacion.
        /// </summary>
        public static List<Detalle_Orden_Pedido> Consultar_Precio_Descuento(int Id_Terminal, string Fecha, int Id_Turno)
        {
            return Lineas_Del_Turno("d.Det_Eliminado = 0 AND d.Det_Invitado = 0 AND (d.Det_ImpDescuento > 0 OR d.Det_PorDescuento > 0)",
                Id_Terminal, Fecha, Id_Turno);
        }

        /// <summary>
        /// Lines still in place that are marked complimentary.
        /// </summary>
        public static List<Detalle_Orden_Pedido> Consultar_Productos_Invitacion(int Id_Terminal, string Fecha, int Id_Turno)
        {
            return Lineas_Del_Turno("d.Det_Eliminado = 0 AND d.Det_Invitado = 1", Id_Terminal, Fecha, Id_Turno);
        }
    }
}
