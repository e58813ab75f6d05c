/*
 * Builds the data for the shift-close report as three SQL queries, each returning a DataTable
 * through SqlHelper.Consultar. The shared fragment Ventas_Del_Dia limits invoices to one terminal
 * and date, and optionally to a shift and worker. Each method appends its own conditions and
 * passes its parameters by name in an anonymous object. The two summary queries return one row per
 * idReg, built with UNION ALL, so callers read values by row.
 */
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>
    /// Consultas del reporte de cierre de turno. En todas, un turno o trabajador 0 significa
    /// todos, y la fecha llega como texto "dd/MM/yyyy".
    /// </summary>
    public static class Cierre_Turno
    {
        private const string Ventas_Del_Dia =
            "FROM Facturacion f WHERE f.Id_Terminal = @Id_Terminal AND f.Vent_FechaDoc = STR_TO_DATE(@Fecha, '%d/%m/%Y') " +
            "AND (@Id_Turno = 0 OR f.Id_Turno = @Id_Turno) AND (@Id_Trabajador = 0 OR f.Id_Empleado = @Id_Trabajador)";

        /// <summary>Artículos vendidos (cantidad y total) con su stock actual en el almacén.</summary>
        public static DataTable Consultar_Movimientos_Ventas(int Id_Turno, int Id_Sede, string Fecha, int Id_Terminal, int Id_Trabajador, int Id_Almacen)
        {
            // Sums the invoice lines of the sede per article, excluding invoices in state 51. The
            // LEFT JOIN on Stock shows 0 for articles with no stock row in that almacén.
            // Stock_Actual is in GROUP BY because it is selected without an aggregate.
            return SqlHelper.Consultar(
                "SELECT a.Art_Codigo, a.Art_Descripcion, SUM(d.Det_Cantidad) AS Cantidad, SUM(d.Det_Total) AS Total, " +
                "IFNULL(s.Stock_Actual, 0) AS Stock_Actual " +
                "FROM Detalle_Facturacion d JOIN Articulo a ON a.ID = d.Id_Articulo " +
                "LEFT JOIN Stock s ON s.Id_Articulo = a.ID AND s.Id_Almacen = @Id_Almacen " +
                "WHERE d.Id_Facturacion IN (SELECT f.ID " + Ventas_Del_Dia + " AND f.Id_Sede = @Id_Sede AND f.Id_Estado <> 51) " +
                "GROUP BY a.ID, a.Art_Codigo, a.Art_Descripcion, s.Stock_Actual ORDER BY a.Art_Descripcion",
                new { Id_Turno, Id_Sede, Fecha, Id_Terminal, Id_Trabajador, Id_Almacen });
        }

        /// <summary>
        /// Resumen de un tipo de documento. idReg: 1 cantidad emitida, 2 primer número, 3 último
        /// número, 4 anulados, 5 sub total, 6 IGV, 7 total, 8 al contado, 9 al crédito.
        /// </summary>
        public static DataTable Consultar_Documentos_Resumen(int Id_Turno, int Id_Documento, string Fecha, int Id_Terminal, int Id_Trabajador)
        {
            // Includes annulled documents, so the count and the first and last numbers cover every
            // document of the type.
            string docs = Ventas_Del_Dia + " AND f.Id_Documento = @Id_Documento";
            // Drops state 51, which row 4 counts as 'Anulados', so the money rows leave annulled
            // documents out.
            string validos = docs + " AND f.Id_Estado <> 51";
            // Each branch is an aggregate without GROUP BY, so all nine rows come back even with
            // no documents, holding zeros or empty text. MIN and MAX compare serie-correlativo as
            // text, so "B001-9" sorts after "B001-10". Rows 8 and 9 split row 7 by whether
            // Id_CondicionPago is 2.
            return SqlHelper.Consultar(
                "SELECT 1 AS idReg, 'Documentos emitidos' AS Dsc, COUNT(*) AS ValorEntero, '' AS ValorTesto, 0.00 AS ValorMoney " + docs +
                " UNION ALL SELECT 2, 'Desde', 0, IFNULL(MIN(CONCAT(f.Vent_Serie, '-', f.Vent_Correlativo)), ''), 0 " + docs +
                " UNION ALL SELECT 3, 'Hasta', 0, IFNULL(MAX(CONCAT(f.Vent_Serie, '-', f.Vent_Correlativo)), ''), 0 " + docs +
                " UNION ALL SELECT 4, 'Anulados', COUNT(*), '', 0 " + docs + " AND f.Id_Estado = 51" +
                " UNION ALL SELECT 5, 'Sub Total', 0, '', IFNULL(SUM(f.Vent_SubTotal), 0) " + validos +
                " UNION ALL SELECT 6, 'IGV', 0, '', IFNULL(SUM(f.Vent_Igv), 0) " + validos +
                " UNION ALL SELECT 7, 'Total', 0, '', IFNULL(SUM(f.Vent_Total), 0) " + validos +
                " UNION ALL SELECT 8, 'Contado', 0, '', IFNULL(SUM(f.Vent_Total), 0) " + validos + " AND f.Id_CondicionPago <> 2" +
                " UNION ALL SELECT 9, 'Crédito', 0, '', IFNULL(SUM(f.Vent_Total), 0) " + validos + " AND f.Id_CondicionPago = 2",
                new { Id_Turno, Id_Documento, Fecha, Id_Terminal, Id_Trabajador });
        }

        /// <summary>
        /// Resumen de cobros. idReg: 1 efectivo, 2 tarjetas y otros, 3 total cobrado, 4 crédito,
        /// 5 total de ventas, 6 efectivo en caja (efectivo más depósitos menos retiros).
        /// </summary>
        public static DataTable Consultar_Resumen_X(int Id_Turno, int Id_Empresa, string Fecha, int Id_Terminal, int Id_Trabajador)
        {
            // Payments of the empresa's non-annulled invoices for that day and terminal.
            string pagos = "FROM Forma_Pago p WHERE p.Id_Facturacion IN (SELECT f.ID " + Ventas_Del_Dia +
                " AND f.Id_Empresa = @Id_Empresa AND f.Id_Estado <> 51)";
            string movimientos = "FROM Movimientos_Caja m WHERE m.Id_Terminal = @Id_Terminal AND m.Mov_Fecha = STR_TO_DATE(@Fecha, '%d/%m/%Y') " +
                "AND (@Id_Turno = 0 OR m.Id_Turno = @Id_Turno)";
            // All three sums subtract FP_Vuelto. Conditions 1, 2 and the rest split the payments,
            // so row 5 covers every payment.
            string efectivo = "(SELECT IFNULL(SUM(p.FP_Monto - p.FP_Vuelto), 0) " + pagos + " AND p.Id_Condicion = 1)";
            string otros = "(SELECT IFNULL(SUM(p.FP_Monto - p.FP_Vuelto), 0) " + pagos + " AND p.Id_Condicion NOT IN (1, 2))";
            string credito = "(SELECT IFNULL(SUM(p.FP_Monto - p.FP_Vuelto), 0) " + pagos + " AND p.Id_Condicion = 2)";
            // Movements filter by terminal, date and shift only, not by worker. Type 1 adds and
            // any other type subtracts: a deposit of 100 and a withdrawal of 30 give 70.
            string neto = "(SELECT IFNULL(SUM(CASE m.Id_TipoMovimiento WHEN 1 THEN m.Mov_Monto ELSE -m.Mov_Monto END), 0) " + movimientos + ")";
            // Rows 3, 5 and 6 repeat the subqueries rather than reusing earlier rows. For example,
            // efectivo 200 plus net movements 70 gives 270 in row 6.
            return SqlHelper.Consultar(
                "SELECT 1 AS idReg, 'Efectivo' AS Dsc, " + efectivo + " AS ValorMoney" +
                " UNION ALL SELECT 2, 'Tarjetas y otros', " + otros +
                " UNION ALL SELECT 3, 'Total cobrado', " + efectivo + " + " + otros +
                " UNION ALL SELECT 4, 'Crédito', " + credito +
                " UNION ALL SELECT 5, 'Total ventas', " + efectivo + " + " + otros + " + " + credito +
                " UNION ALL SELECT 6, 'Efectivo en caja', " + efectivo + " + " + neto,
                new { Id_Turno, Id_Empresa, Fecha, Id_Terminal, Id_Trabajador });
        }
    }
}
