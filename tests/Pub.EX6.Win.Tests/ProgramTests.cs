using System;
using System.IO;
using System.Windows.Forms;
using Pub.EX6.Win.Forms;
using Pub.WinForm;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Runs Program.Main (internal) with the arguments; the login window it falls back to is closed, so Main
        /// returns without the main window. Returns the captions of the windows closed.
        /// </summary>
        static string[] Main(params string[] arguments)
        {
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                typeof(frmMainForm).Assembly.GetType("Pub.EX6.Win.Program").GetMethod("Main").Invoke(null, new object[] { arguments });
                return closer.Captions.ToArray();
            }
        }

        [Fact]
        public void Arguments_LoginNameAndPassword_VirtualApp_NavigationClientAndItsMenu()
        {
            TestAccountSet.Create();
            string ini = Application.StartupPath + "\\UserConfig.INI";
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            string directory = Environment.CurrentDirectory;
            try
            {
                // the console login tries the last server and account set: ADMIN's password is empty, so it fails
                AppConfig.IniWriteValue(ini, "Login", "LastLoginServer", TestAccountSet.Server);
                AppConfig.IniWriteValue(ini, "Login", "LastLoginAccountName", TestAccountSet.Catalog);
                Assert.Equal(new[] { "登录 EX6" }, Main("-login", "ADMIN", "secret", "-x", "-APP", "DEMO", "-NAV_CLIENT", "27155"));
                Assert.Equal(new[] { "ADMIN", "secret", "DEMO", "27155" },
                    new[] { AppConfig.ConsoleLoginName, AppConfig.ConsolePassword, AppConfig.VirtualAPP, AppConfig.p_NAV_CLIENT_MenuID });
                Assert.True(State.p_IsNavigationClient);

                // a value missing at the end: only the name is set
                AppConfig.ConsolePassword = "";
                Main("-LOGIN", "nobody");
                Assert.Equal(new[] { "nobody", "" }, new[] { AppConfig.ConsoleLoginName, AppConfig.ConsolePassword });

                // the navigation client started from a menu item: its password comes through the environment
                Environment.SetEnvironmentVariable("EX6_LOGIN_PASSWORD", "secret");
                Main("-NAV_CLIENT", "27155", "-LOGIN", "nobody", "", "(local)", "EX6");
                Assert.Equal("secret", AppConfig.ConsolePassword);
            }
            finally
            {
                AppConfig.ConsoleLoginName = AppConfig.ConsolePassword = AppConfig.ConsoleLoginIP = AppConfig.ConsoleLoginAccountName = "";
                AppConfig.VirtualAPP = AppConfig.p_NAV_CLIENT_MenuID = "";
                State.p_IsNavigationClient = false;
                Environment.SetEnvironmentVariable("EX6_LOGIN_PASSWORD", null);
                Environment.CurrentDirectory = directory;
                if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
            }
        }
    }
}
