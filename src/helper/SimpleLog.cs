/*
 * Appends one line per exception to error.log in the application's base folder, creating the file
 * if needed: a timestamp, the level in brackets, the type, the message and optionally the stack
 * trace.
 */
using System;
using System.IO;

namespace Administration
{
    /// <summary>
    /// 程序目录下的错误日志
    /// </summary>
    public class SimpleLog
    {
        public static void Log(Exception ex, bool withStackTrace, int level)
        {
            string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + ex.GetType().FullName + ": " + ex.Message
                + (withStackTrace ? Environment.NewLine + ex.StackTrace : "") + Environment.NewLine;
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"), text);
        }
    }
}
