/*
 * Wraps message boxes for the user: Question, Warning and Information pass to DevExpress
 * XtraMessageBox with preset captions and icons. AutoClose_Question instead shows a private
 * countdown form that answers by itself when time runs out. That form owns a WinForms timer
 * ticking once a second on the UI thread and releases it in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pub.WinForm
{
    /// <summary>
    /// 给用户的提示信息
    /// </summary>
    public static class Msg
    {
        #region 询问
        /// <summary>
        /// 询问(是/否), 默认为"是"
        /// </summary>
        public static DialogResult Question(string text)
        {
            return Question(text, "询问", DialogResult.Yes);
        }

        /// <summary>
        /// 询问(是/否), defaultButton为默认回答
        /// </summary>
        public static DialogResult Question(string text, string caption, DialogResult defaultButton)
        {
            // Only DialogResult.No makes the second button (No) the default; Yes or any other
            // value picks the first (Yes).
            MessageBoxDefaultButton v_Default = defaultButton == DialogResult.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            return XtraMessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, v_Default);
        }

        /// <summary>
        /// 询问(是/否), seconds秒内没有回答时按defaultResult回答
        /// </summary>
        public static DialogResult AutoClose_Question(IWin32Window owner, string caption, string text, int seconds, DialogResult defaultResult)
        {
            // The form is modal over owner and disposed on return, which also releases its timer.
            using (frmAutoCloseQuestion v_Form = new frmAutoCloseQuestion(caption, text, seconds, defaultResult))
            {
                return v_Form.ShowDialog(owner);
            }
        }
        #endregion

        #region 提示
        /// <summary>
        /// 警告
        /// </summary>
        public static void Warning(string text)
        {
            Warning(text, "警告");
        }

        /// <summary>
        /// 警告, 指定标题
        /// </summary>
        public static void Warning(string text, string caption)
        {
            XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 信息
        /// </summary>
        public static void Information(string text)
        {
            XtraMessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// 限时询问窗口: 是/否按钮上显示剩余秒数, 时间到按默认回答关闭
        /// </summary>
        private class frmAutoCloseQuestion : Form
        {
            private readonly Button btn是 = new Button();
            private readonly Button btn否 = new Button();
            private readonly Button btn默认;
            private readonly string __默认文字;
            private readonly Timer timer倒计时 = new Timer();
            private int __剩余秒数;

            public frmAutoCloseQuestion(string caption, string text, int seconds, DialogResult defaultResult)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.ClientSize = new Size(360, 130);

                Label lab内容 = new Label();
                lab内容.Text = text;
                lab内容.Location = new Point(12, 12);
                lab内容.Size = new Size(336, 70);
                this.Controls.Add(lab内容);

                btn是.Text = "是";
                btn是.DialogResult = DialogResult.Yes;
                btn是.Location = new Point(184, 92);
                btn否.Text = "否";
                btn否.DialogResult = DialogResult.No;
                btn否.Location = new Point(270, 92);
                this.Controls.Add(btn是);
                this.Controls.Add(btn否);

                // Any defaultResult other than No makes Yes the default, the button that counts
                // down and that Enter clicks; Escape always answers No through CancelButton.
                btn默认 = defaultResult == DialogResult.No ? btn否 : btn是;
                __默认文字 = btn默认.Text;
                this.AcceptButton = btn默认;
                this.CancelButton = btn否;
                this.ActiveControl = btn默认;

                // Negative seconds count as 0, and the form still stays up until the first tick,
                // about one second.
                __剩余秒数 = Math.Max(seconds, 0);
                btn默认.Text = __默认文字 + "(" + __剩余秒数 + ")";
                timer倒计时.Interval = 1000;
                timer倒计时.Tick += new EventHandler(timer倒计时_Tick);
                timer倒计时.Enabled = true;
            }

            private void timer倒计时_Tick(object sender, EventArgs e)
            {
                // Example with seconds = 3: the button starts as 是(3), the ticks show 是(2) and
                // 是(1), and the third tick reaches 0, stops the timer and closes with the default
                // answer about three seconds in.
                __剩余秒数--;
                if (__剩余秒数 <= 0)
                {
                    timer倒计时.Enabled = false;
                    // Setting DialogResult on a modal form closes it and makes ShowDialog return
                    // that value.
                    this.DialogResult = btn默认.DialogResult;
                    return;
                }
                btn默认.Text = __默认文字 + "(" + __剩余秒数 + ")";
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // The timer is not in a components container, so it is disposed here.
                    timer倒计时.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
