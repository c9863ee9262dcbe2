using DevExpress.XtraSpellChecker.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the spell checker strings that Language.ActiveChinese makes active; every id
    /// gets the base wording.
    /// </summary>
    public class XtraSpellChecker_zhchs : SpellCheckerResLocalizer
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
