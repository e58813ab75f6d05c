using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.SB
{
    public class Pendientes_Tipo_1 : System.Windows.Forms.Form { public Pendientes_Tipo_1(int modulo) { } }
}
