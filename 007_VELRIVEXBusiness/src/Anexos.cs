/*
 * Reads and saves rows of the Anexos table through SqlHelper. The queries give joined client and
 * ubigeo columns dotted aliases, so Mapear fills the nested Id_Cliente and Id_Ubigeo objects of
 * each entity. INSERT and UPDATE share one SET clause. Their parameters come from Llaves first and
 * then from the entity itself.
 */
using System.Collections.Generic;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Anexos
    {
        private const string Campos =
            "Id_Cliente = @Id_Cliente, Ane_Descripcion = @Ane_Descripcion, " +
            "Ane_Documento = IFNULL(@Ane_Documento, (SELECT c.Cli_Ruc FROM Clientes c WHERE c.ID = @Id_Cliente)), " +
            "Ane_Direccion = @Ane_Direccion, Ane_DireccionRef = @Ane_DireccionRef, Ane_Contacto = @Ane_Contacto, " +
            "Ane_Telefono = @Ane_Telefono, Ane_Email = @Ane_Email, Id_Ubigeo = NULLIF(@Id_Ubigeo, 0)";

        /// <summary>
        /// Anexos de la empresa cuyo código o número de documento es el dado, con su cliente y ubigeo.
        /// </summary>
        public static List<Entities.Ventas.Anexos> Consultar_By_Codigo(int Id_Empresa, string Codigo)
        {
            // The code must equal either Ane_Codigo or Ane_Documento exactly. The inner join drops
            // anexos without a client. When the left joins find no ubigeo, every Id_Ubigeo column
            // is NULL and Mapear creates no ubigeo object. Concatenado is filled from DistritoID.
            return SqlHelper.Lista<Entities.Ventas.Anexos>(
                "SELECT a.ID, a.Ane_Descripcion, a.Ane_Documento, a.Ane_Direccion, a.Ane_DireccionRef, a.Ane_Contacto, a.Ane_Telefono, " +
                "a.Ane_Email, td.Cod_Sunat AS TipoDocSunat, c.ID AS `Id_Cliente.ID`, c.Cli_Nombre AS `Id_Cliente.Cli_Nombre`, " +
                "c.Cli_Ruc AS `Id_Cliente.Cli_Ruc`, c.Id_TipoDocumento AS `Id_Cliente.Id_TipoDocumento`, " +
                "c.Cli_AgenteRetencion AS `Id_Cliente.Cli_AgenteRetencion`, u.ID AS `Id_Ubigeo.ID`, u.DepartamentoID AS `Id_Ubigeo.DepartamentoID`, " +
                "u.ProvinciaID AS `Id_Ubigeo.ProvinciaID`, u.DistritoID AS `Id_Ubigeo.DistritoID`, u.Departamento AS `Id_Ubigeo.Departamento`, " +
                "u.Provincia AS `Id_Ubigeo.Provincia`, u.Distrito AS `Id_Ubigeo.Distrito`, u.DistritoID AS `Id_Ubigeo.Concatenado` " +
                "FROM Anexos a JOIN Clientes c ON c.ID = a.Id_Cliente LEFT JOIN Tipo_Documento td ON td.ID = c.Id_TipoDocumento " +
                "LEFT JOIN Ubigeo u ON u.ID = a.Id_Ubigeo WHERE c.Id_Empresa = @Id_Empresa AND (a.Ane_Codigo = @Codigo OR a.Ane_Documento = @Codigo)",
                new { Id_Empresa, Codigo });
        }

        /// <summary>
        /// Anexos de clientes activos de la empresa cuyo nombre, documento o código contiene el filtro;
        /// un filtro vacío los trae todos.
        /// </summary>
        public static List<Entities.Ventas.Anexos> Buscar(int Id_Empresa, string Filtro)
        {
            // A null filter becomes "", and LIKE '%%' then matches every row. CONCAT_WS skips NULL
            // parts, so an anexo without a code or document can still be found by its description.
            return SqlHelper.Lista<Entities.Ventas.Anexos>(
                "SELECT a.ID, a.Ane_Descripcion, a.Ane_Documento, a.Ane_Direccion, a.Ane_Email, td.Cod_Sunat AS TipoDocSunat, " +
                "c.ID AS `Id_Cliente.ID`, c.Id_TipoDocumento AS `Id_Cliente.Id_TipoDocumento`, c.Cli_AgenteRetencion AS `Id_Cliente.Cli_AgenteRetencion`, " +
                "u.Departamento AS `Id_Ubigeo.Departamento`, u.Provincia AS `Id_Ubigeo.Provincia`, u.Distrito AS `Id_Ubigeo.Distrito`, " +
                "u.DistritoID AS `Id_Ubigeo.Concatenado` FROM Anexos a JOIN Clientes c ON c.ID = a.Id_Cliente " +
                "LEFT JOIN Tipo_Documento td ON td.ID = c.Id_TipoDocumento LEFT JOIN Ubigeo u ON u.ID = a.Id_Ubigeo " +
                "WHERE c.Id_Empresa = @Id_Empresa AND c.Cli_Estado = 1 AND CONCAT_WS(' ', a.Ane_Descripcion, a.Ane_Documento, a.Ane_Codigo) LIKE CONCAT('%', @Filtro, '%') " +
                "ORDER BY a.Ane_Descripcion", new { Id_Empresa, Filtro = (Filtro ?? string.Empty).Trim() });
        }

        /// <summary>Graba el anexo y devuelve su ID; sin documento toma el de su cliente.</summary>
        public static int Insertar(Entities.Ventas.Anexos oAnexo)
        {
            // Llaves is passed first so that its integer Id_Cliente and Id_Ubigeo take those
            // parameter names before the entity's same-named object properties. With no client,
            // @Id_Cliente is 0, the subquery finds no row, and a missing document stays NULL.
            return SqlHelper.Insertar("INSERT INTO Anexos SET " + Campos, Llaves(oAnexo), oAnexo);
        }

        public static int Actualizar(Entities.Ventas.Anexos oAnexo)
        {
            // Returns the affected-row count; @ID comes from the entity because Llaves has no ID
            // property.
            return SqlHelper.Ejecutar("UPDATE Anexos SET " + Campos + " WHERE ID = @ID", Llaves(oAnexo), oAnexo);
        }

        private static object Llaves(Entities.Ventas.Anexos oAnexo)
        {
            // A null nested object becomes 0, which Campos stores as NULL for the ubigeo.
            return new { Id_Cliente = oAnexo.Id_Cliente?.ID ?? 0, Id_Ubigeo = oAnexo.Id_Ubigeo?.ID ?? 0 };
        }
    }
}
