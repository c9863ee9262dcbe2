/*
 * Holds process-wide settings as static properties and reads and writes INI files with its own
 * line-based parser. Setting VirtualAPP loads six values from the 配置 section of an INI file in the
 * startup directory. The INI helpers share one lookup path: fnFileName resolves case differences
 * in the file name, fnReadLines loads UTF-8 lines (an empty array when the file is missing), and
 * fnFindSection and fnFindKey return line indexes. IniWriteValue edits that line list and rewrites
 * the whole file. A section ends at the next header-looking line, and only the first matching
 * section and the first matching key in it count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 程序配置: 控制台指令的值、虚拟应用的值、INI文件读写
    /// </summary>
    public static class AppConfig
    {
        #region 控制台登录
        /// <summary>
        /// 控制台指定的登录名(-LOGIN)
        /// </summary>
        public static string ConsoleLoginName { get; set; } = "";

        /// <summary>
        /// 控制台指定的密码(-LOGIN)
        /// </summary>
        public static string ConsolePassword { get; set; } = "";

        /// <summary>
        /// 控制台登录的服务器
        /// </summary>
        public static string ConsoleLoginIP { get; set; } = "";

        /// <summary>
        /// 控制台登录的账套名称
        /// </summary>
        public static string ConsoleLoginAccountName { get; set; } = "";
        #endregion

        #region 导航客户端
        /// <summary>
        /// 导航客户端启动时要打开的菜单ID(-NAV_CLIENT)
        /// </summary>
        public static string p_NAV_CLIENT_MenuID { get; set; } = "";

        /// <summary>
        /// 导航客户端主窗口的标题
        /// </summary>
        public static string NAV_AppTitle
        {
            // Example: ApplicationName "A" gives "A(NAV_CLIENT)".
            get { return AppInfo.ApplicationName + "(NAV_CLIENT)"; }
        }
        #endregion

        /// <summary>
        /// 启动后自动显示我的工作提醒
        /// </summary>
        public static bool AutoTipJob { get; set; } = true;

        #region 虚拟应用
        /// <summary>
        /// The setter maps null to "", so this field is never null.
        /// </summary>
        private static string __VirtualAPP = "";

        /// <summary>
        /// 虚拟应用名称(-APP). 设置时从启动目录下的"名称.INI"[配置]读取该虚拟应用的值
        /// </summary>
        public static string VirtualAPP
        {
            get { return __VirtualAPP; }
            set
            {
                __VirtualAPP = value ?? "";
                // An empty name returns before any reading, so values loaded for an earlier name
                // stay as they were.
                if (__VirtualAPP == "")
                {
                    return;
                }
                // The path uses a backslash; fnFileName later turns it into the platform
                // separator.
                string v_File = Application.StartupPath + "\\" + __VirtualAPP + ".INI";
                // Each missing key gives "", so an absent file leaves all six values "".
                VirtualAPP_TITLE = IniReadValue(v_File, "配置", "标题", "");
                VirtualAPP_BACKGROUND = IniReadValue(v_File, "配置", "背景图片文件名", "");
                VirtualAPP_STYLE = IniReadValue(v_File, "配置", "样式", "");
                VirtualAPP_SKIN = IniReadValue(v_File, "配置", "皮肤", "");
                VirtualAPP_MODULES = IniReadValue(v_File, "配置", "适用根菜单列表", "");
                VirtualAPP_NO_MODULES = IniReadValue(v_File, "配置", "不使用菜单列表", "");
            }
        }

        /// <summary>
        /// 虚拟应用标题
        /// </summary>
        public static string VirtualAPP_TITLE { get; set; } = "";

        /// <summary>
        /// 虚拟应用背景图片文件名
        /// </summary>
        public static string VirtualAPP_BACKGROUND { get; set; } = "";

        /// <summary>
        /// 虚拟应用样式
        /// </summary>
        public static string VirtualAPP_STYLE { get; set; } = "";

        /// <summary>
        /// 虚拟应用皮肤
        /// </summary>
        public static string VirtualAPP_SKIN { get; set; } = "";

        /// <summary>
        /// 虚拟应用适用的根菜单列表(逗号分隔的菜单名称)
        /// </summary>
        public static string VirtualAPP_MODULES { get; set; } = "";

        /// <summary>
        /// 虚拟应用不使用的根菜单列表(逗号分隔的菜单名称)
        /// </summary>
        public static string VirtualAPP_NO_MODULES { get; set; } = "";
        #endregion

        #region INI文件
        /// <summary>
        /// 读取INI文件的值. 节和键不区分大小写, 键和值去掉首尾空白; 文件、节或键不存在时返回defaultValue
        /// </summary>
        public static string IniReadValue(string file, string section, string key, string defaultValue)
        {
            // The file name is resolved first so that a file differing only in case is found.
            file = fnFileName(file);
            string[] v_Lines = fnReadLines(file);
            int v_Index = fnFindKey(v_Lines, section, key);
            if (v_Index < 0)
            {
                return defaultValue;
            }
            // The value is everything after the first '=', trimmed. Example: "a = b=c " gives
            // "b=c".
            string v_Value = v_Lines[v_Index].Substring(v_Lines[v_Index].IndexOf('=') + 1).Trim();
            // 与Win32一样, 成对的引号被去掉
            if (v_Value.Length >= 2 && (v_Value[0] == '"' || v_Value[0] == '\'') && v_Value[v_Value.Length - 1] == v_Value[0])
            {
                // Example: 'x' and "x" both become x, while "x' and a lone quote stay as they are.
                v_Value = v_Value.Substring(1, v_Value.Length - 2);
            }
            return v_Value;
        }

        /// <summary>
        /// 写入INI文件的值. 键去掉首尾空白; 节或键不存在时添加, 文件不存在时创建
        /// </summary>
        public static void IniWriteValue(string file, string section, string key, string value)
        {
            file = fnFileName(file);
            List<string> v_Lines = new List<string>(fnReadLines(file));
            // Only the key is trimmed. The new line has no spaces around '=', and a null value is
            // written as "".
            string v_Key = key.Trim();
            string v_Line = v_Key + "=" + (value ?? "");
            int v_Index = fnFindKey(v_Lines.ToArray(), section, v_Key);
            if (v_Index >= 0)
            {
                // An existing key is replaced in place, keeping its position but not its original
                // spacing.
                v_Lines[v_Index] = v_Line;
            }
            else
            {
                int v_Section = fnFindSection(v_Lines.ToArray(), section);
                if (v_Section < 0)
                {
                    // A new section goes at the very end of the file.
                    v_Lines.Add("[" + section.Trim() + "]");
                    v_Lines.Add(v_Line);
                }
                else
                {
                    // 加在该节最后一个非空行之后
                    int v_End = v_Section;
                    // Trailing blank lines of the section stay after the new key. Example: [A] at
                    // 0, k=1 at 1, a blank line at 2, [B] at 3 gives v_End 1, so the key is
                    // inserted at 2.
                    for (int i = v_Section + 1; i < v_Lines.Count && !fnIsSection(v_Lines[i]); i++)
                    {
                        if (v_Lines[i].Trim() != "")
                        {
                            v_End = i;
                        }
                    }
                    v_Lines.Insert(v_End + 1, v_Line);
                }
            }
            // The file is always written in full as UTF-8, which fnReadLines reads back with the
            // same encoding.
            File.WriteAllLines(file, v_Lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 与Windows一样, 文件名不区分大小写: 目录中已有只是大小写不同的文件时用它
        /// </summary>
        private static string fnFileName(string file)
        {
            // Backslashes are replaced so that paths built with "\\" split correctly where the
            // separator differs.
            string v_File = file.Replace('\\', Path.DirectorySeparatorChar);
            string v_Folder = Path.GetDirectoryName(v_File);
            // A bare file name has an empty directory, which Directory.Exists rejects, so it is
            // returned unchanged.
            if (File.Exists(v_File) || !Directory.Exists(v_Folder))
            {
                return file;
            }
            foreach (string v_Name in Directory.GetFiles(v_Folder))
            {
                // The first case-insensitive match is used, and GetFiles returns it with its
                // folder.
                if (string.Equals(Path.GetFileName(v_Name), Path.GetFileName(v_File), StringComparison.OrdinalIgnoreCase))
                {
                    return v_Name;
                }
            }
            return file;
        }

        private static string[] fnReadLines(string file)
        {
            if (!File.Exists(file))
            {
                return new string[0];
            }
            return File.ReadAllLines(file, Encoding.UTF8);
        }

        private static bool fnIsSection(string line)
        {
            string v_Line = line.Trim();
            // The line must start with '[' after trimming and contain a ']'. "[Login] ;x" counts
            // as a header, while "[Login" does not.
            return v_Line.StartsWith("[") && v_Line.IndexOf(']') > 0;
        }

        private static int fnFindSection(string[] lines, string section)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                if (fnIsSection(lines[i]))
                {
                    string v_Line = lines[i].Trim();
                    // The name lies between '[' and the first ']', trimmed, so "[ Login ]" matches
                    // "login".
                    string v_Name = v_Line.Substring(1, v_Line.IndexOf(']') - 1).Trim();
                    if (string.Equals(v_Name, section.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private static int fnFindKey(string[] lines, string section, string key)
        {
            int v_Section = fnFindSection(lines, section);
            if (v_Section < 0)
            {
                return -1;
            }
            // The scan stops at the next section header, so keys in later sections are never
            // matched.
            for (int i = v_Section + 1; i < lines.Length && !fnIsSection(lines[i]); i++)
            {
                int v_Eq = lines[i].IndexOf('=');
                // Lines without '=' or starting with '=' are skipped. Keys compare trimmed and
                // without regard to case.
                if (v_Eq > 0 && string.Equals(lines[i].Substring(0, v_Eq).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion
    }
}
