using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ErrorReporting
{
    /// <summary>
    /// Smallest form of the error log writer (the full one, with its dialog, is in
    /// ErrorReporting/zzHelpers.cs): lines and exceptions go to the program's log file in the
    /// user's documents folder.
    /// </summary>
    internal static class ErrorReporter
    {
        private static readonly object logLock = new object();

        private static string LogPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName + ".log");

        internal static void LogException(Exception exception, string errorType, string additionalInfo = null)
        {
            WriteLogLine(string.Format("Date: {0}\r\n{1}: {2}\r\n{3}", DateTime.Now.ToString("yyyy.MM.dd  HH:mm:ss"), errorType, additionalInfo, exception));
        }

        internal static void WriteLogLine(string message)
        {
            try
            {
                lock (logLock)
                {
                    File.AppendAllText(LogPath, message + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
