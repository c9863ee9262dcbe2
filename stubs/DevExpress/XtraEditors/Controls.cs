// Stand-in for the DevExpress WinForms suite: editor settings and in-place editors (repository
// items). Nothing is drawn from them here; they keep the values set on them.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// DevExpress defines more border styles than these three, such as Simple, Flat and Style3D.
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder,
        UltraFlat
    }

    public enum ButtonPredefines
    {
        Combo,
        Glyph
    }

    public enum TextEditStyles
    {
        Standard,
        HideTextEditor
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Kind is read-only and internal here, whereas DevExpress makes Kind a public property
        /// that can be set.
        /// </summary>
        internal ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        MiddleCenter
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool UseParentBackground { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItem
    {
        readonly List<EditorButton> buttons = new List<EditorButton>();

        public List<EditorButton> Buttons
        {
            get { return buttons; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }
}
