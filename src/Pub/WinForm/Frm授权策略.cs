/*
 * Blocks menu items using rules read from the 授权策略 table, and shows per-user authorization
 * messages in one shared modeless window. The check reads all enabled rules on each call and stops
 * at the first rule that applies. Messages are appended to the window held in a static field,
 * which is created and shown on first use or after it has been closed. Its OK button marks
 * messages up to the newest shown time as read; closing it any other way leaves them unread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 模块授权策略: 授权策略表中的规则禁止用户使用菜单项; 发给用户的授权消息在消息窗口中显示
    /// </summary>
    public static class Frm授权策略
    {
        /// <summary>
        /// The single shared window; null or disposed means the next display creates a new one.
        /// </summary>
        private static frm授权消息 __消息窗体;

        #region 授权检查
        /// <summary>
        /// 当前用户能否使用菜单项: 有一条未禁用的规则适用于它(菜单编码以规则的菜单编码开头, 规则的登录名为空或为当前用户,
        /// 角色编码为空或为当前用户的角色之一)时警告并返回false, 否则返回true. menuPath是警告中显示的菜单路径
        /// </summary>
        public static bool fn授权策略_检查(string 菜单编码, string menuPath)
        {
            菜单编码 = 菜单编码 ?? "";
            // Rules are loaded without filtering by menu or user and then matched in code; the new
            // DataBase uses the current server and catalog.
            DataTable v_Rules = new DataBase().GetDataSetBySql(
                "SELECT 菜单编码, 登录名, 角色编码, 提示信息 FROM 授权策略 WHERE 禁用=0", "授权策略").Tables[0];
            foreach (DataRow v_Rule in v_Rules.Rows)
            {
                string v_菜单编码 = ConvertEx.ToString(v_Rule["菜单编码"]);
                string v_登录名 = ConvertEx.ToString(v_Rule["登录名"]);
                string v_角色编码 = ConvertEx.ToString(v_Rule["角色编码"]);
                // A rule with an empty menu code never matches. Matching is a case-insensitive
                // prefix, so rule "A01" covers menu codes "A01" and "A0102".
                if (v_菜单编码 == "" || !菜单编码.StartsWith(v_菜单编码, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // An empty login or role on a rule acts as a wildcard, and all three conditions
                // must hold for the rule to block.
                if (v_登录名 != "" && !string.Equals(v_登录名, State.CurrentUser.登录名, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Matches if any of the user's role codes equals the rule's code, ignoring case.
                if (v_角色编码 != "" && Array.FindIndex(State.CurrentUser.角色编码列表, r => string.Equals(r, v_角色编码, StringComparison.OrdinalIgnoreCase)) < 0)
                {
                    continue;
                }
                string v_提示 = ConvertEx.ToString(v_Rule["提示信息"]);
                // The optional hint appears on its own line after the standard text.
                Msg.Warning("没有使用[" + menuPath + "]的授权！" + (v_提示 == "" ? "" : "\r\n" + v_提示), "授权策略");
                return false;
            }
            return true;
        }
        #endregion

        #region 授权消息
        /// <summary>
        /// 当前用户有未读的授权消息时在消息窗口中显示它们
        /// </summary>
        public static void fn授权策略_检查未读消息(Form owner)
        {
            // Unread messages come oldest first, so the window lists them in send order.
            DataTable v_Messages = new DataBase().GetDataSetBySql(
                "SELECT 标题, 内容, 发送时间 FROM 授权消息 WHERE 登录名=@p0 AND 已读=0 ORDER BY 发送时间",
                "授权消息", State.CurrentUser.登录名).Tables[0];
            foreach (DataRow v_Row in v_Messages.Rows)
            {
                // The window is created only if at least one unread message exists; each row
                // re-activates the same window.
                fn显示消息窗体(owner).fnAdd(Convert.ToDateTime(v_Row["发送时间"]), ConvertEx.ToString(v_Row["标题"]), ConvertEx.ToString(v_Row["内容"]));
            }
        }

        /// <summary>
        /// 收到发给当前用户的授权消息: 在消息窗口中显示消息数据data并激活窗口
        /// </summary>
        public static void fn授权策略_激活消息窗体(Form owner, string data)
        {
            // Live messages use the local receipt time, which also moves the read mark used when
            // OK is pressed.
            fn显示消息窗体(owner).fnAdd(DateTime.Now, "模块授权", data);
        }

        /// <summary>
        /// 关闭消息窗口(不标记已读)
        /// </summary>
        public static void fn授权策略_关闭消息窗体()
        {
            if (__消息窗体 != null && !__消息窗体.IsDisposed)
            {
                __消息窗体.Close();
            }
            // Cleared even when the window was already disposed, so the next display creates a
            // fresh one.
            __消息窗体 = null;
        }

        private static frm授权消息 fn显示消息窗体(Form owner)
        {
            if (__消息窗体 == null || __消息窗体.IsDisposed)
            {
                __消息窗体 = new frm授权消息();
                // Shown modeless and owned by owner; the Activate call that follows also brings an
                // existing window forward.
                __消息窗体.Show(owner);
            }
            __消息窗体.Activate();
            return __消息窗体;
        }

        /// <summary>
        /// 授权消息窗口: 按"确定"时把当前用户到最后一条显示的消息为止的授权消息标为已读
        /// </summary>
        private class frm授权消息 : Form
        {
            private readonly TextBox txt消息 = new TextBox();
            /// <summary>
            /// Holds the newest time added, which the OK button uses as the upper bound for marking
            /// messages read.
            /// </summary>
            private DateTime __最后时间 = DateTime.MinValue;

            public frm授权消息()
            {
                this.Text = "模块授权消息";
                this.StartPosition = FormStartPosition.CenterScreen;
                this.ShowInTaskbar = false;
                this.ClientSize = new Size(420, 260);
                txt消息.Name = "txt消息";
                txt消息.Dock = DockStyle.Fill;
                txt消息.Multiline = true;
                txt消息.ReadOnly = true;
                txt消息.ScrollBars = ScrollBars.Vertical;
                Button btn确定 = new Button();
                btn确定.Name = "btn确定";
                btn确定.Text = "确定";
                btn确定.Dock = DockStyle.Bottom;
                btn确定.Click += new EventHandler(btn确定_Click);
                this.Controls.Add(txt消息);
                this.Controls.Add(btn确定);
            }

            public void fnAdd(DateTime 时间, string 标题, string 内容)
            {
                txt消息.AppendText("[" + 时间.ToString("yyyy-MM-dd HH:mm") + "] " + 标题 + "\r\n" + 内容 + "\r\n\r\n");
                // Out-of-order additions never lower the mark: adding 10:05 and then 09:50 keeps
                // 10:05.
                if (时间 > __最后时间)
                {
                    __最后时间 = 时间;
                }
            }

            private void btn确定_Click(object sender, EventArgs e)
            {
                // Messages sent after the newest displayed one stay unread, such as one stored
                // after the window loaded its messages but never added to it.
                new DataBase().ExecuteSql("UPDATE 授权消息 SET 已读=1 WHERE 登录名=@p0 AND 已读=0 AND 发送时间<=@p1",
                    State.CurrentUser.登录名, __最后时间);
                this.Close();
            }
        }
        #endregion
    }
}
