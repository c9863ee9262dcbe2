/*
 * Event handlers for the main window's bar items and timers, mostly forwarding to fa… and fn…
 * methods of the same partial class. The top panel's folded state is kept only in UserConfig.INI:
 * the toggle reads it, writes its negation and then applies it again to the panel and the caption.
 * Several items only warn that the module is unreleased, and the two message items share the
 * message-icon handler. One timer checks the cached message count, and the other keeps the current
 * user registered as online.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pub.SysMessage;
using Pub.WinForm;
using Pub.WinForm.Sys;

namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 主界面: 设计器中登记的菜单项和定时器事件, 顶部面板的折叠
    /// </summary>
    public partial class frmMainForm
    {
        #region 顶部面板
        /// <summary>
        /// 顶部面板的高度(UserConfig.INI [User] Pan顶部Height), 0表示使用设计时的高度
        /// </summary>
        int p_Pan顶部Height
        {
            // Read from the INI file on every access; an absent or non-numeric value converts to
            // 0.
            get
            {
                return ConvertEx.ToInt32(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "Pan顶部Height", "0"));
            }
        }

        /// <summary>
        /// 顶部面板是否折叠(UserConfig.INI [User] Pan顶部Folded)
        /// </summary>
        bool p_Pan顶部Folded
        {
            get
            {
                // Read on every access; the default "False", and any text that ConvertEx.ToBoolean
                // does not accept, counts as unfolded.
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "Pan顶部Folded", "False"));
            }
            set
            {
                // Written as bool.ToString(), that is "True" or "False", which ToBoolean reads
                // back correctly.
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "Pan顶部Folded", value.ToString());
            }
        }

        /// <summary>
        /// 按保存的折叠状态显示或隐藏顶部面板
        /// </summary>
        void fn刷新顶部面板折叠()
        {
            // The state is read once so the visibility and the caption match: when folded, the
            // panel is hidden and the item is labelled 展开 (expand).
            bool v_Folded = p_Pan顶部Folded;
            this.pan顶部.Visible = !v_Folded;
            this.bi折叠.Caption = v_Folded ? "展开" : "折叠";
        }

        private void bi折叠_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The INI value is the only copy of the state, so it is flipped there and then applied
            // again.
            p_Pan顶部Folded = !p_Pan顶部Folded;
            fn刷新顶部面板折叠();
        }
        #endregion

        #region 菜单项
        private void bi重新登录_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa重新登录();
        }

        private void bi修改密码_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa修改密码();
        }

        private void bi关于我们新_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa关于我们();
        }

        /// <summary>
        /// Product version and About open the same dialog.
        /// </summary>
        private void bi产品版本_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa关于我们();
        }

        private void bi退出系统新_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa退出系统();
        }

        private void bi服务器远程管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            fn远程管理服务器();
        }

        private void bi待办事项_ItemClick(object sender, ItemClickEventArgs e)
        {
            fnShowMyJob();
        }

        private void bi我的消息_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both message items reuse the message-icon click handler with the same sender and
            // arguments.
            picMessage_Warning_ItemClick(sender, e);
        }

        private void bi状态_即时消息_ItemClick(object sender, ItemClickEventArgs e)
        {
            picMessage_Warning_ItemClick(sender, e);
        }

        private void bi安装Excel插件_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The add-in path is fixed under the Reports folder beside the program, and any
                // failure is shown to the user instead of being passed on.
                ExcelInterFace.UpdateExcelAddIn(Application.StartupPath + "\\Reports\\微星报表.xla", true);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "安装Excel插件", ex);
            }
        }

        private void bi性能优化工具_ItemClick(object sender, ItemClickEventArgs e)
        {
            fn开始回收内存空间();
        }

        private void bi运行脚本文件_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa运行更新包();
        }

        private void picUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One user-list window is kept in PubObject and reused. A new one is created only when
            // none exists or the last one was closed and disposed; Show(this) makes it owned by
            // the main window, and Activate brings an existing one to the front.
            if (PubObject.Pub用户管理窗口 == null || PubObject.Pub用户管理窗口.IsDisposed)
            {
                PubObject.Pub用户管理窗口 = new frmOnlineUsers();
            }
            PubObject.Pub用户管理窗口.Show(this);
            PubObject.Pub用户管理窗口.Activate();
        }

        /// <summary>
        /// 尚未发布的模块
        /// </summary>
        private void bi产品注册_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }

        private void bi培训视频播放器_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }

        private void bi设备接口调试_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }

        private void bi计划任务管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }

        private void bi数据库清理工具_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }

        private void bi远程服务器用户映射_ItemClick(object sender, ItemClickEventArgs e)
        {
            Msg.Warning("此模块正在测试中...尚未发布！");
        }
        #endregion

        #region 定时器
        /// <summary>
        /// 有未读消息时显示消息提醒图标, 然后停止; 下一条消息到达时再启动
        /// </summary>
        private void timer短信息_Tick(object sender, EventArgs e)
        {
            // After a single check the timer switches itself off whether or not messages were
            // waiting, so the icon is shown at most once each time the timer is enabled.
            if (MessageManager.CachedMessageCount > 0)
            {
                fnShowMessage_Warning();
            }
            timer短信息.Enabled = false;
        }

        /// <summary>
        /// 定时登记在线用户, 使当前用户留在在线用户列表中
        /// </summary>
        private void timer登记在线用户_Tick(object sender, EventArgs e)
        {
            // Failures are only written to the log, so a repeating error does not show a message
            // box on every tick.
            try
            {
                MessageManager.fn登记在线用户();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "登记在线用户");
            }
        }
        #endregion

        private void frmMainForm_v1_Activated(object sender, EventArgs e)
        {
        }
    }
}
