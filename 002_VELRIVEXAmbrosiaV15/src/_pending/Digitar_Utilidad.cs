using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Digitar_Utilidad : FormEditBase { public VELRIVEX.Utils.Orden_Pedido.Enum_Utilidades utilidad; public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
}
