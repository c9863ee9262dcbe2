/*
 * Lists the active announcements from the 系统公告 table in a grid, with the selected row's text in a
 * read-only box below it. fn刷新 runs once on Load. It queries the rows that are not disabled and
 * whose 截止时间 is empty or not yet passed, binds them newest first and hides the 内容 column. It then
 * fills the text box by calling the selection handler itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.View
{
    /// <summary>
    /// 系统公告: 当前有效(未禁用、未过截止时间)的公告, 新的在前; 选中一条显示它的内容
    /// </summary>
    public class PublishInfo : Form
    {
        private readonly DataGridView grd公告 = new DataGridView();
        private readonly TextBox txt内容 = new TextBox();
        private DataTable __公告;

        public PublishInfo()
        {
            this.Text = "系统公告";
            grd公告.Name = "grd公告";
            grd公告.Dock = DockStyle.Top;
            grd公告.Height = 160;
            grd公告.ReadOnly = true;
            grd公告.AllowUserToAddRows = false;
            grd公告.AllowUserToDeleteRows = false;
            grd公告.RowHeadersVisible = false;
            grd公告.MultiSelect = false;
            grd公告.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd公告.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grd公告.SelectionChanged += new EventHandler(grd公告_SelectionChanged);
            txt内容.Name = "txt内容";
            txt内容.Dock = DockStyle.Fill;
            txt内容.Multiline = true;
            txt内容.ReadOnly = true;
            txt内容.ScrollBars = ScrollBars.Vertical;
            // The fill-docked text box is added before the top-docked grid, so the grid is laid
            // out first and the text box takes the remaining space.
            this.Controls.Add(txt内容);
            this.Controls.Add(grd公告);
            this.Load += delegate { fn刷新(); };
        }

        /// <summary>
        /// 读取当前有效的公告
        /// </summary>
        private void fn刷新()
        {
            using (daWebPubInfo v_Access = new daWebPubInfo())
            {
                // The comparison is >=, so an announcement whose 截止时间 equals the query time still
                // shows.
                __公告 = v_Access.DataBase.GetDataSetBySql(
                    "SELECT 标题, 发布人, 发布时间, 内容 FROM 系统公告 WHERE 禁用=0 AND (截止时间 IS NULL OR 截止时间>=@p0) ORDER BY 发布时间 DESC",
                    "系统公告", DateTime.Now).Tables[0];
            }
            grd公告.DataSource = __公告;
            grd公告.Columns["内容"].Visible = false;
            // Called directly so txt内容 matches whichever row is current after binding, and is
            // cleared when no announcements are returned.
            grd公告_SelectionChanged(grd公告, EventArgs.Empty);
        }

        private void grd公告_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows; since the source is a DataTable, the
            // bound item is a DataRowView.
            DataRowView v_Row = grd公告.CurrentRow == null ? null : grd公告.CurrentRow.DataBoundItem as DataRowView;
            txt内容.Text = v_Row == null ? "" : Convert.ToString(v_Row["内容"]);
        }
    }
}
