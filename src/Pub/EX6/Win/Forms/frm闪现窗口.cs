/*
 * Borderless splash window centred on the screen. If Logo\Splash exists and loads as an image, it
 * becomes the background and the window takes the picture's size; otherwise the program name is
 * shown in large bold text in a bordered label that fills the default 480×300 window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;

namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 闪现窗口(启动画面): 显示启动目录Logo\Splash图片(主窗口从背景图片"加载图片…"/"启动图片…"复制而来); 没有时显示程序名称
    /// </summary>
    public class frm闪现窗口 : Form
    {
        public frm闪现窗口()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 300);

            Image v_图片 = null;
            string v_File = Application.StartupPath + "\\Logo\\Splash";
            try
            {
                if (FileX.ExistsFile(v_File))
                {
                    // The image is loaded from an in-memory copy, so the file is not locked while
                    // the splash is shown.
                    v_图片 = FileX.GetImgFromFile_NoLock(v_File);
                }
            }
            catch (ArgumentException)
            {
                // 文件内容不是图片: 显示程序名称
            }
            if (v_图片 != null)
            {
                this.BackgroundImage = v_图片;
                this.BackgroundImageLayout = ImageLayout.Stretch;
                // The client size equals the image size, so the Stretch layout draws the picture
                // at 1:1.
                this.ClientSize = v_图片.Size;
            }
            else
            {
                Label lab名称 = new Label();
                lab名称.Name = "lab名称";
                lab名称.Text = AppInfo.ApplicationName;
                lab名称.Font = new Font(this.Font.FontFamily, 28f, FontStyle.Bold);
                lab名称.TextAlign = ContentAlignment.MiddleCenter;
                lab名称.Dock = DockStyle.Fill;
                lab名称.BorderStyle = BorderStyle.FixedSingle;
                this.Controls.Add(lab名称);
            }
        }
    }
}
