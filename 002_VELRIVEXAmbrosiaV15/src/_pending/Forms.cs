using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5
{
    public class Login : System.Windows.Forms.Form { }
    public class MainMenu : System.Windows.Forms.Form { public static System.Windows.Forms.Form MainFrom; }
}
namespace VELRIVEX.Ambrosia.V1._5.Herramientas
{
    public class Select_Sucursal : FormEditBase { public System.Collections.Generic.List<VELRIVEX.Entities.General.Sucursal> lstSubsidiary; }
}
namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Pendientes_Tipo_1 : System.Windows.Forms.Form { public Pendientes_Tipo_1(int modulo) { } }
    public class Clientes : GlobalForms.Consultar_Anexo { }
    public class Digitar_Utilidad : FormEditBase { public VELRIVEX.Utils.Orden_Pedido.Enum_Utilidades utilidad; public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
    public class Comentario_Manual : FormEditBase { public DevExpress.XtraEditors.MemoEdit txt_comentario = new DevExpress.XtraEditors.MemoEdit(); }
}
namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public class Deposito : FormEditBase { public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
    public class Arqueo : FormEditBase { public System.Windows.Forms.Label lbl_terminal = new System.Windows.Forms.Label(); public string sFecha; public int iCajero; }
    public class Anular_Documento : FormEditBase { }
}
