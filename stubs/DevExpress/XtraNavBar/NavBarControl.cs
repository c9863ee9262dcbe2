// Stand-in for the DevExpress WinForms suite: the navigation pane. Its groups' headers are drawn
// one per row at the bottom; the active group's container fills the space above them. Clicking a
// header makes its group active. Collapsed narrows the pane to its headers, Expanded widens it to
// ExpandedWidth.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// DevExpress's flags also include AllowDrag and AllowDrop; this stub has only Default and
    /// None.
    /// </summary>
    public enum NavBarDragDrop
    {
        Default,
        None
    }

    /// <summary>
    /// DevExpress also has a Small value.
    /// </summary>
    public enum NavBarImage
    {
        Default,
        Large
    }

    /// <summary>
    /// DevExpress has further group styles, such as SmallIconsText and LargeIconsList; this stub
    /// keeps only two.
    /// </summary>
    public enum NavBarGroupStyle
    {
        Default,
        ControlContainer
    }

    public enum NavPaneState
    {
        Expanded,
        Collapsed
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup
    {
        public string Caption { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public Image LargeImage { get; set; }
        public string Name { get; set; }
        public Image SmallImage { get; set; }
    }

    public class OptionsNavPane
    {
        readonly NavBarControl owner;
        NavPaneState navPaneState;

        internal OptionsNavPane(NavBarControl owner)
        {
            this.owner = owner;
        }

        public int ExpandedWidth { get; set; }

        public NavPaneState NavPaneState
        {
            get { return navPaneState; }
            set
            {
                navPaneState = value;
                owner.Width = value == NavPaneState.Collapsed ? NavBarControl.CollapsedWidth : ExpandedWidth > 0 ? ExpandedWidth : owner.Width;
                owner.PerformLayout();
                owner.Invalidate();
            }
        }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        internal const int CollapsedWidth = 32;
        const int HeaderHeight = 28;
        readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        readonly OptionsNavPane optionsNavPane;
        NavBarGroup activeGroup;

        public NavBarControl()
        {
            optionsNavPane = new OptionsNavPane(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public int NavigationPaneGroupClientHeight { get; set; }
        /// <summary>
        /// View is only stored here, and painting always uses the simple header layout below,
        /// whereas in DevExpress this value chooses the pane's paint style.
        /// </summary>
        public ViewInfo.SkinNavigationPaneViewInfoRegistrator View { get; set; }

        /// <summary>
        /// Groups is a plain List here, so adding a group raises no event and neither lays out nor
        /// repaints the pane; DevExpress uses a collection that notifies the control.
        /// </summary>
        public List<NavBarGroup> Groups
        {
            get { return groups; }
        }

        public OptionsNavPane OptionsNavPane
        {
            get { return optionsNavPane; }
        }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                activeGroup = value;
                PerformLayout();
                Invalidate();
            }
        }

        bool Collapsed
        {
            get { return optionsNavPane.NavPaneState == NavPaneState.Collapsed; }
        }

        Rectangle HeaderBounds(int index)
        {
            return new Rectangle(0, Height - (groups.Count - index) * HeaderHeight, Width, HeaderHeight);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (NavBarGroup group in groups)
            {
                if (group.ControlContainer == null)
                {
                    continue;
                }
                bool shown = group == activeGroup && !Collapsed;
                if (shown)
                {
                    group.ControlContainer.Bounds = new Rectangle(0, 0, Width, Math.Max(0, Height - groups.Count * HeaderHeight));
                }
                group.ControlContainer.Visible = shown;
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < groups.Count; i++)
            {
                NavBarGroup group = groups[i];
                Rectangle header = HeaderBounds(i);
                e.Graphics.FillRectangle(group == activeGroup ? SystemBrushes.ControlLight : SystemBrushes.Control, header);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                int x = header.X + 4;
                Image image = group.SmallImage;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, new Rectangle(x, header.Y + (HeaderHeight - 16) / 2, 16, 16));
                    x += 20;
                }
                if (!Collapsed)
                {
                    TextRenderer.DrawText(e.Graphics, group.Caption, Font, new Rectangle(x, header.Y, header.Right - x, HeaderHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            for (int i = 0; i < groups.Count; i++)
            {
                if (HeaderBounds(i).Contains(e.Location))
                {
                    ActiveGroup = groups[i];
                    break;
                }
            }
            base.OnMouseClick(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            PerformLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>
    /// Selects the navigation-pane view of a NavBarControl.
    /// </summary>
    public class SkinNavigationPaneViewInfoRegistrator
    {
    }
}
