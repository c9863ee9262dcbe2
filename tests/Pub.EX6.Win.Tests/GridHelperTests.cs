/*
 * Exercises GridHelper on a ColumnView subclass that logs every FocusedRowHandle assignment, and
 * on a grid that holds a FindControl. The focus tests show that rows are matched by reference, not
 * equality. They also show that refocusing the already focused row moves focus off and back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class GridHelperTests
    {
        /// <summary>
        /// A view over rows that records every focus change made on it.
        /// </summary>
        class RecordingView : ColumnView
        {
            /// <summary>
            /// Records every value assigned to FocusedRowHandle, in order, including values equal
            /// to the current handle.
            /// </summary>
            public readonly List<int> Focused = new List<int>();

            public RecordingView(params object[] rows) : base(rows)
            {
            }

            public override int FocusedRowHandle
            {
                get { return base.FocusedRowHandle; }
                set { Focused.Add(value); base.FocusedRowHandle = value; }
            }
        }

        [Fact]
        public void GridViewFocusObject_FocusesTheObjectsRow_MovingOffAndBackWhenItIsAlreadyFocused()
        {
            object row = new object();
            RecordingView view = new RecordingView(new object(), row, new object());

            GridHelper.GridViewFocusObject(view, row);
            Assert.Equal(new[] { 1 }, view.Focused);
            Assert.Equal(1, view.FocusedRowHandle);

            GridHelper.GridViewFocusObject(view, row);
            // A second call on the focused row first sets int.MinValue and then sets 1 again, so
            // the handle ends where it was.
            Assert.Equal(new[] { 1, int.MinValue, 1 }, view.Focused);
            Assert.Equal(1, view.FocusedRowHandle);
        }

        [Fact]
        public void GridViewFocusObject_LeavesTheFocusForAnEqualButDifferentObject()
        {
            // new string builds a distinct instance equal to row 1. No row matches it by
            // reference, so focus is never assigned and stays at 0.
            RecordingView view = new RecordingView("甲", new string('乙', 1));

            GridHelper.GridViewFocusObject(view, new string('乙', 1));

            Assert.Empty(view.Focused);
            Assert.Equal(0, view.FocusedRowHandle);
        }

        [Fact]
        public void SetFindControlImages_GivesTheGridsFindPanelItsTwoImages()
        {
            using (GridControl grid = new GridControl())
            {
                FindControl find = new FindControl();
                // A Label comes before the FindControl among the grid's controls.
                grid.Controls.Add(new Label());
                grid.Controls.Add(find);

                GridHelper.SetFindControlImages(grid);

                Assert.Equal(new Size(16, 16), find.FindButton.Image.Size);
                Assert.Equal(new Size(16, 16), find.ClearButton.Image.Size);
            }
        }
    }
}
