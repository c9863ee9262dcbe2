/*
 * Builds in code an untyped DataSet with one table, User收藏夹, of fifteen typed columns, and exposes
 * that table through a read-only property. No primary key or constraint is defined.
 */
using System;
using System.Data;

namespace Pub.WinForm.Data
{
    /// <summary>
    /// 用户收藏夹数据集: 表User收藏夹
    /// </summary>
    public class DataUser收藏夹 : DataSet
    {
        private readonly DataTable __User收藏夹;

        public DataUser收藏夹()
        {
            DataSetName = "DataUser收藏夹";
            // Tables.Add creates the table inside this DataSet, and the field keeps that same
            // instance for the property.
            __User收藏夹 = Tables.Add("User收藏夹");
            __User收藏夹.Columns.Add("ID", typeof(Guid));
            __User收藏夹.Columns.Add("登录名", typeof(string));
            __User收藏夹.Columns.Add("编码", typeof(string));
            __User收藏夹.Columns.Add("名称", typeof(string));
            // The int and bool columns accept DBNull, so code reading 级别 or 序号 must handle empty
            // cells.
            __User收藏夹.Columns.Add("级别", typeof(int));
            __User收藏夹.Columns.Add("上级", typeof(string));
            __User收藏夹.Columns.Add("序号", typeof(int));
            __User收藏夹.Columns.Add("收藏类型", typeof(string));
            __User收藏夹.Columns.Add("菜单_模块编码", typeof(string));
            __User收藏夹.Columns.Add("菜单_菜单名称", typeof(string));
            __User收藏夹.Columns.Add("启动方式", typeof(string));
            __User收藏夹.Columns.Add("网址_URL", typeof(string));
            __User收藏夹.Columns.Add("程序_路径", typeof(string));
            __User收藏夹.Columns.Add("是否自动运行", typeof(bool));
            __User收藏夹.Columns.Add("禁用", typeof(bool));
        }

        /// <summary>
        /// 收藏夹项目: 上级为上级项目的编码, 级别1为根; 收藏类型为"菜单项"、"网址"或"程序"
        /// </summary>
        public DataTable User收藏夹
        {
            get { return __User收藏夹; }
        }
    }
}
