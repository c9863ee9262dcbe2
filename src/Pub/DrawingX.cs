/*
 * Two GDI+ helpers. One draws text as a path, stroking it with narrower and more opaque
 * glow-coloured pens and then filling it with the fore colour. The other scales an image to fit a
 * fixed-size canvas, keeping its aspect ratio and centring it on a named background colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Pub
{
    /// <summary>
    /// 绘图辅助类
    /// </summary>
    public static class DrawingX
    {
        /// <summary>
        /// 在指定矩形内按对齐方式绘制带光晕的文字: 先以光晕色描出宽glowSize的轮廓, 再以前景色填充文字
        /// </summary>
        public static void DrawGlowText(Graphics g, string text, Font font, Color foreColor, Color glowColor, int glowSize, int x, int y, int width, int height, ContentAlignment align)
        {
            if (string.IsNullOrEmpty(text) || width <= 0 || height <= 0)
                return;
            using (StringFormat sf = new StringFormat())
            using (GraphicsPath path = new GraphicsPath())
            {
                int a = (int)align;
                // ContentAlignment: 1/2/4 top, 16/32/64 middle, 256/512/1024 bottom; each row left/center/right
                int col = (a & 0x111) != 0 ? 0 : ((a & 0x222) != 0 ? 1 : 2);
                // Together with the column masks, BottomRight (1024) gives row 2 and col 2, which
                // cast to StringAlignment.Far on both axes, since Near, Center and Far are 0, 1
                // and 2.
                int row = a < 16 ? 0 : (a < 256 ? 1 : 2);
                sf.Alignment = (StringAlignment)col;
                sf.LineAlignment = (StringAlignment)row;
                // AddString takes the em size in world units, so points are converted to pixels at
                // the device DPI: a 9 pt font at 96 DPI gives 12.
                path.AddString(text, font.FontFamily, (int)font.Style, g.DpiY * font.SizeInPoints / 72f, new Rectangle(x, y, width, height), sf);
                SmoothingMode old = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The widest pen draws first, since a pen of width 2i reaches i pixels each side;
                // with glowSize 3 and glow alpha 255, widths 6, 4 and 2 get alpha 63, 127 and 191.
                // A glowSize of 0 or less draws no glow, only the fill.
                for (int i = glowSize; i > 0; i--)
                {
                    // Outer rings are fainter, so the glow fades outwards.
                    int alpha = Math.Max(0, Math.Min(255, glowColor.A * (glowSize - i + 1) / (glowSize + 1)));
                    using (Pen pen = new Pen(Color.FromArgb(alpha, glowColor), i * 2))
                    {
                        pen.LineJoin = LineJoin.Round;
                        g.DrawPath(pen, path);
                    }
                }
                using (Brush brush = new SolidBrush(foreColor))
                {
                    g.FillPath(brush, path);
                }
                g.SmoothingMode = old;
            }
        }

        /// <summary>
        /// 生成缩略图: 按比例缩放居中放在width×height的底色(颜色名)上
        /// </summary>
        public static Image GetThumbnailImage(Image image, int width, int height, string bgColorName)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromName(bgColorName));
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The smaller ratio makes the whole image fit: 800×600 into 200×200 gives scale
                // 0.25, so a 200×150 image is drawn at y 25.
                float scale = Math.Min((float)width / image.Width, (float)height / image.Height);
                float w = image.Width * scale, h = image.Height * scale;
                g.DrawImage(image, (width - w) / 2, (height - h) / 2, w, h);
            }
            // The caller owns the returned bitmap and must dispose it.
            return bmp;
        }
    }
}
