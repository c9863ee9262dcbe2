using System;

namespace Pub.WinForm
{
    /// <summary>
    /// 网络消息设置
    /// </summary>
    public static class NetMessage
    {
        /// <summary>
        /// 处理广播消息的消息管理类(主窗口设为Pub.SysMessage.MessageManager)
        /// </summary>
        public static Type MessageManagerType { get; set; }
    }
}
