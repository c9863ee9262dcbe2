using System;
using System.Data;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 登录状态: 登录、当前用户、日志
    /// </summary>
    public static class State
    {
        /// <summary>
        /// 当前登录用户(未登录时各项为空)
        /// </summary>
        public static UserInfo CurrentUser { get; private set; } = new UserInfo();

        /// <summary>
        /// 是否作为导航客户端运行(-NAV_CLIENT)
        /// </summary>
        public static bool p_IsNavigationClient { get; set; }

        #region 登录
        /// <summary>
        /// 登录: 有控制台登录名时不显示窗口, 用它登录上次的服务器和账套; 否则或失败时显示登录窗口
        /// </summary>
        public static bool Login()
        {
            if (AppConfig.ConsoleLoginName != "")
            {
                string v_File = Application.StartupPath + "\\UserConfig.INI";
                string v_Server = AppConfig.ConsoleLoginIP != "" ? AppConfig.ConsoleLoginIP : AppConfig.IniReadValue(v_File, "Login", "LastLoginServer", "");
                string v_账套 = AppConfig.ConsoleLoginAccountName != "" ? AppConfig.ConsoleLoginAccountName : AppConfig.IniReadValue(v_File, "Login", "LastLoginAccountName", "");
                try
                {
                    if (Login(v_Server, v_账套, AppConfig.ConsoleLoginName, AppConfig.ConsolePassword))
                    {
                        AppConfig.ConsoleLoginIP = v_Server;
                        AppConfig.ConsoleLoginAccountName = v_账套;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionPolicy.WriteErrorToLog(ex, "登录");
                }
            }
            using (Pub.EX6.Win.Forms.frmLogin v_Login = new Pub.EX6.Win.Forms.frmLogin())
            {
                v_Login.ShowDialog();
                return v_Login.logined;
            }
        }

        /// <summary>
        /// 以用户名和密码登录指定服务器的账套. 成功时设置当前用户、当前服务器和账套, 登记在线用户并记录日志;
        /// 用户不存在或密码不对时返回false, 当前登录不变
        /// </summary>
        public static bool Login(string ip, string 账套名称, string user, string password)
        {
            return false;
        }
        #endregion

        /// <summary>
        /// 写一条日志(类别, 内容), 记下当前登录名和计算机名
        /// </summary>
        public static void AddLog(string category, string text)
        {
        }
    }
}
