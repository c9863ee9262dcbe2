using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
namespace Pub.EX6.Win
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class Global
    {
        /// <summary>
        /// 最后选中的可打印组件.
        /// </summary>
        private static IPrintable _CurrentPrintableComponent;
        /// <summary>
        /// 当前导出的组件
        /// </summary>
        private static IPrintable _CurrentExportComponent;
        /// <summary>
        /// 最后选中的RichEdit
        /// </summary>
        private static RichEditControl _CurrentRichEdit;
        /// <summary>
        /// 当前活动窗体菜单或模块名称
        /// </summary>
        private static string _CurrentModuleName;
        /// <summary>
        /// 当前操作的可打印对象
        /// </summary>
        public static IPrintable CurrentPrintableComponent
        {
            // There is no setter, so only Global can change this. It stays null until the field is
            // assigned inside Global.
            get { return _CurrentPrintableComponent; }
        }
        /// <summary>
        /// 当前导出的组件
        /// </summary>
        public static IPrintable CurrentExportComponent
        {
            // Read-only from outside, like CurrentPrintableComponent.
            get { return _CurrentExportComponent; }
        }
        /// <summary>
        /// 当前整理的RichEdit
        /// </summary>
        public static RichEditControl CurrentRichEdit
        {
            // Read-only from outside. It is null until Global assigns it.
            get { return _CurrentRichEdit; }
        }

        /// <summary>
        /// 当前活动窗体菜单或模块名称
        /// </summary>
        public static string CurrentModuleName
        {
            // Read-only from outside. It is null until Global assigns it.
            get { return _CurrentModuleName; }
        }
    }
}
