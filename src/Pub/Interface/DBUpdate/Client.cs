/*
 * Runs a database update package against the current catalog. The parameterless overload lets the
 * user pick a file and hands its path to the path overload, which reads the whole file as text,
 * runs it in one ExecuteBatchSql call and then logs the catalog and file name.
 */
using System.IO;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.DataAccess;

namespace Pub.Interface.DBUpdate
{
    /// <summary>
    /// 数据库更新客户端: 在当前账套上运行数据库更新包
    /// </summary>
    public class Client
    {
        /// <summary>
        /// 选择一个数据库更新包并运行; 没有选择时返回false, 运行完成返回true, 出错时抛出异常
        /// </summary>
        public bool UpdateDBFromPackage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "选择数据库更新包";
                dlg.Filter = "数据库更新包 (*.sql)|*.sql|所有文件 (*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                return UpdateDBFromPackage(dlg.FileName);
            }
        }

        /// <summary>
        /// 运行数据库更新包v_PackageFile: 以GO行分隔的SQL批, 依次在当前账套上执行; 运行完成返回true
        /// </summary>
        public bool UpdateDBFromPackage(string v_PackageFile)
        {
            string v_SQL = File.ReadAllText(v_PackageFile);
            new DataBase().ExecuteBatchSql(v_SQL);
            // The log entry is reached only after the batch returns, so a package that throws
            // leaves no entry.
            State.AddLog("数据库更新", "账套" + DataBase.CurrentCatalog + "运行更新包" + Path.GetFileName(v_PackageFile));
            return true;
        }
    }
}
