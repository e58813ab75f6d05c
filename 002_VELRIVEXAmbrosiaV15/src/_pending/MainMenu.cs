using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5
{
    public class MainMenu : System.Windows.Forms.Form { public static System.Windows.Forms.Form MainFrom; }
}
