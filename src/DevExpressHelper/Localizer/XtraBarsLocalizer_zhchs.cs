using DevExpress.XtraBars.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the toolbar, menu and ribbon strings that Language.ActiveChinese makes active;
    /// every id gets the base wording.
    /// </summary>
    public class XtraBarsLocalizer_zhchs : BarResLocalizer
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
