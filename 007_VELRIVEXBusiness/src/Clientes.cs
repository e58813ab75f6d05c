/*
 * Writes and looks up customers. Insert and update share one SET list, so both write the same
 * columns. The nested ubigeo is flattened to its ID, and a customer without one is stored with
 * NULL.
 */
using System.Collections.Generic;
using System.Data;
using VELRIVEX.Utils;

namespace VELRIVEX.Business
{
    public static class Clientes
    {
        /// <summary>
        /// NULLIF turns an Id_Ubigeo of 0 into NULL. For example, a customer with no ubigeo is
        /// passed as 0 and saved with NULL.
        /// </summary>
        private const string Campos =
            "Id_Empresa = @Id_Empresa, Cli_Codigo = @Cli_Codigo, Cli_Nombre = @Cli_Nombre, Cli_Apellidos = @Cli_Apellidos, Cli_Ruc = @Cli_Ruc, " +
            "Cli_Direccion = @Cli_Direccion, Cli_Telefono = @Cli_Telefono, Cli_Contacto = @Cli_Contacto, Cli_Estado = @Cli_Estado, " +
            "Cli_AgenteRetencion = @Cli_AgenteRetencion, Id_TipoCliente = @Id_TipoCliente, Id_TipoDocumento = @Id_TipoDocumento, " +
            "Id_Ubigeo = NULLIF(@Id_Ubigeo, 0)";

        public static bool Existe(int Id_TipoDocumento, string Cli_Ruc)
        {
            // Counts matching rows across every company, since no Id_Empresa is checked, and any
            // count above zero gives true.
            return System.Convert.ToInt32(SqlHelper.Escalar(
                "SELECT COUNT(*) FROM Clientes WHERE Id_TipoDocumento = @Id_TipoDocumento AND Cli_Ruc = @Cli_Ruc",
                new { Id_TipoDocumento, Cli_Ruc })) > 0;
        }

        /// <summary>Graba el cliente y devuelve su ID.</summary>
        public static int Insertar(Entities.Ventas.Clientes oCliente)
        {
            // Id_Ubigeo is taken from the nested ubigeo's ID, or 0 when that object is null,
            // instead of from the entity itself.
            return SqlHelper.Insertar("INSERT INTO Clientes SET " + Campos, new { Id_Ubigeo = oCliente.Id_Ubigeo?.ID ?? 0 }, oCliente);
        }

        public static int Actualizar(Entities.Ventas.Clientes oCliente)
        {
            // Follows the same Id_Ubigeo rule as the insert, and the row is matched on the
            // entity's ID.
            return SqlHelper.Ejecutar("UPDATE Clientes SET " + Campos + " WHERE ID = @ID", new { Id_Ubigeo = oCliente.Id_Ubigeo?.ID ?? 0 }, oCliente);
        }

        public static List<Entities.Ventas.Clientes> Consultar_By_Ruc(int Id_Empresa, string Cli_Ruc)
        {
            // The ubigeo comes back only as its ID, under the alias Id_Ubigeo.ID.
            return SqlHelper.Lista<Entities.Ventas.Clientes>(
                "SELECT c.ID, c.Id_Empresa, c.Cli_Codigo, c.Cli_Nombre, c.Cli_Apellidos, c.Cli_Ruc, c.Cli_Direccion, c.Cli_Telefono, " +
                "c.Cli_Contacto, c.Cli_Estado, c.Cli_AgenteRetencion, c.Id_TipoCliente, c.Id_TipoDocumento, c.Id_Ubigeo AS `Id_Ubigeo.ID` " +
                "FROM Clientes c WHERE c.Id_Empresa = @Id_Empresa AND c.Cli_Ruc = @Cli_Ruc",
                new { Id_Empresa, Cli_Ruc });
        }

        /// <summary>Una fila si el anexo existe.</summary>
        public static DataTable Verificar_Anexo(int ID)
        {
            return SqlHelper.Consultar("SELECT ID FROM Anexos WHERE ID = @ID", new { ID });
        }
    }
}
