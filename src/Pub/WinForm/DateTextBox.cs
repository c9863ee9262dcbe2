/*
 * Date picker that shows and edits its value in the yyyy-MM-dd pattern.
 */
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 日期输入框: 按 yyyy-MM-dd 输入或从日历选择日期(Value)
    /// </summary>
    public class DateTextBox : DateTimePicker
    {
        public DateTextBox()
        {
            this.Format = DateTimePickerFormat.Custom;
            this.CustomFormat = "yyyy-MM-dd";
        }
    }
}
