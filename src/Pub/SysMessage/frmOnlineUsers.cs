/*
 * Lists the rows of the 在线用户 table in a read-only grid and opens chat windows from it. The grid is
 * filled when the form loads and again from the bottom button, and both go through fn刷新.
 * Double-clicking a data row copies all of its columns into a Hashtable keyed by column name. That
 * Hashtable goes to MessageManager to find an existing chat window; when none comes back, a new
 * frmMessager_Send is built from the same Hashtable and registered, so the next double-click on
 * that user reuses it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.DataAccess;

namespace Pub.SysMessage
{
    /// <summary>
    /// 在线用户窗口: 列出在线用户, 双击一行打开(或激活)与该用户的聊天窗口
    /// </summary>
    public class frmOnlineUsers : Form
    {
        private readonly DataGridView grd用户;

        /// <summary>
        /// 创建窗口, 显示时读取在线用户
        /// </summary>
        public frmOnlineUsers()
        {
            grd用户 = new DataGridView();
            grd用户.Dock = DockStyle.Fill;
            grd用户.ReadOnly = true;
            grd用户.AllowUserToAddRows = false;
            grd用户.AllowUserToDeleteRows = false;
            grd用户.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd用户.MultiSelect = false;
            grd用户.RowHeadersVisible = false;
            grd用户.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Full-row, single selection means a double-click always points at one user row.
            grd用户.CellDoubleClick += grd用户_CellDoubleClick;

            Button btn刷新 = new Button();
            btn刷新.Text = "刷新";
            btn刷新.Dock = DockStyle.Bottom;
            btn刷新.Click += delegate { fn刷新(); };

            // The order of adding matters for docking: the bottom-docked button, added last, is
            // laid out first, so the filled grid takes only the space left above it.
            Controls.Add(grd用户);
            Controls.Add(btn刷新);
            Text = "在线用户";
            ClientSize = new Size(560, 320);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 显示时读取在线用户
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loading here rather than in the constructor runs the query only when the form is
            // first shown, after base.OnLoad has raised Load.
            fn刷新();
        }

        /// <summary>
        /// 重新读取在线用户
        /// </summary>
        private void fn刷新()
        {
            try
            {
                // DataSource is assigned only after the query succeeds, so on an error the grid
                // keeps its previous rows and the message is shown instead of thrown.
                grd用户.DataSource = new DataBase().GetDataSetBySql("SELECT 登录名, 计算机名, 网络标识, 登录时间, 最后活动时间 FROM 在线用户 ORDER BY 登录名", "在线用户").Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "在线用户", ex);
            }
        }

        /// <summary>
        /// 打开与双击的用户的聊天窗口, 已打开时激活它
        /// </summary>
        private void grd用户_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView.
            DataRow v_Row = ((DataRowView)grd用户.Rows[e.RowIndex].DataBoundItem).Row;
            Hashtable v_User = new Hashtable();
            foreach (DataColumn v_Column in v_Row.Table.Columns)
            {
                // The keys are the selected column names, for example 登录名 and 计算机名. These keys are
                // what the lookup and the new chat window receive.
                v_User[v_Column.ColumnName] = v_Row[v_Column];
            }
            frmMessager_Send v_Form = MessageManager.fn查找聊天窗口(v_User);
            if (v_Form == null)
            {
                v_Form = new frmMessager_Send(v_User);
                MessageManager.fn添加聊天窗口(v_Form);
            }
            v_Form.Show();
            // Activate after Show brings a window that is already open to the front.
            v_Form.Activate();
        }
    }
}
