using System.IO;
using VELRIVEX.Utils;

namespace VELRIVEX.GlobalForms
{
    public static class Helper
    {
        /// <summary>
        /// Deja lista la carpeta Globales.DIR_SCRIPTS_UPGRADE de los scripts de actualización de la
        /// base de datos. El programa no trae scripts incrustados, así que no escribe ninguno.
        /// </summary>
        public static void CreateScritps()
        {
            Directory.CreateDirectory(Globales.DIR_SCRIPTS_UPGRADE);
        }

        public static bool EstaEnLineaLaImpresora(string ruta)
        {
            return Utils.Imprimir.Ticket.EstaEnLinea(ruta);
        }
    }
}
