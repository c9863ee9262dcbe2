using DevExpress.XtraBars.Docking2010;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the document manager (Docking2010) strings that Language.ActiveChinese makes
    /// active; every id gets the base wording.
    /// </summary>
    public class XtraBarsDocking2010Localizer_zhchs : DocumentManagerResLocalizer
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
