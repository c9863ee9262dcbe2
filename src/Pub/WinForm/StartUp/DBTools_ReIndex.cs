/*
 * Rebuilds every index of every user table in the current account set, one table at a time, and
 * reports each table's result. Clicking 开始 lists the tables, then uses one DataBase instance to
 * run ALTER INDEX ALL … REBUILD per table. It appends a line per table, advances the progress bar,
 * and at the end writes a total line and a log entry. A failing table is counted and the loop
 * moves on; only a failure outside the per-table step, such as the table query, ends the run with
 * a message dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 重建数据库索引: 逐个重建当前账套每张表的全部索引, 显示每张表的结果
    /// </summary>
    public class DBTools_ReIndex : Form
    {
        private readonly TextBox txt结果 = new TextBox();
        private readonly ProgressBar prg进度 = new ProgressBar();
        private readonly Button btn开始 = new Button();
        private readonly Button btn关闭 = new Button();

        public DBTools_ReIndex()
        {
            this.Text = "重建数据库索引 - " + DataBase.CurrentCatalog;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(440, 300);

            txt结果.Name = "txt结果";
            txt结果.Multiline = true;
            txt结果.ReadOnly = true;
            txt结果.ScrollBars = ScrollBars.Vertical;
            txt结果.SetBounds(12, 12, 416, 220);
            prg进度.SetBounds(12, 240, 416, 18);
            btn开始.Name = "btn开始";
            btn开始.Text = "开始";
            btn开始.SetBounds(272, 266, 75, 23);
            btn开始.Click += new EventHandler(btn开始_Click);
            btn关闭.Name = "btn关闭";
            btn关闭.Text = "关闭";
            btn关闭.DialogResult = DialogResult.Cancel;
            btn关闭.SetBounds(353, 266, 75, 23);
            this.Controls.AddRange(new Control[] { txt结果, prg进度, btn开始, btn关闭 });
            this.CancelButton = btn关闭;
        }

        #region 重建索引
        /// <summary>
        /// 一张表失败时记下原因并继续下一张
        /// </summary>
        private void btn开始_Click(object sender, EventArgs e)
        {
            btn开始.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataBase db = new DataBase();
                // xtype='U' selects user tables only; ORDER BY name gives the run and its output a
                // stable alphabetical order.
                DataTable dt = db.GetDataSetBySql("SELECT name FROM sysobjects WHERE xtype='U' ORDER BY name", "表").Tables[0];
                txt结果.Clear();
                // Maximum is never below 1, so with no tables the bar shows 0 of 1 and the loop
                // below does nothing.
                prg进度.Maximum = Math.Max(dt.Rows.Count, 1);
                prg进度.Value = 0;
                int v_失败数 = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    string v_表 = dr["name"].ToString();
                    try
                    {
                        // Closing brackets in the name are doubled so it stays one bracketed
                        // identifier: a table named a]b becomes [a]]b].
                        db.ExecuteSql("ALTER INDEX ALL ON [" + v_表.Replace("]", "]]") + "] REBUILD");
                        txt结果.AppendText(v_表 + "：完成\r\n");
                    }
                    catch (Exception ex)
                    {
                        v_失败数++;
                        txt结果.AppendText(v_表 + "：失败，" + ex.Message + "\r\n");
                    }
                    prg进度.Value++;
                    // Redraws after each table because the loop runs on the UI thread and would
                    // otherwise leave the form unpainted until the end.
                    this.Refresh();
                }
                txt结果.AppendText("共" + dt.Rows.Count + "张表，失败" + v_失败数 + "张。\r\n");
                State.AddLog("重建数据库索引", "账套" + DataBase.CurrentCatalog + "：共" + dt.Rows.Count + "张表，失败" + v_失败数 + "张");
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "重建数据库索引", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btn开始.Enabled = true;
            }
        }
        #endregion
    }
}
