// Stand-in for the DevExpress WinForms suite: the tab control. It draws one header row at the top:
// a header per page (its image, text and, where ShowCloseButton is True, a close button at the
// right end), then the custom header buttons at the right end of the row. Clicking a header
// selects its page, its close button raises CloseButtonClick with a PageEventArgs, a custom
// header button raises CustomHeaderButtonClick. The selected page fills PageClientBounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPagesAndTabControlHeader
    }

    [Flags]
    public enum TabButtons
    {
        None = 0,
        Prev = 1,
        Next = 2,
        Close = 4,
        DropDown = 8
    }

    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    /// <summary>
    /// A page of an XtraTabControl; its controls show while it is the selected page.
    /// </summary>
    public class XtraTabPage : Panel
    {
        DefaultBoolean showCloseButton = DefaultBoolean.Default;
        Image image;

        public DefaultBoolean ShowCloseButton
        {
            get { return showCloseButton; }
            set { showCloseButton = value; TabControl?.Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; TabControl?.Invalidate(); }
        }

        /// <summary>
        /// The tab control holding the page, null while it is in none.
        /// </summary>
        public XtraTabControl TabControl
        {
            get { return Parent as XtraTabControl; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TabControl?.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && TabControl != null)
            {
                TabControl.TabPages.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The pages of an XtraTabControl, in header order.
    /// </summary>
    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> list = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public XtraTabPage this[int index]
        {
            get { return list[index]; }
        }

        internal int IndexOf(XtraTabPage page)
        {
            return list.IndexOf(page);
        }

        public bool Contains(XtraTabPage page)
        {
            return list.Contains(page);
        }

        /// <summary>
        /// Adds the page at the end; the first page becomes the selected one.
        /// </summary>
        public void Add(XtraTabPage page)
        {
            if (list.Contains(page))
            {
                return;
            }
            list.Add(page);
            page.Visible = false;
            owner.Controls.Add(page);
            if (owner.SelectedTabPage == null)
            {
                owner.SelectedTabPage = page;
            }
            owner.PagesChanged();
        }

        /// <summary>
        /// Takes the page out; when it was selected, the page now at its place (or the last) is.
        /// </summary>
        public void Remove(XtraTabPage page)
        {
            int index = list.IndexOf(page);
            if (index < 0)
            {
                return;
            }
            list.RemoveAt(index);
            owner.Controls.Remove(page);
            if (owner.SelectedTabPage == page)
            {
                owner.SelectedTabPage = list.Count > 0 ? list[Math.Min(index, list.Count - 1)] : null;
            }
            owner.PagesChanged();
        }

        /// <summary>
        /// Moves the page to position newIndex.
        /// </summary>
        public void Move(int newIndex, XtraTabPage page)
        {
            if (list.Remove(page))
            {
                list.Insert(Math.Max(0, Math.Min(newIndex, list.Count)), page);
                owner.PagesChanged();
            }
        }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 24;
        const int ButtonSize = 16;
        readonly XtraTabPageCollection tabPages;
        readonly List<CustomHeaderButton> customHeaderButtons = new List<CustomHeaderButton>();
        XtraTabPage selectedTabPage;

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public BorderStyles BorderStyle { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtons HeaderButtons { get; set; }

        public List<CustomHeaderButton> CustomHeaderButtons
        {
            get { return customHeaderButtons; }
        }

        public XtraTabPageCollection TabPages
        {
            get { return tabPages; }
        }

        /// <summary>
        /// The page shown; only a page of this control can be selected.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return selectedTabPage; }
            set
            {
                if (value != null && !tabPages.Contains(value))
                {
                    return;
                }
                selectedTabPage = value;
                PagesChanged();
            }
        }

        /// <summary>
        /// The area below the header row where the selected page is shown.
        /// </summary>
        public Rectangle PageClientBounds
        {
            get
            {
                return new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
            }
        }

        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        /// <summary>
        /// Finds the page whose header holds the point (in this control's coordinates).
        /// </summary>
        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            for (int i = 0; i < tabPages.Count; i++)
            {
                if (HeaderBounds(i).Contains(point))
                {
                    return new XtraTabHitInfo(tabPages[i]);
                }
            }
            return new XtraTabHitInfo(null);
        }

        internal void PagesChanged()
        {
            PerformLayout();
            Invalidate();
        }

        static bool HasCloseButton(XtraTabPage page)
        {
            return page.ShowCloseButton == DefaultBoolean.True;
        }

        /// <summary>
        /// The header of page index: headers sit side by side from the left, each as wide as its
        /// image, text and close button.
        /// </summary>
        Rectangle HeaderBounds(int index)
        {
            int x = 0;
            for (int i = 0; ; i++)
            {
                XtraTabPage page = tabPages[i];
                int width = TextRenderer.MeasureText(page.Text, Font).Width + 12;
                if (page.Image != null)
                {
                    width += ButtonSize + 2;
                }
                if (HasCloseButton(page))
                {
                    width += ButtonSize + 2;
                }
                if (i == index)
                {
                    return new Rectangle(x, 0, width, HeaderHeight);
                }
                x += width;
            }
        }

        /// <summary>
        /// The close button at the right end of a page's header.
        /// </summary>
        static Rectangle CloseButtonBounds(Rectangle header)
        {
            return new Rectangle(header.Right - ButtonSize - 4, header.Top + (header.Height - ButtonSize) / 2, ButtonSize, ButtonSize);
        }

        /// <summary>
        /// The visible custom header buttons, from the right end of the header row leftwards.
        /// </summary>
        IEnumerable<KeyValuePair<CustomHeaderButton, Rectangle>> CustomButtonBounds()
        {
            int right = Width - 2;
            foreach (CustomHeaderButton button in customHeaderButtons)
            {
                if (!button.Visible)
                {
                    continue;
                }
                int width = button.Width > 0 ? button.Width : ButtonSize + 4;
                right -= width;
                yield return new KeyValuePair<CustomHeaderButton, Rectangle>(button, new Rectangle(right, (HeaderHeight - ButtonSize) / 2, width, ButtonSize));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            for (int i = 0; i < tabPages.Count; i++)
            {
                XtraTabPage page = tabPages[i];
                page.Bounds = PageClientBounds;
                page.Visible = page == selectedTabPage;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            for (int i = 0; i < tabPages.Count; i++)
            {
                XtraTabPage page = tabPages[i];
                Rectangle header = HeaderBounds(i);
                if (page == selectedTabPage)
                {
                    g.FillRectangle(SystemBrushes.Window, header);
                }
                g.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                int x = header.X + 6;
                if (page.Image != null)
                {
                    g.DrawImage(page.Image, new Rectangle(x, (HeaderHeight - ButtonSize) / 2, ButtonSize, ButtonSize));
                    x += ButtonSize + 2;
                }
                TextRenderer.DrawText(g, page.Text, Font, new Rectangle(x, 0, header.Right - x, HeaderHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                if (HasCloseButton(page))
                {
                    Rectangle close = CloseButtonBounds(header);
                    g.DrawLine(SystemPens.ControlText, close.Left + 4, close.Top + 4, close.Right - 4, close.Bottom - 4);
                    g.DrawLine(SystemPens.ControlText, close.Right - 4, close.Top + 4, close.Left + 4, close.Bottom - 4);
                }
            }
            foreach (KeyValuePair<CustomHeaderButton, Rectangle> button in CustomButtonBounds())
            {
                Rectangle r = button.Value;
                if (button.Key.Image != null)
                {
                    g.DrawImage(button.Key.Image, r);
                }
                else
                {
                    Point c = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
                    g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 3) });
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                XtraTabPage page = CalcHitInfo(e.Location).Page;
                if (page != null)
                {
                    SelectedTabPage = page;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (KeyValuePair<CustomHeaderButton, Rectangle> button in CustomButtonBounds())
                {
                    if (button.Value.Contains(e.Location))
                    {
                        if (button.Key.Enabled)
                        {
                            CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(button.Key));
                        }
                        base.OnMouseClick(e);
                        return;
                    }
                }
                for (int i = 0; i < tabPages.Count; i++)
                {
                    XtraTabPage page = tabPages[i];
                    if (HasCloseButton(page) && CloseButtonBounds(HeaderBounds(i)).Contains(e.Location))
                    {
                        CloseButtonClick?.Invoke(this, new PageEventArgs(page));
                        break;
                    }
                }
            }
            base.OnMouseClick(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    /// <summary>
    /// A button in a tab control's header row.
    /// </summary>
    public class CustomHeaderButton
    {
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            DevExpress.XtraEditors.ImageLocation imageLocation, Image image, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            Image = image;
        }

        public string Caption { get; }
        internal int Width { get; }
        internal bool Enabled { get; }
        internal bool Visible { get; }
        internal Image Image { get; }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class XtraTabHitInfo
    {
        internal XtraTabHitInfo(XtraTabPage page)
        {
            Page = page;
        }

        /// <summary>
        /// The page whose header is at the point, null when there is none.
        /// </summary>
        public XtraTabPage Page { get; }
    }

    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button)
        {
            Button = button;
        }

        public Buttons.CustomHeaderButton Button { get; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
