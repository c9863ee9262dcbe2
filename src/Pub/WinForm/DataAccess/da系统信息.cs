/*
 * Reads the most recently modified background-image record for a file name and returns either its
 * MD5 value or its bytes.
 */
namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 系统信息数据访问: 背景图片等
    /// </summary>
    public class da系统信息 : DataAccessBase
    {
        private const string __最新图片条件 = " FROM 背景图片 WHERE 图片名称=@p0 AND 修改时间=(SELECT MAX(修改时间) FROM 背景图片 WHERE 图片名称=@p0)";

        /// <summary>
        /// 该图片名称最新一张背景图片的MD5码, 没有时为""
        /// </summary>
        public string fn查询最新图片MD5码(string imageFileName)
        {
            object v = DataBase.GetScalarBySql("SELECT MD5" + __最新图片条件, fn图片名称(imageFileName));
            return v == null ? "" : v.ToString();
        }

        /// <summary>
        /// 该图片名称最新一张背景图片的内容, 没有时为null
        /// </summary>
        public byte[] fn查询最新图片内容(string imageFileName)
        {
            return DataBase.GetScalarBySql("SELECT 图片" + __最新图片条件, fn图片名称(imageFileName)) as byte[];
        }

        /// <summary>
        /// 保存时的图片名称: 空为默认背景, 以它的本机文件名Background.jpg保存
        /// </summary>
        private static string fn图片名称(string imageFileName)
        {
            // Null and empty names both become Background.jpg.
            return string.IsNullOrEmpty(imageFileName) ? "Background.jpg" : imageFileName;
        }
    }
}
