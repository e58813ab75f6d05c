using System.Windows.Forms;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Mensajes al usuario de las ventanas de mantenimiento.
    /// </summary>
    public static class SysDialogs
    {
        public static void ShowWarningMessage(string message)
        {
            MessageBox.Show(message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Pregunta Sí/No; true cuando el usuario responde Sí.
        /// </summary>
        public static bool ShowQueseMessage(string message)
        {
            return MessageBox.Show(message, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// Mensajes al usuario de las ventanas del punto de venta.
    /// </summary>
    public static class SysDialogs_OP
    {
        public static void ShowWarningMessage(string message)
        {
            SysDialogs.ShowWarningMessage(message);
        }

        public static void ShowErrorMessage(string message)
        {
            SysDialogs.ShowErrorMessage(message);
        }

        public static bool ShowQueseMessage(string message)
        {
            return SysDialogs.ShowQueseMessage(message);
        }
    }
}
