/*
 * Logs exceptions through AppLog and shows them in error message boxes. Every ShowMessage call
 * writes the log before showing the box, and both log overloads record the full text built by
 * BuildFormatedErrorMsg.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 异常处理: 提示用户、格式化、记录日志
    /// </summary>
    public static class ExceptionPolicy
    {
        /// <summary>
        /// 记录异常并提示用户
        /// </summary>
        public static void ShowMessage(string title, Exception ex)
        {
            ShowMessage(null, title, ex);
        }

        /// <summary>
        /// 记录异常并以owner为父窗口提示用户
        /// </summary>
        public static void ShowMessage(IWin32Window owner, string title, Exception ex)
        {
            WriteErrorToLog(ex, title);
            // The box shows only the top-level message; inner exceptions and stack traces go only
            // to the log.
            MessageBox.Show(owner, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 异常的完整说明: 类型、消息、堆栈, 以及各层内部异常
        /// </summary>
        public static string BuildFormatedErrorMsg(Exception ex)
        {
            StringBuilder v_Text = new StringBuilder();
            // Walks the InnerException chain from the outermost exception, putting a separator
            // line before each inner one. A null ex yields an empty string.
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e != ex)
                {
                    v_Text.AppendLine("---- 内部异常 ----");
                }
                v_Text.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (e.StackTrace != null)
                {
                    v_Text.AppendLine(e.StackTrace);
                }
            }
            return v_Text.ToString();
        }

        /// <summary>
        /// 把异常写入日志(类别"错误")
        /// </summary>
        public static void WriteErrorToLog(Exception ex)
        {
            WriteErrorToLog(ex, "错误");
        }

        /// <summary>
        /// 把异常写入日志
        /// </summary>
        public static void WriteErrorToLog(Exception ex, string category)
        {
            AppLog.WriteLog(category, BuildFormatedErrorMsg(ex));
        }
    }
}
