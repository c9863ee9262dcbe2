/*
 * Lists the current user's unfinished to-do items from the 待办事项 table. The module code and
 * approval-state ID are kept in hidden columns. Double-clicking a row or pressing 处理 passes these
 * two values by reflection to the main form's fn执行状态模块, and the form is minimized only when that
 * call returns true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 我的工作: 当前用户未完成的待办事项. 打开一项时由主窗口的fn执行状态模块以它的模块编码和审批状态ID打开处理它的模块,
    /// 本窗口随即最小化(模块窗口关闭后主窗口再把它激活); 打开和每次激活时重新读取
    /// </summary>
    public class frmDataCenter : Form
    {
        private readonly DataGridView grd待办 = new DataGridView();
        private readonly Button btn打开 = new Button();
        private readonly Button btn刷新 = new Button();

        public frmDataCenter()
        {
            this.Text = "我的工作";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(560, 360);

            grd待办.Name = "grd待办";
            grd待办.Dock = DockStyle.Fill;
            grd待办.ReadOnly = true;
            grd待办.AllowUserToAddRows = false;
            grd待办.AllowUserToDeleteRows = false;
            grd待办.RowHeadersVisible = false;
            grd待办.MultiSelect = false;
            grd待办.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd待办.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // RowIndex is -1 for the column header, so double-clicking a header opens nothing.
            grd待办.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) fn打开(); };

            FlowLayoutPanel pan按钮 = new FlowLayoutPanel();
            pan按钮.Dock = DockStyle.Bottom;
            pan按钮.Height = 34;
            // Right-to-left flow puts the first added button, 刷新, at the right edge, with 处理 to
            // its left.
            pan按钮.FlowDirection = FlowDirection.RightToLeft;
            btn刷新.Name = "btn刷新";
            btn刷新.Text = "刷新";
            btn刷新.Click += delegate { fn刷新(); };
            btn打开.Name = "btn打开";
            btn打开.Text = "处理";
            btn打开.Click += delegate { fn打开(); };
            pan按钮.Controls.Add(btn刷新);
            pan按钮.Controls.Add(btn打开);

            // The fill-docked grid is added before the bottom-docked panel, so the panel is laid
            // out first and the grid takes the remaining space.
            this.Controls.Add(grd待办);
            this.Controls.Add(pan按钮);
            this.Load += delegate { fn刷新(); };
            // When the form is first shown, Load and Activated both fire, so the query runs twice
            // then.
            this.Activated += delegate { fn刷新(); };
        }

        /// <summary>
        /// 读取当前用户未完成的待办事项, 新的在前
        /// </summary>
        private void fn刷新()
        {
            // Rows are filtered by the 登录名 of State.CurrentUser, and a new DataBase object is
            // created for each refresh.
            DataTable v_Table = new DataBase().GetDataSetBySql(
                "SELECT 标题, 发送人, 发送时间, 模块编码, 审批状态ID FROM 待办事项 WHERE 登录名=@p0 AND 已完成=0 ORDER BY 发送时间 DESC",
                "待办事项", State.CurrentUser.登录名).Tables[0];
            grd待办.DataSource = v_Table;
            grd待办.Columns["模块编码"].Visible = false;
            grd待办.Columns["审批状态ID"].Visible = false;
        }

        /// <summary>
        /// 由主窗口打开处理选中待办事项的模块
        /// </summary>
        private void fn打开()
        {
            DataRowView v_Row = grd待办.CurrentRow == null ? null : grd待办.CurrentRow.DataBoundItem as DataRowView;
            // Nothing happens when no row is current or the main form is not set.
            if (v_Row == null || Pub.WinForm.StartUp.MainForm._MainForm == null)
            {
                return;
            }
            string v_模块编码 = Convert.ToString(v_Row["模块编码"]);
            // A result that is not a boolean true counts as failure: the form is left as it is,
            // and the warning names the module code.
            object v_Opened = ReflectionX.InvokeMethod(Pub.WinForm.StartUp.MainForm._MainForm, "fn执行状态模块",
                new object[] { v_模块编码, Convert.ToString(v_Row["审批状态ID"]) });
            if (!(v_Opened is bool) || !(bool)v_Opened)
            {
                Msg.Warning("没有找到模块[" + v_模块编码 + "], 或没有使用它的权限！");
                return;
            }
            // The form is only minimized, not closed or hidden, so it keeps its list and can be
            // restored.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
