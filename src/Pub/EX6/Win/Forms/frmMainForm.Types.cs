/*
 * Part of the main ribbon form: it adds skin preview image sizes and two nested interop structs.
 * It also defines a comparer that orders menu DataRows by their 序号 column.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using Pub.WinForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 单文档主窗体
    /// </summary>
    public partial class frmMainForm : RibbonForm
    {
        /// <summary>
        /// The hover size is exactly twice SkinImageSize: 116 = 2 × 58 and 86 = 2 × 43.
        /// </summary>
        public static Size HoverSkinImageSize = new Size(116, 86);
        public static Size SkinImageSize = new Size(58, 43);
        #region 类

        #region COPYDATASTRUCT

        /// <summary>
        /// Fields are laid out in declaration order so the struct matches the native WM_COPYDATA
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            /// <summary>
            /// The string is marshalled as an ANSI pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        #endregion

        #region POINTAPI

        public struct POINTAPI
        {
            public int x;
            public int y;
        }
        #endregion

        #endregion
    }
    #region IMenuDataRowComparer

    /// <summary>
    /// 菜单排序比较器
    /// </summary>
    public class IMenuDataRowComparer : IComparer<DataRow>
    {
        /// <summary>
        /// Rows sort in ascending order by the 序号 column, after conversion to an integer.
        /// </summary>
        public int Compare(DataRow x, DataRow y)
        {
            return ConvertEx.ToInt32(x["序号"]).CompareTo(ConvertEx.ToInt32(y["序号"]));
        }
    }
    #endregion
}
