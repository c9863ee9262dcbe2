/*
 * Fills the MenuItem table of Data权限菜单 with the menus a login may use. A login holding any
 * administrator role gets every menu with all five permissions set; other logins get only the
 * menus granted to their roles.
 */
using System;
using Pub.WinForm.Data;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 系统菜单数据访问
    /// </summary>
    public class da系统菜单 : DataAccessBase
    {
        /// <summary>
        /// Shared by the SELECT and the GROUP BY so the two lists stay identical.
        /// </summary>
        private const string __菜单列 = "m.菜单ID, m.菜单编码, m.菜单名称, m.级别, m.上级, m.序号, m.模块编码, m.对象载体, m.对象编码, m.参数, m.独立菜单模式, m.独立菜单载体, m.独立菜单对象编码, m.独立菜单参数";

        /// <summary>
        /// 查询用户有权限的菜单项到ds.MenuItem: 各角色的权限按位或合并; 用户属于管理员角色时为全部菜单项及全部权限
        /// </summary>
        public void fn查询默认综合权限菜单(Data权限菜单 ds, string loginName)
        {
            object v管理员 = DataBase.GetScalarBySql(
                "SELECT COUNT(1) FROM 用户角色 u JOIN 角色 r ON r.角色编码=u.角色编码 WHERE u.登录名=@p0 AND r.是管理员角色=1", loginName ?? "");
            if (Convert.ToInt32(v管理员) > 0)
            {
                DataBase.FillDataSetBySql(ds,
                    "SELECT " + __菜单列 + ", 1 AS 新建, 1 AS 查看, 1 AS 删除, 1 AS 修改, 1 AS 执行 FROM 菜单 m", "MenuItem");
                return;
            }
            // Inner joins leave out menus that none of the user's roles grants. MAX over 1/0 flags
            // grants a permission if any role grants it: a role granting only 查看 and another
            // granting only 修改 yield both.
            DataBase.FillDataSetBySql(ds,
                "SELECT " + __菜单列 + ","
                + " MAX(CASE WHEN p.新建=1 THEN 1 ELSE 0 END) AS 新建,"
                + " MAX(CASE WHEN p.查看=1 THEN 1 ELSE 0 END) AS 查看,"
                + " MAX(CASE WHEN p.删除=1 THEN 1 ELSE 0 END) AS 删除,"
                + " MAX(CASE WHEN p.修改=1 THEN 1 ELSE 0 END) AS 修改,"
                + " MAX(CASE WHEN p.执行=1 THEN 1 ELSE 0 END) AS 执行"
                + " FROM 菜单 m JOIN 角色权限 p ON p.菜单ID=m.菜单ID JOIN 用户角色 u ON u.角色编码=p.角色编码"
                + " WHERE u.登录名=@p0 GROUP BY " + __菜单列, "MenuItem", loginName ?? "");
        }

        /// <summary>
        /// 默认菜单方案ID: 系统配置"默认菜单方案ID", 没有时为""
        /// </summary>
        public string fn查询默认菜单方案ID()
        {
            return Config.获取系统配置("默认菜单方案ID");
        }
    }
}
