using System;
using VELRIVEX.CheckUpdate.Updater;

namespace VELRIVEX.CheckUpdate
{
    public static class NewRelease
    {
        /// <summary>
        /// Compara la versión del ejecutable con la última versión que publica el servidor de
        /// actualizaciones (valor "UpdateUrl" de AppSite). Devuelve 1 cuando hay una versión más nueva,
        /// 0 cuando no la hay y -1 cuando no se pudo consultar.
        /// </summary>
        public static int Check(string fileVersion, ref string version, ref string link)
        {
            Release release = Release.Leer(Utils.AppSite.Instance.GetNodeValueByName("UpdateUrl"));
            if (release == null)
                return -1;
            version = release.Version;
            link = release.Link;
            return new Version(release.Version) > new Version(fileVersion) ? 1 : 0;
        }
    }
}

namespace VELRIVEX.CheckUpdate.Updater
{
    /// <summary>
    /// Última versión publicada en el servidor de actualizaciones:
    /// &lt;release version="19.1.120.89" link="..."/&gt;.
    /// </summary>
    public class Release
    {
        public string Version { get; set; }
        public string Link { get; set; }

        public static Release Leer(string url)
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(client.DownloadString(url));
                    return new Release
                    {
                        Version = doc.DocumentElement.GetAttribute("version"),
                        Link = doc.DocumentElement.GetAttribute("link")
                    };
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
