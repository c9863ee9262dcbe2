/*
 * Starts and stops this client's presence: starting registers through MessageManager.fn登记在线用户, and
 * stopping blanks the identity on the current login's row for this machine.
 */
using System;
using Pub.WinForm.DataAccess;

namespace Pub.SysMessage.MsgService
{
    /// <summary>
    /// 本客户端的消息服务: 启动时把当前用户登记到在线用户(其它客户端和服务器按其中的网络标识发来消息),
    /// 停止时撤下本机的网络标识, 不再接收消息
    /// </summary>
    public class MsgServer
    {
        /// <summary>
        /// 启动: 登记当前用户在本计算机上在线(MessageManager.fn登记在线用户)
        /// </summary>
        public void fnStarService()
        {
            MessageManager.fn登记在线用户();
        }

        /// <summary>
        /// 停止: 清除当前用户在本计算机上的网络标识
        /// </summary>
        public void fnStopService()
        {
            if (DataBase.CurrentLoginName == "")
            {
                return;
            }
            // The row stays with an empty identity rather than being deleted; fn查询用户信息 returns
            // null for an empty identity, so the user can no longer be found by it.
            new DataBase().ExecuteSql("UPDATE 在线用户 SET 网络标识='' WHERE 登录名=@p0 AND 计算机名=@p1",
                DataBase.CurrentLoginName, Environment.MachineName);
        }
    }
}
