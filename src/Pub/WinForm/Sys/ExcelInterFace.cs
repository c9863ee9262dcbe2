/*
 * Connects an Excel report add-in to the current login. UpdateReportInterface writes the current
 * server, account set, login name and program version into ReportInterface.INI in the user's Excel
 * AddIns folder. UpdateExcelAddIn copies the add-in file into that folder when it is missing there
 * or older there.
 */
using System;
using System.IO;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.Sys
{
    /// <summary>
    /// Excel报表接口: 报表插件放到用户的Excel加载项目录, 并告诉它当前登录的服务器、账套和用户
    /// </summary>
    public static class ExcelInterFace
    {
        /// <summary>
        /// 当前用户的Excel加载项目录(应用程序数据\Microsoft\AddIns)
        /// </summary>
        private static string p_AddInsDirectory
        {
            // The roaming application data folder of the current Windows user, followed by
            // Microsoft\AddIns.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "AddIns"); }
        }

        /// <summary>
        /// 更新报表接口: 把当前服务器、账套、登录名和程序版本号写入加载项目录的ReportInterface.INI[Login], 报表插件按它取数
        /// </summary>
        public static void UpdateReportInterface()
        {
            string v_File = Path.Combine(p_AddInsDirectory, "ReportInterface.INI");
            FileX.PrepareDirectoryByFilePath(v_File);
            AppConfig.IniWriteValue(v_File, "Login", "Server", DataBase.CurrentServer);
            AppConfig.IniWriteValue(v_File, "Login", "AccountSet", DataBase.CurrentCatalog);
            AppConfig.IniWriteValue(v_File, "Login", "LoginName", State.CurrentUser.登录名);
            AppConfig.IniWriteValue(v_File, "Login", "Version", Config.获取系统配置("程序版本号"));
        }

        /// <summary>
        /// 把报表插件xlaPath复制到用户的Excel加载项目录: 目录中没有、比它旧或force为true时复制; 插件文件不存在时不做什么
        /// </summary>
        public static void UpdateExcelAddIn(string xlaPath, bool force)
        {
            if (!File.Exists(xlaPath))
            {
                return;
            }
            // 调用方以反斜杠拼接路径: 文件名取最后一个分隔符(\ 或 /)之后的部分
            string v_Dest = Path.Combine(p_AddInsDirectory, xlaPath.Substring(xlaPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1));
            // With the name taken after the last separator, C:\App\Report.xla is copied to
            // AddIns\Report.xla; a path with no separator gives -1 + 1 = 0, so the whole string is
            // used. The copy happens when force is set, when no copy exists, or when the source's
            // UTC write time is later.
            if (force || !File.Exists(v_Dest) || File.GetLastWriteTimeUtc(xlaPath) > File.GetLastWriteTimeUtc(v_Dest))
            {
                FileX.PrepareDirectoryByFilePath(v_Dest);
                File.Copy(xlaPath, v_Dest, true);
                // Giving the copy the source's write time makes the next call see equal times and
                // skip the copy until the source changes.
                File.SetLastWriteTimeUtc(v_Dest, File.GetLastWriteTimeUtc(xlaPath));
            }
        }
    }
}
