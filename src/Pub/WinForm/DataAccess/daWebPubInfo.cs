/*
 * Checks whether any enabled notice exists whose deadline is empty or not yet passed, compared
 * against local time.
 */
using System;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 系统公告数据访问
    /// </summary>
    public class daWebPubInfo : DataAccessBase
    {
        /// <summary>
        /// 是否有未禁用且未过截止时间的系统公告
        /// </summary>
        public bool HasPublishInfo()
        {
            object v = DataBase.GetScalarBySql("SELECT COUNT(1) FROM 系统公告 WHERE 禁用=0 AND (截止时间 IS NULL OR 截止时间>=@p0)", DateTime.Now);
            return Convert.ToInt32(v) > 0;
        }
    }
}
