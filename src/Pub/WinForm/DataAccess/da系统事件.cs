/*
 * Writes one event row with a new GUID, the local time, the current login name and the machine
 * name. A null category or description is stored as empty text.
 */
using System;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 系统事件(日志)数据访问
    /// </summary>
    public class da系统事件 : DataAccessBase
    {
        /// <summary>
        /// 追加一条系统事件: 时间、当前登录名、本计算机名
        /// </summary>
        public void fn追加系统事件(string 类别, string 描述)
        {
            DataBase.ExecuteSql("INSERT INTO 系统事件 (ID, 时间, 类别, 描述, 登录名, 计算机名) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Guid.NewGuid(), DateTime.Now, 类别 ?? "", 描述 ?? "", DataBase.CurrentLoginName, Environment.MachineName);
        }
    }
}
