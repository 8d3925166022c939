using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// An INI file read into memory on construction (a missing file reads as empty) and edited
    /// there; UpdateFile writes it back. Section and key names ignore case. Lines that are no
    /// "key=value" pair (comments, commands) are kept in their section as they stand; blank lines
    /// and lines before the first section are dropped.
    /// </summary>
    public class IniFile
    {
        protected class Section
        {
            public string Name;
            public readonly List<KeyValuePair<string, string>> Lines = new List<KeyValuePair<string, string>>();
        }

        protected readonly List<Section> Sections = new List<Section>();

        public IniFile(string fileName)
        {
            FileName = fileName;
            if (!File.Exists(fileName))
            {
                return;
            }

            Section section = null;
            foreach (string line in File.ReadAllLines(fileName).Select(x => x.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = GetSection(line.Substring(1, line.Length - 2).Trim());
                }
                else if (section != null && line.Length > 0)
                {
                    int equals = line.StartsWith(";") ? -1 : line.IndexOf('=');
                    section.Lines.Add(equals > 0
                        ? new KeyValuePair<string, string>(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim())
                        : new KeyValuePair<string, string>(null, line));
                }
            }
        }

        public string FileName { get; protected set; }

        private Section FindSection(string name)
        {
            return Sections.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The section, added at the end when the file has none of that name.
        /// </summary>
        protected Section GetSection(string name)
        {
            Section section = FindSection(name);
            if (section == null)
            {
                Sections.Add(section = new Section { Name = name });
            }

            return section;
        }

        private static bool IsKey(KeyValuePair<string, string> line, string key)
        {
            return line.Key != null && string.Equals(line.Key, key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The value of the key's first line in the section, or the default when there is none.
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            Section found = FindSection(section);
            int index = found == null ? -1 : found.Lines.FindIndex(x => IsKey(x, key));
            return index < 0 ? defaultValue : found.Lines[index].Value;
        }

        /// <summary>
        /// Replaces the value of the key's first line (its name keeps its case), or adds the key at the end of its section.
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<KeyValuePair<string, string>> lines = GetSection(section).Lines;
            int index = lines.FindIndex(x => IsKey(x, key));
            if (index < 0)
            {
                lines.Add(new KeyValuePair<string, string>(key, value));
            }
            else
            {
                lines[index] = new KeyValuePair<string, string>(lines[index].Key, value);
            }
        }

        public void DeleteKey(string section, string key)
        {
            Section found = FindSection(section);
            if (found != null)
            {
                found.Lines.RemoveAll(x => IsKey(x, key));
            }
        }

        public void UpdateFile()
        {
            var text = new List<string>();
            foreach (Section section in Sections)
            {
                text.Add(string.Format("[{0}]", section.Name));
                text.AddRange(section.Lines.Select(x => x.Key == null ? x.Value : x.Key + "=" + x.Value));
            }

            File.WriteAllLines(FileName, text);
        }
    }
}
