using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 数据选择框: 从数据源(DataSource, DisplayMember显示, ValueMember取值)中选择一项, 不能随意输入
    /// </summary>
    public class DataSelector : ComboBox
    {
        public DataSelector()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
