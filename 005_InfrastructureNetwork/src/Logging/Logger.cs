using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Infrastructure.Logging
{
    /// <summary>
    /// Where the native sides of the parts send their log lines: to the console and to the
    /// program's log file.
    /// </summary>
    public static class Logger
    {
        private static readonly object mSyncLock = new object();

        /// <summary>
        /// The program's log file; set it before the first line is written to log elsewhere.
        /// </summary>
        public static string LogFilePath { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Dorleren", "VELMEVEX Edit", "Logs", AppDomain.CurrentDomain.FriendlyName + ".log");

        public static unsafe void LogToConsole(int aLogLevel, sbyte* aText)
        {
            Console.WriteLine(Format(aLogLevel, Marshal.PtrToStringAnsi((IntPtr)aText)));
        }

        public static unsafe void LogToFile(int aLogLevel, sbyte* aText)
        {
            WriteLine(Format(aLogLevel, Marshal.PtrToStringAnsi((IntPtr)aText)));
        }

        public static void LogKeyValueHelper(string aKey, string aValue)
        {
            WriteLine(aKey + ": " + aValue);
        }

        /// <summary>
        /// Appends one line to the log file, creating its folder when needed.
        /// </summary>
        public static void WriteLine(string aLine)
        {
            lock (mSyncLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(LogFilePath)));
                File.AppendAllText(LogFilePath, aLine + Environment.NewLine);
            }
        }

        private static string Format(int aLogLevel, string aText)
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, aLogLevel, aText);
        }
    }
}
