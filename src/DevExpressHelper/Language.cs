/*
 * Installs a Chinese-language localizer as the active localizer for each DevExpress component
 * library, one static Active assignment per library, and then sets the default appearance font.
 * Everything runs inside one try block with an empty catch, so a failure is never reported.
 */
using DevExpressHelper.Localizer;
using System.Drawing;

namespace DevExpressHelper
{
    /// <summary>
    /// 语言国际化处理器
    /// </summary>
    public class Language
    {
        /// <summary>
        /// Each assignment replaces a process-wide static localizer. Calling this once, before
        /// DevExpress controls are created, covers every later control. Calling it again simply
        /// installs fresh localizer instances.
        /// </summary>
        public static void ActiveChinese()
        {
            // If any localizer constructor or assignment throws, every assignment after it is
            // skipped, including the default font at the end, and the caller is not told. The
            // order of these steps therefore decides what survives a failure.
            try
            {
                //语言国际化处理器

                #region DevExpress.Accessibility.v12.1.dll
                //Microsoft UI Automation Localization
                DevExpress.Accessibility.AccLocalizer.Active = new AccLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraBars.v12.1.dll
                // Docking and Docking2010 for this same library are set separately near the end,
                // through their own localizer types.
                DevExpress.XtraBars.Localization.BarLocalizer.Active = new XtraBarsLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraCharts.v12.1.dll
                DevExpress.XtraCharts.Localization.ChartLocalizer.Active = new ChartLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraEditors.v12.1.dll
                DevExpress.XtraEditors.Controls.Localizer.Active = new XtraEditorsLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraGrid.v12.1.dll
                DevExpress.XtraGrid.Localization.GridLocalizer.Active = new GridLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraLayout.v12.1.dll
                DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = new LayoutLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraNavBar.v12.1.dll
                DevExpress.XtraNavBar.NavBarLocalizer.Active = new XtraNavBarLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraPivotGrid.v12.1.dll
                DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new XtraPivotGridLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraPrinting.v12.1.dll
                DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new XtraPrintingLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraReports.v12.1.dll
                DevExpress.XtraReports.Localization.ReportLocalizer.Active = new XtraReportsLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraRichEdit.v12.1.dll
                // Rich edit, its extensions and bar docking are set through the generic
                // XtraLocalizer<T>, keyed by their string-id enum, instead of a named localizer
                // class.
                DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraRichEdit.Localization.XtraRichEditStringId>.Active = new XtraRichEditLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraRichEdit.v12.1.Extensions.dll
                DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraRichEdit.Localization.RichEditExtensionsStringId>.Active = new XtraRichEditExtensionsLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraScheduler.v12.1.dll
                DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active = new XtraSchedulerLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraScheduler.v12.1.Extensions.dll
                DevExpress.XtraScheduler.Localization.SchedulerExtensionsLocalizer.Active = new XtraSchedulerExtensions_zhchs();
                #endregion

                #region DevExpress.XtraSpellChecker.v12.1.dll
                DevExpress.XtraSpellChecker.Localization.SpellCheckerLocalizer.Active = new XtraSpellChecker_zhchs();
                #endregion

                #region DevExpress.XtraTreeList.v12.1.dll
                DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = new XtraTreeListLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraVerticalGrid.v12.1.dll
                DevExpress.XtraVerticalGrid.Localization.VGridLocalizer.Active = new XtraVerticalGridLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraWizard.v12.1.dll
                DevExpress.XtraWizard.Localization.WizardLocalizer.Active = new XtraWizardLocalizer_zhchs();
                #endregion

                #region DevExpress.XtraBars.v12.1.dll Docking2010
                DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active = new XtraBarsDocking2010Localizer_zhchs();
                #endregion

                #region DevExpress.XtraBars.v12.1.dll Docking
                DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraBars.Docking.DockManagerStringId>.Active = new XtraBarsDockingLocalizer_zhchs();
                #endregion

                #region 默认字体
                // The font is set last, so it is applied only if every localizer assignment above
                // succeeded.
                try
                {
                    // This 9-point font becomes the default for DevExpress appearance objects that
                    // do not set their own font.
                    DevExpress.Utils.AppearanceObject.DefaultFont = new Font("宋体", 9F);
                }
                catch
                {
                    // This runs only if creating or assigning the first font threw. It then tries
                    // the second named font at the same size.
                    try
                    {
                        // If this also throws, the exception is swallowed and the default font is
                        // left unchanged.
                        DevExpress.Utils.AppearanceObject.DefaultFont = new Font("微软雅黑", 9F);
                    }
                    catch
                    {

                    }
                }
                #endregion

            }
            catch
            {

            }
        }
    }
}
