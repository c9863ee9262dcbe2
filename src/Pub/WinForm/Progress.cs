namespace Pub.WinForm
{
    /// <summary>
    /// 启动进度
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// 隐藏框架的启动画面, 让位给程序自己的闪现窗口. 本程序在登录前不显示框架启动画面, 所以没有要隐藏的窗口
        /// </summary>
        public static void HideSplash()
        {
        }
    }
}
