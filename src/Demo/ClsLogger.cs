/*
 * Writes timestamped, tab-separated lines to TicketTally.log in a given folder. The file is
 * appended or truncated depending on a shared setting at construction, each enabled message is
 * flushed at once, and the finalizer closes the writer.
 */
using System;
using System.Linq;
using System.IO;
using App;

namespace Demo
{
    public class ClsLogger
    {
        private FileStream m_LogFile;
        private StreamWriter m_SW;

        public ClsLogger(string LogFileFolder)
        {
            if (SettingsBinder.AppendLog)
            {
                m_LogFile = new FileStream(Path.Combine(LogFileFolder, "TicketTally.log"), FileMode.Append, FileAccess.Write);
                // After an append-mode open, AppendLog is reloaded from embedded data, so a later
                // logger may truncate instead.
                SettingsBinder.AppendLog = EmbeddedDataReader.ReadInt(189) != 0;
            }
            else
            {
                m_LogFile = new FileStream(Path.Combine(LogFileFolder, "TicketTally.log"), FileMode.Create, FileAccess.Write);
            }
            m_SW = new StreamWriter(m_LogFile);
        }
        

        ~ClsLogger()
        {
            // Errors from flushing are swallowed so the file stream below still gets closed.
            try
            {
                m_SW.Flush();
                m_SW.Close();
            }
            catch (Exception) { }

            m_LogFile.Close();
        }

        public void LogMessage(string MessageStr)
        {
            if (SettingsBinder.EnableLogger)
            {
                // A line looks like "05-03-2024 [14:07:09]<tab>TimeTallyLogger<tab>message".
                m_SW.WriteLine(String.Format("{0}\t{1}\t{2}", (DateTime.Now.ToString("dd-MM-yyyy [HH:mm:ss]")), "TimeTallyLogger", MessageStr));
                m_SW.Flush();
            }
        }
    }
}
