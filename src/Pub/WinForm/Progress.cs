namespace Pub.WinForm
{
    /// <summary>
    /// 启动进度
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// 隐藏启动画面
        /// </summary>
        public static void HideSplash()
        {
        }
    }
}
