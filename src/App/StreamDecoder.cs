using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace App
{
    /// <summary>
    /// Turns the string table text (one "offset TAB text" entry a line) into the byte layout
    /// that EncodedStringTable.ReadString reads: a length prefix, then the UTF-16LE text.
    /// </summary>
    internal static class StreamDecoder
    {
        internal static byte[] DecodeSafe(long key, Stream stream)
        {
            var entries = new SortedDictionary<int, byte[]>();
            int size = 0;
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab < 0) continue;
                    int offset = int.Parse(line.Substring(0, tab));
                    byte[] text = Encoding.Unicode.GetBytes(Unescape(line.Substring(tab + 1)));
                    byte[] prefix = text.Length < 128 ? new[] { (byte)text.Length }
                        : new[] { (byte)(0x80 | (text.Length >> 8)), (byte)text.Length };
                    byte[] entry = new byte[prefix.Length + text.Length];
                    prefix.CopyTo(entry, 0);
                    text.CopyTo(entry, prefix.Length);
                    entries[offset] = entry;
                    size = Math.Max(size, offset + entry.Length);
                }
            }
            byte[] data = new byte[size];
            foreach (var entry in entries)
            {
                entry.Value.CopyTo(data, entry.Key);
            }
            return data;
        }

        private static string Unescape(string value)
        {
            var result = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    i++;
                    switch (value[i])
                    {
                        case 't': result.Append('\t'); break;
                        case 'r': result.Append('\r'); break;
                        case 'n': result.Append('\n'); break;
                        default: result.Append(value[i]); break;
                    }
                }
                else
                {
                    result.Append(value[i]);
                }
            }
            return result.ToString();
        }
    }
}
