using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VELRIVEX.Stubs;

namespace VELRIVEX.Utils.Imprimir
{
    /// <summary>
    /// Ticket de 40 columnas: las líneas se arman en un texto y ImprimirTicket lo envía a la
    /// impresora de la ruta dada. El logo, el QR, el corte y la apertura del cajón quedan como
    /// líneas marcadoras ([LOGO archivo], [QR datos], [CORTE], [ABRE CAJON]).
    /// </summary>
    public class Ticket
    {
        public const int Ancho = 40;

        private readonly StringBuilder contenido = new StringBuilder();
        private readonly string rutaImpresora;
        private string qr;

        public Ticket(int tipoImpresora, string rutaImpresora, int tipoPuerto)
        {
            this.rutaImpresora = rutaImpresora;
        }

        /// <summary>Archivo del logo; se imprime al inicio del ticket.</summary>
        public string ImagePath { get; set; }

        /// <summary>Datos del código QR; se imprime en el punto del ticket donde se asigna.</summary>
        public string PrintQR
        {
            get { return qr; }
            set
            {
                qr = value;
                AgregarLinea(string.Format("[QR {0}]", value));
            }
        }

        public void TextoCentro(string texto, bool negrita = false, bool grande = false)
        {
            foreach (string parte in Partir(texto, Ancho))
            {
                string linea = parte.Trim();
                AgregarLinea(new string(' ', (Ancho - linea.Length) / 2) + linea);
            }
        }

        public void TextoIzquierda(string texto)
        {
            foreach (string parte in Partir(texto, Ancho))
                AgregarLinea(parte);
        }

        public void TextoExtremos(string izquierda, string derecha)
        {
            izquierda = (izquierda ?? string.Empty).TrimEnd();
            derecha = (derecha ?? string.Empty).Trim();
            int separador = izquierda.Length == 0 ? 0 : 1;
            if (izquierda.Length + separador + derecha.Length <= Ancho)
            {
                AgregarLinea(izquierda + derecha.PadLeft(Ancho - izquierda.Length));
                return;
            }
            if (izquierda.Length > 0)
                TextoIzquierda(izquierda);
            foreach (string parte in Partir(derecha, Ancho))
                AgregarLinea(parte.PadLeft(Ancho));
        }

        public void NewLine()
        {
            AgregarLinea(string.Empty);
        }

        public void lineasGuio()
        {
            AgregarLinea(new string('-', Ancho));
        }

        public void lineasIgual()
        {
            AgregarLinea(new string('=', Ancho));
        }

        #region Encabezados y filas

        /// <summary>Columnas de venta: CANT (5), DESCRIPCION (16), P.U. (8), IMPORTE (8).</summary>
        public void EncabezadoVenta()
        {
            AgregarLinea(FilaVenta("CANT", "DESCRIPCION", "P.U.", "IMPORTE"));
        }

        public void AgregaArticulo(string articulo, decimal cantidad, decimal precio, decimal importe)
        {
            List<string> partes = Partir((articulo ?? string.Empty).Trim(), 16);
            AgregarLinea(FilaVenta(cantidad.ToString("0.##"), partes[0], precio.ToString("N2"), importe.ToString("N2")));
            Continuacion(partes);
        }

        /// <summary>Columnas de comanda: CANT (5), DESCRIPCION (34).</summary>
        public void EncabezadoComanda()
        {
            AgregarLinea(FilaComanda("CANT", "DESCRIPCION"));
        }

        public void EncabezadoComanda_II()
        {
            EncabezadoComanda();
        }

        public void AgregaArticulo(string articulo, decimal cantidad)
        {
            List<string> partes = Partir((articulo ?? string.Empty).Trim(), 34);
            AgregarLinea(FilaComanda(cantidad.ToString("0.##"), partes[0]));
            Continuacion(partes);
        }

        /// <summary>Columnas de ventas y stock: PRODUCTO (22), VENTA (8), STOCK (8).</summary>
        public void EncabezadoVentasStock()
        {
            AgregarLinea(FilaVentaStock("PRODUCTO", "VENTA", "STOCK"));
        }

        public void AgregaVentaStock(string articulo, decimal venta, decimal stock)
        {
            List<string> partes = Partir((articulo ?? string.Empty).Trim(), 22);
            AgregarLinea(FilaVentaStock(partes[0], venta.ToString("0.##"), stock.ToString("0.##")));
            for (int i = 1; i < partes.Count; i++)
                AgregarLinea(partes[i]);
        }

        /// <summary>Columnas de movimientos de caja: DESCRIPCION a la izquierda, IMPORTE a la derecha (filas con TextoExtremos).</summary>
        public void EncabezadoArqueo()
        {
            TextoExtremos("DESCRIPCION", "IMPORTE");
        }

        /// <summary>Texto alineado a la derecha hasta la columna 29 y el monto en las 10 últimas.</summary>
        public void AgregarTotales(string texto, decimal total)
        {
            texto = (texto ?? string.Empty).Trim();
            string monto = total.ToString("N2").PadLeft(10);
            if (texto.Length <= Ancho - monto.Length - 1)
                AgregarLinea(texto.PadLeft(Ancho - monto.Length - 1) + " " + monto);
            else
                TextoExtremos(texto, monto);
        }

        #endregion

        public void CortaTicket()
        {
            AgregarLinea("[CORTE]");
        }

        /// <summary>
        /// Envía el ticket a la impresora; abreCajon = 1 abre además el cajón de dinero.
        /// Devuelve false si la impresora no está en línea.
        /// </summary>
        public bool ImprimirTicket(int abreCajon = 0)
        {
            StringBuilder ticket = new StringBuilder();
            if (!string.IsNullOrEmpty(ImagePath))
                ticket.AppendLine(string.Format("[LOGO {0}]", ImagePath.Substring(ImagePath.LastIndexOfAny(new[] { '\\', '/' }) + 1)));
            ticket.Append(contenido);
            if (abreCajon == 1)
                ticket.AppendLine("[ABRE CAJON]");
            return TicketPrinter.Print(CarpetaImpresora(rutaImpresora), ticket.ToString()) != null;
        }

        public string getText()
        {
            return contenido.ToString();
        }

        public void Clear()
        {
            contenido.Clear();
        }

        /// <summary>
        /// Carpeta de la impresora: la ruta con todo carácter que no sea letra, dígito, '-', '.' o
        /// '_' cambiado por '_' y sin '_' ni '.' en los extremos, dentro de la carpeta del nodo
        /// PrinterFolder (relativa a la carpeta del programa). Null sin ruta o sin PrinterFolder.
        /// </summary>
        public static string CarpetaImpresora(string ruta)
        {
            StringBuilder nombre = new StringBuilder();
            foreach (char c in ruta ?? string.Empty)
                nombre.Append(char.IsLetterOrDigit(c) || c == '-' || c == '.' ? c : '_');
            string carpeta = nombre.ToString().Trim('_', '.');
            string carpetaBase = AppSite.Instance.GetNodeValueByName("PrinterFolder");
            if (carpeta.Length == 0 || carpetaBase.Length == 0)
                return null;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, carpetaBase, carpeta);
        }

        public static bool EstaEnLinea(string ruta)
        {
            return TicketPrinter.IsOnline(CarpetaImpresora(ruta));
        }

        private void AgregarLinea(string linea)
        {
            contenido.AppendLine(linea);
        }

        private void Continuacion(List<string> partes)
        {
            for (int i = 1; i < partes.Count; i++)
                AgregarLinea(new string(' ', 6) + partes[i]);
        }

        private static string FilaVenta(string cantidad, string descripcion, string precio, string importe)
        {
            return cantidad.PadRight(5) + " " + descripcion.PadRight(16) + " " + precio.PadLeft(8) + " " + importe.PadLeft(8);
        }

        private static string FilaComanda(string cantidad, string descripcion)
        {
            return cantidad.PadRight(5) + " " + descripcion;
        }

        private static string FilaVentaStock(string producto, string venta, string stock)
        {
            return producto.PadRight(22) + " " + venta.PadLeft(8) + " " + stock.PadLeft(8);
        }

        /// <summary>Parte el texto en líneas de hasta 'ancho' columnas, cortando en espacios.</summary>
        private static List<string> Partir(string texto, int ancho)
        {
            List<string> partes = new List<string>();
            string resto = (texto ?? string.Empty).TrimEnd();
            while (resto.Length > ancho)
            {
                int corte = resto.LastIndexOf(' ', ancho);
                if (corte <= 0)
                    corte = ancho;
                partes.Add(resto.Substring(0, corte).TrimEnd());
                resto = resto.Substring(corte).TrimStart();
            }
            partes.Add(resto);
            return partes;
        }
    }
}
