using System;
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 窗口辅助类: 暂停/恢复窗口的布局和重绘
    /// </summary>
    public class ExWindowHelper
    {
        private readonly IntPtr __Handle;

        public ExWindowHelper(IntPtr hwnd)
        {
            __Handle = hwnd;
        }

        /// <summary>
        /// 暂停窗口的布局
        /// </summary>
        public void BeginUpdate(bool suspendChildren)
        {
            Control c = Control.FromHandle(__Handle);
            if (c == null)
                return;
            c.SuspendLayout();
            if (suspendChildren)
            {
                foreach (Control child in c.Controls)
                    child.SuspendLayout();
            }
        }

        /// <summary>
        /// 恢复窗口的布局并重绘
        /// </summary>
        public void EndUpdate(bool resumeChildren)
        {
            Control c = Control.FromHandle(__Handle);
            if (c == null)
                return;
            if (resumeChildren)
            {
                foreach (Control child in c.Controls)
                    child.ResumeLayout(true);
            }
            c.ResumeLayout(true);
            c.Invalidate(true);
        }

        /// <summary>
        /// 通知桌面刷新图标. 桌面外壳不属于本程序, 这里没有可通知的外壳, 所以什么也不做
        /// </summary>
        public static void UpdateDesktopWindowInfo()
        {
        }
    }
}
