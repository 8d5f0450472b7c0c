using System;
using System.Collections.Generic;
using System.IO;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Liest und schreibt Werte einer INI-Datei so, wie es die Windows-Funktionen
    /// GetPrivateProfileString und WritePrivateProfileString tun, aber in verwaltetem Code.
    /// </summary>
    public class clsIniFile
    {
        private string _path;

        public clsIniFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Ersetzt den Wert des Schlüssels, legt Schlüssel, Abschnitt oder Datei an, wenn sie fehlen,
        /// und entfernt den Schlüssel bei value == null.
        /// </summary>
        public void WriteIniValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int start, keyLine, end;
            Find(lines, section, key, out start, out keyLine, out end);
            if (keyLine >= 0 && value == null)
            {
                lines.RemoveAt(keyLine);
            }
            else if (keyLine >= 0)
            {
                lines[keyLine] = key + "=" + value;
            }
            else if (value == null)
            {
                return;
            }
            else
            {
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    end = lines.Count;
                }
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(_path, lines.ToArray());
        }

        /// <summary>
        /// Gibt den getrimmten Wert zurück, und "" wenn Datei, Abschnitt oder Schlüssel fehlen.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int start, keyLine, end;
            Find(lines, section, key, out start, out keyLine, out end);
            if (keyLine < 0) return "";
            return lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
        }

        private List<string> ReadLines()
        {
            return File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
        }

        // Sucht die Kopfzeile des Abschnitts (start), die Zeile des Schlüssels (keyLine) und die
        // Zeile nach dem letzten Eintrag des Abschnitts (end); -1, wo nichts gefunden wird.
        private static void Find(List<string> lines, string section, string key, out int start, out int keyLine, out int end)
        {
            start = keyLine = end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (start >= 0) break;
                    int close = line.IndexOf(']');
                    string name = close > 0 ? line.Substring(1, close - 1).Trim() : "";
                    if (string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
                    {
                        start = i;
                        end = i + 1;
                    }
                }
                else if (start >= 0 && line.Length > 0)
                {
                    end = i + 1;
                    int eq = line.IndexOf('=');
                    if (keyLine < 0 && eq >= 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        keyLine = i;
                    }
                }
            }
        }
    }
}
