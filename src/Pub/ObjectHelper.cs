namespace Pub
{
    /// <summary>
    /// 对象辅助类
    /// </summary>
    public static class ObjectHelper
    {
        /// <summary>
        /// 补全网址: 没有协议头时加上"http://"
        /// </summary>
        public static string GetCorrectUrl(string url)
        {
            url = (url ?? "").Trim();
            if (url.IndexOf("://") < 0)
                url = "http://" + url;
            return url;
        }
    }
}
