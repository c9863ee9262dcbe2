/*
 * Exercises the application's tool forms and helpers end to end. Most tests build a fresh account
 * set with TestAccountSet.Create and open a form. They fill and click its controls by name through
 * Set, Text and Click, then check the database through Scalar or the message-box captions that
 * MsgBoxCloser collected. A dialog that opens modally would block the test, so a WinForms Timer
 * drives it instead, and each tick posts its work back to the message loop with BeginInvoke.
 * Several tests change process-wide state such as the skin, an environment variable or a file
 * under the start folder, and restore it in finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Pub.EX6.Win.Forms;
using Pub.Interface.DBUpdate;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using Pub.WinForm.DBTools.Forms;
using Pub.WinForm.Security;
using Pub.WinForm.StartUp;
using Pub.WinForm.Sys;
using Pub.WinForm.SysFile;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class ToolsTests
    {
        static void Set(Form f, string control, string text)
        {
            // Find searches nested controls too. Indexing [0] throws when no control has that
            // name, so a wrong name fails the test at this point.
            f.Controls.Find(control, true)[0].Text = text;
        }

        static string Text(Form f, string control)
        {
            return f.Controls.Find(control, true)[0].Text;
        }

        static void Click(Form f, params string[] buttons)
        {
            // The buttons are clicked in the order given, so "btn1", "btn2", "btn+" acts like keys
            // typed one after another. The cast throws if the named control is not a Button.
            foreach (string b in buttons)
            {
                ((Button)f.Controls.Find(b, true)[0]).PerformClick();
            }
        }

        static object Scalar(string sql, params object[] args)
        {
            // Runs against whichever account set DataBase currently points at, which is the one
            // the last TestAccountSet.Create selected, and returns the first value of the result.
            return new DataBase().GetScalarBySql(sql, args);
        }

        /// <summary>
        /// Drives each modal dialog titled caption as it opens; from the message loop, since a timer tick
        /// does not run while another (MsgBoxCloser's) is running.
        /// </summary>
        static Timer Drive(string caption, Action<Form> drive)
        {
            // Remembers the forms already handed to drive, so a dialog that is still open at the
            // next 50 ms tick is not driven a second time.
            ArrayList done = new ArrayList();
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && f.Text == caption && !done.Contains(f))
                    {
                        done.Add(f);
                        // Posting drive to the message loop lets this tick return at once. Drive's
                        // own clicks may open further modal loops, and the timer still needs to
                        // tick while they run.
                        f.BeginInvoke(drive, f);
                    }
                }
            };
            t.Start();
            // The caller disposes the timer once the driven call returns, which stops it. The skin
            // test does this with using.
            return t;
        }

        static byte[] Png(int width, int height)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            using (MemoryStream ms = new MemoryStream())
            {
                // The first pixel encodes the size: red is the width and green is the height, so
                // Png(64, 48) gives (64, 48, 0). The splash test uses this to recognise its own
                // picture. FromArgb accepts only 0 to 255, so both sizes must stay in that range.
                bmp.SetPixel(0, 0, Color.FromArgb(width, height, 0));
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A fresh account set with ADMIN (empty password) signed in.</summary>
        static void SignInAdmin()
        {
            TestAccountSet.Create();
            // Only the in-memory user is set. An empty password matches ADMIN's password in a
            // fresh account set, as the first password test confirms before anything is saved.
            State.CurrentUser.登录名 = "ADMIN";
            State.CurrentUser.密码 = "";
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldPasswordAndAMismatch_SavesAGoodOne()
        {
            SignInAdmin();
            using (ChangePassword f = new ChangePassword())
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                f.Show();
                // The first try gives a wrong old password. The second gives the right empty old
                // password, but the confirmation "a2" differs from "a1". Each try shows one 警告 box
                // and changes nothing.
                Set(f, "txt原密码", "错的");
                Set(f, "txt新密码", "a1");
                Set(f, "txt确认密码", "a1");
                Click(f, "btn确定");
                Set(f, "txt原密码", "");
                Set(f, "txt确认密码", "a2");
                Click(f, "btn确定");
                Assert.Equal("", State.CurrentUser.密码);
                Assert.Equal("", Scalar("SELECT 密码 FROM 用户 WHERE 登录名='ADMIN'"));

                // With matching new and confirmed passwords, the third try is accepted and shows
                // 提示.
                Set(f, "txt确认密码", "a1");
                Click(f, "btn确定");
                Assert.Equal(new[] { "警告", "警告", "提示" }, closer.Captions);
            }
            // Once the password is saved, both the in-memory user and the 用户 row hold "a1".
            Assert.Equal("a1", State.CurrentUser.密码);
            Assert.Equal("a1", Scalar("SELECT 密码 FROM 用户 WHERE 登录名='ADMIN'"));
        }

        [Fact]
        public void PasswordPolicyAsksAnEmptyPasswordToBeChangedAndTellsWhetherItNowMeetsThePolicy()
        {
            SignInAdmin();
            // With the policy settings of a fresh account set, ADMIN's empty password passes the
            // check.
            Assert.True(ChangePassword.fn检查用户密码策略());

            new DataBase().ExecuteSql("UPDATE CONFIG SET 参数值='True' WHERE 参数='密码策略_用户密码不允许为空'");
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                closer.Answer = DialogResult.Cancel;
                // After the empty-password rule is switched on, the check shows 密码安全策略警告 and then
                // 修改密码. MsgBoxCloser answers both with Cancel, so the check returns false.
                Assert.False(ChangePassword.fn检查用户密码策略());
                Assert.Equal(new[] { "密码安全策略警告", "修改密码" }, closer.Captions);
            }

            // The user enters an empty new password first (refused by the policy), then "p1".
            ArrayList known = new ArrayList(Application.OpenForms);
            // tries counts submissions of the ChangePassword form. busy stops the form from being
            // refilled while a posted click has not run yet.
            int tries = 0;
            bool busy = false;
            using (Timer t = new Timer())
            {
                t.Interval = 50;
                t.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (f is ChangePassword && f.Visible && tries < 2 && !busy)
                        {
                            // The post-increment makes the first fill "" and the second "p1".
                            // After that tries is 2, and the form is left alone.
                            string pwd = tries++ == 0 ? "" : "p1";
                            Set(f, "txt新密码", pwd);
                            Set(f, "txt确认密码", pwd);
                            busy = true;
                            // Clicked from the message loop: a tick does not run while another is running.
                            f.BeginInvoke((Action)delegate
                            {
                                Click(f, "btn确定");
                                busy = false;
                            });
                        }
                        else if (!(f is ChangePassword) && f.Modal && f.Visible && !known.Contains(f))
                        {
                            known.Add(f);
                            // Any other new modal dialog, such as the policy messages, is answered
                            // OK and closed so the check can continue.
                            f.DialogResult = DialogResult.OK;
                            f.Close();
                        }
                    }
                };
                t.Start();
                // The check blocks here in its own modal loops while the timer fills and submits
                // the form. It returns true once "p1" has been accepted.
                Assert.True(ChangePassword.fn检查用户密码策略());
            }
            Assert.Equal("p1", Scalar("SELECT 密码 FROM 用户 WHERE 登录名='ADMIN'"));
        }

        [Fact]
        public void CalculatorComputesWhatIsEnteredWithItsKeys()
        {
            using (frmCalc_Default f = new frmCalc_Default())
            {
                f.AutoClose = false;
                f.Show();
                Click(f, "btn1", "btn2", "btn+", "btn3", "btn=");
                // 12 + 3 gives 15.
                Assert.Equal("15", Text(f, "txt显示"));
                Click(f, "btn4", "btn×", "btn2", "btn.", "btn5", "btn=");
                // 4 × 2.5 gives 10, which shows the decimal-point key.
                Assert.Equal("10", Text(f, "txt显示"));
                // Keys are worked in the order entered; a division by zero clears the calculator.
                Click(f, "btn2", "btn+", "btn3", "btn×", "btn4", "btn−", "btn6", "btn=");
                // (2+3) is 5, times 4 is 20, minus 6 is 14. Precedence ordering would have given
                // 2+12−6, which is 8.
                Assert.Equal("14", Text(f, "txt显示"));
                Click(f, "btn1", "btn÷", "btn0", "btn=");
                Assert.Equal("除数不能为零", Text(f, "txt显示"));
                Click(f, "btn7", "btn÷", "btn2", "btn=");
                // 7 ÷ 2 gives 3.5 right after the error, which shows that the cleared calculator
                // kept no pending operand.
                Assert.Equal("3.5", Text(f, "txt显示"));
            }
        }

        [Fact]
        public void BackupWritesAFileThatOpensAsTheAccountSet()
        {
            string db = TestAccountSet.Create();
            // The backup is written into the same Data folder as the account set, under the name
            // 备份.db.
            string backup = Path.Combine(Path.GetDirectoryName(db), "备份.db");
            using (BackUpDataBase f = new BackUpDataBase())
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                f.Show();
                Set(f, "txt备份文件", backup);
                Click(f, "btn备份");
                Assert.Equal(new[] { "提示" }, closer.Captions);
            }
            // Catalog 备份 follows the same Data/<catalog>.db naming that TestAccountSet uses.
            // Reading ADMIN's 名称 therefore proves the backup opens as an account set with the
            // schema's rows.
            Assert.Equal("系统管理员", new DataBase(TestAccountSet.Server, "备份").GetScalarBySql("SELECT 名称 FROM 用户 WHERE 登录名=@p0", "ADMIN"));
        }

        [Fact]
        public void UpdatePackageRunsItsBatches()
        {
            TestAccountSet.Create();
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sql");
            // The package holds three batches split by GO lines, and the last batch has no
            // trailing GO.
            File.WriteAllText(package, "CREATE TABLE 更新测试 (ID int)\r\nGO\r\nINSERT INTO 更新测试 (ID) VALUES (1)\r\nGO\r\nINSERT INTO 更新测试 (ID) VALUES (2)\r\n");
            try
            {
                Assert.True(new Client().UpdateDBFromPackage(package));
                // The rows 1 and 2 sum to 3, so every batch after the CREATE ran. Convert.ToInt64
                // accepts the sum whatever integer type it comes back as.
                Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT sum(ID) FROM 更新测试")));
            }
            finally
            {
                File.Delete(package);
            }
        }

        [Fact]
        public void ReIndexRebuildsEveryTableAndTheCheckFindsNoError()
        {
            TestAccountSet.Create();
            // An extra index on 菜单 gives the rebuild an index created outside the schema.
            new DataBase().ExecuteSql("CREATE INDEX IX_菜单_菜单编码 ON 菜单 (菜单编码)");
            // User tables are counted before the rebuild so the summary line can be checked
            // against the real count N, as "共N张表，失败0张".
            int tables = Convert.ToInt32(Scalar("SELECT count(*) FROM sysobjects WHERE xtype='U'"));
            using (DBTools_ReIndex f = new DBTools_ReIndex())
            {
                f.Show();
                Click(f, "btn开始");
                string result = Text(f, "txt结果");
                Assert.Contains("菜单：完成", result);
                Assert.Contains("共" + tables + "张表，失败0张", result);
            }
            using (DBTools_Fix f = new DBTools_Fix())
            {
                f.Show();
                Click(f, "btn检查");
                Assert.Contains("没有发现错误", Text(f, "txt结果"));
            }
        }

        [Fact]
        public void ServerListAddsEditsAndDeletesServers()
        {
            TestAccountSet.Create();
            using (ServerBrowser f = new ServerBrowser())
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                f.Show();
                // The grid's DataSource is the table that btn保存 saves. Rows added here are new
                // rows: a null key, a name, an address, a main-server flag and a last null column.
                DataTable servers = (DataTable)((DataGridView)f.Controls.Find("grd服务器", true)[0]).DataSource;
                servers.Rows.Add(DBNull.Value, "总部", "10.0.0.1", true, null);
                servers.Rows.Add(DBNull.Value, "分厂", "10.0.0.2", false, null);
                Click(f, "btn保存");
                // The second save sends one update for row 0 and one delete for row 1. Each save
                // shows a single 提示.
                servers.Rows[0]["地址"] = "10.0.0.9";
                servers.Rows[1].Delete();
                Click(f, "btn保存");
                Assert.Equal(new[] { "提示", "提示" }, closer.Captions);
            }
            DataTable dt = new DataBase().GetDataSetBySql("SELECT 服务器名称, 地址, 是主服务器 FROM 服务器列表", "服务器列表").Tables[0];
            Assert.Equal(1, dt.Rows.Count);
            // Only 总部 remains, carrying the edited address.
            Assert.Equal(new object[] { "总部", "10.0.0.9", true }, dt.Rows[0].ItemArray);
        }

        [Fact]
        public void ShortcutWrittenWithCreateReadsBackItsDescription()
        {
            string lnk = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lnk");
            try
            {
                // The arguments are the link path, target, arguments, description, an empty
                // working folder and an icon.
                ShortCut.Create(lnk, "/opt/EX6/Pub.EX6.Win.exe", "-APP 财务", "财务||3", "", "/opt/EX6/财务.ico");
                byte[] data = File.ReadAllBytes(lnk);
                // A shell link file starts with its header size, 0x4C, and is followed by the
                // 16-byte shell link CLSID.
                Assert.Equal(0x4C, BitConverter.ToInt32(data, 0));
                byte[] clsid = new byte[16];
                Array.Copy(data, 4, clsid, 0, 16);
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(clsid));

                var p = ShortCut.GetProperties(lnk);
                Assert.Equal("财务||3", p["描述"]);
                Assert.Equal("/opt/EX6/Pub.EX6.Win.exe", p["目标"]);
                Assert.Equal("-APP 财务", p["参数"]);
                // The working folder was passed empty, yet 起始位置 reads back as the target's folder.
                Assert.Equal("/opt/EX6", p["起始位置"]);
                Assert.Equal("/opt/EX6/财务.ico", p["图标"]);
            }
            finally
            {
                File.Delete(lnk);
            }
        }

        [Fact]
        public void SplashScreenShowsTheStartFoldersLogoSplashPictureElseTheApplicationName()
        {
            // Logo/Splash under the start folder has no file extension.
            string splash = Path.Combine(Application.StartupPath, "Logo", "Splash");
            Directory.CreateDirectory(Path.GetDirectoryName(splash));
            File.WriteAllBytes(splash, Png(64, 48));
            State.p_IsNavigationClient = false;
            try
            {
                Tools.ShowSplashScreen();
                frm闪现窗口 f = Application.OpenForms.OfType<frm闪现窗口>().Single();
                Assert.True(f.Visible);
                // The pixel (64, 48, 0) shows that the background is the picture Png wrote.
                Assert.Equal(Color.FromArgb(64, 48, 0).ToArgb(), ((Bitmap)f.BackgroundImage).GetPixel(0, 0).ToArgb());
                Tools.CloseSplashScreen();
                // Closing the splash screen disposes the form, not just hides it.
                Assert.True(f.IsDisposed);

                File.Delete(splash);
                Tools.ShowSplashScreen();
                f = Application.OpenForms.OfType<frm闪现窗口>().Single();
                // Without the picture file, the form shows no background and puts the application
                // name in lab名称 instead.
                Assert.Null(f.BackgroundImage);
                Assert.Equal(AppInfo.ApplicationName, Text(f, "lab名称"));
            }
            finally
            {
                Tools.CloseSplashScreen();
                File.Delete(splash);
            }
        }

        [Fact]
        public void SkinManagerListsTheSkinsAndTheChosenOneBecomesTheLookAndFeelsSkin()
        {
            string old = UserLookAndFeel.Default.SkinName;
            // The chosen skin differs from the current one, so a successful choice is visible.
            // First throws if only one skin exists.
            string chosen = DevExpress.Skins.SkinManager.Skins.First(s => s != old);
            object[] listed = null;
            try
            {
                using (Drive("选择皮肤", d =>
                {
                    ListBox list = d.Controls.OfType<ListBox>().Single();
                    listed = list.Items.Cast<object>().ToArray();
                    // Selecting by value needs the list items to equal the skin names. Clicking
                    // the AcceptButton closes the dialog.
                    list.SelectedItem = chosen;
                    ((Button)d.AcceptButton).PerformClick();
                }))
                {
                    // This call blocks in the modal dialog until the Drive callback accepts a
                    // skin.
                    Pub.WinForm.Skin.SkinManager.ShowSKinManager();
                }
                Assert.Equal(DevExpress.Skins.SkinManager.Skins.ToArray(), listed);
                Assert.Equal(chosen, UserLookAndFeel.Default.SkinName);
            }
            finally
            {
                // The skin is process-wide, so the original one is restored even when the test
                // fails.
                UserLookAndFeel.Default.SetSkinStyle(old);
            }
        }

        [Fact]
        public void ExcelAddInIsCopiedWhenMissingOrNewer_AnUpToDateCopyOnlyWhenForced()
        {
            // Mono puts Environment.SpecialFolder.ApplicationData at $XDG_CONFIG_HOME.
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string xla = home + "\\Reports\\微星报表.xla";
            string copy = Path.Combine(home, "Microsoft", "AddIns", "微星报表.xla");
            Directory.CreateDirectory(Path.Combine(home, "Reports"));
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            try
            {
                File.WriteAllText(xla, "v1");
                // With no copy yet, an unforced update copies the add-in.
                ExcelInterFace.UpdateExcelAddIn(xla, false);
                Assert.Equal("v1", File.ReadAllText(copy));
                File.WriteAllText(copy, "本地");
                // The existing copy is not older than the source, so an unforced update leaves the
                // edited copy alone.
                ExcelInterFace.UpdateExcelAddIn(xla, false);
                Assert.Equal("本地", File.ReadAllText(copy));
                // Forcing the update overwrites the up-to-date copy.
                ExcelInterFace.UpdateExcelAddIn(xla, true);
                Assert.Equal("v1", File.ReadAllText(copy));

                File.WriteAllText(xla, "v2");
                // The source's write time is set a minute ahead so it counts as newer than the
                // copy, even with coarse timestamps.
                File.SetLastWriteTimeUtc(xla, DateTime.UtcNow.AddMinutes(1));
                ExcelInterFace.UpdateExcelAddIn(xla, false);
                Assert.Equal("v2", File.ReadAllText(copy));
            }
            finally
            {
                // The variable is restored before the folder is deleted, so a later test does not
                // see the removed path.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
                Directory.Delete(home, true);
            }
        }

        /// <summary>
        /// Two ints, x then y, match the layout user32's POINT expects for the ref argument.
        /// </summary>
        struct POINTAPI
        {
            public int x;
            public int y;
        }

        /// <summary>The main window's clock and auto-lock timer calls this (frmMainForm.cs).</summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        static extern int GetCursorPos(ref POINTAPI lpPoint);

        [Fact]
        public void GetCursorPosAnswersThePointerPositionUnderXvfb()
        {
            Cursor.Position = new Point(37, 41);
            POINTAPI p = new POINTAPI();
            // A nonzero return means GetCursorPos succeeded. The point read back must be where
            // Cursor.Position put it.
            Assert.NotEqual(0, GetCursorPos(ref p));
            Assert.Equal(new Point(37, 41), new Point(p.x, p.y));
        }
    }
}
