/*
 * Forces a full, blocking garbage collection.
 */
using System;

namespace Pub
{
    public static class GCHelper
    {
        #region purgeWeakEventHandlers

        readonly static Func<bool> _purgeWeakEventHandlers;

        #endregion
        #region Collect

        /// <summary>
        /// 为了释放内存和归还资源强迫垃圾收集器是回收所有代码
        /// </summary>
        public static void Collect()
        {
            // Collects every generation, then waits for the finalizers that the collection queued.
            // The caller is blocked until both steps finish.
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
