/*
 * Checks how ImageHelper builds favicon URLs and scales images.
 */
using System.Drawing;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class ImageHelperTests
    {
        [Fact]
        public void GetFaviconIconPath_TakesTheHostWithOrWithoutAScheme()
        {
            // The scheme becomes http and the path is dropped, while a bare host keeps its port.
            Assert.Equal("http://www.example.com/favicon.ico", ImageHelper.GetFaviconIconPath("https://www.example.com/a/b.aspx"));
            Assert.Equal("http://10.0.0.5:8080/favicon.ico", ImageHelper.GetFaviconIconPath("10.0.0.5:8080/index.htm"));
        }

        [Fact]
        public void GetScaleImage_StretchesToTheGivenSize()
        {
            // Scaling 10×20 to 32×16 shows the aspect ratio is not kept.
            using (Bitmap src = new Bitmap(10, 20))
            using (Bitmap scaled = ImageHelper.GetScaleImage(src, new Size(32, 16)))
            {
                Assert.Equal(new Size(32, 16), scaled.Size);
            }
        }
    }
}
