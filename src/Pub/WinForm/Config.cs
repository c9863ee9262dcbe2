using Pub.WinForm.DataAccess;

namespace Pub.WinForm
{
    /// <summary>
    /// 系统配置: 当前账套CONFIG表中的参数
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 当前子系统编码(主程序为"01")
        /// </summary>
        public static string 子系统编码 { get; set; } = "";

        /// <summary>
        /// 读取系统配置参数的值, 没有该参数时为""
        /// </summary>
        public static string 获取系统配置(string 参数)
        {
            object v = new DataBase().GetScalarBySql("SELECT 参数值 FROM CONFIG WHERE 参数=@p0", 参数 ?? "");
            return v == null ? "" : v.ToString();
        }
    }
}
