/*
 * Parses the HTML of a lookup result page into a Contribuyente. The result keeps success false
 * when the text contains "No se encontraron" or the page has no table rows. Each row with at least
 * four td cells and a non-empty first cell sets success and overwrites all four fields, so when
 * several rows qualify the last one wins.
 */
using HtmlAgilityPack;

using VELRIVEX.Entities;
using System;
using System.Linq;

namespace VELRIVEX.Reniec
{
    public class EldniHtmlParser
    {
        public Contribuyente Parse(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            Contribuyente oContribuyente = new Contribuyente { success = false };

            if (doc.DocumentNode.InnerText.Contains("No se encontraron"))
            {
                return oContribuyente;
            }

            HtmlNodeCollection rows = doc.DocumentNode.SelectNodes("//table//tr");
            if (rows == null)
            {
                return oContribuyente;
            }

            foreach (var row in rows)
            {
                // Header rows built from th cells have no td, so SelectNodes returns null for them
                // and they are skipped.
                var columns = row.SelectNodes("td");
                if (columns == null || columns.Count < 4)
                {
                    continue;
                }

                string tag_name = columns[0].InnerText.Trim().ToLower();

                if (tag_name.Equals(""))
                {
                    continue;
                }

                oContribuyente.success = true;
                // ruc is the trimmed, lower-cased first cell; the name cells keep their original
                // case.
                oContribuyente.ruc = columns[0].InnerText.Trim().ToLower();
                oContribuyente.nombres = columns[1].InnerText.Trim();
                oContribuyente.apellido_paterno = columns[2].InnerText.Trim();
                oContribuyente.apellido_materno = columns[3].InnerText.Trim();
            }

            return oContribuyente;
        }
    }
}
