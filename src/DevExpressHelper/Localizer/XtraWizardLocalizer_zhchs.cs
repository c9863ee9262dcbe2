using DevExpress.XtraWizard.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the wizard strings that Language.ActiveChinese makes active; every id gets the
    /// base wording.
    /// </summary>
    public class XtraWizardLocalizer_zhchs : WizardResLocalizer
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
