using System;
using System.Collections.Generic;
using System.IO;

namespace ZENVIRENShared.utils
{
    /// <summary>
    /// Reads and writes one ini file in managed code. Sections and keys ignore case, as Windows'
    /// profile functions do; a missing file, section or key reads as an empty string.
    /// </summary>
    public class INIFileUtils
    {
        private readonly string path;

        public INIFileUtils(string path)
        {
            this.path = path;
        }

        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key, out _);
            return index < 0 ? string.Empty : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key, out int sectionEnd);
            if (index >= 0)
                lines[index] = key + "=" + value;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, key + "=" + value);
            else
                lines.AddRange(new[] { "[" + section + "]", key + "=" + value });
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// The line of the key in the section, or -1; sectionEnd is where a new key of the section
        /// goes, or -1 when there is no such section.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (inSection) return -1;
                    inSection = string.Equals(line.Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection || line.Length == 0) continue;
                int equals = line.IndexOf('=');
                if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
                sectionEnd = i + 1;
            }
            return -1;
        }
    }
}
