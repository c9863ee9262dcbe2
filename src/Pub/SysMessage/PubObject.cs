/*
 * Holds objects shared by the message features: the listening UDP control, the online-users window
 * and the notification window.
 */
using System;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.Net;

namespace Pub.SysMessage
{
    /// <summary>
    /// 消息功能共用的对象: 收发消息的UDP控件, 在线用户窗口, 提示窗口
    /// </summary>
    public static class PubObject
    {
        private static FastUDP __PubUDP控件;

        /// <summary>
        /// 正在监听的UDP控件(主窗口在监听开始后设置). 设置后当前用户在在线用户中的网络标识随之更新
        /// </summary>
        public static FastUDP PubUDP控件
        {
            get { return __PubUDP控件; }
            set
            {
                __PubUDP控件 = value;
                // The field is set before registering, so the new control stays in place even when
                // registration fails, and the failure is only logged; assigning null registers an
                // empty identity.
                try
                {
                    MessageManager.fn登记在线用户();
                }
                catch (Exception ex)
                {
                    ExceptionPolicy.WriteErrorToLog(ex, "系统消息");
                }
            }
        }

        /// <summary>
        /// 在线用户窗口(frmOnlineUsers)
        /// </summary>
        public static Form Pub用户管理窗口 { get; set; }

        /// <summary>
        /// 消息提示窗口(frmMessager_Show)
        /// </summary>
        public static Form Pub提示窗口 { get; set; }
    }
}
