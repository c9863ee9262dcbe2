/*
 * Exercises frmMainForm end to end: each test fills tables of a freshly created test account set,
 * signs a user in through State.Login and opens the main window. Input is simulated by calling the
 * controls' protected handlers through reflection (Raise), and the form's private fields are read
 * the same way (Field). Pump runs a modal message loop so that timers and idle-time work advance
 * while a test waits, and MsgBoxCloser records the caption of each box that appears. The
 * constructor and Dispose save and restore UserConfig.INI and reset static settings, so tests
 * don't affect each other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Microsoft.Win32;
using Pub.EX6.Win.Forms;
using Pub.SysMessage;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using Pub.WinForm.Net;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    /// <summary>
    /// The module the menu rows of these tests open (this test assembly is the module file); records each window made
    /// </summary>
    public class frm主窗口模块 : DataForm
    {
        /// <summary>
        /// Every instance adds itself here in its constructor. The test constructor clears the
        /// list, so Made holds only the module windows opened by the current test, in opening
        /// order.
        /// </summary>
        public static readonly List<frm主窗口模块> Made = new List<frm主窗口模块>();
        /// <summary>
        /// While this is true, every closing of these windows is cancelled; the exit test uses it
        /// to keep the main window open.
        /// </summary>
        public static bool RefuseClose;

        public frm主窗口模块()
        {
            Made.Add(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = RefuseClose;
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// The main window's jobs, through the real frmMainForm on a fresh account set
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// These are the captions of the pump's own window and of the lock window. Open passes both
        /// to MsgBoxCloser, and the lock test finds the lock window by LockCaption.
        /// </summary>
        const string PumpCaption = "消息循环";
        const string LockCaption = "锁定状态";
        static readonly string Ini = Application.StartupPath + "\\UserConfig.INI";
        /// <summary>
        /// Holds the contents of UserConfig.INI before the test, or null when there was no file, in
        /// which case Dispose deletes the file the test made.
        /// </summary>
        readonly string __SavedIni;
        frmMainForm Main;
        MsgBoxCloser Closer;

        public MainFormTests()
        {
            // each test starts from the default settings
            __SavedIni = File.Exists(Ini) ? File.ReadAllText(Ini) : null;
            File.Delete(Ini);
            // The static module-window state is reset here because it outlives each test instance.
            TestAccountSet.Create();
            frm主窗口模块.Made.Clear();
            frm主窗口模块.RefuseClose = false;
        }

        public void Dispose()
        {
            frm主窗口模块.RefuseClose = false;
            // The main window is closed and the loop is pumped until the window is gone or hidden,
            // before the closer and any leftover forms are disposed.
            if (Main != null && !Main.IsDisposed)
            {
                State.p_IsNavigationClient = false;
                Main.Close();
                Pump(() => Main.IsDisposed || !Main.Visible);
                Main.Dispose();
            }
            if (Closer != null)
            {
                Closer.Dispose();
            }
            // OpenForms is copied with ToArray because disposing a form removes it from the
            // collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Dispose();
            }
            AppConfig.ConsoleLoginIP = AppConfig.ConsoleLoginAccountName = AppConfig.ConsoleLoginName = AppConfig.ConsolePassword = "";
            AppConfig.VirtualAPP = AppConfig.VirtualAPP_TITLE = AppConfig.VirtualAPP_BACKGROUND = AppConfig.VirtualAPP_NO_MODULES = "";
            if (__SavedIni == null) File.Delete(Ini); else File.WriteAllText(Ini, __SavedIni);
        }

        #region helpers
        static DataBase Db
        {
            get { return new DataBase(); }
        }

        /// <summary>
        /// A menu row; a leaf opens frm主窗口模块 with module code 模块编码
        /// </summary>
        static void AddMenu(int id, string code, string name, string parent, string 模块编码)
        {
            // A row is a leaf when 模块编码 is given. It sits at level 1 when the parent is empty and
            // at level 2 otherwise. @p0 is used twice, so 序号 equals the id. A leaf's 对象载体 and 对象编码
            // name this test assembly's file and frm主窗口模块. For example, AddMenu(2, "0101", "销售单",
            // "01", "XS01") gives a level-2 leaf under 01.
            bool leaf = 模块编码 != null;
            Db.ExecuteSql("INSERT INTO 菜单 (菜单ID, 菜单编码, 菜单名称, 级别, 上级, 序号, 模块编码, 对象载体, 对象编码) VALUES (@p0, @p1, @p2, @p3, @p4, @p0, @p5, @p6, @p7)",
                id, code, name, parent == "" ? 1 : 2, parent, 模块编码 ?? "",
                leaf ? typeof(frm主窗口模块).Assembly.Location : "", leaf ? typeof(frm主窗口模块).FullName : "");
        }

        /// <summary>
        /// The sales menu: 销售 (01) with the leaves 销售单 (0101, XS01) and 销售退货 (0102, XS02)
        /// </summary>
        static void AddSalesMenu()
        {
            AddMenu(1, "01", "销售", "", null);
            AddMenu(2, "0101", "销售单", "01", "XS01");
            AddMenu(3, "0102", "销售退货", "01", "XS02");
        }

        static void AddFavourite(string 编码, string 名称, string 收藏类型, string 菜单_模块编码, string 网址_URL, string 程序_路径, bool 自动运行)
        {
            // 登录名 is always ADMIN, and @p2 fills both 名称 and 菜单_菜单名称; each row gets a new Guid as
            // its ID.
            Db.ExecuteSql("INSERT INTO User收藏夹 (ID, 登录名, 编码, 名称, 收藏类型, 菜单_模块编码, 菜单_菜单名称, 网址_URL, 程序_路径, 是否自动运行) VALUES (@p0, 'ADMIN', @p1, @p2, @p3, @p4, @p2, @p5, @p6, @p7)",
                Guid.NewGuid(), 编码, 名称, 收藏类型, 菜单_模块编码, 网址_URL, 程序_路径, 自动运行);
        }

        /// <summary>
        /// Signs the user in, opens the main window and lets it load; dialogs are closed and recorded in Closer
        /// </summary>
        void Open(string user, string password)
        {
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, user, password));
            Closer = new MsgBoxCloser(PumpCaption, LockCaption);
            Main = new frmMainForm();
            Main.Show();
            // done never returns true, so this pumps for a fixed half second to let the window's
            // load work and first timer ticks run.
            Pump(() => false, 0.5);
        }

        /// <summary>
        /// Runs a message loop (a modal window of its own) until done or the time is up: unlike DoEvents it raises Application.Idle
        /// </summary>
        static void Pump(Func<bool> done, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The pump window sits off screen at -500,-500, is 10 px square and stays out of the
            // taskbar.
            using (Form pump = new Form { Text = PumpCaption, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new Point(-500, -500), Size = new Size(10, 10) })
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    if (done() || DateTime.Now > end)
                    {
                        timer.Stop();
                        pump.Close();
                    }
                };
                timer.Start();
                // ShowDialog blocks here and runs the loop. The timer checks done every 20 ms and
                // closes the window once done is true or the time is up. Running out of time
                // doesn't fail by itself, so callers assert the outcome afterwards.
                pump.ShowDialog();
            }
        }

        T Field<T>(string name)
        {
            // Reads a private instance field of frmMainForm by name; a wrong name makes GetField
            // return null and the cast or call throw.
            return (T)typeof(frmMainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main);
        }

        /// <summary>
        /// Calls the control's own (protected) handler, as the window system would
        /// </summary>
        static void Raise(object target, string method, params object[] args)
        {
            MethodInfo m = null;
            // Walks from the target's own type up through its base types, looking only at the
            // methods each type declares itself. It stops at the first method with the given name
            // and argument count. Overloads are told apart by count alone, so the first one with
            // that count wins.
            for (Type t = target.GetType(); m == null; t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            }
            m.Invoke(target, args);
        }

        /// <summary>
        /// Clicks the node shown with the text: the pointer goes over it, then the tree raises Click
        /// </summary>
        static void ClickNode(TreeList tree, string text)
        {
            // This TreeList keeps a TreeView as its first child control, and that view's nodes
            // hold the shown texts.
            TreeView view = (TreeView)tree.Controls[0];
            TreeNode node = Nodes(view.Nodes).First(n => n.Text == text);
            // OnClick receives no point, so the pointer is moved first, to 2 px inside the node's
            // left edge and at half its height.
            Cursor.Position = view.PointToScreen(new Point(node.Bounds.Left + 2, node.Bounds.Top + node.Bounds.Height / 2));
            Raise(tree, "OnClick", EventArgs.Empty);
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes))
                    yield return c;
            }
        }

        static string Outline(TreeNodeCollection nodes)
        {
            // A node's children go in parentheses after it; for example, a 销售 node with two
            // children gives 销售(销售单,销售退货).
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Outline(n.Nodes) + ")" : "")));
        }

        XtraTabControl Tabs
        {
            get { return Field<XtraTabControl>("tab主容器"); }
        }

        string[] TabTexts
        {
            get { return Enumerable.Range(0, Tabs.TabPages.Count).Select(i => Tabs.TabPages[i].Text).ToArray(); }
        }

        /// <summary>
        /// The right end of the page's header (headers sit in a 24-px row at the top)
        /// </summary>
        int HeaderRight(string text)
        {
            int right = -1;
            // Every x across the control is hit-tested at y 12, the middle of the header row, and
            // the last x that lands on the page is kept. The result stays -1 when no header has
            // that text.
            for (int x = 0; x < Tabs.Width; x++)
            {
                XtraTabPage p = Tabs.CalcHitInfo(new Point(x, 12)).Page;
                if (p != null && p.Text == text)
                    right = x;
            }
            return right;
        }

        /// <summary>
        /// Right-clicks the page's header, then picks the item of the tab menu that opens
        /// </summary>
        void TabMenu(string page, string item)
        {
            // The right-click lands 30 px left of the header's right end, which is inside the
            // header.
            Raise(Tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, HeaderRight(page) - 30, 12, 0));
            PopupMenu pop = Field<PopupMenu>("pop主容器右键");
            // The popup is reached through PopupMenu's private menu field, whose object holds a
            // ContextMenuStrip in its own menu field. The item is clicked on that strip, and then
            // the strip is closed.
            object links = typeof(PopupMenu).GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pop);
            ContextMenuStrip menu = (ContextMenuStrip)links.GetType().GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(links);
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
            menu.Close();
        }

        /// <summary>
        /// Clicks the header of the navigation bar's group
        /// </summary>
        void NavBar(string group)
        {
            DevExpress.XtraNavBar.NavBarControl bar = Field<DevExpress.XtraNavBar.NavBarControl>("navBarControl1");
            int i = bar.Groups.FindIndex(g => g.Caption == group);
            // Group headers are stacked at the bottom, 28 px each, so group i's centre is at
            // Height - (Count - i) * 28 + 14. For example, with 3 groups in a 300-px bar, i = 1
            // gives 300 - 56 + 14 = 258.
            Raise(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, bar.Height - (bar.Groups.Count - i) * 28 + 14, 0));
        }

        void OpenModule(string 模块编码)
        {
            Assert.True(Main.fn执行状态模块(模块编码, ""));
        }

        static DataTable Query(string sql, params object[] args)
        {
            return Db.GetDataSetBySql(sql, "t", args).Tables[0];
        }
        #endregion

        [Fact]
        public void Load_RunsEveryStepWithoutAnErrorBox_PicturesVirtualAppAnnouncementAutoStartClockTimers()
        {
            // A random MD5 means the form is expected to write the logo to Logo/<md5>.dat, so the
            // finally block deletes only this test's file.
            string md5 = Guid.NewGuid().ToString("N");
            using (MemoryStream png = new MemoryStream())
            {
                new Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                // 备注 holds the logo's place: 5,6,30,40 is expected to become the rectangle at 5,6
                // with width 40 and height 30.
                Db.ExecuteSql("INSERT INTO 背景图片 (ID, 图片名称, 备注, MD5, 图片) VALUES (@p0, 'LOGO1', '5,6,30,40', @p1, @p2)", Guid.NewGuid(), md5, png.ToArray());
            }
            Db.ExecuteSql("INSERT INTO VirtualAPP (名称, 标题) VALUES ('DEMO', '演示版')");
            Db.ExecuteSql("INSERT INTO 系统公告 (ID, 标题, 内容, 发布时间) VALUES (@p0, '停机通知', '今晚停机', @p1)", Guid.NewGuid(), DateTime.Now);
            AddSalesMenu();
            AddMenu(4, "02", "销售报表", "", null);
            AddMenu(5, "0201", "日报", "02", "BB01");
            AddFavourite("F1", "我的销售单", "菜单项", "XS01", null, null, true);
            // a disabled auto-run favourite does not run
            AddFavourite("F2", "停用的销售单", "菜单项", "XS01", null, null, true);
            Db.ExecuteSql("UPDATE User收藏夹 SET 禁用=1 WHERE 编码='F2'");
            // The auto-run table is created here. Its row gives the role ADMIN the menu code 0102,
            // which opens 销售退货 as a tab.
            Db.ExecuteSql("CREATE TABLE Sys系统自动运行配置 (ID uniqueidentifier NOT NULL PRIMARY KEY, 登录名 nvarchar(50), 角色名 nvarchar(50), 菜单ID int, 菜单编码 nvarchar(50), 菜单名称 nvarchar(200))");
            Db.ExecuteSql("INSERT INTO Sys系统自动运行配置 (ID, 角色名, 菜单编码) VALUES (@p0, 'ADMIN', '0102')", Guid.NewGuid());
            AppConfig.VirtualAPP = "DEMO";
            // as read from DEMO.INI: only the module named 销售报表 is left out, not 销售 whose name begins it
            AppConfig.VirtualAPP_NO_MODULES = "销售报表";
            try
            {
                Open("ADMIN", "");
                Pump(() => TabTexts.Length == 4);

                Assert.Empty(Closer.Captions);
                // After the start page come the announcement, the auto-run 销售退货 and favourite F1.
                // F2 is disabled, so it adds no tab.
                Assert.Equal(new[] { "起始页", "系统公告", "销售退货", "我的销售单" }, TabTexts);
                TransImagesPanelItem logo = Field<TransImagesPanelItem>("picLog");
                Assert.NotNull(logo.Image);
                Assert.Equal(new Rectangle(5, 6, 40, 30), logo.Bounds);
                Assert.Equal("演示版", Main.Text);
                // 销售报表 and its child 日报 are left out of the tree.
                Assert.Equal("销售(销售单,销售退货)", Outline(((TreeView)Field<TreeList>("tree菜单").Controls[0]).Nodes));
                // The format yyyy年MM月dd日 is 11 characters long, so only the date part of the clock
                // caption is compared.
                Assert.Equal(DateTime.Now.ToString("yyyy年MM月dd日"), Field<BarStaticItem>("lab时间").Caption.Substring(0, 11));
                Assert.True(Field<Timer>("timer定时检查").Enabled);
                Timer online = Field<Timer>("timer登记在线用户");
                Assert.True(online.Enabled);
                // The interval is in milliseconds: from 180 minutes up to just under 300.
                Assert.InRange(online.Interval, 180 * 60000, 300 * 60000 - 1);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmDataCenter && f.Visible);
            }
            finally
            {
                File.Delete(Application.StartupPath + "/Logo/" + md5 + ".dat");
            }
        }

        [Fact]
        public void StartPage_ShowsTheBackgroundStoredAsBackgroundJpg()
        {
            using (MemoryStream jpg = new MemoryStream())
            {
                new Bitmap(4, 4).Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
                Db.ExecuteSql("INSERT INTO 背景图片 (ID, 图片名称, 修改时间, MD5, 图片) VALUES (@p0, 'Background.jpg', @p1, 'bg', @p2)", Guid.NewGuid(), DateTime.Now, jpg.ToArray());
            }
            try
            {
                Open("ADMIN", "");
                // The start page is the first tab. Its pic背景 shows the image stored under the name
                // Background.jpg, and the finally block deletes the copy in the start-up folder.
                Assert.NotNull(Tabs.TabPages[0].Controls.OfType<frm起始页>().Single().pic背景.Image);
            }
            finally
            {
                File.Delete(Application.StartupPath + "/Background.jpg");
            }
        }

        [Fact]
        public void MyJobs_AJobWhoseModuleIsNotFound_ShowsTheWarning()
        {
            // No menu row has module XS09, so opening this job with the data center's btn打开 is
            // expected to raise a warning.
            Db.ExecuteSql("INSERT INTO 待办事项 (ID, 登录名, 标题, 模块编码, 发送时间) VALUES (@p0, 'ADMIN', '审批销售单', 'XS09', @p1)", Guid.NewGuid(), DateTime.Now);
            Open("ADMIN", "");
            Form jobs = Application.OpenForms.OfType<frmDataCenter>().Single();
            ((Button)jobs.Controls.Find("btn打开", true)[0]).PerformClick();
            Assert.Equal(new[] { "警告" }, Closer.Captions);
        }

        [Fact]
        public void MenuTree_ShowsOnlyPermittedItems_ALeafOpensItsModuleInATabWithTheRowsRights()
        {
            AddSalesMenu();
            AddMenu(4, "02", "财务", "", null);
            Db.ExecuteSql("INSERT INTO 角色 (角色编码, 角色名称) VALUES ('R1', '销售员')");
            Db.ExecuteSql("INSERT INTO 用户 (登录名, 名称) VALUES ('u1', '张三')");
            Db.ExecuteSql("INSERT INTO 用户角色 (登录名, 角色编码) VALUES ('u1', 'R1')");
            // @p1 fills both 新建 and 修改, while 查看 is 1 and 删除 and 执行 are 0. Menu 1 gets false and
            // menu 2 gets true. 0102 and 02 get no row, so they stay out of the tree.
            string right = "INSERT INTO 角色权限 (角色编码, 菜单ID, 新建, 查看, 删除, 修改, 执行) VALUES ('R1', @p0, @p1, 1, 0, @p1, 0)";
            Db.ExecuteSql(right, 1, false);
            Db.ExecuteSql(right, 2, true);
            Open("u1", "");

            TreeList tree = Field<TreeList>("tree菜单");
            Assert.Equal("销售(销售单)", Outline(((TreeView)tree.Controls[0]).Nodes));
            ClickNode(tree, "销售单");

            Assert.Equal(new[] { "起始页", "销售单" }, TabTexts);
            frm主窗口模块 form = frm主窗口模块.Made.Single();
            Assert.Same(Tabs.SelectedTabPage, form.Parent);
            // The flags come from menu 2's row: new, view and edit are on, delete and execute are
            // off, and InitedRight is set.
            Assert.Equal(new[] { true, true, false, true, false, true },
                new[] { form.AllowAddNew, form.AllowSelect, form.AllowDelete, form.AllowEdit, form.AllowExecute, form.InitedRight });
            Assert.Equal("XS01", form.p_StartArgs_ModuleID);
            Assert.Empty(Closer.Captions);
        }

        [Fact]
        public void Tabs_CloseOne_CloseTheOthers_CloseAll_LeaveTheStartPage()
        {
            AddSalesMenu();
            AddMenu(5, "0103", "销售报价", "01", "XS03");
            Open("ADMIN", "");
            OpenModule("XS01");
            OpenModule("XS02");
            OpenModule("XS03");
            Assert.Equal(new[] { "起始页", "销售单", "销售退货", "销售报价" }, TabTexts);

            // A left click 10 px inside the header's right end is expected to close that page and
            // dispose its window, which is the first one made.
            Raise(Tabs, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, HeaderRight("销售单") - 10, 12, 0));
            Assert.Equal(new[] { "起始页", "销售退货", "销售报价" }, TabTexts);
            Assert.True(frm主窗口模块.Made[0].IsDisposed);

            // 除此之外全部关闭 keeps the start page and the clicked page; 关闭所有 later leaves only the start
            // page.
            TabMenu("销售退货", "除此之外全部关闭");
            Assert.Equal(new[] { "起始页", "销售退货" }, TabTexts);

            OpenModule("XS01");
            TabMenu("销售单", "关闭所有");
            Assert.Equal(new[] { "起始页" }, TabTexts);
            Assert.All(frm主窗口模块.Made, f => Assert.True(f.IsDisposed));
            Assert.Empty(Closer.Captions);
        }

        [Fact]
        public void Favourites_OfEachKindOpen_AMenuItemByModuleOrMenuCode_AProgram_AWebAddress()
        {
            // a program that records how it was started; on PATH as the desktop's opener of web addresses as well
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The script appends its own path ($0) and its arguments to ran.txt, so each start
            // leaves one line. A copy named xdg-open is placed first on PATH, so opening a web
            // address runs it too. This setup relies on sh and chmod.
            string program = Path.Combine(dir, "记录.sh"), opener = Path.Combine(dir, "xdg-open"), ran = Path.Combine(dir, "ran.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(program, "#!/bin/sh\necho \"$0 $@\" >> " + ran + "\n");
            File.Copy(program, opener);
            System.Diagnostics.Process.Start("chmod", "+x " + program + " " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            AddSalesMenu();
            AddFavourite("F1", "我的销售单", "菜单项", "XS01", null, null, false);
            // The 菜单编码: prefix picks the menu by code, so this favourite is expected to open 0102,
            // whose module is XS02.
            AddFavourite("F2", "退货", "菜单项", "菜单编码:0102", null, null, false);
            AddFavourite("F3", "记录程序", "程序", null, null, program, false);
            // %登录名% in the address is expected to be replaced by the user's name.
            AddFavourite("F4", "主页", "网址", null, "http://erp.example/?u=%登录名%", null, false);
            try
            {
                Open("ADMIN", "");
                NavBar("我的收藏夹");
                TreeList tree = Field<TreeList>("tree收藏夹");
                ClickNode(tree, "我的销售单");
                ClickNode(tree, "退货");
                Assert.Equal(new[] { "起始页", "我的销售单", "退货" }, TabTexts);
                Assert.Equal(new[] { "XS01", "XS02" }, frm主窗口模块.Made.Select(f => f.p_StartArgs_ModuleID));
                ClickNode(tree, "记录程序");
                ClickNode(tree, "主页");
                // The program and the opener run as separate processes, so the test waits until
                // both have written their line.
                Pump(() => File.Exists(ran) && File.ReadAllLines(ran).Length == 2);
                // The program gets no arguments, so its line is its path followed by a trailing
                // space.
                Assert.Contains(program + " ", File.ReadAllLines(ran));
                Assert.Contains(opener + " http://erp.example/?u=ADMIN", File.ReadAllLines(ran));
                Assert.Empty(Closer.Captions);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void StatusBar_ShowsOperatorDepartmentServerAccountSet_ADoubleClickTogglesThePartInTheTitle()
        {
            Db.ExecuteSql("UPDATE 用户 SET 业务科室名称='一科' WHERE 登录名='ADMIN'");
            Db.ExecuteSql("INSERT INTO CONFIG (参数, 参数值) VALUES ('显示账套名称', '测试公司')");
            Open("ADMIN", "");
            StatusStrip bar = Field<StatusStrip>("bar状态栏");
            ToolStripItem[] shown = bar.Items.Cast<ToolStripItem>().Where(i => i.Available).ToArray();
            // Assert.Subset checks that the four texts are all among the shown items' texts,
            // whatever else is shown.
            Assert.Subset(new HashSet<string>(shown.Select(i => i.Text)), new HashSet<string> { "(local)", "测试公司", "一科", "系统管理员(ADMIN)" });
            Assert.Equal("EX6", Main.Text);

            ToolStripItem server = shown.First(i => i.Text == "(local)"), accountSet = shown.First(i => i.Text == "测试公司");
            // Each double-click toggles its own part of the title: first the server goes on, then
            // the account set, then the server goes off. The server appears without the
            // parentheses of (local).
            Raise(server, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("EX6(服务器:local)", Main.Text);
            Raise(accountSet, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("EX6(服务器:local)(账套:测试公司)", Main.Text);
            Raise(server, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("EX6(账套:测试公司)", Main.Text);
        }

        [Fact]
        public void FoldButton_HidesAndShowsTheTopPanel_AndKeepsItsStateInUserConfig()
        {
            Open("ADMIN", "");
            Control top = Field<Control>("pan顶部");
            ToolStripItem fold = Field<Control>("mainRibbon").Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "折叠");
            fold.PerformClick();
            Assert.False(top.Visible);
            Assert.Equal("展开", fold.Text);
            // Each click writes the fold state to Pan顶部Folded in the User section of the INI.
            Assert.Equal("True", AppConfig.IniReadValue(Ini, "User", "Pan顶部Folded", ""));
            fold.PerformClick();
            Assert.True(top.Visible);
            Assert.Equal("折叠", fold.Text);
            Assert.Equal("False", AppConfig.IniReadValue(Ini, "User", "Pan顶部Folded", ""));
        }

        [Fact]
        public void MessagePacketSentToTheWindowsUdpPort_IsShown()
        {
            Open("ADMIN", "");
            FastUDP udp = Field<FastUDP>("updService");
            Assert.True(udp.Listened);
            MessageInfo info = new MessageInfo { 消息类型 = MessageType.报警, 消息编号 = "1", 消息标题 = "管理员提醒", 消息数据 = "今晚十点停机维护" };
            using (FastUDP sender = new FastUDP(null))
            {
                sender.SendBuff("127.0.0.1", udp.LocalPort, info.ToBytes());
                Pump(() => PubObject.Pub提示窗口 != null && PubObject.Pub提示窗口.Controls[0].Text.Contains("今晚十点停机维护"));
            }
            Form shown = PubObject.Pub提示窗口;
            Assert.Contains("管理员提醒", shown.Controls[0].Text);
            Assert.Contains("今晚十点停机维护", shown.Controls[0].Text);
            Assert.True(shown.Visible);
            Assert.Empty(Closer.Captions);
        }

        [Fact]
        public void WaitingMessages_ShowTheWarningIcon_MyMessagesShowsThem_TheUsersButtonListsWhoIsOnline()
        {
            // With MsgShow off, an incoming message is expected to be cached rather than shown,
            // and to bring up the warning icon.
            AppConfig.IniWriteValue(Ini, "User", "MsgShow", "False");
            Open("ADMIN", "");
            FastUDP udp = Field<FastUDP>("updService");
            Timer timer = Field<Timer>("timer短信息");
            MessageInfo info = new MessageInfo { 消息类型 = MessageType.报警, 消息编号 = "2", 消息标题 = "管理员提醒", 消息数据 = "请备份数据" };
            using (FastUDP sender = new FastUDP(null))
            {
                sender.SendBuff("127.0.0.1", udp.LocalPort, info.ToBytes());
                // Waits until the message is cached and timer短信息 has stopped.
                Pump(() => MessageManager.CachedMessageCount > 0 && !timer.Enabled);
            }
            Assert.Equal(BarItemVisibility.Always, Field<BarButtonItem>("picMessage_Warning").Visibility);

            // Both handlers are called with a null sender and null args. The first empties the
            // cache into the prompt window, and the second opens the users window that lists ADMIN
            // as online.
            Raise(Main, "bi我的消息_ItemClick", null, null);
            Assert.Equal(0, MessageManager.CachedMessageCount);
            Assert.Contains("请备份数据", PubObject.Pub提示窗口.Controls[0].Text);

            Raise(Main, "picUsers_ItemClick", null, null);
            Form users = PubObject.Pub用户管理窗口;
            Assert.True(users.Visible);
            DataGridView grid = users.Controls.OfType<DataGridView>().First();
            Assert.Contains("ADMIN", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["登录名"].Value.ToString()));
            Assert.Empty(Closer.Captions);
        }

        [Fact]
        public void IdleLock_OpensAfterTheConfiguredTime_UnlocksOnlyWithThePassword()
        {
            Db.ExecuteSql("UPDATE 用户 SET 密码='pw' WHERE 登录名='ADMIN'");
            Db.ExecuteSql("UPDATE CONFIG SET 参数值='True' WHERE 参数='自动锁定'");
            // The idle time before locking is set to 1 second and the timer speed to 100 ms.
            AppConfig.IniWriteValue(Ini, "User", "TimerOutAutoLock_Second", "1");
            AppConfig.IniWriteValue(Ini, "User", "TimerSpeed_Millisecond", "100");
            List<string> typed = new List<string>();
            DateTime start = DateTime.Now, locked = DateTime.MinValue;
            using (Timer driver = new Timer { Interval = 50 })
            {
                // types into the lock's password box and clicks 解锁: first a wrong password, then the right one
                driver.Tick += delegate
                {
                    Form lockForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == LockCaption && f.Visible);
                    if (lockForm == null)
                        return;
                    // Stopping the driver while it acts keeps it from running again while the
                    // wrong password's warning box is open. It restarts only while the lock window
                    // stays visible.
                    driver.Stop();
                    // The moment the lock window is first seen is kept, to check how long after
                    // the start the lock came.
                    if (typed.Count == 0)
                        locked = DateTime.Now;
                    string password = typed.Count == 0 ? "wrong" : "pw";
                    typed.Add(password);
                    lockForm.Controls.Find("txt密码", true)[0].Text = password;
                    ((Button)lockForm.Controls.Find("btn重新进入", true)[0]).PerformClick();
                    typed.Add(lockForm.Visible ? "locked" : "unlocked");
                    if (lockForm.Visible)
                        driver.Start();
                };
                // The driver is started before Open, so it runs inside Open's pump and inside the
                // later one.
                driver.Start();
                Open("ADMIN", "pw");
                Pump(() => typed.Contains("unlocked"));
            }
            // The lock must appear between 1 and 5 seconds after the test began.
            Assert.InRange((locked - start).TotalSeconds, 1, 5);
            Assert.Equal(new[] { "wrong", "locked", "pw", "unlocked" }, typed);
            // Only the wrong password raises a box, which is a warning.
            Assert.Equal(new[] { "警告" }, Closer.Captions);
            Assert.True(Main.Visible);
        }

        [Fact]
        public void NavigationClient_OpenMenuCommandGivenAsWmCopyData_OpensThatMenusModule()
        {
            AddSalesMenu();
            // Navigation-client mode is set before Open. The finally block turns it off and resets
            // the registry value NAVClientHandle to 0.
            State.p_IsNavigationClient = true;
            Open("ADMIN", "");
            // Fields are separated by ||: the command OPEN_MENU, the server, the account set, the
            // user, an empty field, and menu id 2, which is the 销售单 row.
            frmMainForm.COPYDATASTRUCT data = new frmMainForm.COPYDATASTRUCT { lpData = "OPEN_MENU||(local)||EX6测试||ADMIN||||2" };
            // cbData counts the characters plus one for the terminating null.
            data.cbData = data.lpData.Length + 1;
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            try
            {
                // fDeleteOld is false because the memory is fresh. DestroyStructure in the finally
                // block frees the string the marshaller allocated for lpData before the block
                // itself is freed.
                Marshal.StructureToPtr(data, p, false);
                // 0x004A is WM_COPYDATA, with lParam pointing at the structure; WndProc is called
                // directly, as the window system would call it.
                Message m = Message.Create(Main.Handle, 0x004A, IntPtr.Zero, p);
                Raise(Main, "WndProc", m);
                Pump(() => Closer.Captions.Count > 0);
            }
            finally
            {
                Marshal.DestroyStructure(p, typeof(frmMainForm.COPYDATASTRUCT));
                Marshal.FreeHGlobal(p);
                State.p_IsNavigationClient = false;
                SystemTool.WriteRegistry(Registry.CurrentUser, "SoftWare\\CalvoVel", "NAVClientHandle", "0");
            }
            // Opening the menu is expected to raise exactly one box, captioned with the account
            // set name, a dash and the menu name.
            Assert.Equal(new[] { "EX6测试 - 销售单" }, Closer.Captions);
            frm主窗口模块 form = frm主窗口模块.Made.Single();
            // Menu id 2 leads to the 销售单 row, so the window gets module XS01, menu id 2 and that
            // menu's name.
            Assert.Equal(new[] { "XS01", "2", "销售单" }, new[] { form.p_StartArgs_ModuleID, form.p_InvokMenuID, form.p_InvokMenuName });
            Assert.True(form.InitedRight);
        }

        [Fact]
        public void Exit_TakesTheUserOffTheOnlineList()
        {
            AddSalesMenu();
            Open("ADMIN", "");
            // Signing in and opening the window puts ADMIN on 在线用户.
            Assert.Single(Query("SELECT * FROM 在线用户 WHERE 登录名='ADMIN'").Rows);
            // a module window that refuses to close keeps the main window open
            OpenModule("XS01");
            frm主窗口模块.RefuseClose = true;
            // The module window refuses this first close: a question box is answered, the main
            // window stays open and ADMIN stays online.
            Main.Close();
            Pump(() => Closer.Captions.Count > 0);
            Assert.True(Main.Visible);
            Assert.Single(Query("SELECT * FROM 在线用户 WHERE 登录名='ADMIN'").Rows);
            frm主窗口模块.RefuseClose = false;
            // The second close goes through. The 在线用户 row is removed and a 系统事件 row about the
            // computer exiting is written, and each close raised one 询问 box.
            Main.Close();
            Pump(() => !Main.Visible);
            Assert.Empty(Query("SELECT * FROM 在线用户 WHERE 登录名='ADMIN'").Rows);
            Assert.Single(Query("SELECT * FROM 系统事件 WHERE 描述 LIKE '%计算机退出%'").Rows);
            Assert.Equal(new[] { "询问", "询问" }, Closer.Captions);
        }
}
}
