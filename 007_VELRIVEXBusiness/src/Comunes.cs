/*
 * Fills the combo catalogs. Most queries return Item rows whose Codigo is the ID cast to text,
 * while others return branches or a DataTable. Some are filtered by the user, terminal, company or
 * sede passed in, and the rest return the whole table.
 */
using System.Collections.Generic;
using System.Data;
using VELRIVEX.Entities;
using VELRIVEX.Entities.General;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    /// <summary>
    /// Catálogos que llenan los combos (Item: Codigo, Nombre, Valor).
    /// </summary>
    public static class Comunes
    {
        public static List<Sucursal> Search_User_Subsidiary(int Id_Usuario)
        {
            // Returns only branches linked to the user through Usuario_Sucursal.
            return SqlHelper.Lista<Sucursal>(
                "SELECT s.ID, s.Codigo, s.Direccion FROM Sucursal s JOIN Usuario_Sucursal us ON us.Id_Sucursal = s.ID " +
                "WHERE us.Id_Usuario = @Id_Usuario ORDER BY s.ID", new { Id_Usuario });
        }

        public static List<Item> Consultar_Condicion_Pagos_Terminal(int Id_Terminal)
        {
            // The order follows the terminal's own Orden column, not the condition ID.
            return SqlHelper.Lista<Item>(
                "SELECT c.ID, CAST(c.ID AS CHAR) AS Codigo, c.Pag_Descripcion AS Nombre FROM Terminal_Condicion_Pago tc " +
                "JOIN Condicion_Pago c ON c.ID = tc.Id_Condicion WHERE tc.Id_Terminal = @Id_Terminal ORDER BY tc.Orden", new { Id_Terminal });
        }

        /// <summary>Impuestos; un código vacío los trae todos.</summary>
        public static DataTable Consultar_Impuesto(string Imp_Codigo)
        {
            // A null code is turned into empty text, so a null code also returns every tax.
            return SqlHelper.Consultar(
                "SELECT ID, Imp_Codigo, Imp_Nombre, Imp_CodSunat, Imp_Internacional, Imp_Porcentaje FROM Impuesto " +
                "WHERE @Imp_Codigo = '' OR Imp_Codigo = @Imp_Codigo ORDER BY ID", new { Imp_Codigo = Imp_Codigo ?? string.Empty });
        }

        public static List<Item> Consultar_Tarjetas()
        {
            // Unfiltered, and Codigo is the ID as text.
            return SqlHelper.Lista<Item>("SELECT ID, CAST(ID AS CHAR) AS Codigo, Tar_Nombre AS Nombre FROM Tarjetas ORDER BY ID");
        }

        /// <summary>Documentos de identidad; Valor es la cantidad de dígitos.</summary>
        public static List<Item> Consultar_TipoDocumento()
        {
            return SqlHelper.Lista<Item>("SELECT ID, CAST(ID AS CHAR) AS Codigo, Nombre, Digitos AS Valor FROM Tipo_Documento ORDER BY ID");
        }

        public static List<Item> Consultar_Tipo_Clientes(int Id_Empresa)
        {
            // Limited to the given company's customer types.
            return SqlHelper.Lista<Item>(
                "SELECT ID, CAST(ID AS CHAR) AS Codigo, Nombre FROM Tipo_Cliente WHERE Id_Empresa = @Id_Empresa ORDER BY ID", new { Id_Empresa });
        }

        public static DataTable Consultar_Empleados(int Id_Empresa)
        {
            // Only employees with Estado 1 are listed. CONCAT_WS skips NULL parts, so a missing
            // Materno gives "Paterno Nombre" without a double space, and the list is sorted by
            // that full name.
            return SqlHelper.Consultar(
                "SELECT ID, CONCAT_WS(' ', Paterno, Materno, Nombre) AS Emple_ApellidosNombres FROM Empleado " +
                "WHERE Id_Empresa = @Id_Empresa AND Estado = 1 ORDER BY Emple_ApellidosNombres", new { Id_Empresa });
        }

        /// <summary>Turnos de la sede; Codigo es el ID del turno.</summary>
        public static List<Item> Search_Turn(int Id_Sede)
        {
            // Nombre joins code and description, so code M with description Mañana gives "M -
            // Mañana".
            return SqlHelper.Lista<Item>(
                "SELECT ID, CAST(ID AS CHAR) AS Codigo, CONCAT(Tur_Codigo, ' - ', Tur_Descripcion) AS Nombre FROM Turno " +
                "WHERE Id_Sede = @Id_Sede ORDER BY ID", new { Id_Sede });
        }

        /// <summary>Módulos de arranque de la estación; Codigo es el valor de TipoModulos.</summary>
        public static List<Item> Consultar_Modulos()
        {
            // Unlike the other Item lists, Codigo here is the stored column, not the ID.
            return SqlHelper.Lista<Item>("SELECT ID, Codigo, Nombre FROM Modulos ORDER BY ID");
        }
    }
}
