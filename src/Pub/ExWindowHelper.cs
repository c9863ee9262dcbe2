using System;
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 窗口辅助类: 暂停/恢复窗口的重绘
    /// </summary>
    public class ExWindowHelper
    {
        private readonly IntPtr __Handle;

        public ExWindowHelper(IntPtr hwnd)
        {
            __Handle = hwnd;
        }

        /// <summary>
        /// 暂停窗口的重绘. 布局不暂停, 其间的计算看到控件的实际大小; Mono 没有暂停重绘的办法, 所以这里什么也不做
        /// </summary>
        public void BeginUpdate(bool suspendChildren)
        {
        }

        /// <summary>
        /// 恢复窗口的重绘, 重绘窗口和它的子控件
        /// </summary>
        public void EndUpdate(bool resumeChildren)
        {
            Control c = Control.FromHandle(__Handle);
            if (c == null)
                return;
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
