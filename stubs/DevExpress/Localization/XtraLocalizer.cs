// Stand-in for the DevExpress WinForms suite: the localizer base that every component's
// localizer derives from.
using System;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// Supplies a component's user-interface strings, keyed by its string-id enum T. Each T has one
    /// active localizer; the built-in text of an id is the Description its enum member carries, else
    /// its enum name.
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
        /// The text for an id: its member's Description, else its enum name (a number for ids
        /// without a name).
        /// </summary>
        public virtual string GetLocalizedString(T id)
        {
            FieldInfo member = typeof(T).GetField(id.ToString());
            DescriptionAttribute text = member == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute));
            return text != null ? text.Description : id.ToString();
        }
    }
}
