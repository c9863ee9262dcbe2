// Stand-in for the DevExpress WinForms suite: the ribbon, its pages and menus, and the ribbon form.
// The ribbon is drawn as two tool strips at the top of the form: a header strip (application
// button, quick-access links, one button per page, page-header links) and a content strip (the
// links of the selected page's groups), which Minimized folds away.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2010
    }

    public enum ShowPageHeadersMode
    {
        Default,
        Show
    }

    public enum RibbonMdiMergeStyle
    {
        Default,
        Always
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>
        /// As on Windows, the window is never smaller than its frame (caption and borders): Mono would
        /// wrap a smaller window's client height around to some 65 000 pixels.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            Size frame = SizeFromClientSize(Size.Empty);
            base.SetBoundsCore(x, y, Math.Max(width, frame.Width), Math.Max(height, frame.Height), specified);
        }
    }

    public class RibbonQuickAccessToolbar
    {
        readonly BarItemLinkCollection itemLinks;

        internal RibbonQuickAccessToolbar(Action changed)
        {
            itemLinks = new BarItemLinkCollection(changed);
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }
    }

    public class RibbonPageGroup
    {
        readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection(null);

        public string Name { get; set; }
        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }
    }

    public class RibbonPage
    {
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();

        public string Name { get; set; }
        public string Text { get; set; }

        public List<RibbonPageGroup> Groups
        {
            get { return groups; }
        }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip();
        readonly ToolStrip content = new ToolStrip();
        readonly List<BarItem> items = new List<BarItem>();
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        readonly BarItemLinkCollection pageHeaderItemLinks;
        readonly RibbonQuickAccessToolbar toolbar;
        readonly BarButtonItem expandCollapseItem = new BarButtonItem();
        RibbonPage selectedPage;
        bool minimized;
        bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            header.GripStyle = ToolStripGripStyle.Hidden;
            content.GripStyle = ToolStripGripStyle.Hidden;
            header.Dock = DockStyle.Top;
            content.Dock = DockStyle.Top;
            // Docking places the control added last first, so the header strip is on top.
            Controls.Add(content);
            Controls.Add(header);
            pageHeaderItemLinks = new BarItemLinkCollection(Rebuild);
            toolbar = new RibbonQuickAccessToolbar(Rebuild);
            Rebuild();
        }

        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public string ApplicationButtonText { get; set; }
        public BarAndDockingController Controller { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored: no child ribbon is ever merged here, unlike DevExpress, where this decides
        /// when an MDI child's ribbon merges into the parent's.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool TransparentEditors { get; set; }

        /// <summary>
        /// This item is never added to either strip, so nothing on the ribbon toggles Minimized; in
        /// DevExpress it is the button that expands and collapses the ribbon.
        /// </summary>
        public BarItem ExpandCollapseItem
        {
            get { return expandCollapseItem; }
        }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public List<RibbonPage> Pages
        {
            get { return pages; }
        }

        public List<RepositoryItem> RepositoryItems
        {
            get { return repositoryItems; }
        }

        public BarItemLinkCollection PageHeaderItemLinks
        {
            get { return pageHeaderItemLinks; }
        }

        public RibbonQuickAccessToolbar Toolbar
        {
            get { return toolbar; }
        }

        /// <summary>
        /// True folds the ribbon to its header strip.
        /// </summary>
        public bool Minimized
        {
            get { return minimized; }
            set
            {
                minimized = value;
                content.Visible = !minimized;
                Height = header.PreferredSize.Height + (minimized ? 0 : content.PreferredSize.Height);
            }
        }

        /// <summary>
        /// Builds both strips again from the pages, groups and links.
        /// </summary>
        void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            BarItem.ClearItems(header.Items);
            BarItem.ClearItems(content.Items);
            if (ApplicationButtonDropDownControl != null)
            {
                ToolStripButton applicationButton = new ToolStripButton(ApplicationButtonText ?? ApplicationButtonKeyTip);
                applicationButton.Click += delegate
                {
                    Point below = header.PointToScreen(new Point(applicationButton.Bounds.Left, applicationButton.Bounds.Bottom));
                    ApplicationButtonDropDownControl.ShowPopup(below);
                };
                header.Items.Add(applicationButton);
            }
            toolbar.ItemLinks.AddViews(header.Items, false);
            if (!pages.Contains(selectedPage))
            {
                selectedPage = pages.Count > 0 ? pages[0] : null;
            }
            foreach (RibbonPage page in pages)
            {
                ToolStripButton pageButton = new ToolStripButton(page.Text);
                pageButton.Checked = page == selectedPage;
                // This only selects the page and rebuilds, so on a minimized ribbon the content
                // strip stays hidden; DevExpress instead drops the page's groups down in a popup.
                pageButton.Click += delegate
                {
                    selectedPage = page;
                    Rebuild();
                };
                header.Items.Add(pageButton);
            }
            pageHeaderItemLinks.AddViews(header.Items, false);
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    // Groups are parted only by separators and a group's Text is never shown,
                    // unlike DevExpress, which captions each group.
                    if (content.Items.Count > 0)
                    {
                        content.Items.Add(new ToolStripSeparator());
                    }
                    group.ItemLinks.AddViews(content.Items, false);
                }
            }
            Minimized = minimized;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Rebuild();
        }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection(null);
        readonly LinkMenu menu = new LinkMenu();

        public ApplicationMenu(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Stored only: the menu always opens as a plain context menu, unlike DevExpress, which
        /// draws large images and text for LargeImagesText.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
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

    /// <summary>
    /// The ribbon's status bar: a status strip showing its links at the bottom of the form.
    /// </summary>
    public class RibbonStatusBar : StatusStrip
    {
        readonly BarItemLinkCollection itemLinks;

        public RibbonStatusBar()
        {
            // Stacked layout lets links aligned Right sit at the right end.
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            itemLinks = new BarItemLinkCollection(Rebuild);
        }

        public RibbonControl Ribbon { get; set; }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        void Rebuild()
        {
            BarItem.ClearItems(Items);
            itemLinks.AddViews(Items, false);
        }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }

    public class BackstageViewClientControl : Control
    {
    }

    public class BackstageViewButtonItem
    {
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public string Name { get; set; }
    }

    public class BackstageViewItemSeparator
    {
        public string Name { get; set; }
    }

    public class BackstageViewTabItem
    {
        public string Caption { get; set; }
        public BackstageViewClientControl ContentControl { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None,
        Single
    }
}
