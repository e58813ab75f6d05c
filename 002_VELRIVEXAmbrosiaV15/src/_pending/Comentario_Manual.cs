using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Comentario_Manual : FormEditBase { public DevExpress.XtraEditors.MemoEdit txt_comentario = new DevExpress.XtraEditors.MemoEdit(); }
}
