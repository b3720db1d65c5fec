/*
 * Nothing is cached besides the path: every call rereads the whole file, and every write rewrites
 * it. Reads go through ReadSectionValues, which walks the lines after a section header up to the
 * next header. Writes go through Write, which adds, replaces or removes a single key=value line in
 * one section. Section names match case-insensitively, and so do keys in Write and in
 * NameValueCollection lookups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace WindowsApplication2
{
    /// <summary>
    /// ini文件读写：[节] 和 键=值 的文本行，以Encoding.Default读写。
    /// 文件不存在时读出为空，第一次写时创建；写一个键时其他节和键保持原样。
    /// </summary>
    public class IniFiles
    {
        string path;

        public IniFiles(string path)
        {
            this.path = path;
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            NameValueCollection values = new NameValueCollection();
            ReadSectionValues(section, values);
            // The indexer gives null only for a missing key, so a key present with an empty value
            // returns "" rather than the default.
            return values[key] ?? defaultValue;
        }

        /// <summary>
        /// 读整数，值不是整数时返回默认值
        /// </summary>
        public int ReadInteger(string section, string key, int defaultValue)
        {
            int value;
            // A missing key reads as "", which TryParse rejects, so the default comes back; "12"
            // gives 12.
            return int.TryParse(ReadString(section, key, ""), out value) ? value : defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            Write(section, key, value);
        }

        /// <summary>
        /// 删除节里的一个键
        /// </summary>
        public void DeleteKey(string section, string key)
        {
            // With a null value Write removes the key's line; if the section itself is missing it
            // returns before writing, so no file is created.
            Write(section, key, null);
        }

        /// <summary>
        /// 读出节里所有的键，按文件中的顺序
        /// </summary>
        public void ReadSection(string section, StringCollection keys)
        {
            NameValueCollection values = new NameValueCollection();
            ReadSectionValues(section, values);
            // AllKeys keeps first-seen order, so a key repeated in the section is listed once, at
            // its first place.
            keys.AddRange(values.AllKeys);
        }

        /// <summary>
        /// 读出节里所有的键和值
        /// </summary>
        public void ReadSectionValues(string section, NameValueCollection values)
        {
            List<string> lines = ReadLines();
            // FindSection gives -1 for a missing section, and the i >= 0 test then skips the loop,
            // leaving values empty.
            for (int i = FindSection(lines, section); i >= 0 && i < lines.Count && !IsSection(lines[i]); i++)
            {
                // Lines without '=' or starting with '=' give "" and are skipped; the value is
                // everything after the first '=', so "a=b=c" reads as a → "b=c", and a repeated
                // key keeps its later value.
                string key = KeyOf(lines[i]);
                if (key != "")
                    values[key] = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// 写一个键，value为null时删除这个键
        /// </summary>
        private void Write(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            if (start < 0)
            {
                if (value == null) return;
                lines.Add("[" + section + "]");
                start = lines.Count;
            }
            // end stops at the next header, then backs over trailing blank lines so a new key
            // lands after the section's last entry. Example: [S], a=1, "", [T] gives start 1, end
            // 3, then 2, so the new line goes in at 2.
            int end = start;
            while (end < lines.Count && !IsSection(lines[end])) end++;
            while (end > start && lines[end - 1].Trim() == "") end--;

            // The search is limited to this section's lines, so a same-named key in another
            // section is untouched; only the first match is replaced, and the line takes the new
            // key's spelling.
            int at = lines.FindIndex(start, end - start, line => string.Equals(KeyOf(line), key, StringComparison.OrdinalIgnoreCase));
            if (at >= 0)
                lines.RemoveAt(at);
            else
                at = end;
            if (value != null)
                lines.Insert(at, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(path))
                return new List<string>();
            return new List<string>(File.ReadAllLines(path, Encoding.Default));
        }

        /// <summary>
        /// 节标题的下一行，没有这个节时为-1
        /// </summary>
        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Trim('[', ']') strips every bracket at both ends, so "[[S]]" matches S, while
                // spaces inside stay, so "[ S ]" does not match S.
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']'), section, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            }
            return -1;
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        /// <summary>
        /// 键=值一行的键，不是这样的行时为空串
        /// </summary>
        private static string KeyOf(string line)
        {
            int pos = line.IndexOf('=');
            // The key is trimmed, so " a = 1" has key "a".
            return pos > 0 ? line.Substring(0, pos).Trim() : "";
        }
    }
}
