namespace Pub.SysMessage
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// 一般信息, 交给指定模块处理
        /// </summary>
        信息 = 0,
        /// <summary>
        /// 报警: 程序更新、重新登录等, 其它的弹出显示
        /// </summary>
        报警 = 1,
        /// <summary>
        /// 用户之间的聊天
        /// </summary>
        聊天 = 2
    }
}
