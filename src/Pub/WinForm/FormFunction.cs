/*
 * Static helpers for the main window. They find an already open module page through the main
 * form's own fnIsCreated, located by reflection. They also end startup, show an about box built in
 * code, and create missing tables in the current catalog from an embedded SQL script.
 * fnFixInterface works on the server and catalog last set with DataBase.fnSetConnection.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 窗口公共功能: 已打开窗口的查找、初始化结束、关于、数据接口修复
    /// </summary>
    public static class FormFunction
    {
        #region 已打开窗口
        /// <summary>
        /// 是否已打开这个模块窗口: 与主窗口的fnIsCreated相同, 在主窗口的页中查找(找到时选中并激活它).
        /// 规则: 窗口类名相同; 没有模块编码的窗口标题相同, 有模块编码的窗口标题相同或为"标题-..."且模块编码相同; 流程调用ID相同.
        /// mdiMain没有公共方法fnIsCreated(不是主窗口)时没有它打开的页, 返回false
        /// </summary>
        public static bool IsCreated(Form mdiMain, string moduleId, string formClassName, string title, string flowStateId)
        {
            // Looked up by name and exact parameter types, so a form without a public instance
            // fnIsCreated(Form, string, string, string, string) yields null here.
            MethodInfo v_Method = mdiMain == null ? null : mdiMain.GetType().GetMethod("fnIsCreated",
                new Type[] { typeof(Form), typeof(string), typeof(string), typeof(string), typeof(string) });
            if (v_Method == null)
            {
                return false;
            }
            // mdiMain is also passed as the first argument. The bool result is returned unchanged,
            // and exceptions thrown inside arrive wrapped in TargetInvocationException.
            return (bool)v_Method.Invoke(mdiMain, new object[] { mdiMain, moduleId, formClassName, title, flowStateId });
        }
        #endregion

        /// <summary>
        /// 主窗口初始化结束: 恢复光标, 状态栏显示"就绪"
        /// </summary>
        public static void fn初始化结束()
        {
            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            SystemTool.SetMainFormState("就绪");
        }

        #region 关于
        /// <summary>
        /// 显示关于窗口: 程序名称和版本
        /// </summary>
        public static void fnShowAbout(Form owner)
        {
            // using disposes the dialog and its labels and button once ShowDialog returns.
            using (Form v_Form = new Form())
            {
                v_Form.Text = "关于" + AppInfo.ApplicationName;
                v_Form.FormBorderStyle = FormBorderStyle.FixedDialog;
                v_Form.StartPosition = FormStartPosition.CenterParent;
                v_Form.MaximizeBox = false;
                v_Form.MinimizeBox = false;
                v_Form.ShowInTaskbar = false;
                v_Form.ClientSize = new Size(320, 120);

                Label lab名称 = new Label();
                lab名称.Name = "lab名称";
                lab名称.Text = AppInfo.ApplicationName;
                lab名称.Font = new Font(v_Form.Font.FontFamily, 14f, FontStyle.Bold);
                lab名称.Location = new Point(12, 12);
                lab名称.Size = new Size(296, 30);
                Label lab版本 = new Label();
                lab版本.Name = "lab版本";
                // The version comes from the assembly that contains FormFunction, not from the
                // entry executable.
                lab版本.Text = "版本 " + typeof(FormFunction).Assembly.GetName().Version;
                lab版本.Location = new Point(12, 48);
                lab版本.Size = new Size(296, 20);
                Button btn确定 = new Button();
                btn确定.Text = "确定";
                btn确定.DialogResult = DialogResult.OK;
                btn确定.Location = new Point(233, 85);
                v_Form.Controls.AddRange(new Control[] { lab名称, lab版本, btn确定 });
                v_Form.AcceptButton = btn确定;
                // Enter and Esc both close the dialog through the single button's OK result.
                v_Form.CancelButton = btn确定;
                v_Form.ShowDialog(owner);
            }
        }
        #endregion

        #region 数据接口修复
        /// <summary>
        /// 修复数据接口: 在当前账套中建立EX6.sql里有而账套中没有的表(已有的表不变)
        /// </summary>
        public static void fnFixInterface()
        {
            string v_Script;
            // The resource name must match the embedded file exactly; if it is not found, the
            // stream is null and the StreamReader constructor throws.
            using (Stream v_Stream = typeof(FormFunction).Assembly.GetManifestResourceStream("Pub.EX6.Win.Database.EX6.sql"))
            using (StreamReader v_Reader = new StreamReader(v_Stream))
            {
                v_Script = v_Reader.ReadToEnd();
            }
            DataBase v_DB = new DataBase();
            // Captures the table name after CREATE TABLE, allowing leading whitespace and --
            // comment lines, an optional dbo. prefix and brackets. For "[dbo].[Item] (", group 1
            // is Item.
            Regex v_Create = new Regex(@"\A(?:\s|--[^\n]*)*CREATE\s+TABLE\s+(?:\[?dbo\]?\.)?\[?([^\s\[\]\(]+)", RegexOptions.IgnoreCase);
            // Splits at a semicolon that ends a line or at a line holding only GO, so a CREATE
            // TABLE statement must not contain a line-ending semicolon inside it.
            foreach (string v_Sql in Regex.Split(v_Script, @";[ \t]*\r?$|^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Match v_Match = v_Create.Match(v_Sql);
                // Pieces that do not start with CREATE TABLE, such as indexes or inserts, are
                // skipped.
                if (!v_Match.Success)
                {
                    continue;
                }
                // sysobjects rows with xtype 'U' are user tables. An existing table is left as it
                // is, even if its columns differ from the script.
                object v_Count = v_DB.GetScalarBySql("SELECT COUNT(1) FROM sysobjects WHERE name=@p0 AND xtype='U'", v_Match.Groups[1].Value);
                if (Convert.ToInt32(v_Count) == 0)
                {
                    v_DB.ExecuteSql(v_Sql);
                }
            }
        }
        #endregion
    }
}
