/*
 * Starts programs or opens URLs. The overloads funnel into the string overload, which treats any
 * target containing "://" as a URL, silently skips program paths that don't exist, starts through
 * the shell (or through xdg-open for URLs on Unix) and can block until the process exits.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Pub
{
    /// <summary>
    /// 进程辅助类
    /// </summary>
    public static class ProcessX
    {
        /// <summary>
        /// 启动程序(存在时)或打开网址; wait为true时等待其结束
        /// </summary>
        public static void RunProcess(string file, bool wait)
        {
            RunProcess(file, "", wait);
        }

        /// <summary>
        /// 以参数数组启动程序, 含空格的参数加引号
        /// </summary>
        public static void RunProcess(string file, string[] arguments, bool wait)
        {
            string[] quoted = new string[arguments.Length];
            for (int i = 0; i < arguments.Length; i++)
                quoted[i] = "\"" + (arguments[i] ?? "").Replace("\"", "\\\"") + "\"";
            RunProcess(file, string.Join(" ", quoted), wait);
        }

        /// <summary>
        /// 以参数启动程序(存在时)或打开网址; wait为true时等待其结束
        /// </summary>
        public static void RunProcess(string file, string arguments, bool wait)
        {
            bool v_IsUrl = file.IndexOf("://") >= 0;
            if (!v_IsUrl)
            {
                if (!File.Exists(file))
                    return;
                // 程序路径中的"\"按本机的分隔符启动
                file = file.Replace('\\', Path.DirectorySeparatorChar);
            }
            ProcessStartInfo psi = new ProcessStartInfo(file, arguments);
            psi.UseShellExecute = true;
            if (v_IsUrl && Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // 没有Windows外壳: 网址交给桌面的打开程序
                psi = new ProcessStartInfo("xdg-open", "\"" + file + "\"");
                psi.UseShellExecute = false;
            }
            using (Process p = Process.Start(psi))
            {
                // Process.Start can return null when the shell hands the target to an already
                // running process, and then there is nothing to wait on.
                if (wait && p != null)
                    p.WaitForExit();
            }
        }

        /// <summary>
        /// 结束当前进程
        /// </summary>
        public static void KillCurrentProcess()
        {
            Process.GetCurrentProcess().Kill();
        }
    }
}
