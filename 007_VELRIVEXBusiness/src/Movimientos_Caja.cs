using System;
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Movimientos_Caja
    {
        /// <summary>
        /// Movimientos de caja de la sede entre dos fechas ("dd/MM/yyyy") cuya descripción contiene el
        /// texto. Tipo, empleado, terminal, turno o movimiento 0 significa todos.
        /// </summary>
        public static List<Entities.Finanzas.Movimientos_Caja> Consultar(int Id_Sede, int Id_TipoMovimiento, string Fecha_Inicio, string Fecha_Fin,
            string Descripcion, int Id_Empleado, int Id_Terminal, int Id_Turno, int ID)
        {
            return SqlHelper.Lista<Entities.Finanzas.Movimientos_Caja>(
                "SELECT ID, Id_TipoMovimiento, DATE_FORMAT(Mov_Fecha, '%d/%m/%Y') AS Mov_Fecha, Mov_Hora, Mov_Descripcion, Mov_Monto FROM Movimientos_Caja " +
                "WHERE Id_Sede = @Id_Sede AND Mov_Fecha BETWEEN STR_TO_DATE(@Fecha_Inicio, '%d/%m/%Y') AND STR_TO_DATE(@Fecha_Fin, '%d/%m/%Y') " +
                "AND Mov_Descripcion LIKE CONCAT('%', @Descripcion, '%') AND (@Id_TipoMovimiento = 0 OR Id_TipoMovimiento = @Id_TipoMovimiento) " +
                "AND (@Id_Empleado = 0 OR Id_Empleado = @Id_Empleado) AND (@Id_Terminal = 0 OR Id_Terminal = @Id_Terminal) " +
                "AND (@Id_Turno = 0 OR Id_Turno = @Id_Turno) AND (@ID = 0 OR ID = @ID) ORDER BY Mov_Fecha, Mov_Hora, ID",
                new { Id_Sede, Id_TipoMovimiento, Fecha_Inicio, Fecha_Fin, Descripcion = Descripcion ?? string.Empty, Id_Empleado, Id_Terminal, Id_Turno, ID });
        }

        /// <summary>
        /// Registra un movimiento de caja (1 depósito, 2 retiro) en la sede de la terminal, con la
        /// fecha del turno y la hora actual. Devuelve el ID del movimiento.
        /// </summary>
        public static int Insertar(int Id_TipoMovimiento, int Id_Terminal, int Id_Turno, DateTime Fecha, string Descripcion, decimal Monto, int Id_Empleado)
        {
            return SqlHelper.Insertar(
                "INSERT INTO Movimientos_Caja (Id_Sede, Id_Terminal, Id_Turno, Id_TipoMovimiento, Mov_Fecha, Mov_Hora, Mov_Descripcion, Mov_Monto, Id_Empleado) " +
                "SELECT t.Id_Sede, t.ID, @Id_Turno, @Id_TipoMovimiento, @Fecha, DATE_FORMAT(NOW(), '%H:%i:%s'), @Descripcion, @Monto, @Id_Empleado " +
                "FROM Terminales t WHERE t.ID = @Id_Terminal",
                new { Id_TipoMovimiento, Id_Terminal, Id_Turno, Fecha = Fecha.Date, Descripcion = Descripcion ?? string.Empty, Monto, Id_Empleado });
        }
    }
}
