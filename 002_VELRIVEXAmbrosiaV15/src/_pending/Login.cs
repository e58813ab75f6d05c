using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5
{
    public class Login : System.Windows.Forms.Form { }
}
