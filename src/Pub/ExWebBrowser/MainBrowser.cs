/*
 * Form hosting a WebBrowser under a read-only address box. NewWindow puts the URL in the box and
 * navigates the same browser, so each call replaces the current page.
 */
using System.Windows.Forms;

namespace Pub.ExWebBrowser
{
    /// <summary>
    /// 内嵌浏览器窗口: 地址栏和网页
    /// </summary>
    public class MainBrowser : Form
    {
        private readonly TextBox txt地址 = new TextBox();
        private readonly WebBrowser web网页 = new WebBrowser();

        public MainBrowser()
        {
            txt地址.Name = "txt地址";
            txt地址.Dock = DockStyle.Top;
            txt地址.ReadOnly = true;
            web网页.Name = "web网页";
            web网页.Dock = DockStyle.Fill;
            web网页.ScriptErrorsSuppressed = true;
            // The Fill control is added before the Top one because later-added controls dock
            // first, so the address box takes the top edge and the browser fills the rest.
            this.Controls.Add(web网页);
            this.Controls.Add(txt地址);
        }

        /// <summary>
        /// 在本窗口中打开网址url
        /// </summary>
        public void NewWindow(string url)
        {
            txt地址.Text = url;
            web网页.Navigate(url);
        }
    }
}
