/*
 * Each level method passes its level name to Write, which builds the line and appends it under one
 * static lock, so threads in this process don't interleave their writes. File.AppendAllText opens
 * and closes the file on every call, and creates it if it is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxraVio.Common
{
    /// <summary>
    /// 日志: 每次调用在程序目录下的日志文件中追加一行(时间 级别 来源 内容)
    /// </summary>
    public class Log
    {
        private static readonly object _lock = new object();

        public static void Info(string source, string message)
        {
            Write("INFO", source, message);
        }

        public static void Debug(string source, string message)
        {
            Write("DEBUG", source, message);
        }

        public static void Debug(string message)
        {
            Write("DEBUG", null, message);
        }

        public static void Error(string source, string message)
        {
            Write("ERROR", source, message);
        }

        public static void Error(string message)
        {
            Write("ERROR", null, message);
        }

        private static void Write(string level, string source, string message)
        {
            // A null or empty source drops the prefix, so Error("x") gives "<time> [ERROR] x".
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] "
                + (string.IsNullOrEmpty(source) ? "" : source + ": ") + message + Environment.NewLine;
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "IxraVio.log"), line);
            }
        }
    }
}
