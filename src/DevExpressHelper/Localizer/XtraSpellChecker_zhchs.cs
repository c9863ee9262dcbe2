using DevExpress.XtraSpellChecker.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Simplified Chinese localizer for the spell checker strings. It takes effect once
    /// Language.ActiveChinese makes it the active localizer.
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

        /// <summary>
        /// Returns the Chinese text for a SpellCheckerStringId. No id has a translation yet, so every id
        /// falls through to the base localizer and shows the component's default wording; a
        /// translation is added as a case of a switch placed before the base call.
        /// </summary>
        public override string GetLocalizedString(SpellCheckerStringId id)
        {
            return base.GetLocalizedString(id);
        }
    }
}
