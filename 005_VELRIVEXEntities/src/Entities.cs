namespace VELRIVEX.Entities
{
    /// <summary>
    /// Elemento de las listas de los combos (tipos de documento, ubigeos, formas de pago, tarjetas,
    /// módulos, turnos, tipos de puerto ...). Valor es un dato numérico del elemento, por ejemplo
    /// el número de dígitos de un tipo de documento.
    /// </summary>
    public class Item
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int Valor { get; set; }
    }

    /// <summary>
    /// Distrito. Concatenado es el código de 6 dígitos; DepartamentoID, ProvinciaID y DistritoID son
    /// los códigos (Item.Codigo) de los combos de departamento, provincia y distrito.
    /// </summary>
    public class Ubigeo
    {
        public int ID { get; set; }
        public string DepartamentoID { get; set; }
        public string ProvinciaID { get; set; }
        public string DistritoID { get; set; }
        public string Departamento { get; set; }
        public string Provincia { get; set; }
        public string Distrito { get; set; }
        public string Concatenado { get; set; }
    }

    public class Empleado
    {
        public int ID { get; set; }
        public string Paterno { get; set; }
        public string Materno { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string ApellidosNombres { get; set; }
    }

    /// <summary>
    /// Empresa emisora de los comprobantes (Facturacion.EMISOR, Business.Entidad.Consultar).
    /// </summary>
    public class Entidad
    {
        public string Ruc { get; set; }
        public string NombreLargo { get; set; }
        public string NombreCorto { get; set; }
        public string Direccion { get; set; }
        public Ubigeo Ubigeo { get; set; } = new Ubigeo();
        public string Usuario_SOL { get; set; }
        public string Password_SOL { get; set; }
    }
}
