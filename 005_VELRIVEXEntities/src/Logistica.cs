/*
 * Holds an exchange rate as separate buying and selling decimal values.
 */
namespace VELRIVEX.Entities.Logistica
{
    public class TipoCambio
    {
        public decimal Compra { get; set; }
        public decimal Venta { get; set; }
    }
}
