namespace VELRIVEX.Entities
{
    /// <summary>
    /// Resultado de la consulta de un documento de identidad (RENIEC / SUNAT).
    /// </summary>
    public class Contribuyente
    {
        public bool success { get; set; }
        public string ruc { get; set; }
        public string nombres { get; set; }
        public string apellido_paterno { get; set; }
        public string apellido_materno { get; set; }
        public string nombre_o_razon_social { get; set; }
        public string direccion { get; set; }
        public string direccion_completa { get; set; }
        public string ubigeo { get; set; }
        public string informacion_resultado { get; set; }
    }
}
