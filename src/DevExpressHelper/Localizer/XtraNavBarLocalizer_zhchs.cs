using DevExpress.XtraNavBar;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the navigation bar strings that Language.ActiveChinese makes active; every id
    /// gets the base wording.
    /// </summary>
    public class XtraNavBarLocalizer_zhchs : NavBarResLocalizer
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
