namespace Pub.WinForm
{
    /// <summary>
    /// 程序界面风格
    /// </summary>
    public enum ApplicationViewMode
    {
        /// <summary>
        /// 一般界面
        /// </summary>
        XJY,
        /// <summary>
        /// OFFICE界面
        /// </summary>
        Office2007,
        /// <summary>
        /// 独立经典风格模式
        /// </summary>
        XP
    }
}
