/*
 * Converts loosely typed values such as database cells to bool, int or string, turning null,
 * DBNull and unparsable input into false, 0 or "" instead of throwing.
 */
using System;

namespace Pub
{
    /// <summary>
    /// 类型转换辅助类: 空值(null, DBNull)和无法转换的值都转换为默认值
    /// </summary>
    public static class ConvertEx
    {
        /// <summary>
        /// 转换为bool: bool值本身; 字符串"true"/"是"/"yes"或非0数字为true; 其它为false
        /// </summary>
        public static bool ToBoolean(this object value)
        {
            if (value == null || value == DBNull.Value)
                return false;
            if (value is bool)
                return (bool)value;
            // Parsing order matters: "true"/"false" first, then any number (so "0.0" is false and
            // "-2" true), then the words; ToUpper lets "yes" and "y" match and leaves "是"
            // unchanged.
            string s = value.ToString().Trim();
            bool b;
            if (bool.TryParse(s, out b))
                return b;
            decimal d;
            if (decimal.TryParse(s, out d))
                return d != 0;
            s = s.ToUpper();
            return s == "是" || s == "YES" || s == "Y";
        }

        /// <summary>
        /// 转换为int, 小数截去小数部分, 无法转换时为0
        /// </summary>
        public static int ToInt32(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            decimal d;
            // Parsing through decimal accepts "12.9", and the cast truncates it to 12 (and -12.9
            // to -12); values outside the int range, such as "3000000000", give 0 instead of
            // overflowing.
            if (decimal.TryParse(value.ToString().Trim(), out d) && d >= int.MinValue && d <= int.MaxValue)
                return (int)d;
            return 0;
        }

        /// <summary>
        /// 转换为字符串, 空值为""
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return value.ToString();
        }

        /// <summary>
        /// 是否为int值
        /// </summary>
        public static bool IsInt32Value(string value)
        {
            int i;
            // Unlike ToInt32, this rejects decimals: "12.5" gives false, and null is treated as an
            // empty string, which also gives false.
            return int.TryParse((value ?? "").Trim(), out i);
        }
    }
}
