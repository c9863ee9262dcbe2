/*
 * Finds unread reminders for the current user and lists them in one shared topmost window. Run
 * queries the reminder table for the login name; with no rows it does nothing, otherwise it reuses
 * or recreates the window and binds the fresh table. ProcessMessage ignores its argument and
 * reruns Run. The window's 已阅 button marks each listed ID as read and closes the window. Close
 * only closes it without updating, and clears the static field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 一料一单计划催办提醒: 当前用户未读的催办在提醒窗口中列出, 确认后标为已读
    /// </summary>
    public static class DXAutoRunMangerWarp
    {
        /// <summary>
        /// Holds at most one window; each Run rebinds it instead of opening another.
        /// </summary>
        private static frm计划催办 __提醒窗体;

        /// <summary>
        /// 检查一料一单计划提醒: 当前用户有未读的催办时显示提醒窗口
        /// </summary>
        public static void Run()
        {
            // Newest reminders come first, and the only filter value is the current login name.
            DataTable v_催办 = new DataBase().GetDataSetBySql(
                "SELECT ID, 计划编号, 催办内容, 催办人, 催办时间 FROM 一料一单计划催办 WHERE 登录名=@p0 AND 已读=0 ORDER BY 催办时间 DESC",
                "一料一单计划催办", State.CurrentUser.登录名).Tables[0];
            if (v_催办.Rows.Count == 0)
            {
                // With zero rows, a window that is already open keeps its previous list.
                return;
            }
            if (__提醒窗体 == null || __提醒窗体.IsDisposed)
            {
                __提醒窗体 = new frm计划催办();
            }
            __提醒窗体.fnShow(v_催办);
        }

        /// <summary>
        /// 收到"一料一单计划催办"消息(发送方已写入催办表, info是通知它的消息): 重新检查并显示提醒
        /// </summary>
        public static void ProcessMessage(object info)
        {
            Run();
        }

        /// <summary>
        /// 关闭提醒窗口(不标记已读)
        /// </summary>
        public static void Close()
        {
            if (__提醒窗体 != null && !__提醒窗体.IsDisposed)
            {
                __提醒窗体.Close();
            }
            // Clearing the field makes the next Run build a new window.
            __提醒窗体 = null;
        }

        /// <summary>
        /// 提醒窗口: 列出催办, "已阅"把列出的各条标为已读
        /// </summary>
        private class frm计划催办 : Form
        {
            private readonly DataGridView grd催办 = new DataGridView();

            public frm计划催办()
            {
                this.Text = "一料一单计划催办";
                this.StartPosition = FormStartPosition.CenterScreen;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.ClientSize = new Size(520, 240);
                grd催办.Name = "grd催办";
                grd催办.Dock = DockStyle.Fill;
                grd催办.ReadOnly = true;
                grd催办.AllowUserToAddRows = false;
                grd催办.AllowUserToDeleteRows = false;
                grd催办.RowHeadersVisible = false;
                grd催办.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                Button btn已阅 = new Button();
                btn已阅.Name = "btn已阅";
                btn已阅.Text = "已阅";
                btn已阅.Dock = DockStyle.Bottom;
                btn已阅.Click += new EventHandler(btn已阅_Click);
                this.Controls.Add(grd催办);
                this.Controls.Add(btn已阅);
            }

            public void fnShow(DataTable v_催办)
            {
                grd催办.DataSource = v_催办;
                // ID is hidden only after binding, because the columns are generated then. The
                // rows still carry ID for the update on 已阅.
                grd催办.Columns["ID"].Visible = false;
                if (!this.Visible)
                {
                    this.Show();
                }
                // Activate brings a window that is already visible to the front.
                this.Activate();
            }

            private void btn已阅_Click(object sender, EventArgs e)
            {
                DataTable v_催办 = grd催办.DataSource as DataTable;
                DataBase v_DB = new DataBase();
                // Only rows in the bound table are marked, one UPDATE per row. A reminder that
                // arrived after the last Run stays unread.
                foreach (DataRow v_Row in v_催办.Rows)
                {
                    v_DB.ExecuteSql("UPDATE 一料一单计划催办 SET 已读=1 WHERE ID=@p0", v_Row["ID"]);
                }
                this.Close();
            }
        }
    }
}
