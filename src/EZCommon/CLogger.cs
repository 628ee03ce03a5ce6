using System;
using System.IO;
using System.Text;

namespace EZCommon
{
    /// <summary>
    /// Error log of the library: every call appends one entry (time, message, exception text) to
    /// the log file. Nothing in the library sets a log path (CMdb keeps the sLogFilePath it is
    /// given but never uses it), so the host may set sLogFilePath; a folder gets a file inside it,
    /// and without a path the log is written to the current directory.
    /// </summary>
    public static class CLogger
    {
        private const string sDefaultFileName = "LanvoVio.log";
        private static readonly object _oLock = new object();

        /// <summary>Log file, or the folder to write it into. Null or empty: current directory.</summary>
        public static string sLogFilePath { get; set; }

        public static void LogErr(string sMsg)
        {
            Write(sMsg, null, null);
        }

        public static void LogErr(string sMsg, Exception ex)
        {
            Write(sMsg, null, ex);
        }

        public static void LogErr(string sMsg, string sDetails, Exception ex)
        {
            Write(sMsg, sDetails, ex);
        }

        /// <summary>Logs the message with the innermost exception's message as the detail.</summary>
        public static void LogErr_InnerException(string sMsg, Exception ex)
        {
            Exception exInner = ex;
            while (exInner != null && exInner.InnerException != null)
                exInner = exInner.InnerException;
            Write(sMsg, exInner == null ? null : exInner.Message, ex);
        }

        private static string LogFile()
        {
            string sPath = sLogFilePath;
            if (string.IsNullOrEmpty(sPath))
                return Path.Combine(Environment.CurrentDirectory, sDefaultFileName);
            if (Directory.Exists(sPath))
                return Path.Combine(sPath, sDefaultFileName);
            return sPath;
        }

        private static void Write(string sMsg, string sDetails, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(" | ").Append(sMsg);
            if (!string.IsNullOrEmpty(sDetails))
                sb.Append(" | ").Append(sDetails);
            sb.AppendLine();
            if (ex != null)
                sb.AppendLine(ex.ToString());

            try
            {
                lock (_oLock)
                {
                    File.AppendAllText(LogFile(), sb.ToString(), new UTF8Encoding(false));
                }
            }
            catch
            {
                // The logger is called from catch blocks; a log that cannot be written must not
                // raise a second error there.
            }
        }
    }
}
