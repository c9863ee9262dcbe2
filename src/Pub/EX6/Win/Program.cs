/*
 * Program entry point. It reads command-line switches into AppConfig and State and takes the login
 * password from an environment variable when none was given. It then calls State.Login and, only
 * on success, RunMain, which shows the splash screen, applies the view-mode styling and runs the
 * main form's message loop. The shared __FirstRunTime flag makes the one-time setup in fn初始化设置 run
 * once per process, even when both RunLogin and RunMain call it.
 */
using System;
using System.Windows.Forms;
using DevExpress.UserSkins;
using Pub.WinForm;

namespace Pub.EX6.Win
{
    static class Program
    {
        /// <summary>
        /// Cleared at the end of the first call to fn初始化设置, so the splash handling, Chinese
        /// localization and bonus-skin registration happen only once.
        /// </summary>
        private static bool __FirstRunTime = true;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        public static void Main(string[] arguments)
        {
            SystemTool.fnInitSoft();
            AppInfo.fnSetSoftKey("YOUR_SOFT_KEY");
           
            #region 控制台指令
            if (arguments.Length > 0)
            {
                // A switch that takes a value advances i past it, so "-login name pw" sets both
                // values and the loop resumes after pw.
                for (int i = 0; i < arguments.Length; i++)
                {
                    // Upper-casing makes the switch names case-insensitive.
                    switch (arguments[i].ToUpper())
                    { 
                        #region 指定登陆账号密码
                        case "-LOGIN":
                            // A trailing -LOGIN with no value is ignored; with only one value
                            // following, only the login name is set.
                            if (i + 1 >= arguments.Length)
                                break;
                                AppConfig.ConsoleLoginName = arguments[i + 1];
                                i++;
                                if (i + 1 >= arguments.Length)
                                    break;
                                AppConfig.ConsolePassword = arguments[i + 1];
                                i++;
                                break;
                        #endregion
                        #region 指定虚拟应用,模拟DEMO\SEA版本
                        case "-APP":
                                if (i + 1 >= arguments.Length)
                                    break;
                                AppConfig.VirtualAPP = arguments[i + 1];
                                break;
                        #endregion
                        #region 导航客户端
                        case "-NAV_CLIENT":
                                // The flag is set even when no menu ID follows the switch.
                                State.p_IsNavigationClient = true;
                                if (i + 1 >= arguments.Length)
                                    break;
                                AppConfig.p_NAV_CLIENT_MenuID = arguments[i + 1];
                                i++;
                                break;
                        #endregion
                        default :
                            break;
                    }
                }
            }
            #endregion
            // 导航客户端的密码经环境变量传来, 不在命令行上
            if (AppConfig.ConsolePassword == "")
                AppConfig.ConsolePassword = Environment.GetEnvironmentVariable("EX6_LOGIN_PASSWORD") ?? "";
                // Main returns right after this, so a failed login ends the process without
                // opening the main form.
                if (State.Login())
                    RunMain();

        }

        static void fn初始化设置()
        {
            // The outer catch swallows any failure, so startup goes on with whatever styling was
            // already applied.
            try
            {
                if (__FirstRunTime)
                {
                    WinForm.Progress.HideSplash();
                    Tools.ShowSplashScreen();
                    DevExpressHelper.Language.ActiveChinese();
                    try
                    {
                        DevExpress.UserSkins.BonusSkins.Register();
                    }
                    catch { }
                    __FirstRunTime = false;
                }
                // Each view mode gets its own styling: XJY and XP turn off DevExpress form skins
                // and the custom skin manager, while Office2007 turns on the Blue skin.
                if (AppInfo.AppViewMode == ApplicationViewMode.XJY) //一般界面
                {
                    try
                    {
                        DevExpress.Skins.SkinManager.DisableFormSkins();
                        WinForm.Skin.SkinManager.Active = false;
                    }
                    catch { }

                }
                else if (AppInfo.AppViewMode == ApplicationViewMode.Office2007) //OFFICE界面
                {
                    try
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Blue");
                        DevExpress.Skins.SkinManager.EnableFormSkins();
                    }
                    catch { }
                    // The custom skin is prepared only while the skin manager is inactive.
                    if (!WinForm.Skin.SkinManager.Active)
                    {
                        try
                        {
                            string fname = Application.StartupPath + @"\Skin\calvovel_style.skn";
                            // The skin is written from the embedded resource only when the file is
                            // missing, so an existing file on disk is kept.
                            if (!System.IO.File.Exists(fname))
                            {
                                FileX.PrepareDirectoryByFilePath(fname);
                                FileX.SaveBuffToFile(Pub.EX6.Win.Properties.Resources.calvovel_style, fname, false);
                            }
                        }
                        catch { }
                        try
                        {//仪表皮肤
                            WinForm.Skin.SkinManager.LoadSkin("calvovel_style.skn");
                        }
                        catch { }
                    }

                }
                else if (AppInfo.AppViewMode == ApplicationViewMode.XP)//独立经典风格模式
                {
                    try
                    {
                        DevExpress.Skins.SkinManager.DisableFormSkins();
                        WinForm.Skin.SkinManager.Active = false;
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// 加载启动界面
        /// </summary>
        public static bool RunShowSplashScreen()
        {
            Tools.ShowSplashScreen();
            return true;
        }

        /// <summary>
        /// 加载登陆窗体
        /// </summary>
        public static bool RunLogin()
        {
            fn初始化设置();
            using (Forms.frmLogin flogin = new Forms.frmLogin())
            {
                flogin.ShowDialog();
                // The flag is read after the modal dialog closes; the using block disposes the
                // form on return.
                return flogin.logined;
            }
        }

        /// <summary>
        /// 加载主窗体
        /// </summary>
        public static void RunMain()
        {
            // On the first run, fn初始化设置 hides the progress splash and calls ShowSplashScreen
            // again.
            Tools.ShowSplashScreen();
            fn初始化设置();
            Forms.frmMainForm f_Main = new Forms.frmMainForm();
            if (State.p_IsNavigationClient)
            {
                // For a navigation client, the 10x10 form is moved far off-screen, so it runs the
                // message loop without being seen.
                f_Main.Top = -100000;
                f_Main.Size = new System.Drawing.Size(10, 10);
                f_Main.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            else
            {
                f_Main.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            // Blocks until the main form closes, which ends the application.
            Application.Run(f_Main);
        }

    }
}
