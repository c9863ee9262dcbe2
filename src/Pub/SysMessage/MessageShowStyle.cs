namespace Pub.SysMessage
{
    /// <summary>
    /// 消息的显示方式
    /// </summary>
    public enum MessageShowStyle
    {
        /// <summary>
        /// 在提示窗口中显示
        /// </summary>
        窗体 = 0
    }
}
