using System;
using System.IO;

namespace Demo
{
    /// <summary>
    /// Writes the certificate readings to a CSV file; the lines carry their own line ends.
    /// </summary>
    public class CertificateExporter
    {
        private StreamWriter writer;

        public bool Open(string fileName, int mode)
        {
            try
            {
                writer = new StreamWriter(new FileStream(fileName, (FileMode)mode, FileAccess.Write));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void WriteLine(string line)
        {
            writer.Write(line);
        }

        public void Close()
        {
            writer.Close();
        }
    }
}
