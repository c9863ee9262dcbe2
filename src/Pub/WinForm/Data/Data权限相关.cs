/*
 * Empty DataSet named Data权限相关; it defines no tables of its own.
 */
using System.Data;

namespace Pub.WinForm.Data
{
    /// <summary>
    /// 权限相关数据集(主窗体的系统模块数据)
    /// </summary>
    public class Data权限相关 : DataSet
    {
        public Data权限相关()
        {
            DataSetName = "Data权限相关";
        }
    }
}
