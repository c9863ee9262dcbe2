/*
 * Dialog that has the database server back up the current catalog to a chosen file. The
 * constructor lays out the controls by hand and proposes a path under Backup in the startup
 * directory, named from the catalog and the current time; Browse only replaces that text. The
 * backup click checks for an empty path, asks before deleting an existing file, prepares the
 * folder and runs BACKUP DATABASE through DataBase. It then logs the backup, reports success and
 * closes with OK. Any exception is shown through ExceptionPolicy, and the dialog stays open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.DBTools.Forms
{
    /// <summary>
    /// 备份数据库: 把当前账套备份到用户选择的文件
    /// </summary>
    public class BackUpDataBase : Form
    {
        private readonly TextBox txt备份文件 = new TextBox();
        private readonly Button btn浏览 = new Button();
        private readonly Button btn备份 = new Button();
        private readonly Button btn关闭 = new Button();

        public BackUpDataBase()
        {
            this.Text = "备份数据库";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 100);

            Label lab账套 = new Label();
            lab账套.Text = "账套：" + DataBase.CurrentCatalog + "    服务器：" + DataBase.CurrentServer;
            lab账套.SetBounds(12, 12, 396, 20);
            Label lab文件 = new Label();
            lab文件.Text = "备份文件：";
            lab文件.SetBounds(12, 40, 70, 20);
            txt备份文件.Name = "txt备份文件";
            txt备份文件.SetBounds(82, 37, 250, 21);
            // The proposed name is the catalog, an underscore and a 14-digit local timestamp,
            // followed by .bak.
            txt备份文件.Text = Path.Combine(Application.StartupPath, "Backup", DataBase.CurrentCatalog + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
            btn浏览.Name = "btn浏览";
            btn浏览.Text = "浏览...";
            btn浏览.SetBounds(338, 36, 70, 23);
            btn浏览.Click += new EventHandler(btn浏览_Click);
            btn备份.Name = "btn备份";
            btn备份.Text = "备份";
            btn备份.SetBounds(257, 68, 75, 23);
            btn备份.Click += new EventHandler(btn备份_Click);
            btn关闭.Name = "btn关闭";
            btn关闭.Text = "关闭";
            // Because of this DialogResult, the Close button closes a modal dialog without a
            // handler.
            btn关闭.DialogResult = DialogResult.Cancel;
            btn关闭.SetBounds(338, 68, 70, 23);
            this.Controls.AddRange(new Control[] { lab账套, lab文件, txt备份文件, btn浏览, btn备份, btn关闭 });
            this.AcceptButton = btn备份;
            // Enter starts the backup and Escape closes the dialog.
            this.CancelButton = btn关闭;
        }

        private void btn浏览_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "备份到";
                dlg.Filter = "数据库备份文件 (*.bak)|*.bak|所有文件 (*.*)|*.*";
                dlg.FileName = Path.GetFileName(txt备份文件.Text);
                // No overwrite prompt here, because btn备份_Click asks before replacing an existing
                // file. Only the file name, not the folder, is seeded into the dialog.
                dlg.OverwritePrompt = false;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt备份文件.Text = dlg.FileName;
                }
            }
        }

        #region 备份
        /// <summary>
        /// 文件已存在时先问是否覆盖(覆盖则删除旧文件), 然后由数据库服务器把当前账套备份到该文件
        /// </summary>
        private void btn备份_Click(object sender, EventArgs e)
        {
            string v_文件 = txt备份文件.Text.Trim();
            if (v_文件 == "")
            {
                Msg.Warning("请选择备份文件！");
                return;
            }
            try
            {
                if (File.Exists(v_文件))
                {
                    // No is the default answer, so pressing Enter keeps the existing file and
                    // stops.
                    if (Msg.Question("文件" + v_文件 + "已存在，是否覆盖？", "备份数据库", DialogResult.No) != DialogResult.Yes)
                    {
                        return;
                    }
                    // The old file is deleted so that the server writes a fresh file rather than
                    // adding a backup set to the existing one.
                    File.Delete(v_文件);
                }
                FileX.PrepareDirectoryByFilePath(v_文件);
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    new DataBase().ExecuteSql("BACKUP DATABASE @p0 TO DISK = @p1", DataBase.CurrentCatalog, v_文件);
                }
                finally
                {
                    // The inner finally restores the cursor even when the backup fails. The
                    // exception then reaches the outer catch.
                    this.Cursor = Cursors.Default;
                }
                // The log entry is written only after the command has returned without error.
                State.AddLog("备份数据库", "账套" + DataBase.CurrentCatalog + "备份到" + v_文件);
                Msg.Information("数据库备份成功！\r\n" + v_文件);
                // OK lets a ShowDialog caller tell a finished backup from Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "备份数据库", ex);
            }
        }
        #endregion
    }
}
