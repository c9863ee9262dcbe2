/*
 * Sends unhandled exceptions from the UI thread and from other threads to the debug output and to
 * AppLog, and wraps debug output. Enabling sets the UI-thread mode to CatchException, so Windows
 * Forms raises ThreadException instead of using its default handling.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 调试辅助类
    /// </summary>
    public static class DebugX
    {
        /// <summary>
        /// 捕获未处理的异常, 记入程序日志而不结束程序
        /// </summary>
        public static void EnableAutoCatchUnhandleException()
        {
            // This must run before the first window is created, because Windows Forms throws
            // InvalidOperationException if the mode is set afterwards.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Removing each handler before adding it keeps it attached once, even if this method
            // is called repeatedly.
            Application.ThreadException -= Application_ThreadException;
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            WriteLine(e.Exception.ToString());
            AppLog.WriteLog("未处理异常", e.Exception.ToString());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, not Exception, so it is written through
            // ToString.
            WriteLine(e.ExceptionObject.ToString());
            AppLog.WriteLog("未处理异常", e.ExceptionObject.ToString());
        }

        /// <summary>
        /// 输出调试信息
        /// </summary>
        public static void WriteLine(string text)
        {
            System.Diagnostics.Debug.WriteLine(text);
        }
    }
}
