/*
 * Builds a notification window in code that sits at the bottom-right of the primary screen's
 * working area, stays on top, keeps out of the taskbar and shows without taking focus;
 * MessageManager appends messages to it through fn添加消息.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.SysMessage
{
    /// <summary>
    /// 消息提示窗口: 在屏幕右下角列出收到的消息(标题、时间、内容), 显示时不抢走焦点
    /// </summary>
    public class frmMessager_Show : Form
    {
        private readonly TextBox txt消息;

        /// <summary>
        /// 创建提示窗口
        /// </summary>
        public frmMessager_Show()
        {
            txt消息 = new TextBox();
            txt消息.Multiline = true;
            txt消息.ReadOnly = true;
            txt消息.ScrollBars = ScrollBars.Vertical;
            txt消息.Dock = DockStyle.Fill;
            txt消息.BackColor = SystemColors.Info;

            Text = "消息提示";
            ClientSize = new Size(320, 200);
            Controls.Add(txt消息);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Rectangle v_Area = Screen.PrimaryScreen.WorkingArea;
            // For example, a working area ending at right 1920 and bottom 1040 with a 340 × 240
            // window puts its corner at (1580, 800).
            Location = new Point(v_Area.Right - Width, v_Area.Bottom - Height);
        }

        /// <summary>
        /// 显示时不激活, 以免打断正在进行的输入
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// 在末尾加上一条消息
        /// </summary>
        public void fn添加消息(string title, string text, DateTime time)
        {
            if (txt消息.TextLength > 0)
            {
                // A blank line separates messages; the first message gets no leading break.
                txt消息.AppendText(Environment.NewLine + Environment.NewLine);
            }
            txt消息.AppendText(title + "  " + time.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + text);
        }
    }
}
