/*
 * Reads and writes single values in a text file made of [section] header lines and key=value
 * lines, reading the whole file again on every call. Section and key names match without regard to
 * case, and spaces around names and values are ignored. A write either replaces the matching line
 * or inserts a new line, then rewrites the whole file. A missing file reads as empty and is
 * created by the first write.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Lee y escribe valores de un archivo .ini ([Sección] y líneas Clave=Valor).
    /// </summary>
    public class INIClass
    {
        /// <summary>
        /// Fixed at construction; neither method caches the file contents, so every call sees edits
        /// made by other programs.
        /// </summary>
        private readonly string path;

        public INIClass(string iniPath)
        {
            path = iniPath;
        }

        public string IniReadValue(string section, string key)
        {
            // A missing file and a missing key both return an empty string, so a caller cannot
            // tell an absent key from an empty value.
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            string current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A header such as "[ Caja ]" becomes the section name "Caja".
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                // A value keeps everything after the first '=', so "Ruta=a=b" reads as "a=b".
                // Lines that start with '=' (igual == 0) or have no '=' are never matched.
                int igual = line.IndexOf('=');
                if (igual > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, igual).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // Returns the first match; a later repeat of the same key in the section is
                    // never read.
                    return line.Substring(igual + 1).Trim();
                }
            }
            return string.Empty;
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            string current = null;
            // Stays -1 until the target header is seen. After that it is the index just past the
            // header or past the last non-blank line of the section, which is where a new key is
            // inserted.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        // If the same header appears twice, this moves the insertion point to the
                        // later copy, so new keys go into the last one.
                        sectionEnd = i + 1;
                    }
                    continue;
                }
                if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                int igual = line.IndexOf('=');
                if (igual > 0 && string.Equals(line.Substring(0, igual).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // The line is rebuilt from the given key and value, so its original
                    // indentation and the casing of the key are replaced.
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines);
                    return;
                }
                // Blank lines do not move the insertion point. With the header at 0, "A=1" at 1
                // and a blank line at 2, sectionEnd is 2, and the new key goes before the blank
                // line.
                if (line.Length > 0)
                {
                    sectionEnd = i + 1;
                }
            }
            if (sectionEnd < 0)
            {
                // The section was not found, so its header is appended at the end of the file and
                // the key goes right after it.
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines);
        }
    }
}
