using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Mask
{
    /// <summary>
    /// Aspecto de las ventanas de administración.
    /// </summary>
    public static class AppearanceOP
    {
        public static void ChangeSkin(Form form)
        {
            form.BackColor = Color.WhiteSmoke;
        }
    }
}
