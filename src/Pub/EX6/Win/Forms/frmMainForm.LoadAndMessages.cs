/*
 * Startup, message handling and administration entry points for the main ribbon form.
 * MainForm_Load runs a fixed initialization sequence: cache clear, update check, panel reset, then
 * status, timer and custom-image setup. After that it either hides the window as a navigation
 * client or applies the password policy. Messages arrive as window messages through WndProc and as
 * UDP datagrams through updService_DataReceived. Both paths decode a MessageInfo and pass it to
 * fnProcessMessageInfo, which filters by target user and role before acting on the message type.
 * The State.p_IsNavigationClient flag changes how loading, message handling and closing behave
 * throughout.
 */
#region Using namespaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;

using pub=Pub.WinForm;
using Microsoft.Win32;
using Pub.WinForm.StartUp;
using Pub.SysMessage;
using Pub;
using Pub.WinForm;
using Pub.WinForm.Net;
using Pub.SysMessage.MsgService;

using System.Drawing.Drawing2D;
using System.Net.Sockets;

#endregion

namespace Pub.EX6.Win.Forms
{
    public partial class frmMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 菜单管理/服务器管理
        /// <summary>
        /// Asks for an operation code and opens MainMenuManager as a new page. The first fixed code
        /// passes true and gets the implementer caption, the second passes false and gets the
        /// administrator caption, and any other entry only shows a warning. Exceptions from the
        /// dialog or page creation are shown through ExceptionPolicy, so they never reach
        /// ProcessCmdKey.
        /// </summary>
        private void fnMenuManager()
        {
            try
            {
                pub.InputDialog dlg = new pub.InputDialog();
                dlg.Caption = "系统菜单管理模块";
                dlg.InputLable = "请输入操作码：";
                dlg.Description = "提示：系统实施人员专用模块";
                // An empty entry is not accepted here, so OK always carries some text to compare.
                dlg.AllowNull = false;
                if (dlg.ShowTextInputDialog("", "", "*") == DialogResult.OK)
                {
                    if (dlg.Text == "<IMPLEMENTER_OPERATION_CODE>")
                    {
                        Pub.WinForm.StartUp.MainMenuManager f = new Pub.WinForm.StartUp.MainMenuManager(true);
                        fnNewPage(f, "菜单管理(实施员模式)");
                    }
                    else if (dlg.Text == "<ADMIN_OPERATION_CODE>")
                    {
                        Pub.WinForm.StartUp.MainMenuManager f = new Pub.WinForm.StartUp.MainMenuManager(false);
                        fnNewPage(f, "菜单管理(管理员模式)");
                    }
                    else
                    {
                        pub.Msg.Warning("操作码无效！无法使用菜单管理模块");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage("菜单管理模块", ex);
            }
        }

        /// <summary>
        /// Role gate for the server hotkey: a user without the administrator role gets a warning
        /// and never sees the password dialog.
        /// </summary>
        private void fn远程管理服务器()
        {
            if (!Pub.WinForm.State.CurrentUser.是管理员角色)
            {
                pub.Msg.Warning("只有管理员才能远程管理服务器！");
                return;
            }
            fnServerManager();
        }

        /// <summary>
        /// Opens the server browser when the entry matches either fixed code, or when the current
        /// user has the administrator role and the entry equals their stored password. Unlike the
        /// menu dialog, an empty entry is allowed through to these comparisons.
        /// </summary>
        private void fnServerManager()
        {
            try
            {
                pub.InputDialog dlg = new pub.InputDialog();
                dlg.Caption = "前置服务器管理模块";
                dlg.InputLable = "请输入管理员密码：";
                dlg.Description = "提示：管理员专用模块";
                dlg.AllowNull = true;
                if (dlg.ShowTextInputDialog("", "", "*") == DialogResult.OK)
                {
                    if (dlg.Text == "<IMPLEMENTER_OPERATION_CODE>"
                        || dlg.Text == "<ADMIN_OPERATION_CODE>"
                        || (Pub.WinForm.State.CurrentUser.是管理员角色 && Pub.WinForm.State.CurrentUser.密码 == dlg.Text))
                    {
                        Pub.WinForm.StartUp.ServerBrowser f = new Pub.WinForm.StartUp.ServerBrowser();
                        // The browser is shown modally and owned by this form. A form shown with
                        // ShowDialog is not disposed when it closes, so it is disposed explicitly
                        // after the dialog returns.
                        f.ShowDialog(this);
                        f.Dispose();
                    }
                    else
                    {
                        pub.Msg.Warning("操作码无效！无法使用服务器管理模块");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage("服务器管理模块", ex);
            }
        }

        /// <summary>
        /// Three hotkeys, each accepting either Ctrl+Shift or Ctrl+Alt together with P, M or S. P
        /// refreshes the background, M opens menu management, and S opens server management. A
        /// matched chord returns true so the key is consumed and not passed to the focused control;
        /// all other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Shift) && KeysEx.ContainsKey(keyData, Keys.P))
                || (KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Alt) && KeysEx.ContainsKey(keyData, Keys.P)))
            {
                fnRefreshBackground(true);
                return true;
            }
            if ((KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Shift) && KeysEx.ContainsKey(keyData, Keys.M))
                || (KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Alt) && KeysEx.ContainsKey(keyData, Keys.M)))
            {
                // The menu chord is still consumed when a non-administrator is refused, so the key
                // press does nothing else.
                if (!Pub.WinForm.State.CurrentUser.是管理员角色)
                {
                    pub.Msg.Warning("只有管理员才能管理菜单！");
                    return true;
                }
                fnMenuManager();
                return true;
            }
            if ((KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Shift) && KeysEx.ContainsKey(keyData, Keys.S))
                || (KeysEx.ContainsKey(keyData, Keys.Control) && KeysEx.ContainsKey(keyData, Keys.Alt) && KeysEx.ContainsKey(keyData, Keys.S)))
            {
                fn远程管理服务器();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Plain get/set over _msgServer with no checks; whatever is assigned is returned.
        /// </summary>
        public MsgServer MsgServer
        {
            set { _msgServer = value; }
            get { return _msgServer; }
        }
        
        /// <summary>
        /// 锁定更新操作
        /// </summary>
        public void BeginUpdate()
        {
            // The helper is created lazily and shared with EndUpdate, so both calls act on the
            // same object. Reading Handle creates the window handle if the form does not have one
            // yet.
            if (_winHelper == null)
            {
                _winHelper = new ExWindowHelper(this.Handle);
            }

            _winHelper.BeginUpdate(true);
        }



/// <summary>
/// Counterpart of BeginUpdate, using the same lazily created helper. After the helper is released,
/// Invalidate followed by Update forces an immediate synchronous repaint, so changes made while
/// updates were held show at once.
/// </summary>
public void EndUpdate()
        {
            if (_winHelper == null)
            {
                _winHelper = new ExWindowHelper(this.Handle);
            }
            _winHelper.EndUpdate(true);
            this.Invalidate();
            this.Update();
        }/// <summary>
        /// 关闭全部的容器
        /// </summary>
        private void fn重置显示面板()
        {
            // The pages are copied into a separate list first, because closing a hosted form can
            // change tab主容器.TabPages. Indexing that collection directly while closing would skip
            // or repeat pages.
            if (tab主容器.TabPages.Count > 0)
            {
                List<XtraTabPage> p_PagesList = new List<XtraTabPage>();
                for (int i = 0; i < tab主容器.TabPages.Count ; i++)
                {
                    p_PagesList.Add(tab主容器.TabPages[i]);
                }

                for (int i = 0; i < p_PagesList.Count; i++)
                {
                    Form f = fn查找容器窗口(p_PagesList[i]);
                    try
                    {
                        // __CurrentClosingTabe names the tab being closed while Close runs, so
                        // code reacting to the close can identify it. The finally block clears it
                        // even if Close throws. Tabs without a hosted form are only marked and
                        // then cleared.
                        __CurrentClosingTabe = p_PagesList[i];
                        if (f != null)
                        {
                            f.Close();
                        }
                    }
                    finally
                    {
                        __CurrentClosingTabe = null;
                    }
                }
            }
            // Navigation clients end with no pages. Otherwise a new 起始页 is opened after every
            // reset, so the container always holds at least the start page afterwards.
            if (State.p_IsNavigationClient)
            {
                return;
            }
            frm起始页 q = new frm起始页();
            fnNewPage(q, "起始页");
        }
        /// <summary>
        /// Skipped entirely in the designer. InitClass(true) runs outside the try block, so a
        /// failure there does not reach the finally. Every other path ends in the finally,
        /// including the early returns for a pending update or an empty password, which closes the
        /// splash screen and calls fn初始化结束.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            InitClass(true);
            try
            {
                #region 加载主窗体

                try
                {
                    // The global cache is cleared before any initializer reads from it. When
                    // fn检测软件更新 returns true, the whole remaining sequence is skipped and only the
                    // finally block runs.
                    GlobalCache.ClearCache();
                    if (fn检测软件更新())
                    {
                        return;
                    }

                    // Panel reset comes first, so the start page exists before the other
                    // initializers run. fn设置企业个性化图片 is the last step and returns at once for
                    // navigation clients.
                    fn重置显示面板();

                    fn刷新虚拟应用程序();
                    fn加载显示时间设置();
                    fn初始化系统消息状态();
                    fn初始化报表接口();
                    fn初始化MDI窗口控制器();
                    fn初始化背景();
                    fn刷新状态栏();
                    fn兼容荆各庄程序();
                    fn刷新服务器菜单();
                    fn刷新工作项提醒();
                    fn刷新公告消息();
                    fn启动系统定时器();
                    fn刷新收藏夹图标();
                    fn处理自动启动项();
                    fn启动用户上线定时器();
                    fn启动全局模式消息管理();
                    fn设置企业个性化图片();
                    // 隐藏显示界面
                    if (Pub.WinForm.State.p_IsNavigationClient)
                    {
                        try
                        {
                            // Stores this window's handle as a decimal string under the current
                            // user's registry key so another process can find the window. Any
                            // failure to write is ignored, and loading continues.
                            WriteRegistry(Registry.CurrentUser, "SoftWare\\CalvoVel", "NAVClientHandle", this.Handle.ToInt32().ToString());
                        }
                        catch { }

                        // The window stays a live, normal-state window but sits at Top -100000
                        // with a 10×10 size. It can therefore still receive WM_COPYDATA in WndProc
                        // without being visible to the user.
                        this.Top = -100000;
                        this.Size = new Size(10, 10);
                        this.WindowState = FormWindowState.Normal;
                        this.ShowInTaskbar = false; // 主窗口不能在任务栏显示
                        // __FirstRun limits the OPEN_MENU job to the first load. The job is one
                        // string of six fields joined by "||": OPEN_MENU, login IP, account name,
                        // login name, password and menu ID. No job is queued when the configured
                        // menu ID is empty.
                        if (__FirstRun)
                        {
                            this.__FirstRun = false;
                            if (AppConfig.p_NAV_CLIENT_MenuID != "")
                            {
                                fnNAV_AppendJob(
                                    "OPEN_MENU" +
                                   "||" + AppConfig.ConsoleLoginIP +
                                   "||" + AppConfig.ConsoleLoginAccountName +
                                   "||" + AppConfig.ConsoleLoginName +
                                   "||" + AppConfig.ConsolePassword +
                                   "||" + AppConfig.p_NAV_CLIENT_MenuID);
                            }
                        }
                        this.Text = AppConfig.NAV_AppTitle;
                        // Navigation clients return here and skip the password policy,
                        // unread-message and auto-run checks.
                        return;
                    }
                    if (!Pub.WinForm.Security.ChangePassword.fn检查用户密码策略())
                    {
                        // When the policy check fails, the form is closed from the next
                        // Application.Idle event rather than inside Load. Removing the handler
                        // before adding it keeps it from being subscribed twice if Load runs
                        // again.
                        this._强制退出 = true;
                        System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_强制退出);
                        System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_强制退出);
                    }
                    if (!_强制退出)
                    {
                        // The empty-password rule is only checked when no forced exit is pending.
                        // Returning here skips the unread-message and auto-run checks but leaves
                        // the form open after the warning.
                        string p_用户密码不允许为空提示 = Config.获取系统配置("密码策略_用户密码不允许为空");
                        if (ConvertEx.ToBoolean(p_用户密码不允许为空提示))
                        {
                            if (State.CurrentUser.密码 == "")
                            {
                                pub.Msg.Warning("用户密码不允许为空！请立即修改密码，然后重新登录！", "密码安全策略警告");
                                return;
                            }
                        }
                    }
                    if (!State.p_IsNavigationClient &&
                        !_强制退出)
                    {
                        // Unread authorization messages and scheduled auto-run items are checked
                        // only for a normal client that is not being forced to exit.
                        Pub.WinForm.Frm授权策略.fn授权策略_检查未读消息(this);
                        //检查一料一单计划提醒
                        Pub.WinForm.DXAutoRunMangerWarp.Run();

                    }
                }
                catch (Exception ex)
                {
                     // Any exception from the load sequence is shown under the caption
                     // "NavigationClient", whichever mode is active. Loading then continues into
                     // the finally block.
                     ExceptionPolicy.ShowMessage("NavigationClient", ex);
                }

                #endregion
            }
            finally
            {
                // 关闭启动界面
                Tools.CloseSplashScreen();
                FormFunction.fn初始化结束();
            }
        }

        private void Application_Idle_强制退出(object sender, EventArgs e)
        {
            // The handler removes itself before calling Close. Idle fires repeatedly, so without
            // this Close would be called again on every idle pass.
            System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_强制退出);
            this.Close();
        }

        #region 刷新企业个性化图片
        /// <summary>
        /// Three independent sections, each with its own connection and its own swallowed
        /// exceptions, so a failure in one does not stop the others. Each takes the first 背景图片 row
        /// whose 图片名称 matches a prefix and caches the image on disk under StartupPath\Logo, named
        /// by the row's MD5 column. The binary 图片 column is fetched only when that cache file is
        /// missing.
        /// </summary>
        private void fn设置企业个性化图片()
        {
            if (State.p_IsNavigationClient) return;
            #region logo
            try
            {
                using (Pub.WinForm.DataAccess.daMessage dao = new Pub.WinForm.DataAccess.daMessage())
                {
                    DataTable dt图片 = dao.DataBase.GetDataSetBySql(@"
     SELECT [ID]
      ,[单位标识]
      ,[部门编码]
      ,[图片名称]
      ,[修改时间]
      ,[图片大小]
      ,[备注]
      ,[状态]
      ,[MD5]
  FROM dbo.[背景图片]  where 图片名称 
like 'LOGO%'
", "LOGO").Tables[0];
                    if (dt图片.Rows.Count > 0)
                    {
                        string PositionSizeData = dt图片.Rows[0]["备注"].ToString();
                        // The logo cache file gets a ".dat" suffix; the top-bar and splash
                        // sections use the bare MD5 value as the file name.
                        string ImageFileName = Application.StartupPath + "\\Logo\\" + dt图片.Rows[0]["MD5"].ToString() + ".dat";
                        if (!FileX.ExistsFile(ImageFileName))
                        {
                            // The binary image is read by ID only when no cached file exists;
                            // single quotes in the ID are doubled.
                            byte[] buff = (byte[])dao.DataBase.GetScalarBySql("\r\n     SELECT\r\n      [图片]\r\n     \r\n  FROM dbo.[背景图片]  where ID='" + dt图片.Rows[0]["ID"].ToString().Replace("'", "''") + "'");
                            FileX.PrepareDirectoryByFilePath(ImageFileName);
                            FileX.SaveBuffToFile(buff, ImageFileName, true);
                        }
                        if (FileX.ExistsFile(ImageFileName))
                        {
                            // The logo starts at 0,0, and values from 备注 may then override the
                            // position and size.
                            picLog.Top = 0;
                            picLog.Left = 0;
                            picLog.Image = FileX.GetImgFromFile_NoLock(ImageFileName);
                            // 备注 is read as "left,top,height,width". Each part is applied only if
                            // it is a non-negative integer, and parts beyond the fourth are
                            // ignored. Example: "10,5,,120" gives Left=10 and Top=5, leaves Height
                            // unchanged because the empty part fails the check, and sets
                            // Width=120. Setting height or width also switches SizeMode to
                            // StretchImage.
                            if (!PositionSizeData.Equals(""))
                            {
                                string[] sps = PositionSizeData.Split(new string[] { "," }, StringSplitOptions.None);
                                for (int i = 0; i < sps.Length; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            if (ConvertEx.IsInt32Value(sps[i]) && ConvertEx.ToInt32(sps[i]) >= 0)
                                            {
                                                picLog.Left = ConvertEx.ToInt32(sps[i]);
                                            }
                                            break;
                                        case 1:
                                            if (ConvertEx.IsInt32Value(sps[i]) && ConvertEx.ToInt32(sps[i]) >= 0)
                                            {
                                                picLog.Top = ConvertEx.ToInt32(sps[i]);
                                            }
                                            break;
                                        case 2:
                                            if (ConvertEx.IsInt32Value(sps[i]) && ConvertEx.ToInt32(sps[i]) >= 0)
                                            {
                                                picLog.Height = ConvertEx.ToInt32(sps[i]);
                                                picLog.SizeMode = PictureBoxSizeMode.StretchImage;
                                            }
                                            break;
                                        case 3:
                                            if (ConvertEx.IsInt32Value(sps[i]) && ConvertEx.ToInt32(sps[i]) >= 0)
                                            {
                                                picLog.Width = ConvertEx.ToInt32(sps[i]);
                                                picLog.SizeMode = PictureBoxSizeMode.StretchImage;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            #endregion
            #region 顶部导航背景
            try
            {
                using (Pub.WinForm.DataAccess.daMessage dao = new Pub.WinForm.DataAccess.daMessage())
                {
                    DataTable dt图片 = dao.DataBase.GetDataSetBySql(@"
     SELECT [ID]
      ,[单位标识]
      ,[部门编码]
      ,[图片名称]
      ,[修改时间]
      ,[图片大小]
      ,[备注]
      ,[状态]
      ,[MD5]
  FROM dbo.[背景图片]  where 
    图片名称 like '顶部图片%' 
or  图片名称 like 'TOP_BAR%' 

", "LOGO").Tables[0];
                    if (dt图片.Rows.Count > 0)
                    {
                        // A cached top-bar image is loaded directly. Otherwise it is fetched,
                        // saved, and then loaded from the new file.
                        string FileName = Application.StartupPath + "\\Logo\\" + dt图片.Rows[0]["MD5"].ToString();
                        if (FileX.ExistsFile(FileName))
                        {
                            pan_TOP_BAR.p_BackGroundImage = FileX.GetImgFromFile_NoLock(FileName);
                        }
                        else
                        {
                            byte[] buff = (byte[])dao.DataBase.GetScalarBySql("\r\n     SELECT\r\n      [图片]\r\n     \r\n  FROM dbo.[背景图片]  where ID='" + dt图片.Rows[0]["ID"].ToString().Replace("'", "''") + "'");
                            FileX.PrepareDirectoryByFilePath(FileName);
                            FileX.SaveBuffToFile(buff, FileName, true);

                            pan_TOP_BAR.p_BackGroundImage = FileX.GetImgFromFile_NoLock(FileName);
                        }

                    }
                }
            }
            catch { }
            #endregion
            #region 充满界面的背景图片
            try
            {
                using (Pub.WinForm.DataAccess.daMessage dao = new Pub.WinForm.DataAccess.daMessage())
                {
                    DataTable dt图片 = dao.DataBase.GetDataSetBySql(@"
     SELECT [ID]
      ,[单位标识]
      ,[部门编码]
      ,[图片名称]
      ,[修改时间]
      ,[图片大小]
      ,[备注]
      ,[状态]
      ,[MD5]
  FROM dbo.[背景图片]  where
  
   图片名称 like '加载图片%' 
or 图片名称 like '启动图片%' 

", "LOGO").Tables[0];
                    if (dt图片.Rows.Count > 0)
                    {

                        // After the cached copy is ensured, Logo\Splash is kept in step with it.
                        // The splash file is copied when missing, or when CompareFile reports that
                        // it differs.
                        string FileName = Application.StartupPath + "\\Logo\\" + dt图片.Rows[0]["MD5"].ToString();
                        if (FileX.ExistsFile(FileName) == false)
                        {
                            byte[] buff = (byte[])dao.DataBase.GetScalarBySql("\r\n     SELECT\r\n      [图片]\r\n     \r\n  FROM dbo.[背景图片]  where ID='" + dt图片.Rows[0]["ID"].ToString().Replace("'", "''") + "'");
                            FileX.PrepareDirectoryByFilePath(FileName);
                            FileX.SaveBuffToFile(buff, FileName, true);

                        }
                        string p_FileFullName = Application.StartupPath + "\\Logo\\" + "Splash";
                        if (FileX.ExistsFile(p_FileFullName) == false)
                        {
                            FileX.PrepareDirectoryByFilePath(p_FileFullName);
                            FileX.CopyFile(FileName, p_FileFullName, true);
                        }
                        else if (!FileX.CompareFile(p_FileFullName, FileName))
                        {
                            FileX.CopyFile(FileName, p_FileFullName, true);
                        }
                    }
                    else
                    {
                        // With no matching 加载图片 or 启动图片 row, an existing Splash file is deleted,
                        // so removing the database image also removes the splash copy.
                        string p_FileFullName = Application.StartupPath + "\\Logo\\" + "Splash";
                        if (FileX.ExistsFile(p_FileFullName))
                        {
                            FileX.DelFile(p_FileFullName);
                        }
                    }
                }
            }
            catch { }
            #endregion
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            // The handle is published to SysInfo before base.OnLoad raises the Load event, so Load
            // handlers can already read SysInfo.MainFormHandle.
            SysInfo.MainFormHandle = this.Handle;
            base.OnLoad(e);
        }

        private void btn关闭菜单_Click(object sender, EventArgs e)
        {
            // Collapses the navigation pane; WndProc also calls this for the HIDE_TREE_BAR
            // command.
            this.navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
        }

        private void btn显示菜单_Click(object sender, EventArgs e)
        {
            // Expands the navigation pane; WndProc also calls this for the SHOW_TREE_BAR command.
            this.navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Expanded;
        }

        /// <summary>
        /// 接受导航客户端发来的消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // In navigation-client mode only WM_COPYDATA is acted on, and its lpData string is
            // queued as a job. Every message then goes to the base handler, and none of the custom
            // codes below apply. In normal mode, message 2816 returns without reaching the base
            // handler.
            if (State.p_IsNavigationClient)
            {
                if (m.Msg == WM_COPYDATA)
                {
                    COPYDATASTRUCT cds = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                    fnNAV_AppendJob(cds.lpData);
                }
                base.WndProc(ref m);
                return;
            }
            else if (m.Msg == 2816)
            {
                return;
            }
            else if (m.Msg == 0xC50)
            {
                // Message 0xC50 carries a string pointed to by LParam. The three SYSTEM_COMMAND
                // strings trigger actions, and any other text is shown in the status label with an
                // immediate repaint. This message never reaches the base handler.
                string p_操作编码 = SystemTool.GetStringDataFromIntPtr(m.LParam);
                if (p_操作编码 == "SYSTEM_COMMAND:HideMyJob")
                {
                    if (Pub.WinForm.StartUp.MainForm._MainForm != null)
                    {
                        // fnHideMyJob is called by reflection on the shared MainForm._MainForm
                        // instance, and only when that instance exists.
                        ReflectionX.InvokeMethod(Pub.WinForm.StartUp.MainForm._MainForm, "fnHideMyJob", null);
                    }
                }
                else if (p_操作编码 == "SYSTEM_COMMAND:HIDE_TREE_BAR")
                {
                    btn关闭菜单_Click(this, EventArgs.Empty);
                }
                else if (p_操作编码 == "SYSTEM_COMMAND:SHOW_TREE_BAR")
                {
                    btn显示菜单_Click(this, EventArgs.Empty);
                }
                else
                {
                    this.lab状态.Caption = p_操作编码;
                    this.Update();
                    this.bar状态栏.Update();
                }
                return;
            }
            else if (m.Msg == 0xA50)
            {
                // Message 0xA50 carries a serialized message package. A non-standard package
                // returns without reaching the base handler; a valid one is processed and then
                // falls through to base.WndProc.
                string p_消息包数据 = SystemTool.GetStringDataFromIntPtr(m.LParam);
                MessageInfo info = new MessageInfo();
                info.FromStringDataPackage(p_消息包数据);
                if (!info.是标准消息包)
                {
                    return;
                }
                fnProcessMessageInfo(info);

            }
            else if (m.Msg == 0xD05) // 立即加载输入智能感应窗口数据 
            {
                // The key from LParam indexes GlobalVars entries for the data and for the related
                // _QueryString, _InvokeHandle and _ManagerID values. The tip window refreshes only
                // when the data is a DataTable, the control still exists, and it either has focus
                // or still shows the query text. This drops results for input that has since
                // changed. Exceptions are swallowed.
                try
                {
                    string key = SystemTool.GetStringDataFromIntPtr(m.LParam);
                    object value = GlobalVars.GetValue(key, null);

                    string p_QueryString = ConvertEx.ToString(Pub.WinForm.GlobalVars.GetValue(key + "_QueryString", null));
                    if (value != null)
                    {
                        IntPtr p_InvokeHandle = (IntPtr)Pub.WinForm.GlobalVars.GetValue(key + "_InvokeHandle", null);

                        string p_ManagerID = ConvertEx.ToString(Pub.WinForm.GlobalVars.GetValue(key + "_ManagerID", null));

                        Control control = Control.FromHandle(p_InvokeHandle);
                        if (control != null && value is DataTable)
                        {
                            if (control.Focused ||
                                control.Text == p_QueryString)
                            {
                                object obj = GlobalVars.GetValue(p_ManagerID, null);
                                if (obj != null)
                                {
                                    (obj as AutocompleteManager).fnRefreshTipWindowWidthData(control, value as DataTable);
                                }
                            }
                        }

                    }
                }
                catch
                { }
            }


            base.WndProc(ref m);


        }

        /// <summary>
        /// fnProcessMessageInfo
        /// </summary>
        /// <param name="info"></param>
        private void fnProcessMessageInfo(MessageInfo info)
        {
            #region 处理消息信息
            // 指定用户名称 is a ";"-separated list. When it is non-empty, the message is dropped unless
            // the list contains the upper-cased login name; an empty value targets every user.
            if (info.指定用户名称 != "")
            {
                ArrayList al = StringEx.GetArrayfromString(";", info.指定用户名称, true, true, false, true);
                if (!al.Contains(State.CurrentUser.登录名.ToUpper()))
                {
                    return;
                }
            }
            // A role list passes when any upper-cased role code matches, or, failing that, any
            // upper-cased role name. Example: list "A;B" with codes ["C"] and names ["b"] fails on
            // codes, then passes on the name "B".
            if (info.指定角色名称 != "")
            {
                ArrayList al = StringEx.GetArrayfromString(";", info.指定角色名称, true, true, false, true);
                bool p_与登录角色存在交集 = false;
                for (int i = 0; i < Pub.WinForm.State.CurrentUser.角色编码列表.Length; i++)
                {
                    if (al.Contains(Pub.WinForm.State.CurrentUser.角色编码列表[i].ToUpper()))
                    {
                        p_与登录角色存在交集 = true;
                        break;
                    }
                }
                if (!p_与登录角色存在交集)
                {
                    for (int i = 0; i < Pub.WinForm.State.CurrentUser.角色列表.Length; i++)
                    {
                        if (al.Contains(Pub.WinForm.State.CurrentUser.角色列表[i].ToUpper()))
                        {
                            p_与登录角色存在交集 = true;
                            break;
                        }
                    }
                }
                if (!p_与登录角色存在交集)
                {
                    return;
                }


            }
            // Any message that passes both filters makes sure timer短信息 is running.
            if (!timer短信息.Enabled)
            {
                timer短信息.Enabled = true;
            }
            // Information messages trigger two module-specific actions. Processing then continues
            // to the rebroadcast at the end.
            if (info.消息类型 == MessageType.信息)
            {
                if (info.指定模块名称 == "模块授权" &&
                    info.消息标题 == State.CurrentUser.登录名)
                {
                    Pub.WinForm.Frm授权策略.fn授权策略_激活消息窗体(this, info.消息数据);
                }
                if (info.指定模块名称 == "一料一单计划催办")
                {
                    //检查一料一单计划提醒
                    Pub.WinForm.DXAutoRunMangerWarp.ProcessMessage(info);

                }
            }
            // Alarm messages are fully handled here and return, so they are never rebroadcast by
            // SendAllWindowMessage.
            if (info.消息类型 == MessageType.报警)
            {
                if (info.消息编号 == "程序更新")
                {
                    // The update prompt is ignored while a package update is already in progress.
                    if (_UpdatingPackage)
                    {
                        return;
                    }
                    Random r = new Random();
                    // Random.Next(5, 60) gives a wait of 5 to 59 seconds, after which the question
                    // closes itself and answers Yes. Declining instead shows a window asking the
                    // user to restart.
                    if (Msg.AutoClose_Question(null, "管理员提醒", "程序已经更新，为了避免造成数据的错误，请立刻更新程序！现在要更新吗？", r.Next(5, 60),
                            DialogResult.Yes)
                        == DialogResult.Yes)
                    {
                        fn强制更新程序();
                    }
                    else
                    {
                        SysMessage.MessageManager.ShowMessage("管理员提醒", "程序已经更新,为了避免造成数据的错误,请立刻更新程序！（更新方法：关闭程序并重新登录程序！）", MessageShowStyle.窗体);
                    }
                    return;
                }
                // A relogin request gives a 5-second question that defaults to Yes and then
                // restarts. "刷新登录6666" is ignored, and any other alarm is displayed.
                if (info.消息编号 == "重新登录")
                {
                    if (Msg.AutoClose_Question
                        (null, "管理员提醒", info.消息数据, 5, DialogResult.Yes) == DialogResult.Yes)
                    {
                        fn强制重启程序();
                    }
                    return;
                }
                else if (info.消息编号 == "刷新登录6666")
                {
                    return;
                }
                SysMessage.MessageManager.ShowMessage(info);
                return;
            }

            if (info.消息类型 == MessageType.聊天)
            {
                // A chat message is looked up by its 网络标识. An existing chat window is reused,
                // shown and activated; otherwise a new one is opened and registered. If the sender
                // is unknown, the message is shown like any other.
                Hashtable ht = SysMessage.MessageManager.fn查询用户信息(info.网络标识);
                if (ht != null)
                {
                    SysMessage.frmMessager_Send fm = SysMessage.MessageManager.fn查找聊天窗口(ht);
                    if (fm == null)
                    {
                        fm = new SysMessage.frmMessager_Send(ht);
                        fm.Show();
                        SysMessage.MessageManager.fn添加聊天窗口(fm);
                    }
                    else
                    {
                        if (!fm.Visible)
                        {
                            fm.Show();
                        }
                        fm.Activate();
                    }
                    // The chat sound plays only when message sounds are enabled and msg_chat.mp3
                    // exists in the startup folder.
                    if (SysMessage.MessageManager.MsgEnableSound
                        && System.IO.File.Exists(Application.StartupPath + "\\msg_chat.mp3"))
                    {
                        SystemTool.PlayMusic(Application.StartupPath + "\\msg_chat.mp3");
                    }
                }
                else
                {
                    SysMessage.MessageManager.ShowMessage(info);
                }
            }
            // Non-alarm messages that passed the filters are rebroadcast to other windows in their
            // byte-string form.
            SystemTool.SendAllWindowMessage(info.ToStringDataFromBytes());
            #endregion
        }

        /// <summary>
        /// Closes the form first, then records the default service ports in UserConfig.ini with an
        /// expiry 60 seconds ahead, formatted like "yyyy-MM-dd HH:mm:ss". It then launches
        /// Startup.exe and ends the message loop thread. If any step throws, the later steps are
        /// skipped and the error is shown.
        /// </summary>
        private void fn强制重启程序()
        {
            try
            {
                base.Close();
                pub.AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginAgentServicePort", AppInfo.DefaultAgentServicePort.ToString());
                pub.AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginAuthServicePort", AppInfo.DefaultAuthServicePort.ToString());
                pub.AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginPortExpireTime", DateTime.Now.AddSeconds(60).ToString("yyyy-MM-dd HH:mm:ss"));
                ProcessX.RunProcess(Application.StartupPath + "\\Startup.exe", false);
                Application.ExitThread();
            }
            catch (System.Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "重启程序", ex);
            }
        }
        #region IStatus接口
        /// <summary>
        /// 执行状态模块
        /// </summary>
        /// <param name="模块编码"></param>
        /// <param name="审批状态ID"></param>
        /// <returns></returns>
        public bool fn执行状态模块(string 模块编码, string 审批状态ID)
        {
            // Finds the menu row by 模块编码 first, then by 菜单ID with "M:" removed, so "M:123" matches
            // 菜单ID='123'. Replace removes every "M:" in the string, not only a leading one.
            // Returns false when neither lookup matches, and true once a window has been opened.
            DataTable dt = ds权限菜单.MenuItem;

            DataRow[] rows = dt.Select("模块编码='" + 模块编码.Replace("'", "''") + "'");
            if (rows.Length <= 0)
            {
                rows = dt.Select("菜单ID='" + 模块编码.Replace("M:", "").Replace("'", "''") + "'");
            }
            if (rows.Length <= 0) return false;
            DataRow r = rows[0];
            // Rows in 独立菜单模式 open through the 独立菜单 columns. Other rows open through the 对象
            // columns, titled by 菜单名称 when that column exists and by 模块名称 otherwise. The same name
            // is passed as both title arguments.
            if (ConvertEx.ToBoolean(r["独立菜单模式"]))
            {
                fn根据模块编码打开窗口(r, r["独立菜单载体"].ToString(), r["菜单编码"].ToString(), r["独立菜单对象编码"].ToString(),
                    r["菜单名称"].ToString(), r["菜单名称"].ToString(), r["独立菜单参数"].ToString(), true, 审批状态ID, false);
            }
            else
            {
                if (r.Table.Columns.Contains("菜单名称"))
                {
                    fn根据模块编码打开窗口(r, r["对象载体"].ToString(), r["模块编码"].ToString(), r["对象编码"].ToString(),
                      r["菜单名称"].ToString(), r["菜单名称"].ToString(), r["参数"].ToString(), true, 审批状态ID, false);
                }
                else
                {
                    fn根据模块编码打开窗口(r, r["对象载体"].ToString(), r["模块编码"].ToString(), r["对象编码"].ToString(),
                    r["模块名称"].ToString(), r["模块名称"].ToString(), r["参数"].ToString(), true, 审批状态ID, false);
                }

            }

            return true;
        }
        #endregion
        #region 主消息接收事件
        /// <summary>
        /// 主消息接收事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="item"></param>
        private void updService_DataReceived(UdpClient sender, UdpClientObject item)
        {
            try
            {
                // Datagrams that do not decode to a standard package are dropped before any
                // forwarding.
                MessageInfo info = new MessageInfo();
                info.FromBytes(item.BufferData);
                if (!info.是标准消息包) return;
                #region 同时转发消息到Pub.Agent.Client窗口
                if (updService.LocalPort == 55580)
                {
                    if (!(info.消息类型 == MessageType.聊天 &&
                        (info.消息编号 == "777777" || info.消息编号 == "999999" || info.消息编号 == "555555")))
                    {
                        for (int i = 1; i <= 10; i++)
                        {
                            updService.SendBuff("127.0.0.1", 55580 + i, item.BufferData);
                        }
                    }
                }
                #endregion
                fnProcessMessageInfo(info);
            }
            catch (System.Exception ex)
            {
                // Errors in decoding, forwarding or processing are shown, not rethrown, so one bad
                // datagram does not affect later ones.
                ExceptionPolicy.ShowMessage(this, "主消息接收事件", ex);
            }
        }
        #endregion

        protected override void OnActivated(EventArgs e)
        {
            // Only defers to the base implementation.
            base.OnActivated(e);
        }
        #region Methods

        private void CollapseMenu()
        {
            // Minimizes the ribbon so only its tab headers remain.
            mainRibbon.Minimized = true;
        }

        private void InitWindow()
        {

        }

        #region Data saving/loading
        private void SaveData()
        {

        }

        private void LoadData()
        {
            InitNavBar();
        }

        protected void UpdateData()
        {
            UpdateData(false);
        }
        /// <summary>
        /// Both overloads end in SaveData; the parameterless one passes false.
        /// </summary>
        protected internal void UpdateData(bool onlyAlbums)
        {
            SaveData();
        }
        #endregion

        private void InitSkins()
        {
            // Fills skinGalleryBarItem with the available skins through SkinHelper.
            SkinHelper.InitSkinGallery(skinGalleryBarItem, true);
        }
        #region NavBar
        private void InitNavBar()
        {
        }
        #endregion
        private void SelectDefaultPage()
        {
        }
        #endregion

        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // A navigation client ends its own process at once, without closing child windows
                // or asking the user.
                if (Pub.WinForm.State.p_IsNavigationClient)
                {
                    ProcessX.KillCurrentProcess();
                    return;
                }
                // The navigation client connection is told to exit before any child window is
                // closed or the user is asked.
                NAVClient.Exit();
                if (p_当前打开窗口总数 > 0)
                {
                    // A forced exit closes all child windows without asking. If that reports
                    // failure, the method returns without cancelling, so the form still closes,
                    // and exceptions are ignored.
                    if (_强制退出)
                    {
                        try
                        {
                            if (!fn关闭全部子窗口())
                            {
                                return;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    else
                    {
                        // In a normal exit, answering No cancels the close. A failed or throwing
                        // fn关闭全部子窗口 also cancels it, and the exception reaches the outer catch,
                        // which shows its message while the close stays cancelled.
                        DialogResult r = Msg.Question("是否关闭所有的窗口，并退出应用程序？");
                        if (r == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            try
                            {
                                if (!fn关闭全部子窗口())
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                e.Cancel = true;
                                throw ex;
                            }
                        }
                    }
                }

            }
            catch (Exception err)
            {
                pub.Msg.Warning(err.Message);
            }
        }

        #region Documents collection handling

        public IDictionary<object, BaseDocument> Documents
        {
            // Returns the documentsCore field itself rather than a copy.
            get { return documentsCore; }
        }
        #endregion
        private void tabbedView_DocumentAdded(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            // Forwards each document added to the tabbed view to RegisterDocument.
            RegisterDocument(e.Document);
        }

        private void tabbedView_DocumentRemoved(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            // Forwards each document removed from the tabbed view to UnregisterDocument.
            UnregisterDocument(e.Document);
        }

        private void RegisterDocument(BaseDocument document)
        {
        }

        private void UnregisterDocument(BaseDocument document)
        {
        }


        private void tabbedView_FloatDocumentsCollectionChanged(DevExpress.XtraBars.Docking2010.Base.CollectionChangedEventArgs<DevExpress.XtraBars.Docking2010.Views.BaseDocument> ea)
        {
            // Floating documents go through the same register and unregister calls as tabbed ones,
            // depending on whether the element was added or removed.
            if (ea.ChangedType == DevExpress.XtraBars.Docking2010.Base.CollectionChangedType.ElementAdded)
            {
                RegisterDocument(ea.Element);
            }
            if (ea.ChangedType == DevExpress.XtraBars.Docking2010.Base.CollectionChangedType.ElementRemoved)
            {
                UnregisterDocument(ea.Element);
            }
        }

        private void frmMainForm_BackColorChanged(object sender, EventArgs e)
        {

        }
    }
}
