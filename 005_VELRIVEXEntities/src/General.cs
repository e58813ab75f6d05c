namespace VELRIVEX.Entities.General
{
    /// <summary>
    /// Sucursal (sede, local) de la empresa.
    /// </summary>
    public class Sucursal
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Direccion { get; set; }
    }

    public class Empresa
    {
    }

    /// <summary>
    /// Moneda; Descripcion es su símbolo.
    /// </summary>
    public class Moneda
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
    }
}
