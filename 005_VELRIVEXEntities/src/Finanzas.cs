namespace VELRIVEX.Entities.Finanzas
{
    public class Liquidacion
    {
    }

    /// <summary>
    /// Movimiento de caja (Id_TipoMovimiento 1 depósito, 2 retiro).
    /// </summary>
    public class Movimientos_Caja
    {
        public int ID { get; set; }
        public int Id_TipoMovimiento { get; set; }
        public string Mov_Fecha { get; set; }
        public string Mov_Hora { get; set; }
        public string Mov_Descripcion { get; set; }
        public decimal Mov_Monto { get; set; }
    }

    /// <summary>
    /// Línea del arqueo de caja: cantidad de billetes o monedas de una denominación.
    /// </summary>
    public class Arqueo_Caja
    {
        public string Arq_Descripcion { get; set; }
        public decimal Arq_Denominacion { get; set; }
        public int Arq_Cantidad { get; set; }
        public decimal Arq_Total { get; set; }
    }
}
