namespace VELRIVEX.Utils.Orden_Pedido
{
    /// <summary>
    /// Qué dato del detalle del pedido se está cambiando en SB.Utilidades / SB.Digitar_Utilidad.
    /// </summary>
    public enum Enum_Utilidades
    {
        Nada,
        Precio,
        Cantidad
    }
}
