/*
 * Calls an instance method by name, public or not, on the target's runtime type and returns its
 * result.
 */
using System.Reflection;

namespace Pub
{
    /// <summary>
    /// 反射辅助类
    /// </summary>
    public static class ReflectionX
    {
        /// <summary>
        /// 按名称调用对象的方法(含非公共方法), 返回方法的结果
        /// </summary>
        public static object InvokeMethod(object target, string methodName, object[] args)
        {
            // GetMethod throws AmbiguousMatchException when several overloads share the name.
            MethodInfo mi = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return mi.Invoke(target, args);
        }
    }
}
