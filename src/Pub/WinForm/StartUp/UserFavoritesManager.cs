/*
 * Edits the current user's 收藏夹 items, bound to the User收藏夹 table of a DataUser收藏夹 dataset. On Load
 * the table is filled through da收藏夹 with the current login name, then accepted so it starts with
 * no pending changes. Add and delete work on that table only. Saving writes it back keyed on ID
 * after checking that 编码 and 名称 are filled in. Closing with unsaved changes asks whether to save,
 * and the form stays open when the user chose to save but the save was refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.Data;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 收藏夹管理: 当前用户的收藏夹项目的新增、修改、删除和保存
    /// </summary>
    public class UserFavoritesManager : Form
    {
        /// <summary>
        /// The column list passed to the save; it has to name columns of the User收藏夹 table.
        /// </summary>
        private static readonly string[] __列 = { "ID", "登录名", "编码", "名称", "级别", "上级", "序号", "收藏类型", "菜单_模块编码", "菜单_菜单名称",
            "启动方式", "网址_URL", "程序_路径", "是否自动运行", "禁用" };

        private readonly DataUser收藏夹 __ds收藏夹 = new DataUser收藏夹();
        private readonly DataGridView grd收藏夹 = new DataGridView();
        private readonly Button btn新增 = new Button();
        private readonly Button btn删除 = new Button();
        private readonly Button btn保存 = new Button();
        private readonly Button btn关闭 = new Button();

        public UserFavoritesManager()
        {
            this.Text = "收藏夹管理";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(760, 420);

            grd收藏夹.Name = "grd收藏夹";
            grd收藏夹.Dock = DockStyle.Fill;
            grd收藏夹.AllowUserToAddRows = false;
            grd收藏夹.AllowUserToDeleteRows = false;
            grd收藏夹.MultiSelect = false;

            FlowLayoutPanel pan按钮 = new FlowLayoutPanel();
            pan按钮.Dock = DockStyle.Bottom;
            pan按钮.Height = 34;
            pan按钮.FlowDirection = FlowDirection.RightToLeft;
            // Buttons flow right to left, so 关闭 ends up at the right edge and 新增, added last, at
            // the left.
            fnButton(pan按钮, btn关闭, "btn关闭", "关闭", delegate { this.Close(); });
            fnButton(pan按钮, btn保存, "btn保存", "保存", delegate { fn保存(); });
            fnButton(pan按钮, btn删除, "btn删除", "删除", delegate { fn删除(); });
            fnButton(pan按钮, btn新增, "btn新增", "新增", delegate { fn新增(); });

            this.Controls.Add(grd收藏夹);
            this.Controls.Add(pan按钮);
            this.Load += new EventHandler(UserFavoritesManager_Load);
            this.FormClosing += new FormClosingEventHandler(UserFavoritesManager_FormClosing);
        }

        private static void fnButton(Control v_Parent, Button v_Button, string v_Name, string v_Text, EventHandler v_Click)
        {
            v_Button.Name = v_Name;
            v_Button.Text = v_Text;
            v_Button.Click += v_Click;
            v_Parent.Controls.Add(v_Button);
        }

        private void UserFavoritesManager_Load(object sender, EventArgs e)
        {
            using (da收藏夹 v_Access = new da收藏夹())
            {
                v_Access.fn查询User收藏夹(__ds收藏夹, false, Guid.Empty, true, State.CurrentUser.登录名, false, "", false, "");
            }
            // Accepting marks every loaded row Unchanged, so HasChanges at closing reflects only
            // the user's edits.
            __ds收藏夹.AcceptChanges();
            grd收藏夹.DataSource = __ds收藏夹.User收藏夹;
            grd收藏夹.Columns["ID"].Visible = false;
            // ID and 登录名 are filled in by code, so they are hidden.
            grd收藏夹.Columns["登录名"].Visible = false;
        }

        /// <summary>
        /// 新增一个根级项目
        /// </summary>
        private void fn新增()
        {
            DataTable v_Table = __ds收藏夹.User收藏夹;
            DataRow v_Row = v_Table.NewRow();
            v_Row["ID"] = Guid.NewGuid();
            v_Row["登录名"] = State.CurrentUser.登录名;
            v_Row["编码"] = "";
            v_Row["名称"] = "";
            v_Row["级别"] = 1;
            v_Row["上级"] = "";
            // 序号 is the table's row count at the time: with 4 rows the new item gets 4.
            v_Row["序号"] = v_Table.Rows.Count;
            v_Row["收藏类型"] = "菜单项";
            v_Row["是否自动运行"] = false;
            v_Row["禁用"] = false;
            v_Table.Rows.Add(v_Row);
            grd收藏夹.CurrentCell = grd收藏夹.Rows[grd收藏夹.Rows.Count - 1].Cells["编码"];
        }

        private void fn删除()
        {
            DataRowView v_Row = grd收藏夹.CurrentRow == null ? null : grd收藏夹.CurrentRow.DataBoundItem as DataRowView;
            if (v_Row != null)
            {
                // A loaded row is marked for deletion on save; a row added since loading is
                // dropped at once.
                v_Row.Row.Delete();
            }
        }

        /// <summary>
        /// 把新增、修改、删除的项目写入数据库. 编码或名称为空时警告并不保存, 返回false
        /// </summary>
        private bool fn保存()
        {
            grd收藏夹.EndEdit();
            DataTable v_Table = __ds收藏夹.User收藏夹;
            foreach (DataRow v_Row in v_Table.Rows)
            {
                if (v_Row.RowState != DataRowState.Deleted && (ConvertEx.ToString(v_Row["编码"]).Trim() == "" || ConvertEx.ToString(v_Row["名称"]).Trim() == ""))
                {
                    Msg.Warning("收藏夹项目的编码和名称不能为空！");
                    // Returning false lets the closing handler keep the form open.
                    return false;
                }
            }
            new DataBase().fnSaveChanges(v_Table, "User收藏夹", __列, "ID");
            return true;
        }

        private void UserFavoritesManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            grd收藏夹.EndEdit();
            // With nothing changed, the form closes without asking.
            if (!__ds收藏夹.HasChanges())
            {
                return;
            }
            // Answering No closes without saving; answering Yes with an empty 编码 or 名称 shows the
            // warning and cancels the close.
            if (Msg.Question("收藏夹已修改, 是否保存？") == DialogResult.Yes && !fn保存())
            {
                e.Cancel = true;
            }
        }
    }
}
