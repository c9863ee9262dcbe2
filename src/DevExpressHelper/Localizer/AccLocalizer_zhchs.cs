using DevExpress.Accessibility;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the UI Automation (accessibility) names strings that Language.ActiveChinese
    /// makes active; every id gets the base wording.
    /// </summary>
    public class AccLocalizer_zhchs : AccResLocalizer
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
