using System;
using System.IO;
using ITools;

namespace ITools
{
    /// <summary>
    /// Appends one line a call to LogFileName in the working directory, by default with the time
    /// in front. The first line of a run is marked, and writes from several threads are taken
    /// one at a time.
    /// </summary>
    public static class Log
    {
        private static readonly object sync = new object();

        static Log()
        {
            First = true;
            WriteTime = true;
            LogFileName = "DalbeLio.log";
        }

        private static bool First { get; set; }
        private static bool WriteTime { get; set; }

        private static string LogFileName { get; set; }

        public static void Write(string msg)
        {
            Write(msg, WriteTime);
        }

        public static void Write(string msg, bool t)
        {
            string line = (t ? DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " " : "") + msg;
            lock (sync)
            {
                if (First) line = "=== " + line;
                First = false;
                File.AppendAllText(LogFileName, line + Environment.NewLine);
            }
        }
    }
}
