// Stand-in for the DevExpress WinForms suite: popup menus. ShowPopup opens a context menu at the
// given screen point whose items are the menu's links.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum MenuDrawMode
    {
        Default,
        LargeImagesText
    }

    /// <summary>
    /// Shows a link collection as a context menu.
    /// </summary>
    class LinkMenu
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();

        internal void Show(BarItemLinkCollection links, Point screenPoint)
        {
            menu.Close();
            BarItem.ClearItems(menu.Items);
            links.AddViews(menu.Items, true);
            menu.Show(screenPoint);
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection(null);
        readonly LinkMenu menu = new LinkMenu();

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public bool ShowCaption { get; set; }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public void ClearLinks()
        {
            itemLinks.Clear();
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void ShowPopup(Point screenPoint)
        {
            menu.Show(itemLinks, screenPoint);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
