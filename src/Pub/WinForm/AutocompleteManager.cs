/*
 * Shows query results in a borderless tip window under an input control and fills the control from
 * the chosen row. The constructor stores the manager in GlobalVars under a new GUID-based key.
 * fnRefreshTipWindowWidthData creates the nested frm提示窗口 lazily, recreating it after disposal, and
 * either hides it or hands it the table. The tip window remembers the target control. Double-click
 * or Enter writes the first cell of the current row into the control and returns focus to it. A
 * selection, Escape or loss of activation hides the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 输入智能感应: 在输入控件下方的提示窗口中列出查询到的数据, 选中一行时把它的第一列填入控件.
    /// 管理器以p_ManagerID登记在GlobalVars中; 查询结果也放在GlobalVars中(键、键_QueryString、键_InvokeHandle、键_ManagerID),
    /// 主窗口收到带该键的消息0xD05后调用fnRefreshTipWindowWidthData显示它
    /// </summary>
    public class AutocompleteManager
    {
        /// <summary>
        /// Created on the first refresh and reused until disposed.
        /// </summary>
        private frm提示窗口 __TipWindow;

        /// <summary>
        /// 新建管理器并登记到GlobalVars
        /// </summary>
        public AutocompleteManager()
        {
            // The "N" format gives 32 hex digits without hyphens, so each manager gets its own
            // key.
            p_ManagerID = "AutocompleteManager_" + Guid.NewGuid().ToString("N");
            GlobalVars.SetValue(p_ManagerID, this);
        }

        /// <summary>
        /// 管理器在GlobalVars中的键
        /// </summary>
        public string p_ManagerID { get; private set; }

        /// <summary>
        /// 在control下方显示提示窗口, 列出data的行; 窗口宽度取控件宽度与各列所需宽度之和中的较大者, 最多显示10行. data没有行时隐藏提示窗口
        /// </summary>
        public void fnRefreshTipWindowWidthData(Control control, DataTable data)
        {
            // A disposed window cannot be shown again, so a new one replaces it.
            if (__TipWindow == null || __TipWindow.IsDisposed)
            {
                __TipWindow = new frm提示窗口();
            }
            if (data == null || data.Rows.Count == 0)
            {
                __TipWindow.Hide();
                return;
            }
            __TipWindow.fnShow(control, data);
        }

        /// <summary>
        /// 提示窗口: 不取得焦点的无边框窗口, 双击或回车选中一行
        /// </summary>
        private class frm提示窗口 : Form
        {
            private readonly DataGridView grd数据 = new DataGridView();
            private Control __Control;

            public frm提示窗口()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                // Manual start position lets the Bounds set in fnShow decide where the window
                // appears.
                this.StartPosition = FormStartPosition.Manual;
                grd数据.Dock = DockStyle.Fill;
                grd数据.ReadOnly = true;
                grd数据.AllowUserToAddRows = false;
                grd数据.AllowUserToDeleteRows = false;
                grd数据.RowHeadersVisible = false;
                grd数据.MultiSelect = false;
                grd数据.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grd数据.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) fnSelect(); };
                grd数据.KeyDown += new KeyEventHandler(grd数据_KeyDown);
                this.Controls.Add(grd数据);
                // Once the window has been activated, clicking elsewhere hides it.
                this.Deactivate += delegate { this.Hide(); };
            }

            /// <summary>
            /// Showing without activation leaves focus in the control being typed into.
            /// </summary>
            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            public void fnShow(Control control, DataTable data)
            {
                __Control = control;
                grd数据.DataSource = data;
                // Width starts at 2 and adds each column's preferred width. Example: columns
                // preferring 80 and 120 give 202, so a 150-pixel control gets a 202-pixel window,
                // unless the working area is narrower.
                int v_Width = 2;
                foreach (DataGridViewColumn v_Column in grd数据.Columns)
                {
                    v_Width += v_Column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                }
                // The height counts at most 10 rows at the template row height. Example: 25 rows
                // size the window for 10, and the grid scrolls the rest.
                int v_Height = grd数据.ColumnHeadersHeight + Math.Min(data.Rows.Count, 10) * grd数据.RowTemplate.Height + 2;
                Rectangle v_Screen = Screen.FromControl(control).WorkingArea;
                // The window is placed at the control's bottom-left corner in screen coordinates.
                // Only the width is clamped to the screen; the position is not moved.
                this.Bounds = new Rectangle(control.PointToScreen(new Point(0, control.Height)),
                    new Size(Math.Min(Math.Max(control.Width, v_Width), v_Screen.Width), v_Height));
                if (!this.Visible)
                {
                    // The owner is the control's top-level Form, or none when that is not a Form.
                    // An already visible window only gets new data and bounds.
                    this.Show(control.TopLevelControl as Form);
                }
            }

            private void grd数据_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    fnSelect();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    this.Hide();
                }
            }

            private void fnSelect()
            {
                if (grd数据.CurrentRow != null && __Control != null && !__Control.IsDisposed)
                {
                    // Convert.ToString turns a null or DBNull cell into "", and a disposed target
                    // control is left alone.
                    __Control.Text = Convert.ToString(grd数据.CurrentRow.Cells[0].Value);
                    __Control.Focus();
                }
                this.Hide();
            }
        }
    }
}
