/*
 * Opens and closes the DevExpress splash screen, swallowing any exception so callers never have to
 * handle one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pub.EX6.Win.Forms;
using Pub.WinForm;

namespace Pub.EX6.Win
{
    /// <summary>
    /// 窗体工具
    /// </summary>
    public class Tools
    {
        #region CloseSplashScreen

        /// <summary>
        /// 关闭SplashScreen窗体
        /// </summary>
        public static void CloseSplashScreen()
        {
            try
            {
                // Any exception from closing is discarded.
                SplashScreenManager.CloseForm(false);
            }
            catch
            {

            }
        }
        #endregion

        #region ShowSplashScreen
        /// <summary>
        /// 显示闪现窗体。
        /// </summary>
        public static void ShowSplashScreen()
        {
            try
            {
                // Navigation clients never get a splash screen, so CloseSplashScreen is then
                // called with nothing open.
                if (State.p_IsNavigationClient)
                {//网络客户端不显示关闭显示“闪现窗口”
                    return;
                }
                // Shows frm闪现窗口 with no parent form.
                SplashScreenManager.ShowForm(null, typeof(frm闪现窗口), false, false, false);
            }
            catch
            {

            }
        }
        #endregion

    }
}
