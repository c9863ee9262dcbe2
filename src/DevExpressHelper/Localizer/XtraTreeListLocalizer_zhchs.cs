using DevExpress.XtraTreeList.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Localizer for the tree list strings that Language.ActiveChinese makes active; every id gets
    /// the base wording.
    /// </summary>
    public class XtraTreeListLocalizer_zhchs : TreeListResLocalizer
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
