// Stand-in for the DevExpress WinForms suite: panels, split container, splitter and button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// DevExpress also has Panel2, which hides Panel1; this stub offers only Both and Panel1.
    /// </summary>
    public enum SplitPanelVisibility
    {
        Both,
        Panel1
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// NoBorder draws no frame; the other styles a single line.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas in DevExpress they bracket a
        /// batch of property changes during initialization.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>
    /// This is a plain WinForms Button, so it draws and behaves like one, unlike DevExpress's
    /// SimpleButton, which is a skin-painted control that does not derive from Button.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// One of the two panels of a SplitContainerControl. Setting Panel1's width (side by side) or
    /// height (one above the other) moves the splitter.
    /// </summary>
    public class SplitGroupPanel : Panel
    {
        readonly SplitContainerControl owner;

        internal SplitGroupPanel(SplitContainerControl owner)
        {
            this.owner = owner;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (owner != null && !owner.LayingOut && this == owner.Panel1)
            {
                if (owner.Horizontal && (specified & BoundsSpecified.Width) != 0)
                {
                    owner.SplitterPosition = width;
                }
                if (!owner.Horizontal && (specified & BoundsSpecified.Height) != 0)
                {
                    owner.SplitterPosition = height;
                }
                return;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>
    /// Two panels side by side (Horizontal) or one above the other, with a splitter between them
    /// that the mouse drags. SplitterPosition is Panel1's width or height; PanelVisibility Panel1
    /// hides Panel2 and gives Panel1 the whole control.
    /// </summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int SplitterSize = 5;
        readonly SplitGroupPanel panel1;
        readonly SplitGroupPanel panel2;
        bool horizontal = true;
        int splitterPosition = 100;
        SplitPanelVisibility panelVisibility;
        bool dragging;

        public SplitContainerControl()
        {
            panel1 = new SplitGroupPanel(this);
            panel2 = new SplitGroupPanel(this);
            Controls.Add(panel1);
            Controls.Add(panel2);
        }

        internal bool LayingOut { get; private set; }

        public SplitGroupPanel Panel1
        {
            get { return panel1; }
        }

        public SplitGroupPanel Panel2
        {
            get { return panel2; }
        }

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; PerformLayout(); }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = Math.Max(0, value); PerformLayout(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; PerformLayout(); }
        }

        Rectangle SplitterBounds
        {
            get
            {
                return horizontal ? new Rectangle(splitterPosition, 0, SplitterSize, Height)
                    : new Rectangle(0, splitterPosition, Width, SplitterSize);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            LayingOut = true;
            try
            {
                Rectangle all = ClientRectangle;
                if (panelVisibility == SplitPanelVisibility.Panel1)
                {
                    panel1.Bounds = all;
                    panel2.Visible = false;
                }
                else
                {
                    // Panel2 is placed before Panel1, so the handlers Panel1's resize runs already
                    // see Panel2's child at its real size.
                    Rectangle splitter = SplitterBounds;
                    if (horizontal)
                    {
                        panel2.Bounds = new Rectangle(splitter.Right, 0, Math.Max(0, all.Width - splitter.Right), all.Height);
                        panel1.Bounds = new Rectangle(0, 0, splitter.Left, all.Height);
                    }
                    else
                    {
                        panel2.Bounds = new Rectangle(0, splitter.Bottom, all.Width, Math.Max(0, all.Height - splitter.Bottom));
                        panel1.Bounds = new Rectangle(0, 0, all.Width, splitter.Top);
                    }
                    panel2.Visible = true;
                }
            }
            finally
            {
                LayingOut = false;
            }
            base.OnLayout(levent);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dragging = panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location))
            {
                Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            }
            else if (!dragging)
            {
                Cursor = Cursors.Default;
            }
            if (dragging)
            {
                SplitterPosition = horizontal ? e.X : e.Y;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
