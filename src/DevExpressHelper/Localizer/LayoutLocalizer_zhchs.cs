using DevExpress.XtraLayout.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the layout control strings that Language.ActiveChinese makes active; every id
    /// gets the base wording.
    /// </summary>
    public class LayoutLocalizer_zhchs : LayoutResLocalizer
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
