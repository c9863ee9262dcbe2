using DevExpress.XtraEditors.Controls;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Simplified Chinese localizer for the editor strings. It takes effect once
    /// Language.ActiveChinese makes it the active localizer.
    /// </summary>
    public class XtraEditorsLocalizer_zhchs : EditorsResLocalizer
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
        /// Returns the Chinese text for an EditorsStringId; an id without a case gets the base wording.
        /// </summary>
        public override string GetLocalizedString(EditorsStringId id)
        {
            switch (id)
            {
                case EditorsStringId.XtraMessageBoxOkButtonText:
                    return "确定";
                case EditorsStringId.XtraMessageBoxCancelButtonText:
                    return "取消";
                case EditorsStringId.XtraMessageBoxYesButtonText:
                    return "是";
                case EditorsStringId.XtraMessageBoxNoButtonText:
                    return "否";
            }
            return base.GetLocalizedString(id);
        }
    }
}
