// Stand-in for the DevExpress WinForms suite: the localizer base that every component's
// localizer derives from.
namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// Supplies a component's user-interface strings, keyed by its string-id enum T. Each T has one
    /// active localizer; the built-in text of an id is its enum name.
    /// </summary>
    public class XtraLocalizer<T> where T : struct
    {
        /// <summary>
        /// The localizer the component asks for its strings (one per T); this base one until the
        /// application sets another.
        /// </summary>
        public static XtraLocalizer<T> Active { get; set; } = new XtraLocalizer<T>();

        /// <summary>
        /// Name of the language this localizer supplies.
        /// </summary>
        public virtual string Language
        {
            get { return "English"; }
        }

        /// <summary>
        /// The text for an id: its enum name (a number for ids without a name).
        /// </summary>
        public virtual string GetLocalizedString(T id)
        {
            return id.ToString();
        }
    }
}
