/*
 * Runs SQL Server's DBCC CHECKDB against the current account set when 检查 is clicked and shows what
 * it reports. All the work happens in the click handler on the UI thread. It disables the button,
 * shows a progress line, runs the check through DataBase, then writes either a no-error line or an
 * error count followed by one MessageText line per returned row, and logs the first line of the
 * result. A failure is shown in the text box and in a message dialog, and the button and cursor
 * are restored either way.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 数据库检查工具: 检查当前账套的一致性, 显示发现的错误或"没有发现错误"
    /// </summary>
    public class DBTools_Fix : Form
    {
        private readonly TextBox txt结果 = new TextBox();
        private readonly Button btn检查 = new Button();
        private readonly Button btn关闭 = new Button();

        public DBTools_Fix()
        {
            this.Text = "数据库检查 - " + DataBase.CurrentCatalog;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(440, 276);

            txt结果.Name = "txt结果";
            txt结果.Multiline = true;
            txt结果.ReadOnly = true;
            txt结果.ScrollBars = ScrollBars.Both;
            txt结果.WordWrap = false;
            txt结果.SetBounds(12, 12, 416, 220);
            btn检查.Name = "btn检查";
            btn检查.Text = "检查";
            btn检查.SetBounds(272, 242, 75, 23);
            btn检查.Click += new EventHandler(btn检查_Click);
            btn关闭.Name = "btn关闭";
            btn关闭.Text = "关闭";
            // Close returns Cancel and is also the form's CancelButton, so pressing Esc closes the
            // dialog too.
            btn关闭.DialogResult = DialogResult.Cancel;
            btn关闭.SetBounds(353, 242, 75, 23);
            this.Controls.AddRange(new Control[] { txt结果, btn检查, btn关闭 });
            this.CancelButton = btn关闭;
        }

        #region 检查
        /// <summary>
        /// 数据库服务器检查整个账套, 只返回错误(每条一行, MessageText为说明)
        /// </summary>
        private void btn检查_Click(object sender, EventArgs e)
        {
            btn检查.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                txt结果.Text = "正在检查账套" + DataBase.CurrentCatalog + "……";
                // Refresh paints the progress text now: the check below blocks the UI thread, so
                // without it the old text would stay until the check finished.
                txt结果.Refresh();
                // TABLERESULTS returns the findings as rows and NO_INFOMSGS drops informational
                // messages, so each returned row is a reported problem.
                DataSet ds = new DataBase().GetDataSetBySql("DBCC CHECKDB WITH TABLERESULTS, NO_INFOMSGS", "检查结果");
                // No table at all and an empty table both count as no errors.
                DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : null;
                if (dt == null || dt.Rows.Count == 0)
                {
                    txt结果.Text = "检查完成：账套" + DataBase.CurrentCatalog + "没有发现错误。";
                }
                else
                {
                    txt结果.Text = "检查完成：账套" + DataBase.CurrentCatalog + "发现" + dt.Rows.Count + "个错误：\r\n";
                    foreach (DataRow dr in dt.Rows)
                    {
                        txt结果.AppendText(dr["MessageText"].ToString() + "\r\n");
                    }
                }
                // Lines[0] is the summary line, e.g. 检查完成：账套X发现3个错误：, so the log records the
                // outcome without the details; when the check throws, this line is never reached.
                State.AddLog("数据库检查", txt结果.Lines[0]);
            }
            catch (Exception ex)
            {
                txt结果.Text = "检查失败：" + ex.Message;
                ExceptionPolicy.ShowMessage(this, "数据库检查", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btn检查.Enabled = true;
            }
        }
        #endregion
    }
}
