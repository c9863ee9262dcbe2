using DevExpress.XtraGrid.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Simplified Chinese localizer for the grid strings. It takes effect once
    /// Language.ActiveChinese makes it the active localizer.
    /// </summary>
    public class GridLocalizer_zhchs : GridResLocalizer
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
        /// Returns the Chinese text for a GridStringId; an id without a case gets the base wording.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.FindControlFindButton:
                    return "查找";
                case GridStringId.FindControlClearButton:
                    return "清除";
            }
            return base.GetLocalizedString(id);
        }
    }
}
