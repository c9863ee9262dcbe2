// Stand-in for the DevExpress WinForms suite: appearance and tool-tip settings. Nothing is drawn
// from them here; they keep the values set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum ToolTipType
    {
        Standard,
        SuperTip
    }

    /// <summary>
    /// Colours and font of a painted element.
    /// </summary>
    public class AppearanceObject
    {
        static Font defaultFont = Control.DefaultFont;

        /// <summary>
        /// The font every appearance starts with.
        /// </summary>
        public static Font DefaultFont
        {
            get { return defaultFont; }
            set { defaultFont = value; }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ToolTipController
    {
        public ToolTipType ToolTipType { get; set; }
    }

    /// <summary>
    /// The form's tool-tip controller: keeps, per control, whether its tool tips may hold HTML.
    /// </summary>
    public class DefaultToolTipController : Component
    {
        readonly ToolTipController controller = new ToolTipController();
        readonly Dictionary<Control, DefaultBoolean> allowHtmlText = new Dictionary<Control, DefaultBoolean>();

        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController
        {
            get { return controller; }
        }

        public void SetAllowHtmlText(Control control, DefaultBoolean value)
        {
            allowHtmlText[control] = value;
        }
    }
}
