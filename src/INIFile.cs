using System;
using System.Collections.Generic;
using System.IO;

namespace Super882
{
    /// <summary>
    /// Reads and writes one key of one section of an INI file. Section and key names match
    /// without regard to case, and a write keeps the rest of the file as it was.
    /// </summary>
    public class INIFile
    {
        public string path;

        public INIFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Creates the file, the section or the key as needed; the folder must exist.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines(path);
            int end;
            int line = FindKey(lines, Section, Key, out end);

            if (line >= 0)
                lines[line] = Key + "=" + Value;
            else if (end >= 0)
                lines.Insert(end, Key + "=" + Value);
            else
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Returns the value without surrounding blanks, or "" when the file, section or key is
        /// missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = ReadLines(path);
            int end;
            int line = FindKey(lines, Section, Key, out end);
            return line < 0 ? "" : lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// The file's lines, none when it can't be read. A read is tried rather than File.Exists,
        /// which under Mono doesn't map the backslashes of a path.
        /// </summary>
        static List<string> ReadLines(string path)
        {
            try
            {
                return new List<string>(File.ReadAllLines(path));
            }
            catch (IOException)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns the index of the key's line, or -1. end is the index after the section's last
        /// entry, where a new key goes, or -1 when the section is missing.
        /// </summary>
        static int FindKey(List<string> lines, string Section, string Key, out int end)
        {
            bool inSection = false;
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = string.Equals(line, "[" + Section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        end = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return i;
                    end = i + 1;
                }
            }
            return -1;
        }
    }
}
