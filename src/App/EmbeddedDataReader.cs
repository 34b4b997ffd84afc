using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace App
{
    /// <summary>
    /// Reads the number table (one "offset TAB value" entry a line) and returns its values by offset.
    /// </summary>
    internal static class EmbeddedDataReader
    {
        private static readonly Dictionary<int, string> values = new Dictionary<int, string>();

        static EmbeddedDataReader()
        {
            using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("TapenScale.numbers")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                    {
                        values[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1);
                    }
                }
            }
        }

        internal static int ReadInt(int offset)
        {
            return int.Parse(values[offset], CultureInfo.InvariantCulture);
        }

        internal static float ReadFloat(int offset)
        {
            return float.Parse(values[offset], CultureInfo.InvariantCulture);
        }

        internal static double ReadDouble(int offset)
        {
            return double.Parse(values[offset], CultureInfo.InvariantCulture);
        }
    }
}
