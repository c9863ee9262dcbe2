/*
 * Two static grid utilities. One puts resource images on a grid's built-in find panel buttons. The
 * other focuses the row whose data object is a given instance.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using Pub.EX6.Win.Properties;
using Pub.WinForm;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
namespace Pub.EX6.Win
{
    public class GridHelper
    {
        #region SetFindControlImages
        /// <summary>
        /// 为GridControl中 FindControl搜索按钮和清除按钮设置图片
        /// </summary>
        /// <param name="grid"></param>
        public static void SetFindControlImages(GridControl grid)
        {   
            FindControl f=null;
            // Uses the first FindControl found among the grid's direct children. If there is none,
            // the method does nothing.
            foreach(Control ctrl in grid.Controls)
            {
                f=ctrl as FindControl;
                if (f != null)
                {
                    break;
                }
            }
            if (f != null)
            {
                f.FindButton.Image = Resources.Search;
                f.ClearButton.Image = Resources.Delete_16x16;
                // Recomputes the button widths to fit the new images.
                f.CalcButtonsBestFit();
            }
        }
        #endregion

        #region GridViewFocusObject
        
        /// <summary>
        /// GridView定位object对应的行(像DataRow、ListViewItem 或用户自定义对象)
        /// </summary>
        /// <param name="cView">GridView对象</param>
        /// <param name="obj">object对象.如 DataRow、ListViewItem 或用户自定义对象</param>
        public static void GridViewFocusObject(DevExpress.XtraGrid.Views.Base.ColumnView cView, object obj)
        {
            // A null object leaves the focus unchanged.
            if (obj == null)
            {
                return;
            }
            //焦点行索引
            int rowHandle = cView.FocusedRowHandle;
            // Matches by reference identity, so an equal but distinct object is not found. Indices
            // run from 0 to DataRowCount - 1, and the first match wins.
            for (int i = 0; i < cView.DataRowCount; i++)
            {
                object row = cView.GetRow(i);
                if (row != null && object.ReferenceEquals(obj, row))
                {
                    // If the row is already focused, focus is first moved away, so the next
                    // assignment is a real change rather than a repeat of the same value.
                    if (i == rowHandle)
                    {
                        cView.FocusedRowHandle = int.MinValue;
                    }
                    cView.FocusedRowHandle = i;
                    return;
                }
            }
        }
        #endregion

    }
}
