/*
 * Appends timestamped lines to a per-day log file in a Log folder beside the program, creating
 * that folder when needed; a static lock serialises writers within this process.
 */
using System;
using System.IO;

namespace Pub
{
    /// <summary>
    /// 程序日志: 写入程序目录下Log\yyyy-MM-dd.log
    /// </summary>
    public static class AppLog
    {
        private static readonly object __Lock = new object();

        public static void WriteLog(string category, string message)
        {
            string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"), DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // The date for the file name is taken before the lock, so a call that waits across
            // midnight still writes to the earlier day's file.
            lock (__Lock)
            {
                FileX.PrepareDirectoryByFilePath(file);
                File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss") + " [" + category + "] " + message + Environment.NewLine);
            }
        }
    }
}
