/*
 * Builds a modal text prompt on the fly. Callers set Caption, InputLable, Description and
 * AllowNull, then call ShowTextInputDialog, which lays out a masked text box with OK and Cancel
 * and blocks until the form closes. It copies the entry into Text only when the result is OK, so a
 * Cancel or Escape leaves Text at its previous value, which starts as an empty string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 文本输入对话框
    /// </summary>
    public class InputDialog
    {
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string Caption { get; set; } = "输入";

        /// <summary>
        /// 输入框前的标签
        /// </summary>
        public string InputLable { get; set; } = "";

        /// <summary>
        /// 说明文字
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// 是否允许不输入
        /// </summary>
        public bool AllowNull { get; set; } = true;

        /// <summary>
        /// 用户输入的文本
        /// </summary>
        public string Text { get; private set; } = "";

        /// <summary>
        /// 显示文本输入窗口. defaultValue为初始文本, inputMask为输入掩码(空为不限), passwordChar非空时以它显示输入的字符
        /// </summary>
        public DialogResult ShowTextInputDialog(string defaultValue, string inputMask, string passwordChar)
        {
            // The using block disposes the form and all its child controls after ShowDialog
            // returns, so the entered text must be read before leaving it.
            using (Form v_Form = new Form())
            {
                v_Form.Text = Caption;
                v_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
                v_Form.StartPosition = FormStartPosition.CenterScreen;
                v_Form.MaximizeBox = false;
                v_Form.MinimizeBox = false;
                v_Form.ShowInTaskbar = false;
                v_Form.ClientSize = new Size(360, 130);

                Label lab输入 = new Label();
                lab输入.Text = InputLable;
                lab输入.Location = new Point(12, 15);
                lab输入.Size = new Size(100, 20);
                MaskedTextBox txt输入 = new MaskedTextBox();
                txt输入.Name = "txt输入";
                // A null mask becomes an empty mask, which accepts any text.
                txt输入.Mask = inputMask ?? "";
                txt输入.Text = defaultValue ?? "";
                if (!string.IsNullOrEmpty(passwordChar))
                {
                    // Only the first character of passwordChar is used; e.g. "*#" masks input with
                    // '*'.
                    txt输入.PasswordChar = passwordChar[0];
                }
                txt输入.Location = new Point(112, 12);
                txt输入.Size = new Size(236, 20);
                Label lab说明 = new Label();
                lab说明.Text = Description;
                lab说明.Location = new Point(12, 45);
                lab说明.Size = new Size(336, 36);
                Button btn确定 = new Button();
                btn确定.Name = "btn确定";
                btn确定.Text = "确定";
                btn确定.Location = new Point(184, 92);
                Button btn取消 = new Button();
                btn取消.Name = "btn取消";
                btn取消.Text = "取消";
                btn取消.DialogResult = DialogResult.Cancel;
                btn取消.Location = new Point(270, 92);
                v_Form.Controls.AddRange(new Control[] { lab输入, txt输入, lab说明, btn确定, btn取消 });
                v_Form.AcceptButton = btn确定;
                v_Form.CancelButton = btn取消;

                // The OK button has no DialogResult of its own, so this handler decides and a
                // rejected empty entry keeps the dialog open; Enter reaches it too through
                // AcceptButton.
                btn确定.Click += delegate (object sender, EventArgs e)
                {
                    if (!AllowNull && txt输入.Text == "")
                    {
                        // Trailing colons, full-width or ASCII, are trimmed from the label: "用户名："
                        // gives "请输入用户名".
                        Msg.Warning("请输入" + InputLable.TrimEnd('：', ':'));
                        txt输入.Focus();
                        return;
                    }
                    v_Form.DialogResult = DialogResult.OK;
                };

                DialogResult v_Result = v_Form.ShowDialog();
                if (v_Result == DialogResult.OK)
                {
                    Text = txt输入.Text;
                }
                return v_Result;
            }
        }
    }
}
