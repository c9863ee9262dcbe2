/*
 * Tests AppConfig's INI reading and writing, virtual-app settings loaded from an INI beside the
 * program, the timed question box, and window-message delivery of status text and message
 * packages. It covers State.Login and what it writes to the online-user and event tables, a log
 * entry kept while the event table cannot take it, console-value login, and the input dialog.
 * Tests that change statics (AppConfig fields, SysInfo.MainFormHandle) or UserConfig.INI save or
 * reset them in finally blocks. Dialogs are answered by timers ticking inside their modal loops:
 * MsgBoxCloser closes and records them, and the input test adds a second timer that types and
 * clicks.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class SessionTests
    {
        [Fact]
        public void IniKeysWrittenWithATrailingSpaceReadBackWithout_SectionKeyAndFileNameIgnoreCase()
        {
            // A new Guid gives each run its own file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".INI");
            try
            {
                // A missing file must yield the default rather than throw.
                Assert.Equal("默认", AppConfig.IniReadValue(file, "System", "MsgSound", "默认"));
                // The key is written with a trailing space, yet it must read back under the
                // trimmed name. A later write whose section and key differ only in case must
                // replace that value, leaving exactly one MSGSOUND line.
                AppConfig.IniWriteValue(file, "System", "MsgSound ", "True");
                AppConfig.IniWriteValue(file, "Login", "LastLoginServer", "srv");
                AppConfig.IniWriteValue(file, "system", "MSGSOUND ", "False");
                Assert.Equal("False", AppConfig.IniReadValue(file, "SYSTEM", "MsgSound", ""));
                Assert.Equal("srv", AppConfig.IniReadValue(file, "Login", "LastLoginServer", ""));
                // The same key in a different section is not found, so the default "x" comes back.
                Assert.Equal("x", AppConfig.IniReadValue(file, "Login", "MsgSound", "x"));
                Assert.Single(Array.FindAll(File.ReadAllLines(file), l => l.ToUpper().StartsWith("MSGSOUND")));
                // 文件名的大小写不同也是同一个文件(程序写"UserConfig.ini", 读"UserConfig.INI")
                string lower = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".ini";
                // The path differs only in the case of the extension. Windows file names ignore
                // case, so this must update the same file, and the directory must hold only one
                // file with that base name.
                AppConfig.IniWriteValue(lower, "Login", "LastLoginServer", "srv2");
                Assert.Equal("srv2", AppConfig.IniReadValue(file, "Login", "LastLoginServer", ""));
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".*"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void VirtualAppLoadsItsValuesFromItsIni()
        {
            // A unique name keeps the INI from clashing with a real virtual-app file in the
            // program folder.
            string name = "VAPP" + Guid.NewGuid().ToString("N");
            string file = Application.StartupPath + "\\" + name + ".INI";
            try
            {
                AppConfig.IniWriteValue(file, "配置", "标题", "演示版");
                AppConfig.IniWriteValue(file, "配置", "背景图片文件名", "bg.jpg");
                AppConfig.IniWriteValue(file, "配置", "适用根菜单列表", "财务,库存");
                AppConfig.IniWriteValue(file, "配置", "不使用菜单列表", "报表");
                // Setting VirtualAPP is expected to load the [配置] values from <name>.INI in the
                // program folder; 标题 then becomes AppInfo.AppTile.
                AppConfig.VirtualAPP = name;
                Assert.Equal("财务,库存", AppConfig.VirtualAPP_MODULES);
                Assert.Equal("报表", AppConfig.VirtualAPP_NO_MODULES);
                Assert.Equal("bg.jpg", AppConfig.VirtualAPP_BACKGROUND);
                Assert.Equal("演示版", AppInfo.AppTile);
            }
            finally
            {
                // Every VirtualAPP_* field is cleared, including ones this file never set, because
                // setting the name loaded all of them.
                AppConfig.VirtualAPP = "";
                AppConfig.VirtualAPP_TITLE = AppConfig.VirtualAPP_BACKGROUND = AppConfig.VirtualAPP_STYLE = AppConfig.VirtualAPP_SKIN = "";
                AppConfig.VirtualAPP_MODULES = AppConfig.VirtualAPP_NO_MODULES = "";
                File.Delete(file);
            }
        }

        [Fact]
        public void AutoCloseQuestionAnswersItsDefaultWhenTimeRunsOut()
        {
            // No one answers and the owner is null, so the box must close when its limit of 1 runs
            // out and return the default given, here No.
            Assert.Equal(DialogResult.No, Msg.AutoClose_Question(null, "管理员提醒", "现在要更新吗？", 1, DialogResult.No));
        }

        /// <summary>
        /// Stands for a program window: reads messages 0xC50 and 0xA50 the way frmMainForm.WndProc does.
        /// </summary>
        class Receiver : Form
        {
            /// <summary>
            /// The last strings received by each kind of message, left null if none arrived.
            /// </summary>
            public string Status, Package;

            protected override void WndProc(ref Message m)
            {
                // Both messages carry a string pointer in LParam. Other messages go to
                // base.WndProc so the form still works as a window.
                if (m.Msg == 0xC50)
                    Status = SystemTool.GetStringDataFromIntPtr(m.LParam);
                else if (m.Msg == 0xA50)
                    Package = SystemTool.GetStringDataFromIntPtr(m.LParam);
                else
                    base.WndProc(ref m);
            }
        }

        [Fact]
        public void StateTextReachesTheMainWindow_MessagePackagesTheOtherWindows()
        {
            using (Receiver main = new Receiver())
            using (Receiver other = new Receiver())
            {
                main.Show();
                other.Show();
                // The main handle is static, so it is saved here and restored in finally.
                IntPtr old = SysInfo.MainFormHandle;
                SysInfo.MainFormHandle = main.Handle;
                try
                {
                    // SetMainFormState sends to SysInfo.MainFormHandle, and the text must be there
                    // as soon as the call returns.
                    SystemTool.SetMainFormState("正在加载模块：销售订单");
                    Assert.Equal("正在加载模块：销售订单", main.Status);
                    // the main window forwards the packages it handles: sending them back to it would loop
                    SystemTool.SendAllWindowMessage("消息包");
                    // Expected order is main first, then other.
                    Assert.Equal(new[] { null, "消息包" }, new[] { main.Package, other.Package });
                }
                finally
                {
                    SysInfo.MainFormHandle = old;
                }
            }
        }

        /// <summary>
        /// Adds a user whose 名称 is the login plus "姓名" and whose department fields are fixed, plus
        /// one role and the link between them.
        /// </summary>
        static void AddUser(string 登录名, string 密码, string 角色编码, string 角色名称, bool 是管理员角色)
        {
            DataBase db = new DataBase();
            db.ExecuteSql("INSERT INTO 用户 (登录名, 名称, 密码, 管理部门名称, 业务科室, 业务科室名称) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                登录名, 登录名 + "姓名", 密码, "生产部", "K01", "一科");
            db.ExecuteSql("INSERT INTO 角色 (角色编码, 角色名称, 是管理员角色) VALUES (@p0, @p1, @p2)", 角色编码, 角色名称, 是管理员角色);
            db.ExecuteSql("INSERT INTO 用户角色 (登录名, 角色编码) VALUES (@p0, @p1)", 登录名, 角色编码);
        }

        /// <summary>
        /// Opens its own connection to the test server and catalog, so queries work whatever
        /// connection State.Login has left set up.
        /// </summary>
        static DataTable Query(string sql, params object[] args)
        {
            return new DataBase(TestAccountSet.Server, TestAccountSet.Catalog).GetDataSetBySql(sql, "t", args).Tables[0];
        }

        [Fact]
        public void LoginWithTheRightPasswordSignsTheUserIn()
        {
            TestAccountSet.Create();
            AddUser("zhang", "pw1", "R01", "销售员", false);
            // zhang also gets the ADMIN role, and CONFIG holds a 显示账套名称. Clearing the connection
            // means Login must set it up itself.
            new DataBase().ExecuteSql("INSERT INTO 用户角色 (登录名, 角色编码) VALUES ('zhang', 'ADMIN')");
            new DataBase().ExecuteSql("INSERT INTO CONFIG (参数, 参数值) VALUES ('显示账套名称', '测试公司')");
            DataBase.fnSetConnection("", "");

            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "zhang", "pw1"));
            UserInfo u = State.CurrentUser;
            Assert.Equal(new object[] { "zhang", "zhang姓名", "pw1", "生产部", "K01", "一科" },
                new object[] { u.登录名, u.名称, u.密码, u.管理部门名称, u.业务科室, u.业务科室名称 });
            // Role codes and names are listed ADMIN first. 是管理员角色 is true because one role (ADMIN)
            // is an administrator role, even though R01 is not.
            Assert.Equal(new[] { "ADMIN", "R01" }, u.角色编码列表);
            Assert.Equal(new[] { "系统管理员", "销售员" }, u.角色列表);
            Assert.True(u.是管理员角色);
            Assert.Equal(TestAccountSet.Server, AppInfo.CurrentServer);
            Assert.Equal("zhang", AppInfo.CurrentLoginName);
            Assert.Equal(TestAccountSet.Catalog, AppInfo.CurrentAccountSetInfo["账套名称"]);
            Assert.Equal("测试公司", AppInfo.CurrentAccountSetInfo["显示账套名称"]);
            // A successful login must add one online-user row and one 信息 event for the user.
            Assert.Single(Query("SELECT * FROM 在线用户 WHERE 登录名='zhang'").Rows);
            Assert.Single(Query("SELECT * FROM 系统事件 WHERE 登录名='zhang' AND 类别='信息'").Rows);

            AddUser("li", "", "R02", "仓管员", false);
            // li signs in with an empty password and holds only a non-administrator role, so
            // 是管理员角色 is false.
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "li", ""));
            Assert.False(State.CurrentUser.是管理员角色);
        }

        [Fact]
        public void ALogTheDatabaseCannotTakeIsKept_AndWrittenAtTheNextSignIn()
        {
            TestAccountSet.Create();
            // Empties the registry value CachedLog, so that only this test's entry is waiting to
            // be written.
            SystemTool.WriteRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\CalvoVel\Public", "CachedLog", "");
            // With the table renamed, AddLog cannot write to it. After the table is renamed back,
            // it is empty, which shows the entry was kept elsewhere.
            new DataBase().ExecuteSql("ALTER TABLE 系统事件 RENAME TO 系统事件_停用");
            State.AddLog("信息", "断线时的记录");
            new DataBase().ExecuteSql("ALTER TABLE 系统事件_停用 RENAME TO 系统事件");
            Assert.Empty(Query("SELECT * FROM 系统事件").Rows);

            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            // The next login must write the kept entry with "(缓冲日志)" in front of its text.
            Assert.Single(Query("SELECT * FROM 系统事件 WHERE 描述='(缓冲日志)断线时的记录'").Rows);
        }

        [Fact]
        public void LoginWithAWrongPasswordOrAnUnknownUserFailsAndSignsNoOneIn()
        {
            TestAccountSet.Create();
            // A failed login must leave the very same CurrentUser object and login name, and add
            // no online-user row.
            UserInfo before = State.CurrentUser;
            string loginBefore = AppInfo.CurrentLoginName;

            Assert.False(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", "wrong"));
            Assert.False(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "nobody", ""));
            Assert.Same(before, State.CurrentUser);
            Assert.Equal(loginBefore, AppInfo.CurrentLoginName);
            Assert.Empty(Query("SELECT * FROM 在线用户").Rows);
        }

        [Fact]
        public void LoginWithConsoleValuesSignsInToTheLastServerAndAccountSetWithoutAWindow()
        {
            TestAccountSet.Create();
            // The connection is cleared, so State.Login() has to build it from the server and
            // account set saved in the INI.
            DataBase.fnSetConnection("", "");
            string ini = Application.StartupPath + "\\UserConfig.INI";
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            try
            {
                AppConfig.IniWriteValue(ini, "Login", "LastLoginServer", TestAccountSet.Server);
                AppConfig.IniWriteValue(ini, "Login", "LastLoginAccountName", TestAccountSet.Catalog);
                // Login() without arguments takes the name and password from these console values.
                AppConfig.ConsoleLoginName = "ADMIN";
                AppConfig.ConsolePassword = "wrong";
                using (MsgBoxCloser closer = new MsgBoxCloser())
                {
                    // a failed console login falls back to the login window (closed here: not signed in)
                    Assert.False(State.Login());
                    // The one window closed is the login window, captioned "登录 " plus
                    // AppInfo.AppTile.
                    Assert.Equal(new[] { "登录 " + AppInfo.AppTile }, closer.Captions);
                }
                AppConfig.ConsolePassword = "";
                using (MsgBoxCloser closer = new MsgBoxCloser())
                {
                    // With the right (empty) password the console login succeeds and no window
                    // opens.
                    Assert.True(State.Login());
                    Assert.Empty(closer.Captions);
                }
                Assert.Equal("ADMIN", State.CurrentUser.登录名);
                // The account set read from the INI ends up in ConsoleLoginAccountName.
                Assert.Equal(TestAccountSet.Catalog, AppConfig.ConsoleLoginAccountName);
            }
            finally
            {
                AppConfig.ConsoleLoginName = AppConfig.ConsolePassword = AppConfig.ConsoleLoginIP = AppConfig.ConsoleLoginAccountName = "";
                if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
            }
        }

        [Fact]
        public void InputDialogReturnsTheTypedTextAndRefusesEmptyWhenNotAllowed()
        {
            InputDialog dlg = new InputDialog { Caption = "系统菜单管理模块", InputLable = "请输入操作码：", AllowNull = false };
            // step counts OK clicks. The first click happens with the box empty, so a warning
            // appears and the dialog stays open. The second click types "abc" first and is
            // accepted.
            int step = 0;
            // PerformClick can open a modal warning whose loop fires this timer again inside the
            // handler; busy stops that nested tick from clicking a second time.
            bool busy = false;
            // The dialog's own caption is exempt, so MsgBoxCloser closes only the warning, and
            // Captions must then be exactly one "警告".
            using (MsgBoxCloser closer = new MsgBoxCloser(dlg.Caption))
            using (Timer typist = new Timer { Interval = 100 })
            {
                typist.Tick += delegate
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (busy || f.Text != dlg.Caption || !f.Visible)
                            continue;
                        busy = true;
                        if (step++ == 1)
                            f.Controls.Find("txt输入", true)[0].Text = "abc";
                        ((Button)f.Controls.Find("btn确定", true)[0]).PerformClick();
                        busy = false;
                    }
                };
                typist.Start();
                Assert.Equal(DialogResult.OK, dlg.ShowTextInputDialog("", "", "*"));
                Assert.Equal("abc", dlg.Text);
                Assert.Equal(new[] { "警告" }, closer.Captions);
            }
        }
    }
}
