/*
 * Splits a string on a literal separator into an ArrayList, optionally trimming, upper-casing and
 * dropping empty or repeated items; null text gives an empty list.
 */
using System.Collections;

namespace Pub
{
    /// <summary>
    /// 字符串辅助类
    /// </summary>
    public static class StringEx
    {
        /// <summary>
        /// 按分隔符拆分字符串
        /// </summary>
        /// <param name="separator">分隔符</param>
        /// <param name="text">字符串</param>
        /// <param name="trim">去掉各项前后空白</param>
        /// <param name="toUpper">各项转为大写</param>
        /// <param name="distinct">去掉重复项</param>
        /// <param name="removeEmpty">去掉空项</param>
        public static ArrayList GetArrayfromString(string separator, string text, bool trim, bool toUpper, bool distinct, bool removeEmpty)
        {
            ArrayList al = new ArrayList();
            if (text == null)
                return al;
            foreach (string item in text.Split(new string[] { separator }, System.StringSplitOptions.None))
            {
                string s = trim ? item.Trim() : item;
                if (toUpper)
                    s = s.ToUpper();
                // Emptiness and repeats are judged after trimming and upper-casing, so separator
                // ";" and text " a;b;;A " with all options on gives [A, B].
                if (removeEmpty && s == "")
                    continue;
                // Contains is a linear scan, so with distinct on the work grows with the square of
                // the item count.
                if (distinct && al.Contains(s))
                    continue;
                al.Add(s);
            }
            return al;
        }
    }
}
