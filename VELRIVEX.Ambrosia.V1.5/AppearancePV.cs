using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5
{
    /// <summary>
    /// Aspecto de las ventanas del punto de venta.
    /// </summary>
    public static class AppearancePV
    {
        public static void ChangeSkin(Form form)
        {
            form.BackColor = Color.White;
        }
    }
}
