// Stand-in for the receipt printer (the ticket printer device). A printer is a folder: it is online
// when its folder exists, and each printed ticket is written there as a new text file.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace VELRIVEX.Stubs
{
    public static class TicketPrinter
    {
        private static int secuencia;

        public static bool IsOnline(string folder)
        {
            return !string.IsNullOrEmpty(folder) && Directory.Exists(folder);
        }

        /// <summary>
        /// Writes the ticket to a new file in the printer's folder and returns its path, or null
        /// when the printer is not online.
        /// </summary>
        public static string Print(string folder, string text)
        {
            if (!IsOnline(folder))
                return null;

            byte[] contenido = new UTF8Encoding(false).GetBytes(text ?? string.Empty);
            string fecha = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            while (true)
            {
                string archivo = Path.Combine(folder, string.Format("ticket_{0}_{1:D4}.txt", fecha, Interlocked.Increment(ref secuencia)));
                try
                {
                    using (FileStream fs = new FileStream(archivo, FileMode.CreateNew, FileAccess.Write))
                    {
                        fs.Write(contenido, 0, contenido.Length);
                    }
                    return archivo;
                }
                catch (IOException) when (File.Exists(archivo))
                {
                }
            }
        }
    }
}
