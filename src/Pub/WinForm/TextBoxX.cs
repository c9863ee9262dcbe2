/*
 * A TextBox that can refuse empty text, a fixed set of special characters, and text that does not
 * match a regular expression. OnKeyPress drops typed special characters. OnValidating runs the
 * checks again, which also catches pasted text, shows one warning and keeps the focus by
 * cancelling.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 带输入规则的文本框: 是否允许为空、是否允许特殊字符、输入规则(正则表达式)
    /// </summary>
    public class TextBoxX : TextBox
    {
        /// <summary>
        /// 特殊字符: 不允许特殊字符时不能输入
        /// </summary>
        private const string __特殊字符 = "'\"<>\\%;&|";

        /// <summary>
        /// 是否允许为空; 不允许时离开空文本框会提示
        /// </summary>
        public bool AllowEmpty { get; set; } = true;

        /// <summary>
        /// 是否允许输入特殊字符(' " &lt; &gt; \ % ; &amp; |)
        /// </summary>
        public bool AllowSpecialCharacter { get; set; } = true;

        /// <summary>
        /// 输入规则: 文本须匹配的正则表达式, null或空为不检查
        /// </summary>
        public string RuleSource { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // e.Handled stops the TextBox from inserting a listed character; keys outside the set,
            // such as Backspace, pass through.
            if (!AllowSpecialCharacter && __特殊字符.IndexOf(e.KeyChar) >= 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 离开时检查: 不允许为空而为空、有不允许的特殊字符(如粘贴进来的)、不符合输入规则时提示并留在文本框
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // At most one warning is given, checked in the order empty, special characters, rule.
            // Whitespace-only text counts as empty, and empty text is never tested against
            // RuleSource.
            string v_提示 = null;
            if (!AllowEmpty && this.Text.Trim() == "")
            {
                v_提示 = "不允许为空！";
            }
            else if (!AllowSpecialCharacter && this.Text.IndexOfAny(__特殊字符.ToCharArray()) >= 0)
            {
                v_提示 = "不允许输入特殊字符 " + __特殊字符 + " ！";
            }
            else if (!string.IsNullOrEmpty(RuleSource) && this.Text != "" && !Regex.IsMatch(this.Text, RuleSource))
            {
                // Regex.IsMatch succeeds on a match anywhere in the text, so a rule like \d+
                // accepts "a1" unless it is anchored with ^ and $.
                v_提示 = "输入的内容不符合规则！";
            }
            if (v_提示 != null)
            {
                Msg.Warning(v_提示);
                e.Cancel = true;
            }
            base.OnValidating(e);
        }
    }
}
