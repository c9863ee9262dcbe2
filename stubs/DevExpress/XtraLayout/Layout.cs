// Stand-in for the DevExpress WinForms suite: layout groups. No layout control hosts them here;
// they keep the values set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem
    {
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        readonly OptionsItemText optionsItemText = new OptionsItemText();

        public OptionsItemText OptionsItemText
        {
            get { return optionsItemText; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class TabbedControlGroup : BaseLayoutItem, ISupportInitialize
    {
        readonly List<BaseLayoutItem> tabPages = new List<BaseLayoutItem>();

        public DefaultBoolean MultiLine { get; set; }
        public Utils.Padding Padding { get; set; }
        public LayoutControlGroup SelectedTabPage { get; set; }
        /// <summary>
        /// SelectedTabPage and SelectedTabPageIndex are independent in this stub; in DevExpress,
        /// setting either one selects that page and updates the other.
        /// </summary>
        public int SelectedTabPageIndex { get; set; }

        public List<BaseLayoutItem> TabPages
        {
            get { return tabPages; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}
