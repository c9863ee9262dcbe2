using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 数据表编辑网格: 显示并编辑绑定的DataTable(DataSource), 可增删行
    /// </summary>
    public class DataTableEditor : DataGridView
    {
    }
}
