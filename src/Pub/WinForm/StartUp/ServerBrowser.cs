/*
 * Edits the 服务器列表 table in a DataTableEditor grid. The list is read once when the form loads, and
 * 删除 removes the selected grid rows. On 保存 the code commits pending edits, discards a blank added
 * row, checks that every remaining row has a name and an address, gives new rows a Guid ID, and
 * writes all changes back keyed on ID. Load and save errors are shown in a message dialog instead
 * of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 服务器管理: 服务器列表(服务器名称、地址、是否主服务器、备注)的新增、修改和删除
    /// </summary>
    public class ServerBrowser : Form
    {
        private readonly DataTableEditor grd服务器 = new DataTableEditor();
        private readonly Button btn删除 = new Button();
        private readonly Button btn保存 = new Button();
        private readonly Button btn关闭 = new Button();
        private DataTable __服务器列表;

        public ServerBrowser()
        {
            this.Text = "服务器管理";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(560, 320);

            grd服务器.Name = "grd服务器";
            grd服务器.SetBounds(12, 12, 536, 266);
            grd服务器.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grd服务器.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            btn删除.Name = "btn删除";
            btn删除.Text = "删除";
            btn删除.SetBounds(311, 286, 75, 23);
            btn删除.Click += new EventHandler(btn删除_Click);
            btn保存.Name = "btn保存";
            btn保存.Text = "保存";
            btn保存.SetBounds(392, 286, 75, 23);
            btn保存.Click += new EventHandler(btn保存_Click);
            btn关闭.Name = "btn关闭";
            btn关闭.Text = "关闭";
            btn关闭.DialogResult = DialogResult.Cancel;
            btn关闭.SetBounds(473, 286, 75, 23);
            foreach (Button btn in new Button[] { btn删除, btn保存, btn关闭 })
            {
                btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            }
            this.Controls.AddRange(new Control[] { grd服务器, btn删除, btn保存, btn关闭 });
            this.CancelButton = btn关闭;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // If the read fails, a message is shown and the form stays open with nothing
                // bound.
                fn加载();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "服务器管理", ex);
            }
        }

        /// <summary>
        /// 读出服务器列表; 网格最后一行用来新增
        /// </summary>
        private void fn加载()
        {
            __服务器列表 = new DataBase().GetDataSetBySql("SELECT ID, 服务器名称, 地址, 是主服务器, 备注 FROM 服务器列表 ORDER BY 服务器名称", "服务器列表").Tables[0];
            // New rows get false instead of DBNull for 是主服务器.
            __服务器列表.Columns["是主服务器"].DefaultValue = false;
            grd服务器.DataSource = __服务器列表;
            // ID stays in the table as the update key but is hidden from the user.
            grd服务器.Columns["ID"].Visible = false;
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grd服务器.SelectedRows)
            {
                // The grid's placeholder row for new entries cannot be removed, so it is skipped.
                if (!row.IsNewRow)
                {
                    grd服务器.Rows.Remove(row);
                }
            }
        }

        #region 保存
        /// <summary>
        /// 新增的行得到新ID后插入, 修改的行按ID更新, 删除的行按ID删除, 逐行确认; 服务器名称和地址不能为空
        /// </summary>
        private void btn保存_Click(object sender, EventArgs e)
        {
            try
            {
                grd服务器.EndEdit();
                // EndCurrentEdit pushes a row still being entered in the grid into the DataTable
                // as an Added row, so the checks below see it.
                this.BindingContext[__服务器列表].EndCurrentEdit();
                // 网格用来新增的空行不算新增的服务器
                foreach (DataRow dr in __服务器列表.Select(null, null, DataViewRowState.Added))
                {
                    // Select returns an array, so removing rows inside this loop does not disturb
                    // the iteration; only rows with name, address and remark all blank are
                    // dropped.
                    if (dr["服务器名称"].ToString().Trim() == "" && dr["地址"].ToString().Trim() == "" && dr["备注"].ToString().Trim() == "")
                    {
                        __服务器列表.Rows.Remove(dr);
                    }
                }
                foreach (DataRow dr in __服务器列表.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted
                        && (dr["服务器名称"].ToString().Trim() == "" || dr["地址"].ToString().Trim() == ""))
                    {
                        Msg.Warning("服务器名称和地址不能为空！");
                        return;
                    }
                }
                // IDs are assigned only after validation and only to Added rows; existing rows
                // keep theirs so updates and deletes match the right record.
                foreach (DataRow dr in __服务器列表.Select(null, null, DataViewRowState.Added))
                {
                    dr["ID"] = Guid.NewGuid();
                }
                // This column list must match the SELECT in fn加载.
                new DataBase().fnSaveChanges(__服务器列表, "服务器列表", new string[] { "ID", "服务器名称", "地址", "是主服务器", "备注" }, "ID");
                State.AddLog("服务器管理", "保存服务器列表");
                Msg.Information("保存成功！");
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "服务器管理", ex);
            }
        }
        #endregion
    }
}
