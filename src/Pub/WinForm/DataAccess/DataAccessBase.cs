using System;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 数据访问类的基类: 在当前服务器、当前账套上执行SQL的DataBase对象
    /// </summary>
    public abstract class DataAccessBase : IDisposable
    {
        private readonly DataBase __DataBase = new DataBase();

        /// <summary>
        /// 当前账套的数据库访问对象
        /// </summary>
        public DataBase DataBase
        {
            get { return __DataBase; }
        }

        /// <summary>
        /// 每条SQL自行打开和关闭连接, 没有要释放的资源
        /// </summary>
        public void Dispose()
        {
        }
    }
}
