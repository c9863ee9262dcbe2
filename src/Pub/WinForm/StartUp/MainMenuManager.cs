/*
 * Edits the 菜单 table in a DataGridView bound to a DataTable that is loaded on Load and written
 * back with fnSaveChanges keyed on 菜单ID. The constructor's mode flag decides what can be edited.
 * In implementer mode the add and delete buttons are visible and every column is writable;
 * otherwise those buttons are hidden and only 菜单名称 and 序号 stay writable. Adding and deleting
 * change only the in-memory table, and nothing reaches the database until 保存 passes its
 * empty-field check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 菜单管理: 菜单表的修改和保存. 实施员模式可新增、删除菜单项并修改各列; 管理员模式只能修改菜单名称和序号
    /// </summary>
    public class MainMenuManager : Form
    {
        /// <summary>
        /// One column list drives both the SELECT on load and the save, so a column added here is
        /// read and written alike.
        /// </summary>
        private static readonly string[] __列 = { "菜单ID", "菜单编码", "菜单名称", "级别", "上级", "序号", "模块编码", "对象载体", "对象编码", "参数",
            "独立菜单模式", "独立菜单载体", "独立菜单对象编码", "独立菜单参数" };
        private static readonly string[] __管理员可改列 = { "菜单名称", "序号" };

        private readonly bool __实施员模式;
        private readonly DataGridView grd菜单 = new DataGridView();
        private readonly Button btn新增 = new Button();
        private readonly Button btn删除 = new Button();
        private readonly Button btn保存 = new Button();
        private DataTable __菜单;

        /// <summary>
        /// v_实施员模式为false时是管理员模式
        /// </summary>
        public MainMenuManager(bool v_实施员模式)
        {
            __实施员模式 = v_实施员模式;
            this.Text = v_实施员模式 ? "菜单管理(实施员模式)" : "菜单管理(管理员模式)";
            this.ClientSize = new Size(800, 480);

            grd菜单.Name = "grd菜单";
            grd菜单.Dock = DockStyle.Fill;
            grd菜单.AllowUserToAddRows = false;
            grd菜单.AllowUserToDeleteRows = false;
            grd菜单.MultiSelect = false;

            FlowLayoutPanel pan按钮 = new FlowLayoutPanel();
            pan按钮.Dock = DockStyle.Bottom;
            pan按钮.Height = 34;
            // Buttons flow right to left, so 保存, added first, sits at the right edge.
            pan按钮.FlowDirection = FlowDirection.RightToLeft;
            btn保存.Name = "btn保存";
            btn保存.Text = "保存";
            btn保存.Click += delegate { fn保存(); };
            btn删除.Name = "btn删除";
            btn删除.Text = "删除";
            btn删除.Visible = v_实施员模式;
            btn删除.Click += delegate { fn删除(); };
            btn新增.Name = "btn新增";
            btn新增.Text = "新增";
            btn新增.Visible = v_实施员模式;
            btn新增.Click += delegate { fn新增(); };
            pan按钮.Controls.AddRange(new Control[] { btn保存, btn删除, btn新增 });

            this.Controls.Add(grd菜单);
            this.Controls.Add(pan按钮);
            this.Load += new EventHandler(MainMenuManager_Load);
        }

        private void MainMenuManager_Load(object sender, EventArgs e)
        {
            __菜单 = new DataBase().GetDataSetBySql("SELECT " + string.Join(", ", __列) + " FROM 菜单 ORDER BY 菜单编码", "菜单").Tables[0];
            grd菜单.DataSource = __菜单;
            if (!__实施员模式)
            {
                foreach (DataGridViewColumn v_Column in grd菜单.Columns)
                {
                    // Columns are matched by DataPropertyName, and any column not in __管理员可改列
                    // becomes read-only.
                    v_Column.ReadOnly = Array.IndexOf(__管理员可改列, v_Column.DataPropertyName) < 0;
                }
            }
        }

        /// <summary>
        /// 新增一个根级菜单项, 菜单ID为现有最大值加1
        /// </summary>
        private void fn新增()
        {
            object v_Max = __菜单.Compute("MAX(菜单ID)", "");
            DataRow v_Row = __菜单.NewRow();
            // The new ID is the current maximum plus one: with IDs up to 57 the row gets 58, and
            // an empty table yields DBNull, so the row gets 1.
            v_Row["菜单ID"] = v_Max == DBNull.Value ? 1 : Convert.ToInt32(v_Max) + 1;
            v_Row["菜单编码"] = "";
            v_Row["菜单名称"] = "";
            v_Row["级别"] = 1;
            v_Row["序号"] = 0;
            v_Row["独立菜单模式"] = false;
            __菜单.Rows.Add(v_Row);
            // The new row is the last grid row, so focus moves to its 菜单编码 cell, ready for typing.
            grd菜单.CurrentCell = grd菜单.Rows[grd菜单.Rows.Count - 1].Cells["菜单编码"];
        }

        private void fn删除()
        {
            DataRowView v_Row = grd菜单.CurrentRow == null ? null : grd菜单.CurrentRow.DataBoundItem as DataRowView;
            if (v_Row != null)
            {
                // Delete marks a loaded row for deletion on save; a row added since loading is
                // dropped from the table instead.
                v_Row.Row.Delete();
            }
        }

        /// <summary>
        /// 把新增、修改、删除的菜单项写入菜单表. 菜单编码或菜单名称为空时警告并不保存
        /// </summary>
        private void fn保存()
        {
            // EndEdit commits the cell being typed into, so the check and the save see its value.
            grd菜单.EndEdit();
            foreach (DataRow v_Row in __菜单.Rows)
            {
                // Deleted rows are skipped because their current values can no longer be read.
                if (v_Row.RowState != DataRowState.Deleted && (ConvertEx.ToString(v_Row["菜单编码"]).Trim() == "" || ConvertEx.ToString(v_Row["菜单名称"]).Trim() == ""))
                {
                    Msg.Warning("菜单编码和菜单名称不能为空！");
                    return;
                }
            }
            new DataBase().fnSaveChanges(__菜单, "菜单", __列, "菜单ID");
        }
    }
}
