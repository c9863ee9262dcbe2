/*
 * Image helpers: one scales an image to a given size, and one builds a site's favicon address from
 * a link.
 */
using System;
namespace Pub.EX6.Win
{
    /// <summary>
    /// 对图片相关操作辅助类.
    /// 如：根据Link(url)获取图标地址
    /// </summary>
    public class ImageHelper
    {

        #region GetScaleImage
        /// <summary>
        /// 将图片缩放到指定大小
        /// </summary>
        /// <param name="image"></param>
        /// <param name="size">指定图大小</param>
        /// <returns></returns>
        public static System.Drawing.Bitmap GetScaleImage(System.Drawing.Image image, System.Drawing.Size size)
        {
            // Stretches the image to exactly the given width and height, without keeping the
            // aspect ratio.
            return new System.Drawing.Bitmap(image, size.Width, size.Height);
        }
        #endregion

        #region GetFaviconIcon
        /// <summary>
        /// 根据url获取图标url地址(http://{域名或IP}/favicon.ico))
        /// </summary>
        /// <param name="link"></param>
        /// <returns></returns>
        public static string GetFaviconIconPath(string link)
        {
            link = ObjectHelper.GetCorrectUrl(link);
            string[] s = link.Split('/');
            if (s.Length > 1)
            {
                return string.Format("http://{0}/favicon.ico", s[2]);
            }
            return null;
        }
        #endregion

    }
}
