/*
 * Loads a user's favorites into the User收藏夹 table of a DataUser收藏夹 set, ordered by level and
 * position. A WHERE condition is added only for each filter switch that is on.
 */
using System;
using System.Collections.Generic;
using Pub.WinForm.Data;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 用户收藏夹数据访问
    /// </summary>
    public class da收藏夹 : DataAccessBase
    {
        /// <summary>
        /// 查询用户收藏夹到ds.User收藏夹, 按级别、序号排列. 每个开关为true时按其后的值过滤
        /// </summary>
        public void fn查询User收藏夹(DataUser收藏夹 ds, bool p_按ID, Guid ID, bool p_按登录名, string 登录名,
            bool p_按编码, string 编码, bool p_按名称, string 名称)
        {
            string where = "";
            List<object> args = new List<object>();
            // Each enabled filter takes the next parameter number. With only 登录名 and 名称 enabled,
            // the clause becomes " WHERE 登录名=@p0 AND 名称=@p1"; with none enabled, all rows are
            // loaded.
            fnAddFilter(ref where, args, p_按ID, "ID", ID);
            fnAddFilter(ref where, args, p_按登录名, "登录名", 登录名 ?? "");
            fnAddFilter(ref where, args, p_按编码, "编码", 编码 ?? "");
            fnAddFilter(ref where, args, p_按名称, "名称", 名称 ?? "");
            DataBase.FillDataSetBySql(ds,
                "SELECT ID, 登录名, 编码, 名称, 级别, 上级, 序号, 收藏类型, 菜单_模块编码, 菜单_菜单名称, 启动方式, 网址_URL, 程序_路径, 是否自动运行, 禁用"
                + " FROM User收藏夹" + where + " ORDER BY 级别, 序号", "User收藏夹", args.ToArray());
        }

        private static void fnAddFilter(ref string where, List<object> args, bool 过滤, string 列, object 值)
        {
            if (!过滤)
                return;
            where += (where == "" ? " WHERE " : " AND ") + 列 + "=@p" + args.Count;
            args.Add(值);
        }
    }
}
