/*
 * Composites a panel's child images itself: an optional background image, then each child
 * PictureBox image blended with its own transparency, then glowing captions for
 * TransImagesPanelItem children. While painting at run time each child PictureBox is hidden, so
 * its window no longer draws or takes the mouse. The panel's mouse overrides therefore hit-test
 * every TransImagesPanelItem that has an Image against the cursor and forward enter, click,
 * double-click, down, up, move and leave calls to it. Every public setter stores its value and
 * invalidates, so all drawing happens in OnPaint from the fields and the children's current
 * properties.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 使用透明图片叠加的Panel
    /// </summary>
    public partial class TransImagesPanel : Panel
    {
        #region 私有变量
        /// <summary>
        /// Layout for the background image when it is drawn with a nonzero background transparency.
        /// With transparency 0 the image is always stretched over the client area and this mode
        /// isn't read.
        /// </summary>
        private PictureBoxSizeMode __BackGroundImageSizeMode = PictureBoxSizeMode.StretchImage;
        /// <summary>
        /// Default transparency percent for child images. It is used when an item's own values are
        /// negative, or when the child is a plain PictureBox without a Tag. 0 is opaque and 100
        /// fully transparent; values outside 0..100 are clamped only at paint time.
        /// </summary>
        private int __Opacity;
        /// <summary>
        /// Transparency percent for the background image, on the same scale as __Opacity. 0 selects
        /// the plain draw path, with no remap table and no alpha matrix.
        /// </summary>
        private int __BackImageOpacity;
        #endregion

        #region 必须变量
        /// <summary>
        /// Background image, drawn first in OnPaint under every child; null skips the background
        /// layer. The panel keeps the reference only and never disposes it.
        /// </summary>
        private Image __bakImage = null;
        #endregion

        public TransImagesPanel()
        {
            InitializeComponent();
            // With these styles, the background, child images and captions are composed off screen
            // in OnPaint and shown in one step.
            SetStyle(ControlStyles.UserPaint | //自绘
                ControlStyles.AllPaintingInWmPaint | //不擦除背景以减少闪烁
                ControlStyles.DoubleBuffer, true); //双缓冲
            // Applies the style bits just set, so they take effect even when a window handle
            // already exists.
            UpdateStyles();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
        }

        /// <summary>
        /// 按钮透明度设置
        /// </summary>
        public int p_Opacity
        {
            get
            {
                return __Opacity;
            }
            set
            {
                __Opacity = value;
                // The next OnPaint recomputes every child alpha that falls back to this value. The
                // setter does no range check.
                Invalidate();
            }
        }
        
        /// <summary>
        /// 背景透明度设置
        /// </summary>
        public int p_BackGroundImageOpacity
        {
            get
            {
                return __BackImageOpacity;
            }
            set
            {
                __BackImageOpacity = value;
                // Repaints so the background is redrawn with the new alpha. Switching between 0
                // and a nonzero value also switches between the plain stretched draw and the
                // size-mode draw.
                Invalidate();
            }
        }

        /// <summary>
        /// Forwards a double-click to every TransImagesPanelItem with an Image that lies under the
        /// cursor. The point comes from MouseEx.CurrentPointToClient for each item rather than from
        /// e.X and e.Y, and it is tested against the item's ClientRectangle. Overlapping items all
        /// receive the call, in Controls order, and each gets SetMouseEnter before the event
        /// itself.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Items without an Image are skipped here and never see mouse events, even if they
            // have a selected image or a caption.
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is TransImagesPanelItem && (Controls[i] as TransImagesPanelItem).Image != null)
                {
                    TransImagesPanelItem itm = Controls[i] as TransImagesPanelItem;
                    Point pt_S = MouseEx.CurrentPointToClient(itm);
                    if (itm.ClientRectangle.Contains(pt_S))
                    {
                        // 获取坐标检测与那一个重叠        
                        itm.SetMouseEnter(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                        // Passes the panel event's button, click count and wheel delta, but with
                        // the position converted for the item.
                        itm.SetMouseDoubleClick(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                    }
                }
            }
            // The base call runs after forwarding, so the panel's own DoubleClick handlers see the
            // event after the items do.
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Uses the same hit test and forwarding as OnMouseDoubleClick, ending in SetMouseClick.
        /// When no item contains the cursor, only the base handler runs.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is TransImagesPanelItem && (Controls[i] as TransImagesPanelItem).Image != null)
                {
                    TransImagesPanelItem itm = Controls[i] as TransImagesPanelItem;
                    Point pt_S = MouseEx.CurrentPointToClient(itm);
                    if (itm.ClientRectangle.Contains(pt_S))
                    {
                        // 获取坐标检测与那一个重叠        
                        itm.SetMouseEnter(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                        itm.SetMouseClick(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                    }
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Forwards the press to each hit item, after SetMouseEnter. The hit test is redone for
        /// every event, so an item that got SetMouseDown does not get the matching SetMouseUp if
        /// the cursor has left it before release.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is TransImagesPanelItem && (Controls[i] as TransImagesPanelItem).Image != null)
                {
                    TransImagesPanelItem itm = Controls[i] as TransImagesPanelItem;
                    Point pt_S = MouseEx.CurrentPointToClient(itm);
                    if (itm.ClientRectangle.Contains(pt_S))
                    {
                        // 获取坐标检测与那一个重叠        
                        itm.SetMouseEnter(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                        itm.SetMouseDown(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                    }
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Forwards the release only to items under the cursor at release time, each after
        /// SetMouseEnter.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is TransImagesPanelItem && (Controls[i] as TransImagesPanelItem).Image != null)
                {
                    TransImagesPanelItem itm = Controls[i] as TransImagesPanelItem;
                    Point pt_S = MouseEx.CurrentPointToClient(itm);
                    if (itm.ClientRectangle.Contains(pt_S))
                    {
                        // 获取坐标检测与那一个重叠        
                        itm.SetMouseEnter(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                        itm.SetMouseUp(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                    }
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Runs on every move. Items under the cursor get SetMouseEnter and then OnMouseMoving;
        /// every other item with an Image gets SetMouseLeave. Enter and leave are therefore sent
        /// again on each move, not only when the cursor crosses an edge, so the item methods see
        /// repeated calls.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is TransImagesPanelItem && (Controls[i] as TransImagesPanelItem).Image != null)
                {
                    TransImagesPanelItem itm = Controls[i] as TransImagesPanelItem;
                    Point pt_S = MouseEx.CurrentPointToClient(itm);
                    if (itm.ClientRectangle.Contains(pt_S))
                    {
                        // 获取坐标检测与那一个重叠        
                        itm.SetMouseEnter(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                        itm.OnMouseMoving(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta);
                    }
                    else
                    {
                        itm.SetMouseLeave(e.Button, e.Clicks, pt_S.X, pt_S.Y, e.Delta); // 不释放里面本身自动的操作,自动释放操作内部另外处理
                    }
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The background layouts for StretchImage, CenterImage and Zoom derive from
            // ClientRectangle, so a resize repaints the whole panel.
            Invalidate();
        }

        /// <summary>
        /// Paints three layers: the background image, then each child's image with its computed
        /// transparency, then that child's caption. Children are processed in Controls order, so a
        /// later entry's image and caption are drawn over earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // In design mode nothing custom is painted and the child PictureBoxes are not hidden,
            // so the designer shows them as ordinary controls.
            if (SysInfo.IsDesignMode) { return; }

            #region 背景图
            if (__bakImage != null)
            {
                // Transparency 0 takes the plain path. The image is stretched to the client area
                // with no attributes, __BackGroundImageSizeMode is ignored and pure green is left
                // unchanged.
                if (__BackImageOpacity == 0)
                {
                    // 不透明度
                    e.Graphics.DrawImage(__bakImage, this.ClientRectangle);
                }
                else
                {
                    // 透明度
                    ImageAttributes _imageAttributes;

                    ColorMap colorMap;
                    ColorMap[] colorMapArray;

                    float alpha;
                    float[][] colorMatrixElements;
                    ColorMatrix wholeImageColorMatrix;

                    _imageAttributes = new ImageAttributes();
                    colorMap = new ColorMap();
                    // The remap table turns opaque pure green (A 255, R 0, G 255, B 0) into fully
                    // transparent pixels, so that exact colour acts as a cut-out in the image.
                    colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
                    colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
                    colorMapArray = new ColorMap[] { colorMap };
                    _imageAttributes.SetRemapTable(colorMapArray, ColorAdjustType.Bitmap);
                    // Converts the transparency percent to an alpha factor: clamp percent/100 into
                    // 0..1, then invert it. Example: 30 gives 0.3 and then alpha 0.7, so each
                    // pixel keeps 70% of its own alpha. 150 clamps to 1, giving alpha 0, which
                    // draws nothing visible.
                    alpha = (float)__BackImageOpacity;
                    alpha /= 100;
                    if (alpha > 1) { alpha = 1; }
                    if (alpha < 0) { alpha = 0; }
                    alpha = 1 - alpha;

                    // This is an identity matrix except for the alpha row, which multiplies each
                    // pixel's alpha by the computed factor; the colour channels pass through
                    // unchanged.
                    colorMatrixElements = new float[][] { 
                                        new float[] { 1,  0,  0,  0, 0},
                                        new float[] { 0,  1,  0,  0, 0},
                                        new float[] { 0,  0,  1,  0, 0},
                                        new float[] { 0,  0,  0,  alpha, 0},
                                        new float[] { 0,  0,  0,  0, 1}};

                    wholeImageColorMatrix = new ColorMatrix(colorMatrixElements);

                    _imageAttributes.SetColorMatrix(wholeImageColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    // Each case draws the whole source image into a computed destination
                    // rectangle, with the remap and alpha attributes applied. A mode outside these
                    // five draws no background.
                    switch (__BackGroundImageSizeMode)
                    {
                        // Draws at natural size from the client's top-left, cut off by the panel
                        // edges when the image is larger.
                        case PictureBoxSizeMode.Normal:
                            //直接贴图
                            e.Graphics.DrawImage(__bakImage, 
                                new Rectangle(ClientRectangle.Left, ClientRectangle.Top, __bakImage.Width, __bakImage.Height), 
                                0,0,
                                __bakImage.Width,__bakImage.Height, 
                                GraphicsUnit.Pixel,
                                _imageAttributes);
                            break;
                        case PictureBoxSizeMode.CenterImage:
                            //居中
                            {
                                //背景图范围
                                int r1_left = ClientRectangle.Left;
                                int r1_top = ClientRectangle.Top;
                                int r1_width = ClientRectangle.Width;
                                int r1_height = ClientRectangle.Height;
                                //图像大小
                                int r2_width = __bakImage.Width;
                                int r2_height = __bakImage.Height;
                                //贴图位置
                                int r2_left = r1_left + (r1_width - r2_width) / 2;
                                int r2_top = r1_top + (r1_height - r2_height) / 2;
                                e.Graphics.DrawImage(__bakImage, 
                                    new Rectangle(r2_left, r2_top, r2_width, r2_height), 
                                    0, 0,
                                    __bakImage.Width, __bakImage.Height, 
                                    GraphicsUnit.Pixel,
                                    _imageAttributes);
                            }
                            break;
                        // Fills the client area and distorts the aspect ratio when the shapes
                        // differ.
                        case PictureBoxSizeMode.StretchImage:
                            //拉伸
                            e.Graphics.DrawImage(__bakImage, 
                                new Rectangle(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width, ClientRectangle.Height),
                                0, 0,
                                __bakImage.Width, __bakImage.Height, 
                                GraphicsUnit.Pixel,
                                _imageAttributes);
                            break;
                        // Only draws at natural size here, the same as Normal; the panel itself is
                        // not resized.
                        case PictureBoxSizeMode.AutoSize:
                            //自动大小
                            //直接贴图
                            e.Graphics.DrawImage(__bakImage, 
                                new Rectangle(ClientRectangle.Left, ClientRectangle.Top, __bakImage.Width, __bakImage.Height), 
                                0,0, 
                                __bakImage.Width,__bakImage.Height, 
                                GraphicsUnit.Pixel,
                                _imageAttributes);
                            break;
                        case PictureBoxSizeMode.Zoom:
                            //增加Zoom效果,按背景大小拉伸,但是图像的宽度与高度不会变形!
                            {
                                //背景图范围
                                int r1_left = ClientRectangle.Left;
                                int r1_top = ClientRectangle.Top;
                                int r1_width = ClientRectangle.Width;
                                int r1_height = ClientRectangle.Height;

                                //图片尺寸与背景图尺寸的比较,伸缩比例
                                float lWidthRatio = (float)r1_width / (float)__bakImage.Width;
                                float lHeightRatio = (float)r1_height / (float)__bakImage.Height;
                                // Takes the smaller scale so the whole image fits. Example: client
                                // 200x100 and image 400x100 give ratios 0.5 and 1.0, so the scale
                                // is 0.5, the drawn size 200x50 and the top offset (100 - 50) / 2
                                // = 25. The int casts truncate the sizes.
                                lWidthRatio = lWidthRatio < lHeightRatio ? lWidthRatio : lHeightRatio;

                                //图像大小
                                int r2_height = (int)(__bakImage.Height * lWidthRatio);
                                int r2_width = (int)(__bakImage.Width * lWidthRatio);//保持宽高比

                                //贴图位置
                                int r2_left = r1_left + (r1_width - r2_width) / 2;
                                int r2_top = r1_top + (r1_height - r2_height) / 2;

                                //贴图位置
                                e.Graphics.DrawImage(__bakImage, 
                                    new Rectangle(r2_left, r2_top, r2_width, r2_height), 
                                    0, 0, 
                                    __bakImage.Width, __bakImage.Height, 
                                    GraphicsUnit.Pixel, 
                                    _imageAttributes);
                            }
                            break;
                    }
                    // The attributes object is built anew on each paint and released here.
                    _imageAttributes.Dispose();
                }
            }
            #endregion

            // Child layer loop. A child may be a TransImagesPanelItem, a PictureBox, or both. A
            // child that is not a PictureBox draws no image here, but an item still gets its
            // caption.
            for (int i = 0; i < Controls.Count; i++)
            {
                TransImagesPanelItem sendButPlus = null; // 内部按钮
                if (Controls[i] is TransImagesPanelItem)
                {
                    sendButPlus = Controls[i] as TransImagesPanelItem;
                }

                PictureBox _img = null;
                if (Controls[i] is PictureBox)
                {
                    _img = Controls[i] as PictureBox;
                    // Hiding takes the child's own window out of drawing and mouse input, which
                    // leaves the panel as the only painter and the receiver of mouse events.
                    // Visible is written only while it is true, so later paints leave it alone.
                    if (!SysInfo.IsDesignMode && _img.Visible)
                    {
                        _img.Visible = false;
                    }
                }
                // Drawing checks Image, not Visible, so a child keeps being painted while hidden.
                // To stop drawing a child, clear its Image or remove it from Controls.
                if (_img != null && _img.Image != null)
                {
                    ImageAttributes _imageAttributes;

                    ColorMap colorMap;
                    ColorMap[] colorMapArray;

                    float alpha;
                    float[][] colorMatrixElements;
                    ColorMatrix wholeImageColorMatrix;

                    _imageAttributes = new ImageAttributes();
                    colorMap = new ColorMap();
                    colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
                    colorMap.NewColor = Color.FromArgb(0, 0, 0, 0);
                    colorMapArray = new ColorMap[] { colorMap };
                    _imageAttributes.SetRemapTable(colorMapArray, ColorAdjustType.Bitmap);
                    
                    //获取透明度的值
                    alpha = (float)__Opacity;
                    if (sendButPlus != null)
                    {
                        if (sendButPlus.p_IsSelected == true && sendButPlus.p_SelectedOpacity >= 0)
                        {
                            alpha = (float)sendButPlus.p_SelectedOpacity;
                        }
                        else if (sendButPlus.p_Opacity >= 0)
                        {
                            alpha = (float)sendButPlus.p_Opacity;
                        }
                    }
                    else if (_img.Tag != null)
                    {
                        //作为图像绘图使用,直接读取Tag参数(透明度设置内容)
                        float.TryParse(_img.Tag.ToString(), out alpha);
                    }
                    // Uses the same clamp and inversion as the background: a percent of 100 or
                    // more is invisible, and 0 or less is opaque.
                    alpha /= 100;
                    if (alpha > 1) { alpha = 1; }
                    if (alpha < 0) { alpha = 0; }
                    alpha = 1 - alpha;

                    colorMatrixElements = new float[][] { 
                                    new float[] { 1,  0,  0,  0, 0},
                                    new float[] { 0,  1,  0,  0, 0},
                                    new float[] { 0,  0,  1,  0, 0},
                                    new float[] { 0,  0,  0,  alpha, 0},
                                    new float[] { 0,  0,  0,  0, 1}};

                    wholeImageColorMatrix = new ColorMatrix(colorMatrixElements);

                    _imageAttributes.SetColorMatrix(wholeImageColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    //以上代码,设置按钮的背景透明度,与背景色无影响!

                    if ((_img is TransImagesPanelItem) && (sendButPlus.p_SelectedImage != null && sendButPlus.p_IsSelected))
                    {
                        //按照选择图片绘图!
                        Image lowOldImg = sendButPlus.p_SelectedImage;
                        switch (_img.SizeMode)
                        {
                            // Child rectangles use _img.Left and _img.Top, the child's location in
                            // panel coordinates, because the panel draws on its own Graphics.
                            case PictureBoxSizeMode.Normal:
                                //直接贴图
                                e.Graphics.DrawImage(lowOldImg, new Rectangle(_img.Left, _img.Top, lowOldImg.Width, lowOldImg.Height), 0, 0, lowOldImg.Width, lowOldImg.Height, GraphicsUnit.Pixel, _imageAttributes);
                                break;
                            case PictureBoxSizeMode.CenterImage:
                                //居中贴图
                                {
                                    //控件位置
                                    int r1_left = _img.Left;
                                    int r1_top = _img.Top;
                                    int r1_width = _img.Width;
                                    int r1_height = _img.Height;

                                    //图像大小
                                    int r2_width = lowOldImg.Width;
                                    int r2_height = lowOldImg.Height;

                                    //贴图位置
                                    int r2_left = r1_left + (r1_width - r2_width) / 2;
                                    int r2_top = r1_top + (r1_height - r2_height) / 2;

                                    e.Graphics.DrawImage(lowOldImg, new Rectangle(r2_left, r2_top, r2_width, r2_height), 0, 0, lowOldImg.Width, lowOldImg.Height, GraphicsUnit.Pixel, _imageAttributes);
                                }
                                break;
                            case PictureBoxSizeMode.StretchImage:
                                //拉伸贴图
                                e.Graphics.DrawImage(lowOldImg, new Rectangle(_img.Left, _img.Top, _img.Width, _img.Height), 0, 0, lowOldImg.Width, lowOldImg.Height, GraphicsUnit.Pixel, _imageAttributes);
                                break;
                            case PictureBoxSizeMode.AutoSize:
                                //自动贴图(该模式不存在)
                                e.Graphics.DrawImage(lowOldImg, new Rectangle(_img.Left, _img.Top, lowOldImg.Width, lowOldImg.Height), 0, 0, lowOldImg.Width, lowOldImg.Height, GraphicsUnit.Pixel, _imageAttributes);
                                break;
                            case PictureBoxSizeMode.Zoom:
                                //增加Zoom效果,按控件大小拉伸,但是图像的宽度与高度不会变形!
                                {
                                    //控件位置
                                    int r1_left = _img.Left;
                                    int r1_top = _img.Top;
                                    int r1_width = _img.Width;
                                    int r1_height = _img.Height;

                                    //图片尺寸与控件尺寸的比较,伸缩比例
                                    float lWidthRatio = (float)r1_width / (float)lowOldImg.Width;
                                    float lHeightRatio = (float)r1_height / (float)lowOldImg.Height;
                                    // Scales to fit inside the child's bounds while keeping the
                                    // aspect ratio, using the same arithmetic as the background
                                    // Zoom case.
                                    lWidthRatio = lWidthRatio < lHeightRatio ? lWidthRatio : lHeightRatio;

                                    //图像大小
                                    int r2_height = (int)(lowOldImg.Height * lWidthRatio);
                                    int r2_width = (int)(lowOldImg.Width * lWidthRatio);//保持宽高比

                                    //贴图位置
                                    int r2_left = 0;
                                    // The position starts at the panel origin and stays there only
                                    // when the alignment matches none of the nine values checked
                                    // below.
                                    int r2_top = 0;
                                    if (sendButPlus != null)
                                    {
                                        // p_ImageZoomAlignment only picks the column, and the Top,
                                        // Middle or Bottom part is ignored. Left pins the image to
                                        // the child's top-left, Center centres it on both axes,
                                        // and Right pins it to the bottom-right. Example: a child
                                        // 80x40 at (10, 10) with drawn size 40x40 gives (10, 10)
                                        // for left, (30, 10) for centre and (50, 10) for right.
                                        if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopLeft ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleLeft ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomLeft)
                                        {
                                            r2_left = r1_left;
                                            r2_top = r1_top;
                                        }
                                        else if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopCenter ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleCenter ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomCenter)
                                        {
                                            r2_left = r1_left + (r1_width - r2_width) / 2;
                                            r2_top = r1_top + (r1_height - r2_height) / 2;
                                        }
                                        else if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopRight ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleRight ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomRight)
                                        {
                                            r2_left = r1_left + (r1_width - r2_width);
                                            r2_top = r1_top + (r1_height - r2_height);
                                        }
                                    }
                                    else
                                    {
                                        // Without an item, the zoomed image is centred, as the
                                        // background Zoom case does.
                                        r2_left = r1_left + (r1_width - r2_width) / 2;
                                        r2_top = r1_top + (r1_height - r2_height) / 2;
                                    }

                                    //贴图位置
                                    e.Graphics.DrawImage(lowOldImg, new Rectangle(r2_left, r2_top, r2_width, r2_height), 0, 0, lowOldImg.Width, lowOldImg.Height, GraphicsUnit.Pixel, _imageAttributes);
                                }
                                break;
                        }
                    }
                    else
                    {
                        #region 原有绘图方式,不支持ImageIndex属性
                        // Draws the child's own Image with the same five layouts as the
                        // selected-image branch above, so a layout change has to be made in both
                        // places to keep them alike.
                        switch (_img.SizeMode)
                        {
                            case PictureBoxSizeMode.Normal:
                                //直接贴图
                                e.Graphics.DrawImage(_img.Image, 
                                    new Rectangle(_img.Left, _img.Top, _img.Image.Width, _img.Image.Height), 
                                    0, 0, 
                                    _img.Image.Width, _img.Image.Height,
                                    GraphicsUnit.Pixel,
                                    _imageAttributes);
                                break;
                            case PictureBoxSizeMode.CenterImage:
                                //居中贴图
                                {
                                    //控件位置
                                    int r1_left = _img.Left;
                                    int r1_top = _img.Top;
                                    int r1_width = _img.Width;
                                    int r1_height = _img.Height;
                                    //图像大小
                                    int r2_width = _img.Image.Width;
                                    int r2_height = _img.Image.Height;
                                    //贴图位置
                                    int r2_left = r1_left + (r1_width - r2_width) / 2;
                                    int r2_top = r1_top + (r1_height - r2_height) / 2;
                                    e.Graphics.DrawImage(_img.Image, 
                                        new Rectangle(r2_left, r2_top, r2_width, r2_height), 
                                        0, 0, 
                                        _img.Image.Width, _img.Image.Height, 
                                        GraphicsUnit.Pixel, 
                                        _imageAttributes);
                                }
                                break;
                            case PictureBoxSizeMode.StretchImage:
                                //拉伸贴图
                                e.Graphics.DrawImage(_img.Image,
                                    new Rectangle(_img.Left, _img.Top, _img.Width, _img.Height), 
                                    0, 0, 
                                    _img.Image.Width, _img.Image.Height, 
                                    GraphicsUnit.Pixel,
                                    _imageAttributes);
                                break;
                            // Draws at the image's natural size from the child's top-left, and the
                            // child's bounds do not clip it.
                            case PictureBoxSizeMode.AutoSize:
                                //自动贴图(该模式不存在)
                                e.Graphics.DrawImage(_img.Image, 
                                    new Rectangle(_img.Left, _img.Top, _img.Image.Width, _img.Image.Height), 
                                    0, 0, 
                                    _img.Image.Width, _img.Image.Height, 
                                    GraphicsUnit.Pixel,
                                    _imageAttributes);
                                break;
                            case PictureBoxSizeMode.Zoom:
                                //增加Zoom效果,按控件大小拉伸,但是图像的宽度与高度不会变形!
                                {
                                    //控件位置
                                    int r1_left = _img.Left;
                                    int r1_top = _img.Top;
                                    int r1_width = _img.Width;
                                    int r1_height = _img.Height;

                                    //图片尺寸与控件尺寸的比较,伸缩比例
                                    float lWidthRatio = (float)r1_width / (float)_img.Image.Width;
                                    float lHeightRatio = (float)r1_height / (float)_img.Image.Height;
                                    lWidthRatio = lWidthRatio < lHeightRatio ? lWidthRatio : lHeightRatio;

                                    //图像大小
                                    int r2_height = (int)(_img.Image.Height * lWidthRatio);
                                    int r2_width = (int)(_img.Image.Width * lWidthRatio);//保持宽高比

                                    //贴图位置
                                    int r2_left = 0;
                                    int r2_top = 0;
                                    if (sendButPlus != null)
                                    {
                                        if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopLeft ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleLeft ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomLeft)
                                        {
                                            r2_left = r1_left;
                                            r2_top = r1_top;
                                        }
                                        else if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopCenter ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleCenter ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomCenter)
                                        {
                                            r2_left = r1_left + (r1_width - r2_width) / 2;
                                            r2_top = r1_top + (r1_height - r2_height) / 2;
                                        }
                                        else if (sendButPlus.p_ImageZoomAlignment == ContentAlignment.TopRight ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.MiddleRight ||
                                            sendButPlus.p_ImageZoomAlignment == ContentAlignment.BottomRight)
                                        {
                                            r2_left = r1_left + (r1_width - r2_width);
                                            r2_top = r1_top + (r1_height - r2_height);
                                        }
                                    }
                                    else
                                    {
                                        r2_left = r1_left + (r1_width - r2_width) / 2;
                                        r2_top = r1_top + (r1_height - r2_height) / 2;
                                    }

                                    //贴图位置
                                    e.Graphics.DrawImage(_img.Image, 
                                        new Rectangle(r2_left, r2_top, r2_width, r2_height), 
                                        0, 0,
                                        _img.Image.Width, _img.Image.Height,
                                        GraphicsUnit.Pixel, 
                                        _imageAttributes);
                                }
                                break;
                        }
                        #endregion
                    }
                    // Attributes are built and released once per child on every paint.
                    _imageAttributes.Dispose();
                }

                // A caption is drawn for any item whose caption isn't the empty string, even when
                // the item has no image. It goes over that item's image, using the item's bounds,
                // font, colours, glow size and alignment.
                if (sendButPlus != null && sendButPlus.p_Caption != "")
                {
                    //绘制透明文字
                    DrawingX.DrawGlowText(e.Graphics,
                        sendButPlus.p_Caption,
                        sendButPlus.p_Font,
                        sendButPlus.p_ForeColor,
                        sendButPlus.p_GlowColor,
                        sendButPlus.p_GlowSize,
                        sendButPlus.Left,
                        sendButPlus.Top,
                        sendButPlus.Width,
                        sendButPlus.Height,
                        sendButPlus.p_ContentAlignment);
                }
            }
        }

        /// <summary>
        /// 设定背景图片
        /// </summary>
        public System.Drawing.Image p_BackGroundImage
        {
            set
            {
                __bakImage = value;
                // The image is kept by reference, so later changes to its pixels show only after
                // something else invalidates the panel.
                Invalidate();
            }
            get
            {
                return __bakImage;
            }
        }
        
        /// <summary>
        /// 图像绘图大小模式
        /// </summary>
        public PictureBoxSizeMode p_BackGroundImageSizeMode
        {
            get
            {
                return __BackGroundImageSizeMode;
            }
            set
            {
                __BackGroundImageSizeMode = value;
                // The mode is read only on the nonzero-transparency path, so with
                // p_BackGroundImageOpacity 0 this repaint looks the same.
                Invalidate();
            }
        }
    }
}
