using DevExpress.XtraScheduler.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the scheduler extensions strings that Language.ActiveChinese makes active;
    /// every id gets the base wording.
    /// </summary>
    public class XtraSchedulerExtensions_zhchs : SchedulerExtensionsResLocalizer
    {
        /// <summary>
        /// Display name of this localizer's language.
        /// </summary>
        public override string Language
        {
            get
            {
                return "简体中文";
            }
        }
    }
}
