using System;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 消息相关数据访问: 在线用户
    /// </summary>
    public class daMessage : DataAccessBase
    {
        /// <summary>
        /// 当前用户在本计算机上离线: 从在线用户中删除
        /// </summary>
        public void fn离线当前用户()
        {
            DataBase.ExecuteSql("DELETE FROM 在线用户 WHERE 登录名=@p0 AND 计算机名=@p1", DataBase.CurrentLoginName, Environment.MachineName);
        }
    }
}
