using System.Drawing;

namespace VELRIVEX.Ambrosia.V1._5.Properties
{
    /// <summary>
    /// Imágenes de los botones. Los archivos de imagen no están en el proyecto: cada una es una
    /// imagen transparente del tamaño de un icono.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Vacia()
        {
            return new Bitmap(32, 32);
        }

        internal static Bitmap aceptar
        {
            get { return Vacia(); }
        }

        internal static Bitmap cancelar
        {
            get { return Vacia(); }
        }

        internal static Bitmap teclado
        {
            get { return Vacia(); }
        }

        internal static Bitmap waiting
        {
            get { return Vacia(); }
        }

        internal static Bitmap Installing_Updates
        {
            get { return Vacia(); }
        }

        internal static Bitmap email_setting
        {
            get { return Vacia(); }
        }

        internal static Bitmap comentario
        {
            get { return Vacia(); }
        }

        internal static Bitmap backspace_arrow
        {
            get { return Vacia(); }
        }

        internal static Bitmap return_option
        {
            get { return Vacia(); }
        }
    }
}
