namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>
    /// Da a los formularios de SB (Mesas, Kitchen_Display, KD_dialog) los enums del pedido
    /// (Orden_Pedido.Estado_Pedido, Enum_Tipo_Pedido, MesaEstado), que son los de
    /// VELRIVEX.Entities.Ventas.Orden_Pedido.
    /// </summary>
    public class Orden_Pedido : VELRIVEX.Entities.Ventas.Orden_Pedido
    {
    }
}
