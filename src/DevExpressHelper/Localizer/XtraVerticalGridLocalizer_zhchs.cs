using DevExpress.XtraVerticalGrid.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the vertical grid strings that Language.ActiveChinese makes active; every id
    /// gets the base wording.
    /// </summary>
    public class XtraVerticalGridLocalizer_zhchs : VGridResLocalizer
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
