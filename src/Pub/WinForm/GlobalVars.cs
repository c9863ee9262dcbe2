/*
 * Shares values across threads under string keys in a synchronized Hashtable; setting null deletes
 * the key, so GetValue then returns the caller's default.
 */
using System.Collections;

namespace Pub.WinForm
{
    /// <summary>
    /// 全局变量: 程序各处(含后台线程)按键存取的值, 如输入智能感应的查询结果和管理器
    /// </summary>
    public static class GlobalVars
    {
        private static readonly Hashtable __Values = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// 取键key的值, 没有时为defaultValue
        /// </summary>
        public static object GetValue(string key, object defaultValue)
        {
            // A null key never reaches the Hashtable and just yields defaultValue.
            if (key == null || !__Values.ContainsKey(key))
            {
                return defaultValue;
            }
            return __Values[key];
        }

        /// <summary>
        /// 设置键key的值, value为null时移除该键
        /// </summary>
        public static void SetValue(string key, object value)
        {
            if (value == null)
            {
                __Values.Remove(key);
                return;
            }
            __Values[key] = value;
        }
    }
}
