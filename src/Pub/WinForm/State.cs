/*
 * Holds the logged-in user and handles login and event logging for the program. The parameterless
 * Login first tries a login without a window, using the console-supplied name and password, and
 * falls back to the login form. The four-argument Login reads the user, the roles and the display
 * name from the target account set. Only after every check passes does it switch the shared
 * DataBase connection and account set info, register the user as online and log the event. AddLog
 * writes a system event; on failure it keeps the entry in the program log and in a cache that the
 * next successful login replays.
 */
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
            // An empty console login name goes straight to the login window.
            if (AppConfig.ConsoleLoginName != "")
            {
                string v_File = Application.StartupPath + "\\UserConfig.INI";
                // A server and account set given with the console login take precedence over the
                // ones last saved in UserConfig.INI.
                string v_Server = AppConfig.ConsoleLoginIP != "" ? AppConfig.ConsoleLoginIP : AppConfig.IniReadValue(v_File, "Login", "LastLoginServer", "");
                string v_账套 = AppConfig.ConsoleLoginAccountName != "" ? AppConfig.ConsoleLoginAccountName : AppConfig.IniReadValue(v_File, "Login", "LastLoginAccountName", "");
                try
                {
                    if (Login(v_Server, v_账套, AppConfig.ConsoleLoginName, AppConfig.ConsolePassword))
                    {
                        // The values actually used are stored back, so later readers of AppConfig
                        // see them even when they came from the INI file.
                        AppConfig.ConsoleLoginIP = v_Server;
                        AppConfig.ConsoleLoginAccountName = v_账套;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // A failed silent login is only logged; the login window below still opens.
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
            DataBase v_DB = new DataBase(ip, 账套名称);
            DataTable v_User = v_DB.GetDataSetBySql("SELECT * FROM 用户 WHERE 登录名=@p0", "用户", user).Tables[0];
            if (v_User.Rows.Count == 0)
            {
                return false;
            }
            DataRow v_Row = v_User.Rows[0];
            // A wrong password or a disabled user fails the same way as an unknown name, and a
            // null password is compared as an empty string.
            if (ConvertEx.ToString(v_Row["密码"]) != (password ?? "") || ConvertEx.ToBoolean(v_Row["禁用"]))
            {
                return false;
            }
            DataTable v_Roles = v_DB.GetDataSetBySql(
                "SELECT r.角色编码, r.角色名称, r.是管理员角色 FROM 用户角色 ur INNER JOIN 角色 r ON r.角色编码=ur.角色编码 WHERE ur.登录名=@p0 ORDER BY r.角色编码",
                "角色", user).Tables[0];

            UserInfo v_Info = new UserInfo();
            v_Info.登录名 = ConvertEx.ToString(v_Row["登录名"]);
            v_Info.名称 = ConvertEx.ToString(v_Row["名称"]);
            v_Info.密码 = ConvertEx.ToString(v_Row["密码"]);
            v_Info.管理部门名称 = ConvertEx.ToString(v_Row["管理部门名称"]);
            v_Info.业务科室 = ConvertEx.ToString(v_Row["业务科室"]);
            v_Info.业务科室名称 = ConvertEx.ToString(v_Row["业务科室名称"]);
            v_Info.角色编码列表 = new string[v_Roles.Rows.Count];
            v_Info.角色列表 = new string[v_Roles.Rows.Count];
            for (int i = 0; i < v_Roles.Rows.Count; i++)
            {
                v_Info.角色编码列表[i] = ConvertEx.ToString(v_Roles.Rows[i]["角色编码"]);
                v_Info.角色列表[i] = ConvertEx.ToString(v_Roles.Rows[i]["角色名称"]);
                if (ConvertEx.ToBoolean(v_Roles.Rows[i]["是管理员角色"]))
                {
                    // The user counts as an administrator when any one of the roles is an
                    // administrator role; with no roles both lists are empty and the flag stays
                    // false.
                    v_Info.是管理员角色 = true;
                }
            }
            string v_显示账套名称 = ConvertEx.ToString(v_DB.GetScalarBySql("SELECT 参数值 FROM CONFIG WHERE 参数=@p0", "显示账套名称"));

            // 当前服务器、账套和登录名都在此切换
            DataBase.fnSetConnection(ip, 账套名称);
            AppInfo.CurrentAccountSetInfo = AppInfo.fnNewAccountSetInfo(账套名称 ?? "", v_显示账套名称);
            CurrentUser = v_Info;

            // 登记在线用户
            v_DB.ExecuteSql("DELETE FROM 在线用户 WHERE 登录名=@p0 AND 计算机名=@p1", v_Info.登录名, Environment.MachineName);
            // The DELETE just before keeps a single online row per login name and computer when
            // the same user logs in again; @p3 fills both the login time and the last-activity
            // time with the same moment.
            v_DB.ExecuteSql("INSERT INTO 在线用户 (登录名, 计算机名, 网络标识, 登录时间, 最后活动时间) VALUES (@p0, @p1, @p2, @p3, @p3)",
                v_Info.登录名, Environment.MachineName, Pub.SysMessage.MessageManager.fn本机网络标识(), DateTime.Now);
            AddLog("信息", v_Info.登录名 + "从 " + SystemInformation.ComputerName + " 计算机登录 " + AppInfo.ApplicationName);
            // 补写数据库不可用时缓存的日志
            try
            {
                // A failure while replaying cached entries is logged but does not fail the login,
                // which has already switched at this point.
                Pub.EX6.Win.Forms.frmMainForm.ProcessCacheLog();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "缓冲日志");
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 写一条系统事件(类别, 内容), 记下当前登录名和计算机名; 数据库不可用时写入程序日志并缓存, 下次登录成功时补写
        /// </summary>
        public static void AddLog(string category, string text)
        {
            try
            {
                using (da系统事件 v_Access = new da系统事件())
                {
                    v_Access.fn追加系统事件(category, text);
                }
            }
            catch (Exception ex)
            {
                // 数据库不可用时记入程序日志并缓存
                ExceptionPolicy.WriteErrorToLog(ex, "日志");
                AppLog.WriteLog(category, text);
                Pub.EX6.Win.Forms.frmMainForm.AddCacheLog(category, text);
            }
        }
    }
}
