// Stand-in for the DevExpress WinForms suite: the grid control, its find panel and the row view.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control
    {
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>
    /// The grid's find panel: a search box with a Find and a Clear button to its right, their texts
    /// asked of the grid's active localizer.
    /// </summary>
    public class FindControl : Panel
    {
        readonly TextBox findEdit = new TextBox();
        readonly SimpleButton findButton = new SimpleButton();
        readonly SimpleButton clearButton = new SimpleButton();

        public FindControl()
        {
            Dock = DockStyle.Top;
            Height = 30;
            findEdit.SetBounds(4, 4, 150, 22);
            findButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton);
            clearButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlClearButton);
            Controls.Add(findEdit);
            Controls.Add(findButton);
            Controls.Add(clearButton);
            CalcButtonsBestFit();
        }

        public SimpleButton FindButton
        {
            get { return findButton; }
        }

        public SimpleButton ClearButton
        {
            get { return clearButton; }
        }

        /// <summary>
        /// Sizes each button to its image and text and places them side by side after the search box.
        /// </summary>
        public void CalcButtonsBestFit()
        {
            int x = findEdit.Right + 4;
            foreach (SimpleButton button in new[] { findButton, clearButton })
            {
                int width = TextRenderer.MeasureText(button.Text, button.Font).Width + 16;
                if (button.Image != null)
                {
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextAlign = ContentAlignment.MiddleRight;
                    width += button.Image.Width + 4;
                }
                button.SetBounds(x, 3, width, 24);
                x += width + 4;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view showing the rows of a list, one of them focused.
    /// </summary>
    public class ColumnView
    {
        /// <summary>
        /// The handle of no row.
        /// </summary>
        const int InvalidRowHandle = int.MinValue;
        readonly IList rows;
        int focusedRowHandle;

        public ColumnView(IList rows)
        {
            this.rows = rows;
            focusedRowHandle = rows.Count > 0 ? 0 : InvalidRowHandle;
        }

        /// <summary>
        /// The focused row's index; a handle of no row removes the focus.
        /// </summary>
        public virtual int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { focusedRowHandle = value >= 0 && value < rows.Count ? value : InvalidRowHandle; }
        }

        public int DataRowCount
        {
            get { return rows.Count; }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }
    }
}
