/*
 * Builds an XML document whose root element is named by Raiz, with one child element per property
 * in Valores. Each child is named after its property and holds that property's value as text; the
 * document is saved to the Archivo path.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace VELRIVEX.Utils
{
    public static partial class SqlHelper
    {
        /// <summary>
        /// Escribe AppConfig.XML_Parameter en Parameter_{empresa}.xml del directorio actual, el archivo
        /// que lee AppConfig.Read_XML_Parameter().
        /// </summary>
        public static void CreateXML_Parametros()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement(AppConfig.XML_Parameter.Raiz);
            document.AppendChild(root);
            foreach (PropertyInfo valor in AppConfig.XML_Parameter.Valores)
            {
                XmlElement node = document.CreateElement(valor.Name);
                // GetValue(null) reads static properties. The invariant culture writes numbers
                // with '.' as the decimal separator on any machine, and a null value is written as
                // empty text.
                node.InnerText = Convert.ToString(valor.GetValue(null), CultureInfo.InvariantCulture);
                root.AppendChild(node);
            }
            document.Save(AppConfig.XML_Parameter.Archivo);
        }
    }
}
