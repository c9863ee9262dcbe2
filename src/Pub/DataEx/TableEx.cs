/*
 * Selects DataTable rows whose column equals a string, building a DataTable.Select filter
 * expression.
 */
using System.Data;

namespace Pub.DataEx
{
    /// <summary>
    /// DataTable辅助类
    /// </summary>
    public static class TableEx
    {
        /// <summary>
        /// 查找列值等于value的行
        /// </summary>
        public static DataRow[] SelecteRows(DataTable table, string column, string value)
        {
            // The brackets allow column names with spaces, doubled quotes keep a value like O'Neil
            // valid, and a null value filters on ''.
            return table.Select("[" + column + "]='" + (value ?? "").Replace("'", "''") + "'");
        }
    }
}
