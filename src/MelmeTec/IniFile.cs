using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IniFiles
{
    /// <summary>
    /// A plain INI file of [section] and key=value lines. A null path means the file named after
    /// the exe with the .ini extension, next to the exe.
    /// </summary>
    public class IniFile
    {
        private string fPath;

        public IniFile(string path)
        {
            fPath = path ?? Path.ChangeExtension(Application.ExecutablePath, ".ini");
        }

        /// <summary>
        /// Returns the value of the key in the section, or "" when the file, the section or the
        /// key does not exist.
        /// </summary>
        public string Read(string key, string section)
        {
            List<string> lines = Lines();
            int i = Find(lines, key, section);
            if (i < 0) return "";
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's line, or adds the key (and the section when missing), and saves.
        /// </summary>
        public void Write(string key, string value, string section)
        {
            List<string> lines = Lines();
            int i = Find(lines, key, section);
            if (i >= 0)
                lines[i] = key + "=" + value;
            else
            {
                int s = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                if (s < 0)
                {
                    lines.Add("[" + section + "]");
                    s = lines.Count - 1;
                }
                lines.Insert(s + 1, key + "=" + value);
            }
            File.WriteAllLines(fPath, lines);
        }

        private List<string> Lines()
        {
            return File.Exists(fPath) ? new List<string>(File.ReadAllLines(fPath)) : new List<string>();
        }

        private static int Find(List<string> lines, string key, string section)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string l = lines[i].Trim();
                if (l.StartsWith("["))
                    inSection = l == "[" + section + "]";
                else if (inSection && l.Contains("=") && l.Substring(0, l.IndexOf('=')).Trim() == key)
                    return i;
            }
            return -1;
        }
    }
}
