/*
 * Start page window whose only content is a picture box that fills the client area; the main
 * window supplies the image through the public field.
 */
using System.Windows.Forms;

namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 起始页: 铺满窗口的背景图片
    /// </summary>
    public class frm起始页 : Form
    {
        /// <summary>
        /// 背景图片(主窗口设置它的Image)
        /// </summary>
        public PictureBox pic背景;

        public frm起始页()
        {
            this.Text = "起始页";
            pic背景 = new PictureBox();
            pic背景.Name = "pic背景";
            pic背景.Dock = DockStyle.Fill;
            // StretchImage does not keep the aspect ratio, so the picture is stretched to the
            // window's shape.
            pic背景.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Controls.Add(pic背景);
        }
    }
}
