/*
 * Typed DataSet with a single table, MenuItem. Its column names match what the menu queries in
 * da系统菜单 select, so filling this set by the table name "MenuItem" puts values into these typed
 * columns. Rows link to their parent through 上级.
 */
using System.Data;

namespace Pub.WinForm.Data
{
    /// <summary>
    /// 权限菜单数据集: 表MenuItem为用户可用的菜单项及其权限
    /// </summary>
    public class Data权限菜单 : DataSet
    {
        private readonly DataTable __MenuItem;

        public Data权限菜单()
        {
            DataSetName = "Data权限菜单";
            // Tables.Add creates the table inside this DataSet and returns it. The field keeps
            // that reference, so MenuItem needs no lookup by name.
            __MenuItem = Tables.Add("MenuItem");
            __MenuItem.Columns.Add("菜单ID", typeof(string));
            __MenuItem.Columns.Add("菜单编码", typeof(string));
            __MenuItem.Columns.Add("菜单名称", typeof(string));
            __MenuItem.Columns.Add("级别", typeof(int));
            __MenuItem.Columns.Add("上级", typeof(string));
            __MenuItem.Columns.Add("序号", typeof(int));
            __MenuItem.Columns.Add("模块编码", typeof(string));
            __MenuItem.Columns.Add("对象载体", typeof(string));
            __MenuItem.Columns.Add("对象编码", typeof(string));
            __MenuItem.Columns.Add("参数", typeof(string));
            __MenuItem.Columns.Add("独立菜单模式", typeof(bool));
            __MenuItem.Columns.Add("独立菜单载体", typeof(string));
            __MenuItem.Columns.Add("独立菜单对象编码", typeof(string));
            __MenuItem.Columns.Add("独立菜单参数", typeof(string));
            // The five permission columns are bool, and the menu query fills them from 1/0 values.
            __MenuItem.Columns.Add("新建", typeof(bool));
            __MenuItem.Columns.Add("查看", typeof(bool));
            __MenuItem.Columns.Add("删除", typeof(bool));
            __MenuItem.Columns.Add("修改", typeof(bool));
            __MenuItem.Columns.Add("执行", typeof(bool));
        }

        /// <summary>
        /// 菜单项: 上级为上级菜单的菜单编码, 级别1为根
        /// </summary>
        public DataTable MenuItem
        {
            get { return __MenuItem; }
        }
    }
}
