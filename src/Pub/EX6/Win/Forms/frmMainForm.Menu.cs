/*
 * Builds and drives the main form's menu side: the window title and status bar, the notice window,
 * the menu tree, menu lookup, the data-centre window, auto-run items and favorites, and the check
 * for an already open child tab. fn初始化菜单 fills ds权限菜单 and rebuilds tree菜单. Each tree node keeps
 * its menu DataRow in column 2, and fnFindNodeByFieldValue, fn定位菜单_item and fn启动树菜单项 read it from
 * there. fn处理自动启动项 runs after the tree exists: it loads the user and role auto-run rows into
 * __ds系统自动运行配置 and checks the favorites in __ds收藏夹. Launching is deferred to one-shot
 * Application.Idle handlers, which open menus through fn根据模块编码打开窗口.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using System.Data;
using Pub.WinForm.View;
using Pub.WinForm.Data;
using Pub.Interface;
using DevExpress.XtraTreeList.Nodes;
using Pub;
using DevExpress.Utils;

namespace Pub.EX6.Win.Forms
{
    public partial class frmMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 视图展现
        /// <summary>
        /// Composes the title from AppInfo.AppTile plus one bracketed segment per enabled p_是否显示
        /// flag. Parentheses are stripped from each inserted value so every segment stays one
        /// matched pair. For example, title "X" with server "(srv1)" and only the server flag on
        /// gives "X(服务器:srv1)".
        /// </summary>
        void fn刷新状态栏()
        {
            lab标题.p_Caption = AppInfo.ApplicationName;
            var v_title = AppInfo.AppTile;
            var v_section = Pub.WinForm.State.CurrentUser.管理部门名称;

            // A non-empty business department name replaces the management department. If both are
            // empty, the next check falls back to "默认".
            if (Pub.WinForm.State.CurrentUser.业务科室名称 != "")
            {
                v_section = Pub.WinForm.State.CurrentUser.业务科室名称;
            }
            if (v_section == "") 
            {
                v_section = "默认";
            }
            if (p_是否显示服务器)
            {
                v_title += "(服务器:" + AppInfo.CurrentServer.Replace("(", "").Replace(")", "").Trim() + ")";
            }

            if (p_是否显示账套)
            {
                v_title += "(账套:" + ConvertEx.ToString(AppInfo.CurrentAccountSetInfo["显示账套名称"]).Replace("(", "").Replace(")", "").Trim() + ")";
            }

            if (p_是否显示业务科室)
            {
                v_title += "(部门:" + v_section.Replace("(", "").Replace(")", "").Trim() + ")";
            }

            if (p_是否显示姓名)
            {
                v_title += "(姓名:" + Pub.WinForm.State.CurrentUser.名称.Replace("(", "").Replace(")", "").Trim() + ")";
            }

            if (p_是否显示操作员)
            {
                v_title += "(登录名:" + Pub.WinForm.State.CurrentUser.登录名.Replace("(", "").Replace(")", "").Trim() + ")";
            }
            //标题栏显示内容
            this.Text = v_title;

            // The status labels show the raw values, parentheses included, unlike the stripped
            // title segments.
            lab操作员.Caption = Pub.WinForm.State.CurrentUser.名称 + "(" + Pub.WinForm.State.CurrentUser.登录名 + ")";
            lab当前服务器.Caption = AppInfo.CurrentServer;
            lab当前账套.Caption = ConvertEx.ToString(AppInfo.CurrentAccountSetInfo["显示账套名称"]);
            lab部门.Caption = v_section;
            // An empty account-set display name is shown as "(默认)" here only; the title segment
            // above stays empty.
            if (lab当前账套.Caption == "") lab当前账套.Caption = "(默认)";
        }
        #endregion 
        #region  公告模块

        void fn刷新公告消息()
        {
            // Navigation clients never show notices. The same guard appears at the top of most
            // methods below.
            if (Pub.WinForm.State.p_IsNavigationClient) return;
            using (daWebPubInfo davwpubinfo = new daWebPubInfo())
            {
                if (davwpubinfo.HasPublishInfo())
                {
                    PublishInfo f = new PublishInfo();
                    f.ShowInTaskbar = false;
                    // Width and height come from system config when set, otherwise 640×480. A set
                    // value must be an integer string, because int.Parse throws on anything else.
                    if (Config.获取系统配置("信息窗口宽度") != null && Config.获取系统配置("信息窗口宽度")!="")
                    {
                        f.Width = int.Parse(Config.获取系统配置("信息窗口宽度"));
                    }
                    else
                    {
                        f.Width = 640;
                    }
                    if (Config.获取系统配置("信息窗口高度") != null && Config.获取系统配置("信息窗口高度") != "")
                    {
                        f.Height = int.Parse(Config.获取系统配置("信息窗口高度"));
                    }
                    else
                    {
                        f.Height = 480;
                    }

                    f.StartPosition = FormStartPosition.CenterScreen;
                    // The notice form is passed to fnNewPage under the caption "系统公告" rather than
                    // being shown directly.
                    fnNewPage(f, "系统公告");
                }
            }
        }

        void fn兼容荆各庄程序()
        {
        }
        #endregion

        #region 菜单定位
        public void fnShowMyJob()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) return;
            //如果已经创建过了，直接显示
            if (__frmDataCenter != null && !__frmDataCenter.IsDisposed && __frmDataCenter.Visible)
            {
                __frmDataCenter.WindowState = FormWindowState.Normal;
                __frmDataCenter.Activate();
                return;
            }
            __frmDataCenter = new frmDataCenter();
            // Show(this) makes the main form the owner of the data-centre window.
            __frmDataCenter.Show(this);
        }

        public void fnHideMyJob()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) return;

            // The window is minimized, not closed, so fnActiveMyJob can later restore the same
            // instance.
            if (__frmDataCenter != null && !__frmDataCenter.IsDisposed && __frmDataCenter.Visible)
            {
                __frmDataCenter.WindowState = FormWindowState.Minimized;
            }
        }

        public void fnActiveMyJob()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) return;
            // Unlike fnShowMyJob, this never creates the window; it only restores one that is
            // already visible.
            if (__frmDataCenter != null && !__frmDataCenter.IsDisposed && __frmDataCenter.Visible)
            {
                __frmDataCenter.WindowState = FormWindowState.Normal;
                __frmDataCenter.Activate();
            }
        }

        void fn刷新工作项提醒()
        {
            //我的工作
            if (AppConfig.AutoTipJob)
            {
                // The data-centre window opens automatically only when AppConfig.AutoTipJob is
                // set.
                fnShowMyJob();
            }
        }

        void fn处理自动启动项()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) return;
            // Holding Shift at this point skips every auto-run item, both user/role items and
            // favorites.
            if (KeysEx.IsShiftPressed) return;


            // User and role auto-run items are processed before favorites. Each kind registers its
            // own idle handler.
            fn处理用户_角色_自运行();

            if (__ds收藏夹 == null) return;
            if (__ds收藏夹.User收藏夹.Rows.Count <= 0) return;
            // Counts favorites with 是否自动运行 true and 禁用 false. The isnull(...,false) treats a null
            // flag as false, so a row with null 是否自动运行 is not counted.
            var v_pre = ConvertEx.ToInt32(__ds收藏夹.User收藏夹.Compute(" COUNT(登录名)", "isnull(是否自动运行,false)=true and isnull(禁用,false)=false")) > 0;
            if (v_pre)
            {
                // Removing the handler before adding it keeps a single subscription even when this
                // method runs more than once.
                Application.Idle -= Application_Idle_收藏夹自动启动项;
                Application.Idle += Application_Idle_收藏夹自动启动项;
            }
        }

        static string fnSqlText(object v_value)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal. For example,
            // "O'Neil" becomes "O''Neil". A null value gives "".
            return Convert.ToString(v_value).Replace("'", "''");
        }

        void fn处理用户_角色_自运行()
        {
            try
            {
                using (da权限相关 dadap = new da权限相关())
                {
                    // The IF NOT EXISTS guard creates the auto-run config table on first use and
                    // does nothing on later calls.
                    dadap.DataBase.ExecuteBatchSql(@"

IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[Sys系统自动运行配置]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
BEGIN
CREATE TABLE [dbo].[Sys系统自动运行配置](
	[ID] [uniqueidentifier] NOT NULL,
	[登录名] [nvarchar](50) NULL,
	[角色名] [nvarchar](50) NULL,
	[菜单ID] int NULL,
	[菜单编码] [nvarchar](50) NULL,
	[菜单名称] [nvarchar](200) NULL,
 CONSTRAINT [PK_Sys系统自动运行配置] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
) ON [PRIMARY]
) ON [PRIMARY]
END



");
                    // Builds a quoted IN list from the role codes. For example, roles A and B'C
                    // give 'A','B''C'.
                    string v_角色Str = "";
                    for (int i = 0; i < State.CurrentUser.角色编码列表.Length; i++)
                    {
                        if (v_角色Str == "")
                        {
                            v_角色Str = "'" + fnSqlText(State.CurrentUser.角色编码列表[i]) + "'";
                        }
                        else
                        {
                            v_角色Str += ",'" + fnSqlText(State.CurrentUser.角色编码列表[i]) + "'";
                        }
                    }

                    // With no roles, only the login name is filtered; this avoids an empty IN ()
                    // list.
                    if (v_角色Str == "")
                    {
                        __ds系统自动运行配置 = dadap.DataBase.GetDataSetBySql("select * from [Sys系统自动运行配置] where 登录名 in ('" + fnSqlText(State.CurrentUser.登录名) + "')", "Sys系统自动运行配置");
                    }
                    else
                    {
                        __ds系统自动运行配置 = dadap.DataBase.GetDataSetBySql("select * from [Sys系统自动运行配置] where 登录名 in ('" + fnSqlText(State.CurrentUser.登录名) + "') or 角色名 in (" + v_角色Str + ")", "Sys系统自动运行配置");
                    }

                    var v_pre = false;
                   
                    // Sets the flag when any configured 菜单编码 matches a leaf node in tree菜单. Codes
                    // with no such node do not trigger the idle handler.
                    for (int i = 0; i < __ds系统自动运行配置.Tables[0].Rows.Count; i++)
                    {
                        var v_菜单编码 = __ds系统自动运行配置.Tables[0].Rows[i]["菜单编码"].ToString();
                        var v_node = fnFindNodeByFieldValue(null, "菜单编码", v_菜单编码);
                        if (v_node != null)
                        {
                            v_pre = true;
                        }
                    }
                   
                    if (v_pre)
                    {
                        Application.Idle -= Application_Idle_用户_角色_自动启动项;
                        Application.Idle += Application_Idle_用户_角色_自动启动项;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in table creation, querying or tree lookup is reported through
                // ExceptionPolicy instead of propagating.
                ExceptionPolicy.ShowMessage("自启动", ex);
            }
        }

        /// <summary>
        /// Depth-first search. A null parent means searching every root node in order. Only leaf
        /// nodes with a value in column 2 are compared, so a parent menu never matches. The first
        /// match in tree order is returned, or null when none matches.
        /// </summary>
        TreeListNode fnFindNodeByFieldValue(TreeListNode v_parent, string v_ColName, string v_Value)
        {
            if (v_parent == null)
            {
                for (int i = 0; i < tree菜单.Nodes.Count; i++)
                {
                    TreeListNode v_node = fnFindNodeByFieldValue(tree菜单.Nodes[i], v_ColName, v_Value);

                    if (v_node != null) return v_node;
                }
                return null;
            }
            if (v_parent.Nodes.Count == 0 && v_parent[2] != null)
            {
                DataRow v_row = v_parent[2] as DataRow;

                if (v_row[v_ColName].ToString() == v_Value)
                {
                    return v_parent;
                }
            }

            for (int i = 0; i < v_parent.Nodes.Count; i++)
            {
                TreeListNode v_node = fnFindNodeByFieldValue(v_parent.Nodes[i], v_ColName, v_Value);

                if (v_node != null) return v_node;
            }
            return null;
        }

        void Application_Idle_用户_角色_自动启动项(object sender, EventArgs e)
        {

            // Unsubscribes first so the handler runs once, on the first idle after registration.
            Application.Idle -= Application_Idle_用户_角色_自动启动项;

            if (Pub.WinForm.State.p_IsNavigationClient) return;
            if (__ds系统自动运行配置 == null) return;
            // Each config row whose menu code resolves to a tree node is launched in row order.
            // Rows that resolve to no node are skipped silently.
            for (int i = 0; i < __ds系统自动运行配置.Tables[0].Rows.Count; i++)
            {
                string v_菜单编码 = __ds系统自动运行配置.Tables[0].Rows[i]["菜单编码"].ToString();

                TreeListNode v_node = fnFindNodeByFieldValue(null, "菜单编码", v_菜单编码);
                if (v_node != null)
                {
                    fn启动树菜单项(v_node);
                }


            }
        }

        void fn启动树菜单项(TreeListNode v_node)
        {
            try
            {
                // Nodes without a DataRow in column 2 cannot be launched.
                if (v_node[2] == null)
                {
                    return;
                }
                DataRow v_row = v_node[2] as DataRow;
                // When the table has the 独立菜单模式 column, a row in independent mode is launchable
                // even with an empty 对象编码. Without the column, 对象编码 must be non-empty.
                if (v_row.Table.Columns.Contains("独立菜单模式"))
                {
                    if (v_node.Nodes.Count > 0 //说明是父菜单，没有执行对象
                        || v_row == null
                        || (v_row["对象编码"].ToString() == "" && !ConvertEx.ToBoolean(v_row["独立菜单模式"])))//没有配置执行对象，
                    {
                        return;
                    }
                    if (ConvertEx.ToBoolean(v_row["独立菜单模式"]))
                    {

                        // Independent mode passes 独立菜单载体, 菜单编码, 独立菜单对象编码 and 独立菜单参数. The other
                        // branch passes 对象载体, 模块编码, 对象编码 and 参数. Both use the node's first column
                        // text as title and caption.
                        fn根据模块编码打开窗口(v_row, v_row["独立菜单载体"].ToString()
                                       , v_row["菜单编码"].ToString(),
                                       v_row["独立菜单对象编码"].ToString(),
                                   v_node.GetDisplayText(0),
                                    v_node.GetDisplayText(0),
                                   v_row["独立菜单参数"].ToString(),
                                   true//是否菜单模式
                                   , ""
                                   , false
                                   );
                    }
                    else
                    {
                        fn根据模块编码打开窗口(v_row, v_row["对象载体"].ToString()
                                       , v_row["模块编码"].ToString(),
                                       v_row["对象编码"].ToString(),
                                   v_node.GetDisplayText(0),
                                    v_node.GetDisplayText(0),
                                   v_row["参数"].ToString(),
                                   true//是否菜单模式
                                   , ""
                                   , false
                                   );
                    }
                }
                else
                {
                    if (v_node.Nodes.Count > 0 //说明是父菜单，没有执行对象
                        || v_row == null
                        || v_row["对象编码"].ToString() == "")//没有配置执行对象，
                    {
                        return;
                    }
                    fn根据模块编码打开窗口(v_row, v_row["对象载体"].ToString()
                                   , v_row["模块编码"].ToString(),
                                   v_row["对象编码"].ToString(),
                               v_node.GetDisplayText(0),
                                v_node.GetDisplayText(0),
                               v_row["参数"].ToString(),
                               true//是否菜单模式
                               , ""
                               , false
                               );
                }
            }
            catch (Exception e)
            {
                // Launch errors are shown through ExceptionPolicy, so a failing item does not stop
                // the caller's loop.
                ExceptionPolicy.ShowMessage("启动树菜单项", e);
            }
        }

        public  void fn定位菜单_清除颜色()
        {
        }

        /// <summary>
        /// Searches from the roots using the given criteria, selects the found node and returns it.
        /// When nothing matches, it returns null.
        /// </summary>
        public object fn定位菜单(string v_模块编码
                  , string v_菜单编码
                  , string v_菜单名称
                  , string v_执行对象
                  , string v_执行参数
                  , string v_菜单路径)
        {
            fn定位菜单_清除颜色_item(null);
            TreeListNode v_node = fn定位菜单_item(null, v_模块编码
                  , v_菜单编码
                  , v_菜单名称
                  , v_执行对象
                  , v_执行参数
                  , v_菜单路径,
                  ""); 
            if (v_node != null)
            {
                v_node.Selected = true;
            }
            return v_node;
        }

        public void fn定位菜单_清除颜色_item(TreeListNode node)
        {
            if (node == null)
            {
                for (var i = 0; i < tree菜单.Nodes.Count; i++)
                {
                    fn定位菜单_清除颜色_item(tree菜单.Nodes[i]);
                }
                return;
            }
            else
            {
                for (var i = 0; i < node.Nodes.Count; i++)
                {
                    fn定位菜单_清除颜色_item(node.Nodes[i]);
                }

            }
        }

        /// <summary>
        /// v_当前路径 is the backslash-joined display text from the root, such as "系统\用户管理". A node
        /// with a DataRow matches when that path equals v_菜单路径, or when every non-empty criterion
        /// matches it. Unlike fnFindNodeByFieldValue, parent nodes can match.
        /// </summary>
        public TreeListNode fn定位菜单_item(TreeListNode node,
            string v_模块编码,
            string v_菜单编码,
            string v_菜单名称,
            string v_执行对象,
            string v_执行参数,
            string v_菜单路径,
            string v_当前路径)
        {
            if (node == null)
            {
                for (var i = 0; i < tree菜单.Nodes.Count; i++)
                {
                    var v_tempnode = fn定位菜单_item(tree菜单.Nodes[i],
                        v_模块编码,
                    v_菜单编码, v_菜单名称, v_执行对象, v_执行参数, v_菜单路径, tree菜单.Nodes[i].GetDisplayText(0));
                    if (v_tempnode != null) return v_tempnode;
                }
                return null;
            }
            if (node != null && node[2] != null)
            {
                DataRow v_row = node[2] as DataRow;
                if (v_row != null)
                {
                    // The path check comes before the criteria, so a path hit returns the node
                    // even if other criteria would fail.
                    if (v_菜单路径 == v_当前路径)
                    {
                        return node;
                    }

                    // v_count counts the criteria supplied and v_findcount counts those this row
                    // satisfies. For example, module "M1" and parameter "a=1" against a row with
                    // 模块编码 M1 and 参数 "a=1;b=2" give 2 and 2, so the node matches.
                    int v_count = 0;
                    int v_findcount = 0;

                    if (v_模块编码 != "")
                    {
                        v_count++;
                        if (v_row.Table.Columns.Contains("模块编码") && v_row["模块编码"].ToString() == v_模块编码)
                        {
                            v_findcount++;
                        }
                    }
                    if (v_菜单编码 != "")
                    {
                        v_count++;
                        if (v_row.Table.Columns.Contains("菜单编码") && v_row["菜单编码"].ToString() == v_菜单编码)
                        {
                            v_findcount++;
                        }
                    }
                    if (v_菜单名称 != "")
                    {
                        v_count++;
                        if (node.GetDisplayText(0) == v_菜单名称)
                        {
                            v_findcount++;
                        }
                    }
                    if (v_执行对象 != "")
                    {
                        v_count++;
                        // Once the 独立菜单对象编码 column exists, rows in independent mode compare
                        // against it. Other rows compare against 对象编码. Both sides are trimmed
                        // first.
                        if (v_row.Table.Columns.Contains("独立菜单对象编码") && ConvertEx.ToBoolean(v_row["独立菜单模式"]))
                        {
                            if (v_row["独立菜单对象编码"].ToString().Trim() == v_执行对象.Trim())
                            {
                                v_findcount++;
                            }
                        }
                        else if (v_row.Table.Columns.Contains("对象编码") && v_row["对象编码"].ToString().Trim() == v_执行对象.Trim())
                        {
                            v_findcount++;
                        }
                    }
                    if (v_执行参数 != "")
                    {
                        v_count++;
                        if (v_row.Table.Columns.Contains("独立菜单参数") && ConvertEx.ToBoolean(v_row["独立菜单模式"]))
                        {

                            // The parameter test is a substring test, so "a=1" also matches
                            // "a=10".
                            if (v_row["独立菜单参数"].ToString().Contains(v_执行参数))
                            {
                                v_findcount++;
                            }
                        }
                        else if (v_row.Table.Columns.Contains("参数") && v_row["参数"].ToString().Contains(v_执行参数))
                        {
                            v_findcount++;
                        }
                    }
                    // With every criterion empty, v_count is 0, and only the path comparison can
                    // match.
                    if (v_count > 0 && v_count == v_findcount)
                    {
                        return node;
                    }
                }
            }

            // Children are searched in order, each with its display text appended to the path.
            for (var i = 0; i < node.Nodes.Count; i++)
            {
                var v_tempnode = fn定位菜单_item(node.Nodes[i],
                    v_模块编码,
                    v_菜单编码, v_菜单名称, v_执行对象, v_执行参数, v_菜单路径, v_当前路径 + "\\" + node.Nodes[i].GetDisplayText(0));
                if (v_tempnode != null) return v_tempnode;
            }

            return null;
        }
        #endregion
        #region 系统菜单
        void InitClass(bool v_初始化菜单)
        {
            // The subsystem code is set before the menu is built.
            Pub.WinForm.Config.子系统编码 = "01";
            if (v_初始化菜单)
            {
                fn初始化菜单();
            }
            // A stored top-panel height is applied only when it is positive.
            if(p_Pan顶部Height >0)
            {
                this.pan顶部.Height = p_Pan顶部Height;
            }

            fn刷新顶部面板折叠();
        }

        void fn刷新服务器菜单()
        {
            try
            {
                var v_LocalName = "";
                // Three cases. With no servers, both items are hidden. When the local server is
                // the main one, remote management is visible only for login ADMIN (any case) and
                // user mapping is hidden. Otherwise, remote management is hidden and user mapping
                // is shown.
                if ( Pub.Servers.ServerAdapter.Serverlist.Count >0)
                {
                    if (Pub.Servers.ServerAdapter.LocalServer != null && Pub.Servers.ServerAdapter.LocalServer.IsMainServer)
                    {
                        if (AppInfo.CurrentLoginName.ToUpper() == "ADMIN")
                        {
                            this.bi服务器远程管理.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        else
                        {
                            this.bi服务器远程管理.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        this.bi远程服务器用户映射.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    else
                    {
                        this.bi服务器远程管理.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.bi远程服务器用户映射.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
                else
                {
                    this.bi服务器远程管理.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bi远程服务器用户映射.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (Pub.Servers.ServerAdapter.LocalServer != null)
                {
                     v_LocalName = Pub.Servers.ServerAdapter.LocalServer.ServerName;
                }

                // The name is placed inside quoted SQL below, so a name containing an apostrophe
                // is rejected with a warning and stored as empty.
                if (v_LocalName.IndexOf("'") >= 0)
                {
                    Pub.WinForm.Msg.Warning("服务器名称不允许包含特殊符号！");
                    v_LocalName = "";
                }

                using (da系统信息 dasystem = new da系统信息())
                {
                    // The config row is updated only when the stored value differs; isnull makes a
                    // null value compare as ''.
                    if (ConvertEx.ToInt32(dasystem.DataBase.GetScalarBySql(
                        "select count(1) from  config  with (nolock) where  参数='本地服务器名称' and isnull(参数值,'')<>'" + v_LocalName + "'  ")) > 0)
                    {
                        dasystem.DataBase.ExecuteSql("UPDATE CONFIG SET 参数值='" + v_LocalName + "'  WHERE 参数='本地服务器名称' and isnull(参数值,'')<>'" + v_LocalName + "' ");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged; the user sees nothing.
                AppLog.WriteLog("刷新服务器菜单", ex.Message);
            }

        }

        /// <summary>
        /// Creates one comparer on first use and reuses it for every child-level sort.
        /// </summary>
        IMenuDataRowComparer p_sorter
        {
            get
            {
                if (__sorter == null)
                {
                    __sorter = new IMenuDataRowComparer();
                }
                return __sorter;
            }
        }
        #region 菜单方案
        void fn初始化菜单_菜单方案模式()
        {
            if (ds权限菜单 == null)
            {
                ds权限菜单 = new Pub.WinForm.Data.Data权限菜单();
            }
            // Clear followed by AcceptChanges leaves the dataset empty with no pending changes
            // before it is refilled.
            ds权限菜单.Clear();
            ds权限菜单.AcceptChanges();

            try
            {
                // BeginUpdate is paired with EndUpdate in finally, so tree redrawing resumes even
                // when loading throws.
                tree菜单.BeginUpdate();
                tree菜单.Nodes.Clear();

                using (da系统菜单 dasystem = new da系统菜单())
                {
                    dasystem.fn查询默认综合权限菜单(ds权限菜单, State.CurrentUser.登录名);
                }

                // fn刷新收藏夹数据 runs after the menu rows are loaded and before the tree nodes are
                // built.
                fn刷新收藏夹数据();

                // Module filtering applies only when VirtualAPP is set. The include list, when
                // given, runs before the exclude list.
                if (AppConfig.VirtualAPP !="")
                {
                    if (AppConfig.VirtualAPP_MODULES != "")
                    {

                        // Adding ";" around the list and turning commas into ";" lets each top-level
                        // name be tested as ";name;". "财务,库存" becomes ";财务;库存;", so only whole
                        // names count as listed.
                        string v_MODULES = ";" + AppConfig.VirtualAPP_MODULES.Replace(",", ";") + ";";
                        foreach (DataRow v_row in ds权限菜单.MenuItem.Select("级别=1 or isnull(上级,'')=''", ""))
                        {
                            if (v_MODULES.IndexOf(";" + v_row["菜单名称"].ToString() + ";") < 0)
                            {
                                // The prefix LIKE removes the top-level row and every row whose
                                // code starts with its code. For example, "01" removes 01, 0101
                                // and 010203. Deleted rows drop out of later Select calls.
                                foreach (DataRow v_subrow in ds权限菜单.MenuItem.Select("菜单编码 like '" + v_row["菜单编码"].ToString() + "%' ", ""))
                                {
                                    v_subrow.Delete();
                                }
                            }
                        }
                    }

                    if (AppConfig.VirtualAPP_NO_MODULES !="")
                    {
                        // Same ";name;" matching as the include list, but a listed top-level
                        // module is removed instead of kept.
                        string v_MODULES = ";" + AppConfig.VirtualAPP_NO_MODULES.Replace(",", ";") + ";";
                        foreach (DataRow v_row in ds权限菜单.MenuItem.Select("级别=1 or isnull(上级,'')=''", ""))
                        {
                            if (v_MODULES.IndexOf(";" + v_row["菜单名称"].ToString() + ";") >= 0)
                            {
                                foreach (DataRow v_subrow in ds权限菜单.MenuItem.Select("菜单编码 like '" + v_row["菜单编码"].ToString() + "%' ", ""))
                                {
                                    v_subrow.Delete();
                                }
                            }
                        }
                    }
                }



                // Roots are rows at level 1 or with an empty parent, ordered by 序号. Deeper levels
                // are ordered by p_sorter instead.
                DataRow[] 一级菜单项 = ds权限菜单.MenuItem.Select("级别=1 or isnull(上级,'')=''", "序号");
                for (int i = 0; i < 一级菜单项.Length; i++)
                {
                    DataRow v_parent = 一级菜单项[i];
                    // Node columns are name, code and the DataRow itself. Column index 2 is what
                    // the lookup and launch methods read.
                    var v_node = this.tree菜单.Nodes.Add(new object[] {
                        一级菜单项[i]["菜单名称"].ToString(),
                        一级菜单项[i]["菜单编码"].ToString(),
                        一级菜单项[i]});
                    fn刷新子菜单项目(v_node, ds权限菜单.MenuItem, v_parent);
                }
                // Only root nodes are expanded; deeper levels stay collapsed.
                for (int i = tree菜单.Nodes.Count - 1; i >= 0; i--)
                {
                    tree菜单.Nodes[i].Expanded = true;
                }



                // Icon refresh comes after all nodes exist.
                fn刷新收藏夹图标();
            }
            finally
            {
                tree菜单.EndUpdate();
            }
        }

        void fn刷新子菜单项目(TreeListNode node, DataTable v_菜单, DataRow v_DataRow)
        {
            List<DataRow> __rows = new List<DataRow>();

            // Children are the rows TableEx.SelecteRows returns from ds权限菜单.MenuItem for 上级 equal
            // to the parent's 菜单编码. They are copied to a list so p_sorter can order them.
            var child = Pub.DataEx.TableEx.SelecteRows(ds权限菜单.MenuItem, "上级", v_DataRow["菜单编码"].ToString());
            __rows.Clear();
            for (int i = 0; i < child.Length; i++)
            {
                __rows.Add(child[i]);
            }
            __rows.Sort(p_sorter);

            for (int i = 0; i < __rows.Count; i++)
            {
                DataRow v_temp菜单 = __rows[i];
                var v_child节点 = node.Nodes.Add(new object[] {
                    v_temp菜单 ["菜单名称"].ToString(),
                    v_temp菜单 ["菜单编码"].ToString(),
                    v_temp菜单 });
                // The method recurses for each child, so the whole subtree is built before the
                // next sibling.
                fn刷新子菜单项目(v_child节点, ds权限菜单.MenuItem, v_temp菜单);
            }
            __rows.Clear();

             
            // Nodes with children get folder images (0 and 2). Leaves get module images (1 and 3).
            if (child.Length > 0)
            {
                //文件夹
                node.ImageIndex = 0;
                node.SelectImageIndex = 2;
            }
            else
            {
                //功能模块.子模块
                node.ImageIndex = 1;
                node.SelectImageIndex = 3;
            }
        }

        void fn初始化菜单()
        {
            using (da系统菜单 dasystem = new da系统菜单())
            {
                // The default scheme query runs before the tree is rebuilt.
                dasystem.fn查询默认菜单方案ID();
            }
           
            fn初始化菜单_菜单方案模式();
        }


        #endregion
        #endregion
        #region 自动运行
        void Application_Idle_收藏夹自动启动项(object sender, EventArgs e)
        {

            // The handler runs once. It skips rows not set to auto-run or marked 禁用, and wraps
            // each row in its own try so one failing favorite does not stop the rest.
            Application.Idle -= Application_Idle_收藏夹自动启动项;

            if (Pub.WinForm.State.p_IsNavigationClient) return;
            for (int i = 0; i < __ds收藏夹.User收藏夹.Rows.Count; i++)
            {
                var row收藏夹项目 = __ds收藏夹.User收藏夹.Rows[i];
                try
                {
                    //不自动运行或禁用时跳过
                    if (!ConvertEx.ToBoolean(row收藏夹项目["是否自动运行"]) || ConvertEx.ToBoolean(row收藏夹项目["禁用"]))
                    {
                        continue;
                    }
                    fn启动收藏夹项目(row收藏夹项目);
                }
                catch (Exception ex)
                {
                    ExceptionPolicy.ShowMessage("收藏夹自动运行", ex);
                }
            }
        }

        void fn启动收藏夹项目(DataRow __row收藏夹项目)
        {
            if (__row收藏夹项目 == null) return;

            // Dispatches on 收藏类型. Types other than 菜单项, 网址 and 程序 do nothing.
            switch (__row收藏夹项目["收藏类型"].ToString())
            {
                case "菜单项":
                    string mokuaibianma = __row收藏夹项目["菜单_模块编码"].ToString();


                    DataRow[] rs = new DataRow[0];

                    // 菜单_模块编码 holds either "菜单编码:<code>" or a plain module code. For example,
                    // "菜单编码:0102" looks up 菜单编码 0102.
                    if (mokuaibianma.IndexOf("菜单编码:") >= 0)
                    {
                        var v_menuCode = mokuaibianma.Split(new string[] { "菜单编码:" }, StringSplitOptions.None)[1];
                        if (v_menuCode == "")
                        {
                            Pub.WinForm.Msg.Warning("你你还没有设置[" + __row收藏夹项目["名称"] + "]的关联菜单项！");
                            return;
                        }
                        rs = ds权限菜单.MenuItem.Select("菜单编码='" + v_menuCode + "'", "");
                    }
                    else
                    {
                        if (mokuaibianma == "")
                        {
                            Pub.WinForm.Msg.Warning("你你还没有设置[" + __row收藏夹项目["名称"] + "]的关联菜单项！");
                            return;
                        }
                        rs = ds权限菜单.MenuItem.Select("模块编码='" + mokuaibianma + "'", "");
                    }
                    // The menu row is looked up in ds权限菜单.MenuItem. A favorite whose menu is not
                    // present there gets the no-permission warning. When several rows match, the
                    // first one is used.
                    if (rs == null || rs.Length <= 0)
                    {
                        Pub.WinForm.Msg.Warning("你没有权限操作[" + __row收藏夹项目["名称"] + "]！");
                        return;
                    }
                    var v_menurow = rs[0];


                    // The favorite's 菜单_菜单名称 becomes the title. 启动方式 "独立窗口启动" sets the last
                    // argument to true.
                    if (v_menurow.Table.Columns.Contains("独立菜单模式") && ConvertEx.ToBoolean(v_menurow["独立菜单模式"]))
                    {
                        fn根据模块编码打开窗口(v_menurow, v_menurow["独立菜单载体"].ToString()
                                   , v_menurow["模块编码"].ToString(),
                                   v_menurow["独立菜单对象编码"].ToString(),
                               __row收藏夹项目["菜单_菜单名称"].ToString(),
                                __row收藏夹项目["菜单_菜单名称"].ToString(),
                               v_menurow["独立菜单参数"].ToString(),
                               true//是否菜单模式
                               , ""//线程菜单模式――在线程中打开时，需要传递线程子菜单构建信息
                               ,
                               __row收藏夹项目["启动方式"].ToString() == "独立窗口启动"//是否独立启动时
                               );
                    }
                    else
                    {
                        fn根据模块编码打开窗口(v_menurow, v_menurow["对象载体"].ToString()
                                    , v_menurow["模块编码"].ToString(),
                                    v_menurow["对象编码"].ToString(),
                                __row收藏夹项目["菜单_菜单名称"].ToString(),
                                 __row收藏夹项目["菜单_菜单名称"].ToString(),
                                v_menurow["参数"].ToString(),
                                true//是否菜单模式
                                , ""//线程菜单模式――在线程中打开时，需要传递线程子菜单构建信息
                                ,
                                __row收藏夹项目["启动方式"].ToString() == "独立窗口启动"//是否独立启动时
                                );
                    }
                    break;
                case "网址":
                    var v_url = __row收藏夹项目["网址_URL"].ToString();
                    // Placeholders in the stored URL are filled before the process is started.
                    v_url = fnBuildURL(v_url);
                    ProcessX.RunProcess(v_url, false);
                    break;
                case "程序":
                    ProcessX.RunProcess(__row收藏夹项目["程序_路径"].ToString(), false);
                    break;
            }
        }
        #endregion
        #region 子窗口
        void DataForm_Disposed(object sender, EventArgs e)
        {
            // Restores the data-centre window after a child data form is disposed, but only if
            // that window is still visible.
            fnActiveMyJob();
        }
        public void fnOpenMediaForm(Form v_Form, string v_标题)
        {
        }

        /// <summary>
        /// Scans the tab pages for a live form matching the request. A match selects that tab,
        /// calls OnInvokeActiveForm for a DataForm, and returns true.
        /// </summary>
        public bool fnIsCreated(Form 多文档主窗口, string 模块ID,string 子窗口类名,string 标题,string 流程调用ID)
        {
            for (int i = 0; i < tab主容器.TabPages.Count; i++)
            {
                Form formD = fn查找容器窗口(tab主容器.TabPages[i]);
                if (formD != null)
                {
                    string v_模块ID = "";
                     

                    if (!formD.IsDisposed )
                    {
                        string v_流程调用ID="";
                        if (formD is DataForm)
                        {
                            v_模块ID = (formD as DataForm).p_StartArgs_ModuleID;
                            v_流程调用ID = (formD as DataForm).p_FlowInvokeStateID;
                        }
                        // Forms without a module ID, including any non-DataForm, need the same
                        // type name, an exact title and the same flow invoke ID. For a
                        // non-DataForm that ID is "".
                        if (v_模块ID == "")
                        {
                            if (formD.GetType().ToString() == 子窗口类名 && formD.Text == 标题 && v_流程调用ID == 流程调用ID)
                            {
                                tab主容器.SelectedTabPage = tab主容器.TabPages[i];
                                if (formD is DataForm)
                                {
                                    (formD as DataForm).OnInvokeActiveForm();
                                }
                                return true;
                            }
                        }
                        else
                        {
                            if (formD.GetType().ToString() == 子窗口类名)
                            {
                                // With a module ID, the title may also be the requested title
                                // followed by text starting with '-'. For example, requested "订单"
                                // matches form text "订单 - 2", since the remainder trims to "- 2".
                                if (formD.Text == 标题 || (formD.Text.IndexOf(标题) == 0 && formD.Text.Replace(标题, "").Trim().Length > 0 && formD.Text.Replace(标题, "").Trim()[0] == '-'))
                                {
                                    if 
                                        (v_模块ID == 模块ID && v_流程调用ID == 流程调用ID)
                                    {
                                        tab主容器.SelectedTabPage = tab主容器.TabPages[i];
                                        if (formD is DataForm)
                                        {
                                            (formD as DataForm).OnInvokeActiveForm();
                                        }
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills plain and DES-encrypted user placeholders. A plain token such as "%登录名%" never
        /// occurs inside "%加密登录名%", so replacing the plain tokens first leaves the encrypted ones
        /// intact. For example, "page?u=%登录名%" with login user1 becomes "page?u=user1".
        /// </summary>
        string fnBuildURL(string v_url)
        {
            v_url = v_url.Replace("%登录名%", State.CurrentUser.登录名);
            v_url = v_url.Replace("%用户姓名%", State.CurrentUser.名称);
            v_url = v_url.Replace("%部门编码%", State.CurrentUser.业务科室);
            v_url = v_url.Replace("%部门名称%", State.CurrentUser.业务科室名称);

            v_url = v_url.Replace("%加密登录名%", Security.EncryptByDES(State.CurrentUser.登录名));
            v_url = v_url.Replace("%加密用户姓名%",Security.EncryptByDES(State.CurrentUser.名称));
            v_url = v_url.Replace("%加密部门编码%", Security.EncryptByDES(State.CurrentUser.业务科室));
            v_url = v_url.Replace("%加密部门名称%",Security.EncryptByDES(State.CurrentUser.业务科室名称));
            return v_url;
        }
        #endregion
    }
}
