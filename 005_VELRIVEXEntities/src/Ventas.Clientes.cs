/*
 * Customer records and the billing identities (annexes) attached to them. Each Anexos nests a
 * whole Clientes object, not an id, and both types nest a Ubigeo. All nested objects start as
 * empty instances, so a freshly built record can have fields such as its district codes set
 * directly without creating them first.
 */
namespace VELRIVEX.Entities.Ventas
{
    public class Clientes
    {
        public int ID { get; set; }
        public int Id_Empresa { get; set; }
        public string Cli_Codigo { get; set; }
        public string Cli_Nombre { get; set; }
        public string Cli_Apellidos { get; set; }
        public string Cli_Ruc { get; set; }
        public string Cli_Direccion { get; set; }
        public string Cli_Telefono { get; set; }
        public string Cli_Contacto { get; set; }
        public int Cli_Estado { get; set; }
        public int Cli_AgenteRetencion { get; set; }
        public int Id_TipoCliente { get; set; }
        /// <summary>1 DNI, 3 RUC, 6 sin documento.</summary>
        public int Id_TipoDocumento { get; set; }
        /// <summary>
        /// Starts as an empty Ubigeo, so it is non-null on a new customer until something assigns
        /// null to it.
        /// </summary>
        public Ubigeo Id_Ubigeo { get; set; } = new Ubigeo();
    }

    /// <summary>
    /// Identidad de facturación (nombre, documento y dirección) de un cliente.
    /// </summary>
    public class Anexos
    {
        public int ID { get; set; }
        /// <summary>
        /// The annex reaches its customer through this nested object; a new annex carries an empty
        /// Clientes whose ID is 0.
        /// </summary>
        public Clientes Id_Cliente { get; set; } = new Clientes();
        public string Ane_Descripcion { get; set; }
        public string Ane_Documento { get; set; }
        public string Ane_Direccion { get; set; }
        public string Ane_DireccionRef { get; set; }
        public string Ane_Contacto { get; set; }
        public string Ane_Telefono { get; set; }
        public string Ane_Email { get; set; }
        /// <summary>Código SUNAT del documento de identidad (1 DNI, 6 RUC).</summary>
        public string TipoDocSunat { get; set; }
        public Ubigeo Id_Ubigeo { get; set; } = new Ubigeo();
    }
}
