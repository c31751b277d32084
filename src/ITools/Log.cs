using ITools;

namespace ITools
{
    /// <summary>
    /// Log has empty bodies here, so Write calls in the OCR code have no effect on their own;
    /// behaviour comes only from these members.
    /// </summary>
    public static class Log
    {
        static Log()
        {
        }

        private static bool First { get; set; }
        private static bool WriteTime { get; set; }

        private static string LogFileName { get; set; }

        public static void Write(string msg)
        {
        }

        public static void Write(string msg, bool t)
        {
        }
    }
}
