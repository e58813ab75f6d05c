/*
 * Keeps the station's parameters in public static properties and fills them from the XML file for
 * the current company. Read_XML_Parameter loads that file and, for each public static property,
 * reads the child of the root element with the same name, converting its text with the invariant
 * culture. A property without a matching element keeps its current value, such as Intervalo's
 * 15000. Globales.gEmpresaId must be set before reading, because it picks the file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

namespace VELRIVEX.Utils.AppConfig
{
    /// <summary>
    /// Parámetros de la estación (archivo Parameter_{empresa}.xml del directorio actual), escritos
    /// por Administracion.Parameter con SqlHelper.CreateXML_Parametros.
    /// </summary>
    public class XML_Parameter
    {
        /// <summary>
        /// The protected constructor prevents instances but still lets
        /// VELRIVEX.AppConfig.XML_Parameter derive from this class.
        /// </summary>
        protected XML_Parameter()
        {
        }

        public static int Sucursal { get; set; }
        public static int Terminal { get; set; }
        public static int Almacen { get; set; }
        public static int ListaPrecio { get; set; }
        public static int TipoMoneda { get; set; }
        public static string TipoModulo { get; set; } = string.Empty;
        public static string RutaImpresora { get; set; } = string.Empty;
        public static int Tipo_Impresora { get; set; }
        public static int Tipo_Puerto { get; set; }
        public static bool Impresion_Directa { get; set; }
        public static bool Pregunta_Impresion { get; set; }
        /// <summary>Milisegundos.</summary>
        public static int Intervalo { get; set; } = 15000;
        public static bool Pantalla_FULL { get; set; }

        internal const string Raiz = "Parametros";

        internal static string Archivo
        {
            // Company id 3 gives Parameter_3.xml in the current working directory, not the
            // executable's folder, so the file found depends on where the process was started.
            get { return Path.Combine(Environment.CurrentDirectory, string.Format("Parameter_{0}.xml", Globales.gEmpresaId)); }
        }

        internal static PropertyInfo[] Valores
        {
            // Reflection picks up every public static property, so a new one is read
            // automatically; the internal members Archivo and Valores are not included.
            get { return typeof(XML_Parameter).GetProperties(BindingFlags.Public | BindingFlags.Static); }
        }
    }
}

namespace VELRIVEX
{
    /// <summary>
    /// AppConfig.XML_Parameter y AppConfig.Read_XML_Parameter() para el código fuera de
    /// VELRIVEX.Utils; los valores son los de VELRIVEX.Utils.AppConfig.XML_Parameter.
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Static members are reached through the derived name, so AppConfig.XML_Parameter.Sucursal
        /// is the same storage as the base property.
        /// </summary>
        public class XML_Parameter : Utils.AppConfig.XML_Parameter
        {
        }

        public static void Read_XML_Parameter()
        {
            XmlDocument document = new XmlDocument();
            // XmlDocument.Load throws if the file does not exist, and nothing here catches it.
            document.Load(Utils.AppConfig.XML_Parameter.Archivo);
            foreach (PropertyInfo valor in Utils.AppConfig.XML_Parameter.Valores)
            {
                XmlNode node = document.DocumentElement.SelectSingleNode(valor.Name);
                if (node != null)
                {
                    // Text that cannot convert throws and ends the loop, leaving any properties
                    // not yet visited unchanged. For bool properties the text must be True or
                    // False, because "1" does not convert.
                    valor.SetValue(null, Convert.ChangeType(node.InnerText, valor.PropertyType, CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
