// Stand-in for the DevExpress WinForms suite: an image list filled from a resource stream.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>
    /// The images of an ImageCollection as its resource holds them: one PNG strip of square
    /// images side by side (each as wide as the strip is high).
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamer.Converter))]
    public class ImageCollectionStreamer
    {
        internal readonly List<Image> Images = new List<Image>();

        ImageCollectionStreamer(byte[] png)
        {
            using (Bitmap strip = new Bitmap(new MemoryStream(png)))
            {
                int size = strip.Height;
                for (int x = 0; size > 0 && x + size <= strip.Width; x += size)
                {
                    Images.Add(strip.Clone(new Rectangle(x, 0, size, size), strip.PixelFormat));
                }
            }
        }

        /// <summary>
        /// Reads the streamer from the resource's bytes.
        /// </summary>
        class Converter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                byte[] png = value as byte[];
                return png != null ? new ImageCollectionStreamer(png) : base.ConvertFrom(context, culture, value);
            }
        }
    }

    /// <summary>
    /// The images of an ImageCollection, each with an optional key.
    /// </summary>
    public class Images
    {
        readonly List<Image> list = new List<Image>();
        readonly List<string> keys = new List<string>();

        internal void Load(IEnumerable<Image> images)
        {
            list.Clear();
            keys.Clear();
            foreach (Image image in images)
            {
                list.Add(image);
                keys.Add("");
            }
        }

        /// <summary>
        /// Names the image at index; the index must hold an image.
        /// </summary>
        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        readonly Images images = new Images();

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public ImageCollectionStreamer ImageStream
        {
            set { images.Load(value.Images); }
        }

        public Images Images
        {
            get { return images; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
