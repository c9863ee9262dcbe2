/*
 * Drives frmLogin by finding its controls by name, setting their text and clicking its buttons,
 * while MsgBoxCloser closes each message box and records its caption. The sign-in test runs
 * against the account set made by TestAccountSet. It keeps the contents of UserConfig.INI and
 * restores or deletes that file in the finally block.
 */
using System.IO;
using System.Windows.Forms;
using Pub.EX6.Win.Forms;
using Pub.WinForm;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class LoginFormTests
    {
        static void Set(Form f, string name, string text)
        {
            // Find with true also searches nested containers. The first match is used, and a
            // missing name throws on the [0] index.
            f.Controls.Find(name, true)[0].Text = text;
        }

        static void Click(Form f, string name)
        {
            ((Button)f.Controls.Find(name, true)[0]).PerformClick();
        }

        [Fact]
        public void EmptyUserNameIsRefusedWithAWarning_CancelClosesNotSignedIn()
        {
            using (frmLogin f = new frmLogin())
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                f.Show();
                // A name made only of spaces is expected to be refused like an empty one.
                Set(f, "txt用户名", "  ");
                Click(f, "btn确定");
                Assert.Equal(new[] { "警告" }, closer.Captions);
                Assert.True(f.Visible);
                Assert.False(f.logined);

                Click(f, "btn取消");
                Assert.False(f.Visible);
                Assert.False(f.logined);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheWindowStays_GoodInputSignsInClosesAndRemembersTheServer()
        {
            TestAccountSet.Create();
            string ini = Application.StartupPath + "\\UserConfig.INI";
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            try
            {
                using (frmLogin f = new frmLogin())
                using (MsgBoxCloser closer = new MsgBoxCloser())
                {
                    f.Show();
                    Set(f, "txt服务器", TestAccountSet.Server);
                    Set(f, "txt账套", TestAccountSet.Catalog);
                    Set(f, "txt用户名", "ADMIN");
                    Set(f, "txt密码", "wrong");
                    Click(f, "btn确定");
                    Assert.Equal(new[] { "警告" }, closer.Captions);
                    Assert.True(f.Visible);
                    Assert.False(f.logined);

                    // The test account's ADMIN signs in with an empty password, and no further box
                    // appears.
                    Set(f, "txt密码", "");
                    Click(f, "btn确定");
                    Assert.Single(closer.Captions);
                    Assert.False(f.Visible);
                    Assert.True(f.logined);
                    Assert.Equal("ADMIN", State.CurrentUser.登录名);
                }
                // The account set is read from the INI after the form is disposed, and a new form
                // shows the remembered server in its box.
                Assert.Equal(TestAccountSet.Catalog, AppConfig.IniReadValue(ini, "Login", "LastLoginAccountName", ""));
                using (frmLogin f = new frmLogin())
                {
                    Assert.Equal(TestAccountSet.Server, f.Controls.Find("txt服务器", true)[0].Text);
                }
            }
            finally
            {
                // The static console-login settings are cleared so later tests don't start with
                // them.
                AppConfig.ConsoleLoginIP = AppConfig.ConsoleLoginAccountName = "";
                if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
            }
        }
    }
}
