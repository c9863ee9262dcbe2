/*
 * Static facts about the running program and its login. AppTile prefers the virtual-application
 * title loaded by AppConfig. CurrentServer and CurrentLoginName are read through from DataBase on
 * each access. The two default service ports come from the Login section of UserConfig.INI through
 * fnGetPort while a saved expiry time is still in the future, and otherwise fall back to fixed
 * numbers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 程序信息: 名称、界面风格、当前登录的服务器/账套/用户、服务端口
    /// </summary>
    public static class AppInfo
    {
        private static string __SoftKey = "";

        /// <summary>
        /// 设置软件注册键
        /// </summary>
        public static void fnSetSoftKey(string key)
        {
            // A null key is stored as "".
            __SoftKey = key ?? "";
        }

        /// <summary>
        /// 界面风格
        /// </summary>
        public static ApplicationViewMode AppViewMode { get; set; } = ApplicationViewMode.Office2007;

        /// <summary>
        /// 程序名称
        /// </summary>
        public static string ApplicationName
        {
            get { return "EX6"; }
        }

        /// <summary>
        /// 主窗口标题: 虚拟应用有标题时用它, 否则为程序名称
        /// </summary>
        public static string AppTile
        {
            get
            {
                if (AppConfig.VirtualAPP_TITLE != "")
                {
                    return AppConfig.VirtualAPP_TITLE;
                }
                return ApplicationName;
            }
        }

        #region 当前登录
        /// <summary>
        /// 当前服务器
        /// </summary>
        public static string CurrentServer
        {
            get { return DataBase.CurrentServer; }
        }

        /// <summary>
        /// 当前账套信息: 账套名称, 显示账套名称
        /// </summary>
        public static Hashtable CurrentAccountSetInfo { get; internal set; } = fnNewAccountSetInfo("", "");

        /// <summary>
        /// 当前登录名
        /// </summary>
        public static string CurrentLoginName
        {
            get { return DataBase.CurrentLoginName; }
        }

        /// <summary>
        /// Builds the two-entry Hashtable shape used by CurrentAccountSetInfo, which starts with ""
        /// for both names.
        /// </summary>
        internal static Hashtable fnNewAccountSetInfo(string 账套名称, string 显示账套名称)
        {
            Hashtable v_Info = new Hashtable();
            v_Info["账套名称"] = 账套名称;
            v_Info["显示账套名称"] = 显示账套名称;
            return v_Info;
        }
        #endregion

        #region 服务端口
        /// <summary>
        /// 默认代理服务端口
        /// </summary>
        public static int DefaultAgentServicePort
        {
            // A saved LastLoginAgentServicePort is used only inside the expiry window; otherwise
            // the result is 9601.
            get { return fnGetPort("LastLoginAgentServicePort", 9601); }
        }

        /// <summary>
        /// 默认认证服务端口
        /// </summary>
        public static int DefaultAuthServicePort
        {
            get { return fnGetPort("LastLoginAuthServicePort", 9602); }
        }

        /// <summary>
        /// 程序重启前在UserConfig.INI[Login]中保留的端口在LastLoginPortExpireTime之前继续使用, 否则用默认端口
        /// </summary>
        private static int fnGetPort(string key, int defaultPort)
        {
            // The backslash path is turned into the platform separator by AppConfig's INI reader.
            string v_File = Application.StartupPath + "\\UserConfig.INI";
            DateTime v_Expire;
            int v_Port;
            // The expiry is parsed and compared with local time before the port is read. Example:
            // an expiry already past with port 9700 saved gives 9601, and a future expiry with
            // port "abc" also gives the default.
            if (DateTime.TryParse(AppConfig.IniReadValue(v_File, "Login", "LastLoginPortExpireTime", ""), out v_Expire)
                && v_Expire > DateTime.Now
                && int.TryParse(AppConfig.IniReadValue(v_File, "Login", key, ""), out v_Port))
            {
                return v_Port;
            }
            return defaultPort;
        }
        #endregion

        /// <summary>
        /// 执行文件全路径
        /// </summary>
        public static string ExecuteFileNameFullPath
        {
            // The full path of the executable that started the process.
            get { return Application.ExecutablePath; }
        }

        /// <summary>
        /// 本机是否为前置服务器
        /// </summary>
        public static bool IsForntServer { get; set; }
    }
}
