/*
 * A small calculator form that evaluates strictly left to right, with no operator precedence.
 * Three fields carry the state between clicks: the left operand, the pending operator, and whether
 * the next digit starts a new number. The display text holds the right operand. Keyboard keys are
 * mapped to buttons and go through the same click handler via PerformClick. With AutoClose on, the
 * form closes when it loses activation.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 计算器: 数字、小数点、加减乘除、等于和清除, 按键顺序计算(1+2×3=9)
    /// </summary>
    public class frmCalc_Default : Form
    {
        private readonly TextBox txt显示 = new TextBox();

        /// <summary>
        /// 左边的运算数
        /// </summary>
        private decimal __累计值;
        /// <summary>
        /// 待计算的运算符, '\0'为没有
        /// </summary>
        private char __运算符;
        /// <summary>
        /// 下一个数字键开始一个新数
        /// </summary>
        private bool __新输入 = true;

        /// <summary>
        /// 为true时计算器失去焦点即关闭
        /// </summary>
        public bool AutoClose { get; set; } = true;

        public frmCalc_Default()
        {
            this.Text = "计算器";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.ClientSize = new Size(200, 196);

            txt显示.Name = "txt显示";
            txt显示.ReadOnly = true;
            txt显示.TextAlign = HorizontalAlignment.Right;
            txt显示.Font = new Font(this.Font.FontFamily, 12f);
            txt显示.SetBounds(8, 8, 184, 26);
            txt显示.Text = "0";
            this.Controls.Add(txt显示);

            // Buttons are 43×27 on a 47×31 grid starting at (8,42), so the last row ends at y=162
            // and the full-width C button sits below it at y=166.
            string[,] v_键 =
            {
                { "7", "8", "9", "÷" },
                { "4", "5", "6", "×" },
                { "1", "2", "3", "−" },
                { "0", ".", "=", "+" },
            };
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    fn添加按键(v_键[r, c], 8 + c * 47, 42 + r * 31);
                }
            }
            fn添加按键("C", 8, 166).Width = 184;
        }

        private Button fn添加按键(string 键, int left, int top)
        {
            Button btn = new Button();
            // OnKeyPress finds a button by "btn" plus its text, so key texts must stay unique and
            // match the mapping there.
            btn.Name = "btn" + 键;
            btn.Text = 键;
            btn.SetBounds(left, top, 43, 27);
            btn.Click += new EventHandler(btn按键_Click);
            this.Controls.Add(btn);
            return btn;
        }

        #region 按键
        private void btn按键_Click(object sender, EventArgs e)
        {
            string 键 = ((Button)sender).Text;
            switch (键)
            {
                case "C":
                    fn清除();
                    break;
                case "=":
                    fn计算();
                    // After = the operator is forgotten, so a second = only marks new input and
                    // leaves the result shown; a following operator takes that result as its left
                    // operand.
                    __运算符 = '\0';
                    break;
                case "+":
                case "−":
                case "×":
                case "÷":
                    // A pending operator is applied only once a number has been typed after it.
                    // For 1+2×3=, × computes 1+2=3 and = gives 3×3=9. For 5 + × 2 =, × only
                    // replaces + and the result is 10.
                    if (__运算符 != '\0' && !__新输入)
                    {
                        fn计算();
                    }
                    else
                    {
                        __累计值 = fn当前值();
                    }
                    __运算符 = 键[0];
                    __新输入 = true;
                    break;
                case ".":
                    // After an operator or =, the point starts a fresh "0."; a second point in the
                    // same number is ignored.
                    if (__新输入)
                    {
                        txt显示.Text = "0.";
                        __新输入 = false;
                    }
                    else if (txt显示.Text.IndexOf('.') < 0)
                    {
                        txt显示.Text += ".";
                    }
                    break;
                default:
                    // A lone 0 is replaced, so numbers get no leading zeros; after an error
                    // message, the next digit replaces the message because fn清除 set 新输入.
                    if (__新输入 || txt显示.Text == "0")
                    {
                        txt显示.Text = 键;
                        __新输入 = false;
                    }
                    else
                    {
                        txt显示.Text += 键;
                    }
                    break;
            }
        }

        /// <summary>
        /// 键盘的数字、运算符、回车(等于)和Esc(清除)按对应的按键
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string 键 = null;
            switch (e.KeyChar)
            {
                case '+': 键 = "+"; break;
                // The buttons show the minus sign U+2212, not the ASCII hyphen, so a typed '-'
                // must be mapped to it to find btn−.
                case '-': 键 = "−"; break;
                case '*': 键 = "×"; break;
                case '/': 键 = "÷"; break;
                case '=':
                case '\r': 键 = "="; break;
                // Character 27 is Escape, which clears; Enter arrives as '\r' and acts as =.
                case (char)27: 键 = "C"; break;
                default:
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
                    {
                        键 = e.KeyChar.ToString();
                    }
                    break;
            }
            if (键 != null)
            {
                ((Button)this.Controls["btn" + 键]).PerformClick();
                // KeyPreview, set in the constructor, lets the form see keys before the focused
                // control; Handled stops a mapped key from being passed on.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        #endregion

        #region 计算
        /// <summary>
        /// 显示的数, 显示错误信息时为0
        /// </summary>
        private decimal fn当前值()
        {
            decimal v;
            // The display is parsed with the invariant culture, matching how fn计算 formats it; text
            // that is not a number, such as the error messages, reads as 0.
            return decimal.TryParse(txt显示.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        /// <summary>
        /// 以累计值、运算符和当前数计算, 结果显示并成为新的累计值; 除以零或溢出时显示错误并清零
        /// </summary>
        private void fn计算()
        {
            // With no pending operator there is nothing to compute; the shown number stays and the
            // next digit starts a new one.
            if (__运算符 == '\0')
            {
                __新输入 = true;
                return;
            }
            decimal v_右 = fn当前值();
            try
            {
                switch (__运算符)
                {
                    case '+': __累计值 = __累计值 + v_右; break;
                    case '−': __累计值 = __累计值 - v_右; break;
                    case '×': __累计值 = __累计值 * v_右; break;
                    case '÷': __累计值 = __累计值 / v_右; break;
                }
                // The format prints up to 28 decimals and drops trailing zeros, e.g. 1÷4 shows
                // 0.25 and 10÷2 shows 5; the invariant culture keeps the point as '.'.
                txt显示.Text = __累计值.ToString("0.############################", CultureInfo.InvariantCulture);
                __新输入 = true;
            }
            catch (DivideByZeroException)
            {
                // Clearing resets the operand and operator first, then the message replaces the
                // "0" that fn清除 shows.
                fn清除();
                txt显示.Text = "除数不能为零";
            }
            catch (OverflowException)
            {
                // Decimal tops out near 7.9e28, so for example 1000000000000000×1000000000000000
                // lands here.
                fn清除();
                txt显示.Text = "溢出";
            }
        }

        private void fn清除()
        {
            __累计值 = 0;
            __运算符 = '\0';
            __新输入 = true;
            txt显示.Text = "0";
        }
        #endregion

        protected override void OnDeactivate(EventArgs e)
        {
            // The base call raises Deactivate for subscribers before the form may close.
            base.OnDeactivate(e);
            if (AutoClose)
            {
                this.Close();
            }
        }
    }
}
