/*
 * Wraps WinForms mouse helpers: the live pointer position in screen or control-client coordinates,
 * and resetting the cursor to the default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pub
{
    /// <summary>
    /// 鼠标辅助类
    /// </summary>
    public static class MouseEx
    {
        /// <summary>
        /// 鼠标当前位置转换为控件的客户区坐标
        /// </summary>
        public static Point CurrentPointToClient(Control c)
        {
            // For example, the pointer at screen (500, 300) and the client origin at screen (450,
            // 250) gives (50, 50).
            return c.PointToClient(Control.MousePosition);
        }

        /// <summary>
        /// 鼠标当前的屏幕坐标
        /// </summary>
        public static Point Position
        {
            get { return Control.MousePosition; }
        }

        /// <summary>
        /// 恢复默认鼠标指针
        /// </summary>
        public static void SetScreenCursorNormal()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
