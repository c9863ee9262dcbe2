using System.Windows.Forms;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 主窗体的登记处
    /// </summary>
    public static class MainForm
    {
        /// <summary>
        /// 当前主窗体(主窗体加载时登记自己)
        /// </summary>
        public static Form _MainForm { get; set; }
    }
}
