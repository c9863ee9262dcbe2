/*
 * Tests opening module windows by assembly path and type name, and the rights and flow state a
 * DataForm gets from its menu row. It also covers the authorisation-rule check, the favourites and
 * menu managers, the data centre's open-job list, the unread-message and reminder windows, and
 * fnFixInterface recreating a dropped table. xUnit builds a new ModulesTests instance for each
 * test, so the constructor calls TestAccountSet.Create before every test. frm模块测试 lets this test
 * assembly serve as a module file, and frm主窗口测试 records what the main window is asked to open.
 * MsgBoxCloser closes the dialogs a test does not drive itself and records their captions.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pub.EX6.Win.Forms;
using Pub.WinForm;
using Pub.WinForm.App;
using Pub.WinForm.Data;
using Pub.WinForm.DataAccess;
using Pub.WinForm.StartUp;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    /// <summary>
    /// A module window: this test assembly serves as the module file
    /// </summary>
    public class frm模块测试 : DataForm
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, which shows which constructor
        /// InvokeForm chose.
        /// </summary>
        public readonly string[] Args;

        public frm模块测试()
        {
        }

        public frm模块测试(string a, string b)
        {
            Args = new[] { a, b };
        }
    }

    /// <summary>
    /// The main window's fn执行状态模块, recording what it is asked to open
    /// </summary>
    public class frm主窗口测试 : Form
    {
        /// <summary>
        /// Holds "module/state" after a call, so a test can assert the exact pair; null until then.
        /// </summary>
        public string Opened;

        public bool fn执行状态模块(string 模块编码, string 审批状态ID)
        {
            Opened = 模块编码 + "/" + 审批状态ID;
            return true;
        }
    }

    /// <summary>
    /// Module windows, module rights, authorisation rules, the favourites and menu managers, the interface fix
    /// </summary>
    public class ModulesTests
    {
        public ModulesTests()
        {
            TestAccountSet.Create();
        }

        /// <summary>
        /// Returns a new DataBase on each access; the tests use it only for one-off SQL statements.
        /// </summary>
        static DataBase Db
        {
            get { return new DataBase(); }
        }

        /// <summary>
        /// Searches nested controls as well. It throws if no control has the name and fails the
        /// cast if the control is not a Button.
        /// </summary>
        static Button FindButton(Form f, string name)
        {
            return (Button)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void InvokeForm_CreatesTheModuleFormWithItsArguments_ThrowsForAMissingTypeOrFile()
        {
            // The module file is this test assembly, so InvokeForm loads frm模块测试 from it by full
            // type name.
            string module = typeof(ModulesTests).Assembly.Location;
            // "A,B" split gives two strings, which must select the two-string constructor, with
            // Args in that order.
            using (Form f = Modules.InvokeForm(module, typeof(frm模块测试).FullName, "A,B".Split(','), true))
            {
                Assert.Equal(new[] { "A", "B" }, ((frm模块测试)f).Args);
            }
            using (Form f = Modules.InvokeForm(module, typeof(frm模块测试).FullName, null))
            {
                Assert.Null(((frm模块测试)f).Args);
            }
            // A module can also be named by a file name without a path.
            using (Form f = Modules.InvokeForm("Pub.EX6.Win.exe", "Pub.EX6.Win.Forms.frm起始页", new object[] { }, false))
            {
                Assert.IsType<frm起始页>(f);
            }
            // An unknown type in an existing file must give ArgumentException; a missing file must
            // give FileNotFoundException.
            Assert.Throws<ArgumentException>(() => Modules.InvokeForm(module, "Pub.EX6.Win.Tests.没有的窗体", null));
            Assert.Throws<FileNotFoundException>(() => Modules.InvokeForm("没有的模块.dll", "X", null));
        }

        [Fact]
        public void DataForm_GetsTheRightsOfItsMenuRow_AndItsFlowState()
        {
            // Menu row 7 points at this assembly and frm模块测试. Role R1 grants 新建, 查看 and 修改 and
            // denies 删除 and 执行, so the expected flags are true, true, false, true, false.
            Db.ExecuteSql("INSERT INTO 菜单 (菜单ID, 菜单编码, 菜单名称, 模块编码, 对象载体, 对象编码) VALUES (7, '0107', '销售单', 'XS01', @p0, @p1)",
                typeof(ModulesTests).Assembly.Location, typeof(frm模块测试).FullName);
            Db.ExecuteSql("INSERT INTO 角色 (角色编码, 角色名称) VALUES ('R1', '销售')");
            Db.ExecuteSql("INSERT INTO 用户 (登录名, 名称) VALUES ('u1', '张三')");
            Db.ExecuteSql("INSERT INTO 用户角色 (登录名, 角色编码) VALUES ('u1', 'R1')");
            Db.ExecuteSql("INSERT INTO 角色权限 (角色编码, 菜单ID, 新建, 查看, 删除, 修改, 执行) VALUES ('R1', 7, 1, 1, 0, 1, 0)");
            Data权限菜单 ds = new Data权限菜单();
            using (da系统菜单 da = new da系统菜单())
            {
                // Fills MenuItem for u1 with the menu rows and their rights columns; the steps
                // below read the form's path, type and rights from that row.
                da.fn查询默认综合权限菜单(ds, "u1");
            }
            DataRow row = ds.MenuItem.Select("菜单ID='7'")[0];

            // as fn根据模块编码打开窗口 opens and prepares it
            using (Form f = Modules.InvokeForm(row["对象载体"].ToString(), row["对象编码"].ToString(), null))
            {
                DataForm form = (DataForm)f;
                string raised = null;
                form.StateFlowInvoke += (s, e) => raised = e.StateID;
                // A new DataForm must start with InitedRight false, so the rights set below are
                // the only ones it has.
                Assert.False(form.InitedRight);
                form.AllowAddNew = ConvertEx.ToBoolean(row["新建"]);
                form.AllowSelect = ConvertEx.ToBoolean(row["查看"]);
                form.AllowDelete = ConvertEx.ToBoolean(row["删除"]);
                form.AllowEdit = ConvertEx.ToBoolean(row["修改"]);
                form.AllowExecute = ConvertEx.ToBoolean(row["执行"]);
                form.InitedRight = true;
                form.p_StartArgs_ModuleID = row["模块编码"].ToString();
                // Storing the state ID and raising the event are separate steps: the first must
                // set p_FlowInvokeStateID and the second must reach the StateFlowInvoke handler.
                form.fnSetFlowInvokeStateID("S1");
                form.OnStateFlowInvoke(this, new DataFormStateFlowEventArgs { StateID = "S1" });

                Assert.Equal(new[] { true, true, false, true, false },
                    new[] { form.AllowAddNew, form.AllowSelect, form.AllowDelete, form.AllowEdit, form.AllowExecute });
                Assert.Equal("S1", form.p_FlowInvokeStateID);
                Assert.Equal("S1", raised);
            }
        }

        [Fact]
        public void AuthorisationCheck_DeniesWhereARuleAppliesWithAWarning_AllowsOtherwise()
        {
            // The check depends on who is signed in, so ADMIN signs in first.
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            string insert = "INSERT INTO 授权策略 (ID, 菜单编码, 登录名, 角色编码, 提示信息, 禁用) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            // Rule 01 names user "admin" in lower case and has a message. Rule 02 names role R9,
            // which ADMIN lacks. Rule 03 has 禁用 = 1. Rule 04 names role ADMIN.
            Db.ExecuteSql(insert, Guid.NewGuid(), "01", "admin", "", "请联系供应商", 0);
            Db.ExecuteSql(insert, Guid.NewGuid(), "02", "", "R9", "", 0);
            Db.ExecuteSql(insert, Guid.NewGuid(), "03", "", "", "", 1);
            Db.ExecuteSql(insert, Guid.NewGuid(), "04", "", "ADMIN", "", 0);
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                // The test expects "0101" to be denied by rule "01", so a rule covers menu codes
                // that begin with its code. It also expects login names to be compared regardless
                // of case.
                Assert.False(Frm授权策略.fn授权策略_检查("0101", "销售_销售单"));
                Assert.True(Frm授权策略.fn授权策略_检查("0201", "采购_采购单"));
                Assert.True(Frm授权策略.fn授权策略_检查("0301", "库存_入库单"));
                Assert.False(Frm授权策略.fn授权策略_检查("04", "财务"));
                // Code 05 has no rule and is allowed. The two denials each show one warning with
                // the caption 授权策略.
                Assert.True(Frm授权策略.fn授权策略_检查("05", "报表"));
                Assert.Equal(new[] { "授权策略", "授权策略" }, closer.Captions);
            }
        }

        [Fact]
        public void FavouritesManager_SavesAnAddedFavourite_TheNextQueryReturnsIt()
        {
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            using (UserFavoritesManager f = new UserFavoritesManager())
            {
                f.Show();
                // Clicking btn新增 on the empty list is expected to put the new row at index 0 of
                // the grid's DataTable, where the fields are filled in.
                FindButton(f, "btn新增").PerformClick();
                DataTable table = (DataTable)((DataGridView)f.Controls.Find("grd收藏夹", true)[0]).DataSource;
                table.Rows[0]["编码"] = "F1";
                table.Rows[0]["名称"] = "常用网址";
                table.Rows[0]["收藏类型"] = "网址";
                table.Rows[0]["网址_URL"] = "http://example.com/";
                FindButton(f, "btn保存").PerformClick();
                f.Close();
            }
            DataUser收藏夹 ds = new DataUser收藏夹();
            using (da收藏夹 da = new da收藏夹())
            {
                da.fn查询User收藏夹(ds, false, Guid.Empty, true, "ADMIN", false, "", false, "");
            }
            DataRow row = ds.User收藏夹.Rows.Cast<DataRow>().Single();
            // 级别 is never entered, yet the saved favourite must come back with 级别 1.
            Assert.Equal(new object[] { "F1", "常用网址", "网址", "http://example.com/", 1 },
                new[] { row["编码"], row["名称"], row["收藏类型"], row["网址_URL"], row["级别"] });
        }

        [Fact]
        public void MenuManager_SavesARenamedMenu_AdministratorModeEditsOnlyNamesAndOrder()
        {
            Db.ExecuteSql("INSERT INTO 菜单 (菜单ID, 菜单编码, 菜单名称) VALUES (1, '01', '销售')");
            // Constructed with false, the mode the test name calls administrator mode: 菜单编码 must
            // be read-only, 菜单名称 editable and btn新增 hidden.
            using (MainMenuManager f = new MainMenuManager(false))
            {
                f.Show();
                DataGridView grid = (DataGridView)f.Controls.Find("grd菜单", true)[0];
                Assert.True(grid.Columns["菜单编码"].ReadOnly);
                Assert.False(grid.Columns["菜单名称"].ReadOnly);
                Assert.False(FindButton(f, "btn新增").Visible);
                ((DataTable)grid.DataSource).Rows[0]["菜单名称"] = "销售管理";
                FindButton(f, "btn保存").PerformClick();
                f.Close();
            }
            // The renamed menu must be saved to the 菜单 table by btn保存.
            Assert.Equal("销售管理", Db.GetScalarBySql("SELECT 菜单名称 FROM 菜单 WHERE 菜单ID=1"));
        }

        /// <summary>
        /// Finds the one visible open form with the caption. Single throws if there are none or
        /// several, so a leftover window with the same caption fails the test.
        /// </summary>
        static Form OpenForm(string caption)
        {
            return Application.OpenForms.Cast<Form>().Single(f => f.Text == caption && f.Visible);
        }

        [Fact]
        public void DataCenter_ListsTheUsersOpenJobs_OpensOneThroughTheMainWindow()
        {
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            // Three jobs are inserted: an open one for ADMIN, a finished one for ADMIN and an open
            // one for u2. Only the first may be listed.
            string insert = "INSERT INTO 待办事项 (ID, 登录名, 标题, 模块编码, 审批状态ID, 发送时间, 已完成) VALUES (@p0, @p1, @p2, 'XS01', @p3, @p4, @p5)";
            Db.ExecuteSql(insert, Guid.NewGuid(), "ADMIN", "审批销售单", "S1", DateTime.Now, 0);
            Db.ExecuteSql(insert, Guid.NewGuid(), "ADMIN", "已完成的", "S2", DateTime.Now, 1);
            Db.ExecuteSql(insert, Guid.NewGuid(), "u2", "别人的", "S3", DateTime.Now, 0);
            frm主窗口测试 main = new frm主窗口测试();
            // Replaces the main window, so btn打开 must call frm主窗口测试.fn执行状态模块 with the job's module
            // code and state ID; it is set back to null in finally.
            Pub.WinForm.StartUp.MainForm._MainForm = main;
            try
            {
                using (frmDataCenter f = new frmDataCenter())
                {
                    f.Show();
                    DataGridView grid = (DataGridView)f.Controls.Find("grd待办", true)[0];
                    Assert.Equal(new[] { "审批销售单" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["标题"].Value.ToString()));
                    FindButton(f, "btn打开").PerformClick();
                    Assert.Equal("XS01/S1", main.Opened);
                }
            }
            finally
            {
                Pub.WinForm.StartUp.MainForm._MainForm = null;
                main.Dispose();
            }
        }

        [Fact]
        public void UnreadAuthorisationMessagesAndPlanReminders_AreShown_ThenMarkedRead()
        {
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            // One unread authorisation message, dated a minute earlier, and one plan reminder for
            // ADMIN.
            Db.ExecuteSql("INSERT INTO 授权消息 (ID, 登录名, 标题, 内容, 发送时间) VALUES (@p0, 'ADMIN', '模块授权', '已授权使用销售模块', @p1)", Guid.NewGuid(), DateTime.Now.AddMinutes(-1));
            Db.ExecuteSql("INSERT INTO 一料一单计划催办 (ID, 登录名, 计划编号, 催办内容, 催办时间) VALUES (@p0, 'ADMIN', 'P01', '请尽快排产', @p1)", Guid.NewGuid(), DateTime.Now);
            using (Form owner = new Form())
            {
                owner.Show();
                // The first call is expected to show the stored message and the second to add its
                // text. Both texts must be in the one window titled 模块授权消息; a second window with
                // that caption would make OpenForm throw.
                Frm授权策略.fn授权策略_检查未读消息(owner);
                Frm授权策略.fn授权策略_激活消息窗体(owner, "已授权使用库存模块");
                Form messages = OpenForm("模块授权消息");
                string text = messages.Controls.Find("txt消息", true)[0].Text;
                Assert.Contains("已授权使用销售模块", text);
                Assert.Contains("已授权使用库存模块", text);
                // btn确定 is expected to mark the authorisation messages read, and btn已阅 the
                // reminders; the counts are checked after the owner form is gone.
                FindButton(messages, "btn确定").PerformClick();

                DXAutoRunMangerWarp.Run();
                Form reminders = OpenForm("一料一单计划催办");
                Assert.Equal(1, ((DataGridView)reminders.Controls.Find("grd催办", true)[0]).Rows.Count);
                FindButton(reminders, "btn已阅").PerformClick();
            }
            Assert.Equal(0L, Convert.ToInt64(Db.GetScalarBySql("SELECT COUNT(1) FROM 授权消息 WHERE 已读=0")));
            Assert.Equal(0L, Convert.ToInt64(Db.GetScalarBySql("SELECT COUNT(1) FROM 一料一单计划催办 WHERE 已读=0")));
        }

        [Fact]
        public void FixInterface_CreatesTheMissingTables_KeepsTheOthers()
        {
            // Drops one table. fnFixInterface must recreate it empty while the ADMIN row in 用户
            // stays.
            Db.ExecuteSql("DROP TABLE 待办事项");
            FormFunction.fnFixInterface();
            Assert.Equal(0L, Convert.ToInt64(Db.GetScalarBySql("SELECT COUNT(1) FROM 待办事项")));
            Assert.Equal("ADMIN", Db.GetScalarBySql("SELECT 登录名 FROM 用户"));
        }
    }
}
