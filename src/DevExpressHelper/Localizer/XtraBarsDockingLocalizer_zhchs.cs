using DevExpress.XtraBars.Docking;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the dock manager strings that Language.ActiveChinese makes active; every id
    /// gets the base wording.
    /// </summary>
    public class XtraBarsDockingLocalizer_zhchs : DockManagerResLocalizer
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
