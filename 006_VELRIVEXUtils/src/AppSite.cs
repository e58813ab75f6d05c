/*
 * Reads and writes AppSite.xml beside the executable through the shared Instance, with one child
 * element of the root per value. The document is loaded lazily on the first get, set or save.
 * SetNodeValue changes only the in-memory copy, so Save must follow to make a change persist.
 * DataType reads its value through the same lookup.
 */
using System;
using System.IO;
using System.Xml;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Almacén de la configuración del programa: un archivo XML (AppSite.xml) junto al ejecutable,
    /// un nodo por valor.
    /// </summary>
    public class AppSite
    {
        public static readonly AppSite Instance = new AppSite();

        private XmlDocument document;

        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppSite.xml"); }
        }

        public ConfigManager.DataType DataType
        {
            get
            {
                ConfigManager.DataType type;
                // Enum.TryParse accepts a name such as Cloud or any numeric string, including
                // numbers with no defined member. Empty or other text falls back to Local.
                return Enum.TryParse(GetNodeValueByName("DataType"), out type) ? type : ConfigManager.DataType.Local;
            }
        }

        /// <summary>
        /// When the file is missing, only an empty AppSite root is created in memory; nothing is
        /// written until Save. Calling load again discards unsaved changes.
        /// </summary>
        public void load()
        {
            document = new XmlDocument();
            if (File.Exists(FilePath))
                document.Load(FilePath);
            else
                document.AppendChild(document.CreateElement("AppSite"));
        }

        public void Save()
        {
            if (document == null) load();
            document.Save(FilePath);
        }

        public string GetNodeValueByName(string name)
        {
            if (document == null) load();
            XmlNode node = document.DocumentElement.SelectSingleNode(name);
            return node == null ? string.Empty : node.InnerText;
        }

        public void SetNodeValue(string name, string value)
        {
            if (document == null) load();
            XmlNode node = document.DocumentElement.SelectSingleNode(name);
            if (node == null)
                node = document.DocumentElement.AppendChild(document.CreateElement(name));
            // A null value is stored as empty text, so reading it back cannot be told apart from a
            // missing node.
            node.InnerText = value ?? string.Empty;
        }
    }
}
