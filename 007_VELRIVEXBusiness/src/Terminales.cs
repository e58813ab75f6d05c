/*
 * Reads terminal settings and the documents each terminal issues, and closes cash shifts.
 * Consultar_By_ID and Consultar share the Seleccion text and differ only in the WHERE clause they
 * append. Cierre_Turno locks and closes the latest open Turnos_Dia row of a date, then opens a new
 * row for the same shift, all in one transaction.
 */
using System.Collections.Generic;
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Terminales
    {
        /// <summary>
        /// Ends in a space so callers can append WHERE directly. A terminal without a printer gets
        /// Impresora.ID 0 through the LEFT JOIN and IFNULL, while the printer type name stays null.
        /// </summary>
        private const string Seleccion =
            "SELECT t.ID, t.Ter_Descripcion, t.Id_Sede, t.Id_Almacen, t.Id_ListaPrecio, t.Id_Moneda, t.Id_Cuenta_Banco, t.Id_TipoVenta, " +
            "t.Codigo_TipoVenta, t.Ter_ValidarFecha, t.Ter_PermitirFact, t.Ter_RCliente, t.Ter_Facturacion, t.Ter_MostrarProductos, " +
            "t.Ter_CierreTrabajador, t.Ter_MDescuento, t.Ter_MInvitacion, IFNULL(i.ID, 0) AS `Impresora.ID`, " +
            "IFNULL(i.Id_TipoImpresora, 0) AS `Impresora.Tipo_Impresora.ID`, ti.Tipi_Descripcion AS `Impresora.Tipo_Impresora.Nombre` " +
            "FROM Terminales t LEFT JOIN Impresora i ON i.ID = t.Id_Impresora LEFT JOIN Tipo_Impresora ti ON ti.ID = i.Id_TipoImpresora ";

        public static List<Entities.Ventas.Terminales> Consultar_By_ID(int ID)
        {
            return SqlHelper.Lista<Entities.Ventas.Terminales>(Seleccion + "WHERE t.ID = @ID", new { ID });
        }

        public static List<Entities.Ventas.Terminales> Consultar(int Id_Sede)
        {
            return SqlHelper.Lista<Entities.Ventas.Terminales>(Seleccion + "WHERE t.Id_Sede = @Id_Sede ORDER BY t.Ter_Descripcion", new { Id_Sede });
        }

        public static List<Entities.Ventas.Documentos_Terminal> Consultar_Documentos(int Id_Terminal)
        {
            // One row per document the terminal can issue, with its series and printer route, in
            // document ID order.
            return SqlHelper.Lista<Entities.Ventas.Documentos_Terminal>(
                "SELECT dt.Id_Documento, d.Doc_Abreviado, d.Doc_Sunat AS Sunat, dt.Id_Serie, dt.Ser_RutaImpresora, dt.Id_Tipo_Puerto " +
                "FROM Documentos_Terminal dt JOIN Documento d ON d.ID = dt.Id_Documento WHERE dt.Id_Terminal = @Id_Terminal ORDER BY dt.Id_Documento",
                new { Id_Terminal });
        }

        /// <summary>
        /// Cierra el turno abierto de la terminal en esa fecha ("dd/MM/yyyy") con el monto declarado
        /// y abre el siguiente con fecha de hoy. Devuelve la cantidad de turnos cerrados.
        /// </summary>
        public static int Cierre_Turno(int Id_Terminal, string Fecha, decimal Monto)
        {
            return SqlHelper.Transaccion(tr =>
            {
                // FOR UPDATE locks the row for the transaction, so two closings of the same
                // terminal wait on each other; ORDER BY ID DESC picks the newest open shift when
                // several exist.
                DataTable turno = SqlHelper.Consultar(tr,
                    "SELECT ID, Id_Turno FROM Turnos_Dia WHERE Id_Terminal = @Id_Terminal AND Tud_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y') " +
                    "AND Tud_Estado = 1 ORDER BY ID DESC LIMIT 1 FOR UPDATE", new { Id_Terminal, Fecha });
                if (turno.Rows.Count == 0)
                {
                    // With no open shift on that date, nothing is closed or opened and 0 is
                    // returned.
                    return 0;
                }
                // The update targets a single ID, so cerrados is at most 1.
                int cerrados = SqlHelper.Ejecutar(tr,
                    "UPDATE Turnos_Dia SET Tud_Estado = 0, Tud_MontoCierre = @Monto, Tud_FechaCierre = NOW() WHERE ID = @ID",
                    new { ID = turno.Rows[0]["ID"], Monto });
                // The new shift reuses the closed one's Id_Turno but is dated today, not Fecha, so
                // closing a past date's shift opens one dated today.
                SqlHelper.Ejecutar(tr, "INSERT INTO Turnos_Dia (Id_Terminal, Id_Turno, Tud_Fecha, Tud_Estado) VALUES (@Id_Terminal, @Id_Turno, CURDATE(), 1)",
                    new { Id_Terminal, Id_Turno = turno.Rows[0]["Id_Turno"] });
                return cerrados;
            });
        }
    }
}
