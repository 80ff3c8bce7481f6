/*
 * Appends each message as one timestamped line to log.txt in the application's base folder. A
 * shared lock stops concurrent callers from interleaving or colliding on the file.
 */
using System;
using System.IO;

namespace 配置工具
{
    public static class LogHelper
    {
        private static readonly string logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");

        private static readonly object sync = new object();

        public static void WriteLog(string message)
        {
            lock (sync) File.AppendAllText(logFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
        }
    }
}
