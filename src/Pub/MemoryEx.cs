/*
 * Groups memory helpers: a full collection put off until the message loop goes idle, compacting
 * the large object heap at the next collection, an immediate collection through GCHelper, and
 * trimming the working set through kernel32.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 内存辅助类
    /// </summary>
    public static class MemoryEx
    {
        /// <summary>
        /// 在程序空闲时回收内存(只回收一次)
        /// </summary>
        public static void GCCollectAtFreeTime()
        {
            // Removing before adding keeps a single subscription, so several calls before the next
            // idle still cause one collection; the handler detaches itself before collecting.
            Application.Idle -= Application_Idle;
            Application.Idle += Application_Idle;
        }

        private static void Application_Idle(object sender, EventArgs e)
        {
            Application.Idle -= Application_Idle;
            GCCollect();
        }

        /// <summary>
        /// 下次回收时一并整理大对象堆
        /// </summary>
        public static void ClearCache()
        {
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
        }

        /// <summary>
        /// 回收所有代的内存
        /// </summary>
        public static void GCCollect()
        {
            GCHelper.Collect();
        }

        /// <summary>
        /// 将进程的工作集换出到页面文件(只在Windows上有此功能, 其它平台忽略)
        /// </summary>
        public static void FreeMemoryToPageFile()
        {
            try
            {
                // Passing -1 for both sizes asks Windows to trim the working set; where kernel32
                // is missing, the caught exceptions make this a no-op.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
    }
}
