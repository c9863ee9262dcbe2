// Stand-in for the DevExpress WinForms suite: the printable-component interface and the rich-text
// editor, which the application only names as types.
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public interface IPrintable
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : Control
    {
    }
}
