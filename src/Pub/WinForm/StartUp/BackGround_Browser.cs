/*
 * Administers rows of the 背景图片 table in a grid with a preview. The grid lists only metadata, and
 * the picture bytes are fetched by ID each time the selection changes. Add inserts a new row from
 * a chosen file under the name and note typed above, Replace swaps the bytes of the selected row,
 * and Delete removes it after confirmation. Each change is logged and followed by a full reload of
 * the grid, and database errors are shown through ExceptionPolicy instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 背景设置(管理员): 背景图片表中的图片(背景、LOGO、顶部图片、启动图片、图标)的新增、替换和删除.
    /// 主窗口按图片名称和MD5取用: 背景按背景图片文件名(普通程序为Background.jpg), LOGO按"LOGO…"(备注为"左,上,高,宽"), 顶部按"顶部图片…"/"TOP_BAR…", 启动按"加载图片…"/"启动图片…"
    /// </summary>
    public class BackGround_Browser : Form
    {
        private readonly DataGridView grd图片 = new DataGridView();
        private readonly PictureBox pic预览 = new PictureBox();
        private readonly TextBox txt图片名称 = new TextBox();
        private readonly TextBox txt备注 = new TextBox();
        private readonly Button btn新增 = new Button();
        private readonly Button btn替换 = new Button();
        private readonly Button btn删除 = new Button();

        public BackGround_Browser()
        {
            this.Text = "背景设置";
            this.ClientSize = new Size(760, 460);

            Panel pan工具 = new Panel();
            pan工具.Dock = DockStyle.Top;
            pan工具.Height = 36;
            Label lab名称 = new Label();
            lab名称.Text = "图片名称：";
            lab名称.SetBounds(8, 10, 64, 20);
            txt图片名称.Name = "txt图片名称";
            txt图片名称.SetBounds(72, 7, 150, 21);
            Label lab备注 = new Label();
            lab备注.Text = "备注：";
            lab备注.SetBounds(230, 10, 40, 20);
            txt备注.Name = "txt备注";
            txt备注.SetBounds(270, 7, 150, 21);
            btn新增.Name = "btn新增";
            btn新增.Text = "新增...";
            btn新增.SetBounds(430, 6, 75, 23);
            btn新增.Click += new EventHandler(btn新增_Click);
            btn替换.Name = "btn替换";
            btn替换.Text = "替换...";
            btn替换.SetBounds(511, 6, 75, 23);
            btn替换.Click += new EventHandler(btn替换_Click);
            btn删除.Name = "btn删除";
            btn删除.Text = "删除";
            btn删除.SetBounds(592, 6, 75, 23);
            btn删除.Click += new EventHandler(btn删除_Click);
            pan工具.Controls.AddRange(new Control[] { lab名称, txt图片名称, lab备注, txt备注, btn新增, btn替换, btn删除 });

            pic预览.Dock = DockStyle.Right;
            pic预览.Width = 300;
            pic预览.SizeMode = PictureBoxSizeMode.Zoom;
            pic预览.BorderStyle = BorderStyle.FixedSingle;

            grd图片.Name = "grd图片";
            grd图片.Dock = DockStyle.Fill;
            grd图片.ReadOnly = true;
            grd图片.AllowUserToAddRows = false;
            grd图片.AllowUserToDeleteRows = false;
            grd图片.MultiSelect = false;
            grd图片.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd图片.SelectionChanged += new EventHandler(grd图片_SelectionChanged);

            // Docking is laid out from the last added control back to the first, so the panel
            // takes the top, the preview the right edge, and the grid fills what is left;
            // reordering these adds changes the layout.
            this.Controls.Add(grd图片);
            this.Controls.Add(pic预览);
            this.Controls.Add(pan工具);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // Because loading happens in OnLoad, a failure is shown with this form as owner
                // and the form still opens.
                fn加载();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "背景设置", ex);
            }
        }

        #region 加载
        /// <summary>
        /// 列出全部图片(不含图片内容), 按图片名称和修改时间排序
        /// </summary>
        private void fn加载()
        {
            // The 图片 column is left out so the list stays small; the ID column is generated from
            // the table, then hidden but kept for the later queries, and rebinding resets the
            // current row.
            grd图片.DataSource = new DataBase().GetDataSetBySql("SELECT ID, 图片名称, 修改时间, 图片大小, 备注, MD5 FROM 背景图片 ORDER BY 图片名称, 修改时间", "背景图片").Tables[0];
            grd图片.Columns["ID"].Visible = false;
        }

        private DataRow fn当前行()
        {
            if (grd图片.CurrentRow == null)
            {
                return null;
            }
            // With a DataTable as the source each bound item is a DataRowView; anything else gives
            // null.
            DataRowView v = grd图片.CurrentRow.DataBoundItem as DataRowView;
            return v == null ? null : v.Row;
        }

        /// <summary>
        /// 选中的图片显示在右边, 名称和备注填入上方
        /// </summary>
        private void grd图片_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = fn当前行();
            // The old preview is disposed first so its bitmap is released even when the new row
            // has no picture.
            if (pic预览.Image != null)
            {
                pic预览.Image.Dispose();
                pic预览.Image = null;
            }
            if (dr == null)
            {
                // With no current row the name and note boxes keep their previous text.
                return;
            }
            txt图片名称.Text = dr["图片名称"].ToString();
            txt备注.Text = dr["备注"].ToString();
            try
            {
                byte[] buff = new DataBase().GetScalarBySql("SELECT 图片 FROM 背景图片 WHERE ID=@p0", dr["ID"]) as byte[];
                if (buff != null && buff.Length > 0)
                {
                    using (MemoryStream ms = new MemoryStream(buff))
                    {
                        // Image.FromStream needs its stream for the image's lifetime; copying into
                        // a new Bitmap lets the MemoryStream close here.
                        pic预览.Image = new Bitmap(Image.FromStream(ms));
                    }
                }
            }
            catch (ArgumentException)
            {
                // 内容不是图片时不预览
            }
        }
        #endregion

        #region 新增、替换、删除
        private string fn选择图片文件()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "选择图片";
                dlg.Filter = "图片文件 (*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.ico)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.ico|所有文件 (*.*)|*.*";
                // Returns null when the user cancels, which callers treat as doing nothing.
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
            }
        }

        /// <summary>
        /// 以上方的图片名称和备注新增一张图片, 内容、大小和MD5取自所选文件
        /// </summary>
        private void btn新增_Click(object sender, EventArgs e)
        {
            try
            {
                // The name must be non-blank after trimming, and the trimmed name is what gets
                // stored and logged, while the note is stored untrimmed.
                if (txt图片名称.Text.Trim() == "")
                {
                    Msg.Warning("请先输入图片名称！");
                    txt图片名称.Focus();
                    return;
                }
                string v_文件 = fn选择图片文件();
                if (v_文件 == null)
                {
                    return;
                }
                byte[] buff = FileX.GetFileBuff(v_文件);
                // Each new row gets a fresh Guid, so the same name may be added again; the current
                // time goes into 修改时间 and the file length into 图片大小.
                new DataBase().ExecuteSql("INSERT INTO 背景图片 (ID, 图片名称, 修改时间, 图片大小, 备注, MD5, 图片) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    Guid.NewGuid(), txt图片名称.Text.Trim(), DateTime.Now, buff.Length, txt备注.Text, FileX.GetMD5CodeFromFile(v_文件), buff);
                State.AddLog("背景设置", "新增图片" + txt图片名称.Text.Trim());
                fn加载();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "新增图片", ex);
            }
        }

        /// <summary>
        /// 选中图片的内容换成所选文件, 大小、MD5和修改时间随之更新
        /// </summary>
        private void btn替换_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = fn当前行();
                if (dr == null)
                {
                    Msg.Warning("请先选择要替换的图片！");
                    return;
                }
                string v_文件 = fn选择图片文件();
                if (v_文件 == null)
                {
                    return;
                }
                byte[] buff = FileX.GetFileBuff(v_文件);
                // The arguments follow the parameter numbers, so the ID comes first although @p0
                // is last in the statement; the name and note boxes are not read, so those columns
                // keep their values.
                new DataBase().ExecuteSql("UPDATE 背景图片 SET 图片=@p1, 图片大小=@p2, MD5=@p3, 修改时间=@p4 WHERE ID=@p0",
                    dr["ID"], buff, buff.Length, FileX.GetMD5CodeFromFile(v_文件), DateTime.Now);
                State.AddLog("背景设置", "替换图片" + dr["图片名称"]);
                fn加载();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "替换图片", ex);
            }
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = fn当前行();
                if (dr == null)
                {
                    Msg.Warning("请先选择要删除的图片！");
                    return;
                }
                // No is the default button, so pressing Enter cancels the delete.
                if (Msg.Question("真的要删除图片" + dr["图片名称"] + "吗？", "删除图片", DialogResult.No) != DialogResult.Yes)
                {
                    return;
                }
                // Rows are deleted by ID only, so other rows with the same name stay.
                new DataBase().ExecuteSql("DELETE FROM 背景图片 WHERE ID=@p0", dr["ID"]);
                State.AddLog("背景设置", "删除图片" + dr["图片名称"]);
                fn加载();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "删除图片", ex);
            }
        }
        #endregion
    }
}
