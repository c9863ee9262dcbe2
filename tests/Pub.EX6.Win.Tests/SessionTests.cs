using System;
using System.IO;
using System.Windows.Forms;
using Pub.WinForm;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class SessionTests
    {
        [Fact]
        public void IniKeysWrittenWithATrailingSpaceReadBackWithout_SectionAndKeyIgnoreCase()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".INI");
            try
            {
                Assert.Equal("默认", AppConfig.IniReadValue(file, "System", "MsgSound", "默认"));
                AppConfig.IniWriteValue(file, "System", "MsgSound ", "True");
                AppConfig.IniWriteValue(file, "Login", "LastLoginServer", "srv");
                AppConfig.IniWriteValue(file, "system", "MSGSOUND ", "False");
                Assert.Equal("False", AppConfig.IniReadValue(file, "SYSTEM", "MsgSound", ""));
                Assert.Equal("srv", AppConfig.IniReadValue(file, "Login", "LastLoginServer", ""));
                Assert.Equal("x", AppConfig.IniReadValue(file, "Login", "MsgSound", "x"));
                Assert.Single(Array.FindAll(File.ReadAllLines(file), l => l.ToUpper().StartsWith("MSGSOUND")));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void VirtualAppLoadsItsValuesFromItsIni()
        {
            string name = "VAPP" + Guid.NewGuid().ToString("N");
            string file = Application.StartupPath + "\\" + name + ".INI";
            try
            {
                AppConfig.IniWriteValue(file, "配置", "标题", "演示版");
                AppConfig.IniWriteValue(file, "配置", "背景图片文件名", "bg.jpg");
                AppConfig.IniWriteValue(file, "配置", "适用根菜单列表", "财务,库存");
                AppConfig.IniWriteValue(file, "配置", "不使用菜单列表", "报表");
                AppConfig.VirtualAPP = name;
                Assert.Equal("财务,库存", AppConfig.VirtualAPP_MODULES);
                Assert.Equal("报表", AppConfig.VirtualAPP_NO_MODULES);
                Assert.Equal("bg.jpg", AppConfig.VirtualAPP_BACKGROUND);
                Assert.Equal("演示版", AppInfo.AppTile);
            }
            finally
            {
                AppConfig.VirtualAPP = "";
                AppConfig.VirtualAPP_TITLE = AppConfig.VirtualAPP_BACKGROUND = AppConfig.VirtualAPP_STYLE = AppConfig.VirtualAPP_SKIN = "";
                AppConfig.VirtualAPP_MODULES = AppConfig.VirtualAPP_NO_MODULES = "";
                File.Delete(file);
            }
        }

        [Fact]
        public void AutoCloseQuestionAnswersItsDefaultWhenTimeRunsOut()
        {
            Assert.Equal(DialogResult.No, Msg.AutoClose_Question(null, "管理员提醒", "现在要更新吗？", 1, DialogResult.No));
        }

        [Fact]
        public void WarningShowsAMessageBoxWithItsCaption()
        {
            using (MsgBoxCloser closer = new MsgBoxCloser())
            {
                Msg.Warning("用户密码不允许为空！", "密码安全策略警告");
                Msg.Warning("x");
                Assert.Equal(new[] { "密码安全策略警告", "警告" }, closer.Captions);
            }
        }

        /// <summary>
        /// Stands for the main window: reads message 0xC50 the way frmMainForm.WndProc does.
        /// </summary>
        class StateReceiver : Form
        {
            public string Received;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0xC50)
                {
                    Received = SystemTool.GetStringDataFromIntPtr(m.LParam);
                    return;
                }
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void SetMainFormStateReachesTheMainWindowsWndProc()
        {
            using (StateReceiver main = new StateReceiver())
            {
                IntPtr old = SysInfo.MainFormHandle;
                SysInfo.MainFormHandle = main.Handle;
                try
                {
                    SystemTool.SetMainFormState("正在加载模块：销售订单");
                    Assert.Equal("正在加载模块：销售订单", main.Received);
                }
                finally
                {
                    SysInfo.MainFormHandle = old;
                }
            }
        }
    }
}
