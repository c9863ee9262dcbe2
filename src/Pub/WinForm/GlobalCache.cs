/*
 * Keeps a process-wide key/value store in a synchronized Hashtable, where SetValue stores or
 * overwrites, GetValue falls back to the caller's default and ClearCache empties everything at
 * once.
 */
using System.Collections;

namespace Pub.WinForm
{
    /// <summary>
    /// 全局缓存: 从当前账套读出后缓存的数据, 登录(或重新登录)时清空
    /// </summary>
    public static class GlobalCache
    {
        private static readonly Hashtable __Cache = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// 取缓存的值, 没有时为defaultValue
        /// </summary>
        public static object GetValue(string key, object defaultValue)
        {
            // A null key never reaches the Hashtable and just yields defaultValue; a key stored
            // with a null value returns null, not the default.
            if (key == null || !__Cache.ContainsKey(key))
            {
                return defaultValue;
            }
            return __Cache[key];
        }

        /// <summary>
        /// 缓存一个值
        /// </summary>
        public static void SetValue(string key, object value)
        {
            __Cache[key] = value;
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public static void ClearCache()
        {
            __Cache.Clear();
        }
    }
}
