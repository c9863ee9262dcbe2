// Stand-in for the DevExpress WinForms suite: bar items and their links. A link is shown as a
// ToolStripItem (a button or label on a strip, a menu item in a menu) whose text and image are the
// item's Caption and Glyph; clicking it raises the item's ItemClick with that link.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarStaticItemSize
    {
        Content,
        None
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItemLink link)
        {
            Link = link;
        }

        public BarItemLink Link { get; }
    }

    /// <summary>
    /// One place where an item is shown.
    /// </summary>
    public class BarItemLink
    {
        internal readonly BarItem Item;
        internal readonly bool BeginGroup;

        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public string Caption
        {
            get { return Item.Caption; }
        }

        /// <summary>
        /// Adds the link's view to a strip or menu, after a separator when it begins a group.
        /// </summary>
        internal void AddView(ToolStripItemCollection items, bool inMenu)
        {
            if (BeginGroup && items.Count > 0)
            {
                items.Add(new ToolStripSeparator());
            }
            items.Add(Item.NewView(this, inMenu));
        }
    }

    /// <summary>
    /// The links of a menu, bar or page group, in order.
    /// </summary>
    public class BarItemLinkCollection
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly Action changed;

        internal BarItemLinkCollection(Action changed)
        {
            this.changed = changed;
        }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            links.Add(link);
            changed?.Invoke();
            return link;
        }

        internal void Clear()
        {
            links.Clear();
            changed?.Invoke();
        }

        internal void AddViews(ToolStripItemCollection items, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                link.AddView(items, inMenu);
            }
        }
    }

    public abstract class BarItem
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "";
        Image glyph;
        BarItemLinkAlignment alignment;
        BarItemPaintStyle paintStyle;
        BarItemVisibility visibility;
        int width;

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image LargeGlyph { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Refresh(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Refresh(); }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; Refresh(); }
        }

        public BarItemPaintStyle PaintStyle
        {
            get { return paintStyle; }
            set { paintStyle = value; Refresh(); }
        }

        /// <summary>
        /// Never hides every link of the item.
        /// </summary>
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Refresh(); }
        }

        /// <summary>
        /// Fixed width of the item's links (0: as wide as their content).
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; Refresh(); }
        }

        /// <summary>
        /// Height of the item's first shown link (0 while it is not shown).
        /// </summary>
        public int Height
        {
            get
            {
                views.RemoveAll(v => v.IsDisposed);
                return views.Count > 0 ? views[0].Height : 0;
            }
        }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>
        /// Makes the control item that shows a link, wired to raise the item's events.
        /// </summary>
        internal ToolStripItem NewView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateView(inMenu);
            view.Tag = link;
            view.Click += delegate { ItemClick?.Invoke(this, new ItemClickEventArgs(link)); };
            view.DoubleClickEnabled = true;
            view.DoubleClick += delegate { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(link)); };
            view.MouseDown += delegate { ItemPress?.Invoke(this, new ItemClickEventArgs(link)); };
            views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        /// <summary>
        /// Shows the item's current state on one of its views.
        /// </summary>
        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = caption;
            view.Image = glyph;
            view.Visible = visibility != BarItemVisibility.Never;
            view.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (glyph == null || paintStyle == BarItemPaintStyle.Caption)
            {
                view.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                view.DisplayStyle = caption == "" ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            }
            if (width > 0)
            {
                view.AutoSize = false;
                view.Width = width;
            }
        }

        /// <summary>
        /// Empties a strip or menu, disposing the views it held.
        /// </summary>
        internal static void ClearItems(ToolStripItemCollection items)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem child in items)
            {
                old.Add(child);
            }
            items.Clear();
            old.ForEach(child => child.Dispose());
        }

        /// <summary>
        /// Shows the item's current state on all its views.
        /// </summary>
        internal void Refresh()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (ToolStripItem view in views)
            {
                UpdateView(view);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;

        /// <summary>
        /// Shows the item pressed (checked).
        /// </summary>
        public bool Down
        {
            get { return down; }
            set { down = value; Refresh(); }
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ToolStripButton button = view as ToolStripButton;
            if (button != null)
            {
                button.Checked = down;
            }
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = down;
            }
        }
    }

    public class BarCheckItem : BarItem
    {
    }

    /// <summary>
    /// A text (and image) that is shown, not pressed.
    /// </summary>
    public class BarStaticItem : BarItem
    {
        StringAlignment textAlignment = StringAlignment.Center;

        public BarStaticItemSize AutoSize { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; Refresh(); }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.TextAlign = textAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>
    /// Where a sub-menu shows an item.
    /// </summary>
    public class LinkPersistInfo
    {
        internal readonly BarItemLink Link;

        public LinkPersistInfo(BarItem item)
        {
            Link = new BarItemLink(item, false);
        }
    }

    /// <summary>
    /// An item that opens a sub-menu of links.
    /// </summary>
    public class BarSubItem : BarItem
    {
        readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public List<LinkPersistInfo> LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The sub-menu is built again each time it opens, so it shows the links as they are then.
            void Fill()
            {
                ClearItems(view.DropDownItems);
                foreach (LinkPersistInfo info in linksPersistInfo)
                {
                    info.Link.AddView(view.DropDownItems, true);
                }
            }
            Fill();
            view.DropDownOpening += delegate { Fill(); };
            return view;
        }
    }

    /// <summary>
    /// An item showing a gallery; here the gallery lists the skins, and picking one makes it the
    /// active skin.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
        readonly InRibbonGallery gallery = new InRibbonGallery();

        public InRibbonGallery Gallery
        {
            get { return gallery; }
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            void Fill()
            {
                ClearItems(view.DropDownItems);
                foreach (string name in gallery.SkinNames)
                {
                    ToolStripMenuItem skin = new ToolStripMenuItem(name);
                    skin.Checked = name == LookAndFeel.UserLookAndFeel.Default.SkinName;
                    skin.Click += delegate
                    {
                        LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin.Text);
                        Refresh();
                    };
                    view.DropDownItems.Add(skin);
                }
            }
            Fill();
            view.DropDownOpening += delegate { Fill(); };
            return view;
        }

        /// <summary>
        /// Without a caption the item shows the active skin's name.
        /// </summary>
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (Caption == "")
            {
                view.Text = LookAndFeel.UserLookAndFeel.Default.SkinName;
            }
        }
    }

    /// <summary>
    /// The gallery of a RibbonGalleryBarItem.
    /// </summary>
    public class InRibbonGallery
    {
        readonly List<Ribbon.GalleryItemGroup> groups = new List<Ribbon.GalleryItemGroup>();

        /// <summary>
        /// The skin names the gallery lists.
        /// </summary>
        internal readonly List<string> SkinNames = new List<string>();

        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public Ribbon.Gallery.ItemCheckMode ItemCheckMode { get; set; }

        public List<Ribbon.GalleryItemGroup> Groups
        {
            get { return groups; }
        }
    }
}
