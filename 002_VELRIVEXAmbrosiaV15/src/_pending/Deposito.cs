using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public class Deposito : FormEditBase { public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
}
