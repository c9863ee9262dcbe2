/*
 * Exposes process-wide system facts: a settable main-form handle, whether the OS is 64-bit, the
 * desktop folder, and whether code runs under the forms designer.
 */
using System;
using System.ComponentModel;

namespace Pub
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public static class SysInfo
    {
        /// <summary>
        /// 主窗体句柄
        /// </summary>
        public static IntPtr MainFormHandle { get; set; }

        /// <summary>
        /// 是否64位操作系统
        /// </summary>
        public static bool IsPlatformX64
        {
            // This reports on the operating system, so a 32-bit process on 64-bit Windows still
            // gets true.
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>
        /// 桌面目录
        /// </summary>
        public static string DesktopDirectory
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory); }
        }

        /// <summary>
        /// 是否在设计器中运行
        /// </summary>
        public static bool IsDesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
