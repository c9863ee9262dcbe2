/*
 * A PictureBox that paints a glowing caption over itself and, in Zoom mode, draws its image
 * itself, scaled to fit and placed by a chosen alignment. Each appearance setter stores its value
 * and repaints both the control and its parent, so anything the parent draws behind or around the
 * item is refreshed too. Selection lives in one flag that is shared by the p_IsSelected property
 * and the Set* methods. Those methods let outside code replay mouse input on the item, and enter
 * and leave fire only when the flag actually changes. The enter and leave handlers repaint the
 * parent area under the item and swap the parent's cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.WinForm
{
    public class TransImagesPanelItem : PictureBox
    {
        /// <summary>
        /// Holds a selection image; OnPaint does not read it.
        /// </summary>
        private Image _SelectedImage = null;
        /// <summary>
        /// Selection flag. SetMouseEnter and SetMouseLeave write it directly without repainting,
        /// while p_IsSelected repaints.
        /// </summary>
        private bool _IsSelected = false;
        /// <summary>
        /// Places the caption text. It is separate from the alignment used for the zoomed image.
        /// </summary>
        private ContentAlignment _ContentAlignment = ContentAlignment.MiddleCenter;
        private ContentAlignment _ImageZoomAlignment = ContentAlignment.MiddleCenter;
        private Font _font = new Font("宋体", 9);
        private Color _GlowColor = Color.White;
        private int _GlowSize = 3;
        private Color _foreColor = SystemColors.ControlText;
        private string _caption = "";
        /// <summary>
        /// Keeps -1 until a caller sets a value. This class only stores it and hands it back.
        /// </summary>
        private int _Opacity = -1;
        private int _SelectedOpacity = -1;
        /// <summary>
        /// Cursors.Default means "leave the parent's cursor alone" in the enter and leave handlers.
        /// </summary>
        private Cursor _SelectedCursor = Cursors.Default;

        public TransImagesPanelItem()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints the caption first, then either draws the zoomed image itself and returns, or
        /// falls back to the base PictureBox painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // An empty caption skips the glow text entirely; the text is laid out over the whole
            // client area.
            if (p_Caption != "")
            {
                Pub.DrawingX.DrawGlowText(pe.Graphics, p_Caption, p_Font, p_ForeColor, p_GlowColor, p_GlowSize, 0, 0, this.Width, this.Height, p_ContentAlignment);
            }

            //以矩形框显示放大图片
            if (this.SizeMode == PictureBoxSizeMode.Zoom && this.Image != null)
            {
                Image img = this.Image;

                // Uses the smaller of the two axis ratios so the whole image fits. For a 200x100
                // control and a 400x100 image, the ratios are 0.5 and 1.0, so the scale is 0.5 and
                // the drawn size is 200x50.
                float scale = (float)this.Width / (float)img.Width;
                float fscale = (float)this.Height / (float)img.Height;
                scale = Math.Min(scale, fscale);

                int height = (int)(img.Height * scale);
                int width = (int)(img.Width * scale);
                int x = 0;
                int y = 0;

                // Only the horizontal part of the alignment is checked. Any left alignment pins
                // the image to the top-left corner, whatever its vertical part.
                if (_ImageZoomAlignment == ContentAlignment.BottomLeft || _ImageZoomAlignment == ContentAlignment.MiddleLeft || _ImageZoomAlignment == ContentAlignment.TopLeft)
                {
                    x = 0;
                    y = 0;
                }
                else if (_ImageZoomAlignment == ContentAlignment.BottomCenter || _ImageZoomAlignment == ContentAlignment.MiddleCenter || _ImageZoomAlignment == ContentAlignment.TopCenter)
                {
                    // Centers on both axes. In the 200x50 example this gives x = 0 and y = (100 -
                    // 50) / 2 = 25.
                    x = (this.Width - width) / 2;
                    y = (this.Height - height) / 2;
                }
                else if (_ImageZoomAlignment == ContentAlignment.BottomRight || _ImageZoomAlignment == ContentAlignment.MiddleRight || _ImageZoomAlignment == ContentAlignment.TopRight)
                {
                    // Any right alignment pins the image to the bottom-right corner.
                    x = this.Width - width;
                    y = this.Height - height;
                }

                //以矩形框大小显示放大图片
                pe.Graphics.DrawImage(img, new Rectangle(x, y, width, height), 0, 0, img.Width,
                    img.Height, GraphicsUnit.Pixel);
                // Returning here skips base.OnPaint, so PictureBox does not draw the image a
                // second time at its own zoom position.
                return;
            }

            base.OnPaint(pe);
        }

        /// <summary>
        /// Like the other appearance setters, this invalidates itself and then the parent, if the
        /// item has been added to one.
        /// </summary>
        public ContentAlignment p_ContentAlignment
        {
            get { return this._ContentAlignment; }
            set
            {
                this._ContentAlignment = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public ContentAlignment p_ImageZoomAlignment
        {
            get { return this._ImageZoomAlignment; }
            set
            {
                this._ImageZoomAlignment = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public Font p_Font
        {
            get { return this._font; }
            set
            {
                this._font = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public Color p_GlowColor
        {
            get { return this._GlowColor; }
            set
            {
                this._GlowColor = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public int p_GlowSize
        {
            get { return this._GlowSize; }
            set
            {
                this._GlowSize = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public Color p_ForeColor
        {
            get { return this._foreColor; }
            set
            {
                this._foreColor = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public string p_Caption
        {
            get { return this._caption; }
            set
            {
                this._caption = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        /// <summary>
        /// Unlike the other appearance setters, this one invalidates only the parent, not the
        /// control itself.
        /// </summary>
        public int p_Opacity
        {
            get { return this._Opacity; }
            set
            {
                this._Opacity = value;
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public Image p_SelectedImage
        {
            get { return this._SelectedImage; }
            set
            {
                this._SelectedImage = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        public int p_SelectedOpacity
        {
            get { return this._SelectedOpacity; }
            set
            {
                this._SelectedOpacity = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }

        /// <summary>
        /// Causes no repaint; the value takes effect on the next mouse enter.
        /// </summary>
        public Cursor p_SelectedCursor
        {
            get { return this._SelectedCursor; }
            set
            {
                this._SelectedCursor = value;
            }
        }

        public bool p_IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                this.Invalidate();
                if (this.Parent != null)
                {
                    this.Parent.Invalidate();
                }
            }
        }


        /// <summary>
        /// Builds MouseEventArgs from the raw values and calls the protected base handler, so
        /// outside code can raise this event as if real input had arrived.
        /// </summary>
        public void SetMouseDoubleClick(MouseButtons button, int clicks, int x, int y, int delta)
        {
            MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
            base.OnMouseDoubleClick(mouseEventArgs);
        }

        public void SetMouseClick(MouseButtons button, int clicks, int x, int y, int delta)
        {
            MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
            base.OnMouseClick(mouseEventArgs);
        }

        public void SetMouseDown(MouseButtons button, int clicks, int x, int y, int delta)
        {
            MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
            base.OnMouseDown(mouseEventArgs);
        }

        public void SetMouseUp(MouseButtons button, int clicks, int x, int y, int delta)
        {
            MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
            base.OnMouseUp(mouseEventArgs);
        }

        /// <summary>
        /// Fires enter only when moving from unselected to selected, so repeated calls while
        /// already selected do nothing. The MouseEventArgs is passed where an EventArgs is
        /// expected.
        /// </summary>
        public void SetMouseEnter(MouseButtons button, int clicks, int x, int y, int delta)
        {
            if (this._IsSelected == false)
            {
                this._IsSelected = true;
                MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
                this.OnMouseEnter(mouseEventArgs);
            }
        }

        /// <summary>
        /// The mirror of SetMouseEnter: it clears the flag and raises leave only if the item was
        /// selected.
        /// </summary>
        public void SetMouseLeave(MouseButtons button, int clicks, int x, int y, int delta)
        {
            if (this._IsSelected == true)
            {
                this._IsSelected = false;
                MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
                this.OnMouseLeave(mouseEventArgs);
            }
        }

        /// <summary>
        /// Forwards a synthetic mouse move through OnMouseMove. Unlike enter and leave, it has no
        /// selection guard.
        /// </summary>
        public void OnMouseMoving(MouseButtons button, int clicks, int x, int y, int delta)
        {
            MouseEventArgs mouseEventArgs = new MouseEventArgs(button, clicks, x, y, delta);
            this.OnMouseMove(mouseEventArgs);
        }

        #region InitializeComponent
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.MouseEnter += new EventHandler(TransImagesPanelItem_MouseEnter);
            this.MouseLeave += new EventHandler(TransImagesPanelItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs both for real enter events and for those raised by SetMouseEnter. It dereferences
        /// Parent without a check, so the item must be inside a container by then.
        /// </summary>
        void TransImagesPanelItem_MouseEnter(object sender, EventArgs e)
        {
            // Invalidates the parent rectangle that the item covers, and its child controls, so
            // the area behind and under the item is redrawn.
            this.Parent.Invalidate(new Rectangle(this.Location, this.Size), true);
            // Switches the parent's cursor only when a non-default selected cursor has been set.
            if (_SelectedCursor != Cursors.Default)
            {
                this.Parent.Cursor = _SelectedCursor;
            }

        }

        void TransImagesPanelItem_MouseLeave(object sender, EventArgs e)
        {
            this.Parent.Invalidate(new Rectangle(this.Location, this.Size), true);
            if (_SelectedCursor != Cursors.Default)
            {
                // Resets the parent cursor to Default rather than to the cursor it had before the
                // enter.
                this.Parent.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
