/*
 * Main ribbon window of the client, which also accepts queued navigation commands that open a
 * single menu module as its own modal window. The constructor registers the form as the
 * application's main form, starts a message server and a UDP listener, and then builds skins,
 * window, default page, data and menu. fnNAV_AppendJob adds a text command to __NAV_CommandList
 * and hooks Application_Idle_NAV, which takes one command per idle pass. An OPEN_MENU command logs
 * in again only when the console identity changed, finds the menu row, and builds the form through
 * fnNav_根据模块编码打开窗口 before showing it modally. __IsOPEN and __CurForm are shared by these steps so
 * that a nested idle event during the modal dialog only brings the open form to the front.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Threading;
using DevExpress.LookAndFeel;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using Pub.WinForm.Data;
using Pub.WinForm;
using System.Drawing;
using Pub.WinForm.DataAccess;
using Pub.WinForm.View;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraSplashScreen;
using Pub.WinForm.Net;
using System.Runtime.InteropServices;
using System.Collections;

using DevExpress.XtraCharts;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraVerticalGrid;
using Pub;
using Pub.SysMessage.MsgService;
using Pub.WinForm.StartUp;


namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class frmMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Win32 message identifier WM_COPYDATA, the message a window receives when another process
        /// sends it a block of data.
        /// </summary>
        const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Extended window style that makes a window a tool window, which Windows keeps off the
        /// taskbar and the Alt+Tab list.
        /// </summary>
        public const int WS_EX_TOOLWINDOW = 0x00000080;
        /// <summary>
        /// Hit-test codes that a WM_NCHITTEST reply uses to tell Windows which part of the window
        /// lies under the cursor, such as caption, border or a resize edge.
        /// </summary>
        public const int HTBORDER = 18;
        public const int HTBOTTOM = 15;
        public const int HTBOTTOMLEFT = 16;
        public const int HTBOTTOMRIGHT = 17;
        public const int HTCAPTION = 2;
        public const int HTCLIENT = 1;
        public const int HTERROR = -2;
        public const int HTGROWBOX = 4;
        public const int HTHSCROLL = 6;
        public const int HTLEFT = 10;
        public const int HTMAXBUTTON = 9;
        public const int HTMENU = 5;
        public const int HTMINBUTTON = 8;
        public const int HTNOWHERE = 0;
        /// <summary>
        /// Windows defines HTREDUCE as an alias of HTMINBUTTON, so both hold 8.
        /// </summary>
        public const int HTREDUCE = 8; //缩小
        public const int HTRIGHT = 11;
        /// <summary>
        /// Windows aliases: HTSIZE equals HTGROWBOX (4), HTSIZEFIRST equals HTLEFT (10) and
        /// HTSIZELAST equals HTBOTTOMRIGHT (17), so the resize codes form the range 10 to 17.
        /// </summary>
        public const int HTSIZE = 4;
        public const int HTSIZEFIRST = 10;
        public const int HTSIZELAST = 17;
        public const int HTSYSMENU = 3;
        public const int HTTOP = 12;
        public const int HTTOPLEFT = 13;
        public const int HTTOPRIGHT = 14;
        public const int HTTRANSPARENT = -1;
        public const int HTVSCROLL = 7;


        /// <summary>
        /// Win32 call that writes the cursor position, in screen coordinates, into the passed point
        /// and returns nonzero on success.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public static extern int GetCursorPos(ref POINTAPI lpPoint);

        /// <summary>
        /// FIFO queue of navigation commands: fnNAV_AppendJob adds them at the end and
        /// Application_Idle_NAV removes them from index 0, one per idle pass.
        /// </summary>
        private System.Collections.Generic.List<string> __NAV_CommandList = new List<string>();

        private bool __FirstRun = true;

        /// <summary>
        /// Form opened by the current OPEN_MENU command; it is set while the form is shown modally
        /// and reset to null once the dialog has closed and been disposed.
        /// </summary>
        private System.Windows.Forms.Form __CurForm = null;

        /// <summary>
        /// Reentrancy guard for Application_Idle_NAV. ShowDialog runs its own message loop, so Idle
        /// can fire again while a command is still being handled; this flag sends those nested
        /// calls to the activate-and-return branch.
        /// </summary>
        private bool __IsOPEN = false;

        /// <summary>
        /// Message server that the constructor creates when it is null and then starts; any failure
        /// while starting it is ignored.
        /// </summary>
        private Pub.SysMessage.MsgService.MsgServer _msgServer;        

        private ExWindowHelper _winHelper;
        private bool _强制退出;
        private Pub.WinForm.Data.Data权限相关 ds系统模块;
        private decimal _timeOutInc;
        private bool _boolLocking;
        private bool _检查过UpdateClient;
        private bool _bol自动锁定;
        private Pub.WinForm.Data.DataUser收藏夹 __ds收藏夹;
        private Pub.WinForm.frmDataCenter __frmDataCenter;
        private System.Data.DataSet __ds系统自动运行配置;
        private System.Drawing.Pen __bPen;
        private DevExpress.XtraTab.XtraTabPage __CurrentClosingTabe;
        /// <summary>
        /// Permission menu data whose MenuItem table fnNAV_OPEN_MENU searches by 菜单ID; fn初始化菜单 has
        /// to fill it before a lookup can find anything.
        /// </summary>
        private Pub.WinForm.Data.Data权限菜单 ds权限菜单;
        private bool isDragging;
        private DevExpress.XtraTab.XtraTabControl __LastMousetab;
        private int __PressMoving;
        private DevExpress.XtraTab.ViewInfo.XtraTabHitInfo __LastMouseDownInfo;
        private bool _UpdatingPackage;
        private System.Collections.Generic.List<System.Windows.Forms.Form> __浮动窗口集合 = new System.Collections.Generic.List<System.Windows.Forms.Form>();
        private System.Drawing.Point dragOffset = System.Drawing.Point.Empty;

        internal int lockParentRibbonPageChanged = 0;

        /// <summary>
        /// Opens one menu module for a navigation command and returns the built form, or null when
        /// login fails or no usable menu row exists. The form is not shown here; the caller shows
        /// it.
        /// </summary>
        private System.Windows.Forms.Form fnNAV_OPEN_MENU(string v_IP, string v_账套名称, string v_用户,
                                                    string v_密码, string v_MenuID)
        {
            // A new login is needed only when the server, account set or user differs from the
            // stored console identity. The password is not compared, so the same identity with a
            // new password reuses the current session.
            if (AppConfig.ConsoleLoginIP != v_IP || AppConfig.ConsoleLoginAccountName != v_账套名称 || AppConfig.ConsoleLoginName != v_用户)
            {
                bool v_Result = Pub.WinForm.State.Login(v_IP,v_账套名称, v_用户, v_密码);
                if (!v_Result)
                {
                    using (Pub.WinForm.DataAccess.daMessage v_Access = new Pub.WinForm.DataAccess.daMessage())
                    {
                        // After a failed login the current user is marked offline through the data
                        // access class, and null makes the caller skip showing anything.
                        v_Access.fn离线当前用户();
                    }
                    return null;
                }
                //状态变更为EX6程序
                Pub.WinForm.Config.子系统编码 = "01";
                // The menu data is rebuilt and the load handler is run again for the new session
                // before the lookup below. The identity is stored only after these calls, so if
                // one of them throws, the next command tries the login again.
                fn初始化菜单();
                this.MainForm_Load(this, EventArgs.Empty);
                AppConfig.ConsoleLoginIP = v_IP;
                AppConfig.ConsoleLoginAccountName = v_账套名称;
                AppConfig.ConsoleLoginName = v_用户;
                AppConfig.ConsolePassword = v_密码;
            }
            // Lets pending window messages from the reload run before the menu table is queried.
            System.Windows.Forms.Application.DoEvents();
            DataTable v_Menu = this.ds权限菜单.MenuItem;
            // Builds a DataTable filter. Single quotes are doubled so the ID stays one string
            // literal (O'Neil becomes 菜单ID='O''Neil'), and a null ID becomes an empty string.
            System.Data.DataRow[] v_Rows = v_Menu.Select("菜单ID='" + (v_MenuID ?? "").Replace("'", "''") + "'", "");
            System.Data.DataRow v_Row = null;
            // Only the first matching row is used when several rows share the ID.
            if (v_Rows.Length > 0)
            {
                v_Row = v_Rows[0];
            }
            if (v_Row == null)
            {
                return null;
            }
            // Menu tables come in two shapes. When the 独立菜单模式 column exists, a row may open in
            // independent mode through the 独立菜单* columns; otherwise only the standard columns are
            // read.
            if (v_Row.Table.Columns.Contains("独立菜单模式"))
            {
                // A row is rejected when it has no object code and is not in independent mode. An
                // independent row may leave 对象编码 empty because its form comes from 独立菜单对象编码.
                if (v_Row == null || ((v_Row["对象编码"].ToString() == "") && !ConvertEx.ToBoolean(v_Row["独立菜单模式"])))
                {
                    return null;
                }
                if (ConvertEx.ToBoolean(v_Row["独立菜单模式"]))
                {
                    // Independent mode passes 菜单编码 as the module ID and uses the menu name for
                    // both alias and display name, with AutoFix on, no workflow state and no
                    // dialog flag.
                    return fnNav_根据模块编码打开窗口(v_Row, v_Row["独立菜单载体"].ToString(), v_Row["菜单编码"].ToString(), v_Row["独立菜单对象编码"].ToString(), v_Row["菜单名称"].ToString(), v_Row["菜单名称"].ToString(), v_Row["独立菜单参数"].ToString(), true, "", false);
                }
                else
                {
                    return fnNav_根据模块编码打开窗口(v_Row, v_Row["对象载体"].ToString(), v_Row["模块编码"].ToString(), v_Row["对象编码"].ToString(), v_Row["菜单名称"].ToString(), v_Row["菜单名称"].ToString(), v_Row["参数"].ToString(), true, "", false);
                }
            }
            else
            {
                // Without the independent-mode column, an empty object code always means there is
                // nothing to open.
                if (v_Row == null || (v_Row["对象编码"].ToString() == ""))
                {
                    return null;
                }
                return this.fnNav_根据模块编码打开窗口(v_Row, v_Row["对象载体"].ToString(), v_Row["模块编码"].ToString(), v_Row["对象编码"].ToString(), v_Row["菜单名称"].ToString(), v_Row["菜单名称"].ToString(), v_Row["参数"].ToString(), true, "", false);
            }

        }

        /// <summary>
        /// Builds a module form by assembly and form name and returns it unshown. When
        /// FormFunction.IsCreated reports true, the method throws its own parameter error, which
        /// the catch below handles like any other failure. Every failure is logged, the half-built
        /// form is closed and disposed, a warning chosen from the error text is shown, and null is
        /// returned.
        /// </summary>
        private System.Windows.Forms.Form fnNav_根据模块编码打开窗口(System.Data.DataRow v_菜单行, string strAssebmlyName, string strModuleID, string strFormName, string strAlias, string strModuleName, string strProperty, bool AutoFix, string workFlowStateID, bool v_ShowDialog)
        {
            System.Windows.Forms.Form v_Form = null;
            try
            {
                if (!Pub.WinForm.FormFunction.IsCreated(this, strModuleID, strFormName, strModuleName, workFlowStateID))
                {
                    SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...");
                    string[] v_Args = null;
                    // Module parameters are a comma-separated list: "a,b" becomes ["a","b"], and a
                    // null or empty string leaves v_Args null.
                    if (strProperty != string.Empty && strProperty != null)
                    {
                        v_Args = strProperty.Split(new char[] { ',' });
                    }
                    v_Form = Pub.WinForm.App.Modules.InvokeForm(strAssebmlyName, strFormName, v_Args, true);
                    // Only a DataForm gets menu rights and workflow state. Other form types are
                    // returned with just the icon and caption set.
                    Pub.WinForm.DataForm v_DataForm = v_Form as Pub.WinForm.DataForm;
                    if (v_DataForm != null)
                    {
                        // Rights are copied only when the row has both 执行 and 新建 columns. Such
                        // rows must also carry 查看, 删除, 修改, 菜单ID and 菜单名称, since those are read
                        // with no column check.
                        if (v_菜单行 != null && v_菜单行.Table.Columns.Contains("执行") && v_菜单行.Table.Columns.Contains("新建"))
                        {
                            v_DataForm.AllowAddNew = ConvertEx.ToBoolean(v_菜单行["新建"]);
                            v_DataForm.AllowSelect = ConvertEx.ToBoolean(v_菜单行["查看"]);
                            v_DataForm.AllowDelete = ConvertEx.ToBoolean(v_菜单行["删除"]);
                            v_DataForm.AllowEdit = ConvertEx.ToBoolean(v_菜单行["修改"]);
                            v_DataForm.AllowExecute = ConvertEx.ToBoolean(v_菜单行["执行"]);
                            v_DataForm.p_InvokMenuID = ConvertEx.ToString(v_菜单行["菜单ID"]);
                            v_DataForm.p_InvokMenuName = ConvertEx.ToString(v_菜单行["菜单名称"]);
                            // Marks that the form's rights came from the menu row.
                            v_DataForm.InitedRight = true;
                        }
                        v_DataForm.p_StartArgs_ModuleID = strModuleID;
                        // The state ID is always handed to the form, but the state-flow event is
                        // raised only when the ID is not empty.
                        v_DataForm.fnSetFlowInvokeStateID(workFlowStateID);
                        if (workFlowStateID != "")
                        {
                            Pub.WinForm.DataFormStateFlowEventArgs v_FlowArgs = new Pub.WinForm.DataFormStateFlowEventArgs();
                            v_FlowArgs.StateID = workFlowStateID;
                            v_DataForm.OnStateFlowInvoke(this, v_FlowArgs);
                        }
                    }
                    // Each module form gets its own copy of the main window icon rather than
                    // sharing the main form's Icon object.
                    v_Form.Icon = this.Icon.Clone() as System.Drawing.Icon;
                    // Caption is the module name; the OPEN_MENU path later puts the account set
                    // name in front of it.
                    v_Form.Text = strModuleName;
                    SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...完成！");
                    return v_Form;
                }
                SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...失败！");
                throw new Exception("调用窗体时的参数错误，请与管理员联系。");
            }
            catch (Exception v_EX)
            {
                // Errors thrown while closing the partly built form are swallowed so that logging
                // and the user message below still happen.
                DebugX.WriteLine(ExceptionPolicy.BuildFormatedErrorMsg(v_EX));
                try
                {
                    if (v_Form != null)
                    {
                        v_Form.Close();
                        v_Form.Dispose();
                    }
                }
                catch
                {
                }
                ExceptionPolicy.WriteErrorToLog(v_EX);
                // The message text is searched for known fragments to pick a warning. The first
                // match in order wins: argument range, Crystal Reports engine, report viewer, then
                // everything else.
                string v_Message = GetInnerMessage(v_EX);
                // Takes this argument-range error text to mean the module is not available yet.
                if (v_Message.IndexOf("Value does not fall within the expected range") > -1)
                {
                    ExceptionPolicy.WriteErrorToLog(v_EX, "打开模块");
                    Pub.WinForm.Msg.Warning("此模块正在测试中...尚未发布！");
                }
                else if (v_Message.IndexOf("CrystalDecisions.CrystalReports.Engine") > -1)
                {
                    // An automatic component update is offered only when AutoFix is set and the
                    // message names that specific runtime version. Otherwise a reinstall warning
                    // is shown. If the user answers No, nothing else happens.
                    if (AutoFix && v_Message.IndexOf("10.5.3700.0") >= 0)
                    {
                        if (Pub.WinForm.Msg.Question("当前模块使用的组件需要更新，是否立即更新(需要重启程序)？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            string v_StartupPath = System.Windows.Forms.Application.StartupPath;
                            // When the bundled x86 installer sits next to the executable, it runs
                            // quietly, and so does the x64 one on 64-bit systems. Then the MDI
                            // children and the main window are closed, StartUp.exe is launched and
                            // the UI thread exits. Without the installer, UpdateClient.exe is
                            // started instead.
                            if (System.IO.File.Exists(v_StartupPath + "\\CRRedist2008_x86.msi"))
                            {
                                ProcessX.RunProcess(v_StartupPath + "\\CRRedist2008_x86.msi", " /quiet ", true);
                                if (SysInfo.IsPlatformX64 && System.IO.File.Exists(v_StartupPath + "\\CRRedist2008_x64.msi"))
                                {
                                    ProcessX.RunProcess(v_StartupPath + "\\CRRedist2008_x64.msi", " /quiet ", true);
                                }
                                // Child windows are closed before the main form closes.
                                foreach (System.Windows.Forms.Form v_Child in this.MdiChildren)
                                {
                                    v_Child.Close();
                                }
                                this.Close();
                                ProcessX.RunProcess(v_StartupPath + "\\StartUp.exe", false);
                                System.Windows.Forms.Application.ExitThread();
                            }
                            else
                            {
                                ProcessX.RunProcess(v_StartupPath + "\\UpdateClient.exe", false);
                                System.Windows.Forms.Application.ExitThread();
                            }
                        }
                    }
                    else
                    {
                        Pub.WinForm.Msg.Warning("无法检测到水晶报表组件，可能尚未安装或已损坏！请重新安装【.NET运行环境】！");
                    }
                }
                else if (v_Message.IndexOf("Microsoft.ReportViewer") > -1)
                {
                    // Report viewer assembly errors get their own reinstall warning.
                    Pub.WinForm.Msg.Warning("无法检测到RDLC报表组件，可能尚未安装或已损坏！请重新安装【.NET运行环境】！");
                }
                else
                {
                    // Every other error, including the parameter error thrown above for a form
                    // IsCreated reported, is logged under 打开模块 and shown as a module that is not
                    // yet released.
                    ExceptionPolicy.WriteErrorToLog(v_EX, "打开模块");
                    Pub.WinForm.Msg.Warning("此模块正在测试中...尚未发布！");
                }
            }
            // Reached only after a caught failure; callers take null to mean nothing was opened.
            return null;
        }

        /// <summary>
        /// Handles one queued navigation command per idle event. A call that arrives while a
        /// command is running only activates the open form. That early return happens before the
        /// try, so __IsOPEN stays set for the outer call.
        /// </summary>
        private void Application_Idle_NAV(object sender, EventArgs e)
        {
            if (__IsOPEN)
            {
                if (__CurForm != null && !__CurForm.IsDisposed)
                {
                    __CurForm.Activate();
                }
                return;
            }
            try
            {
                // The flag is set and the handler detached before any work, so each Idle event
                // takes at most one command, and the finally block decides whether to attach
                // again.
                __IsOPEN = true;
                System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_NAV);
                // With an empty queue the method returns, but the finally block still clears
                // __IsOPEN.
                if (__NAV_CommandList.Count <= 0)
                {
                    return;
                }
                string v_Command = __NAV_CommandList[0];
                __NAV_CommandList.RemoveAt(0);
                // Expected forms are "OPEN_MENU||ip||account set||user||password||menu ID" and
                // "EXIT". Too few fields cause an index error, which the catch below shows.
                string[] v_Args = v_Command.Split(new string[] { "||" }, StringSplitOptions.None);
                // Command names are matched without regard to case, so "open_menu||..." is handled
                // like "OPEN_MENU||...". Unknown names fall through and do nothing.
                switch (v_Args[0].ToUpper())
                {
                    case "OPEN_MENU":
                        // A form left from an earlier command is closed before the next one is
                        // built.
                        if (__CurForm != null)
                        {
                            __CurForm.Close();
                            __CurForm = null;
                        }
                        __CurForm = fnNAV_OPEN_MENU(v_Args[1], v_Args[2], v_Args[3], v_Args[4], v_Args[5]);
                        if (__CurForm != null)
                        {
                            __CurForm.ShowInTaskbar = true;
                            __CurForm.TopMost = true;
                            // Example: account set A01 and module caption Sales give the title
                            // "A01 - Sales".
                            __CurForm.Text = AppConfig.ConsoleLoginAccountName + " - " + __CurForm.Text;
                            // ShowDialog blocks here until the user closes the form. Idle events
                            // during that time reach the __IsOPEN branch and bring this form back
                            // to the front. Afterwards the form is closed, disposed when needed,
                            // and cleared.
                            __CurForm.ShowDialog();
                            __CurForm.Close();
                            if (!__CurForm.IsDisposed)
                            {
                                __CurForm.Dispose();
                            }
                            __CurForm = null;
                        }
                        break;
                    case "EXIT":
                        // EXIT closes the main window and then ends the process, so any commands
                        // still queued behind it are never run.
                        this.Close();
                        ProcessX.KillCurrentProcess();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any error here, including a command with too few fields, is shown under the
                // navigation client caption, and processing continues in the finally block.
                ExceptionPolicy.ShowMessage("导航客户端", ex);
            }
            finally
            {
                // The handler is attached again only while commands remain, so the rest are taken
                // one per later idle pass. Removing it first keeps it attached only once.
                if (__NAV_CommandList.Count > 0)
                {
                    System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_NAV);
                    System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_NAV);
                }
                // Cleared last so a nested idle event cannot start a second command while this one
                // is still in progress.
                __IsOPEN = false;
            }
        }

        /// <summary>
        /// Queues a command and makes sure the idle handler is attached exactly once. Example:
        /// three quick calls queue three commands, the handler is attached once, and each command
        /// runs in its own idle pass.
        /// </summary>
        private void fnNAV_AppendJob(string v_job)
        {
            __NAV_CommandList.Add(v_job);
            System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle_NAV);
            System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle_NAV);
        }

        private IDictionary<object, DevExpress.XtraBars.Docking2010.Views.BaseDocument> documentsCore = new Dictionary<object, DevExpress.XtraBars.Docking2010.Views.BaseDocument>();
        private DevExpress.XtraBars.BarSubItem bsView;
        private DevExpress.XtraBars.BarSubItem bsTools;
        private DevExpress.XtraBars.BarSubItem bsHelp;
        private DevExpress.XtraBars.BarButtonItem biAbout;
        private DevExpress.XtraBars.BarSubItem bsSkins;
        private DevExpress.XtraBars.BarButtonItem biExit;
        private DevExpress.Utils.DefaultToolTipController tip说明;
        /// <summary>
        /// Ribbon whose quick-access toolbar gets the skin gallery in the constructor; its MDI
        /// merge style is set to Always there.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewPage;
        private DevExpress.XtraBars.RibbonGalleryBarItem skinGalleryBarItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup bi皮肤;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.BarAndDockingController bar停靠控制器;
        private DevExpress.XtraBars.BarSubItem bsiNavigation;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem picMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.PanelControl pan顶部;
        private DevExpress.XtraBars.BarStaticItem lab时间;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem bi计算器;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarButtonItem lab操作员;
        private DevExpress.XtraBars.BarButtonItem lab部门;
        private DevExpress.XtraBars.BarButtonItem lab当前账套;
        private DevExpress.XtraBars.BarButtonItem lab当前服务器;
        private DevExpress.XtraBars.BarStaticItem lab状态;
        private DevExpress.XtraBars.BarButtonItem picMessage_Warning;
        private DevExpress.XtraBars.BarButtonItem picSound;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private Pub.WinForm.TransImagesPanel pan_TOP_BAR;
        private System.Windows.Forms.Timer timer定时检查;
        private DevExpress.Utils.ImageCollection img图标库;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup nbgMail;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraTreeList.TreeList tree菜单;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFolder;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImageIndex;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colData;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraTreeList.TreeList tree收藏夹;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeCol菜单_标题;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeCol菜单_编码;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeCol菜单_数据;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraNavBar.NavBarGroup nbgContacts;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl tab主容器;
        private DevExpress.XtraBars.PopupMenu pop主容器右键;
        private DevExpress.XtraBars.BarButtonItem biTab除此之外全部关闭;
        private DevExpress.XtraBars.BarButtonItem biTab关闭;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.PopupMenu pop模块容器下拉;
        private DevExpress.XtraBars.BarButtonItem biTab关闭所有;
        private DevExpress.XtraBars.BarButtonItem biTab浮动窗口;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu menu工具菜单;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraEditors.SplitContainerControl sp容器1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar bar状态栏;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarStaticItem barStaticItem11;
        private DevExpress.XtraEditors.SplitContainerControl sp容器2;
        private DevExpress.XtraTab.XtraTabControl tab容器右;
        private DevExpress.XtraTab.XtraTabControl tab容器下;
        private DevExpress.XtraBars.BarButtonItem bi水平选项卡组;
        private DevExpress.XtraBars.BarButtonItem bi垂直选项卡组;
        private DevExpress.XtraBars.PopupMenu pop辅容器右键;
        private DevExpress.XtraBars.BarButtonItem bi恢复到主面板;
        private Pub.WinForm.TransImagesPanelItem btn重新登录;
        private Pub.WinForm.TransImagesPanelItem lab标题;
        private Pub.WinForm.TransImagesPanelItem btn修改密码;
        private Pub.WinForm.TransImagesPanelItem btn关于我们;
        private Pub.WinForm.TransImagesPanelItem btn退出系统;
        private DevExpress.XtraEditors.PanelControl pan工具条;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.BarButtonItem mi快捷菜单_工具;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.BarButtonItem bi强制更新程序;
        private DevExpress.XtraBars.BarButtonItem bi安装Excel插件;
        private DevExpress.XtraBars.BarButtonItem bi修复数据接口;
        private DevExpress.XtraBars.BarButtonItem bi运行更新包;
        private DevExpress.XtraBars.BarButtonItem bi备份数据库;
        private DevExpress.XtraBars.BarButtonItem bi计划任务管理;
        private DevExpress.XtraBars.BarButtonItem bi设备接口调试;
        private DevExpress.XtraBars.BarButtonItem bi培训视频播放器;
        private DevExpress.XtraBars.BarButtonItem bi背景设置;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem bi产品注册;
        private DevExpress.XtraBars.BarButtonItem bi产品版本;
        private DevExpress.XtraBars.BarButtonItem bi收藏夹管理;
        private System.Windows.Forms.Timer timer短信息;
        private System.Windows.Forms.Timer timer登记在线用户;
        private Pub.WinForm.TransImagesPanelItem picLog;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.BarButtonItem bi待办事项;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bi关于我们;
        private DevExpress.XtraBars.BarButtonItem bi折叠;
        private DevExpress.XtraBars.BarButtonItem bi重新登录;
        private DevExpress.XtraBars.BarButtonItem bi修改密码;
        private DevExpress.XtraBars.BarButtonItem bi关于我们新;
        private DevExpress.XtraBars.BarCheckItem bi退出系统新;
        private DevExpress.XtraBars.BarButtonItem bi远程服务器用户映射;
        private DevExpress.Utils.ImageCollection img图标库_经典;
        private DevExpress.XtraBars.BarSubItem bi数据库工具;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarButtonItem pic_Message_On;
        private DevExpress.XtraBars.BarButtonItem pic_Message_Off;
        private DevExpress.XtraBars.BarButtonItem picNoSound;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem bi服务器远程管理;
        private DevExpress.XtraBars.BarButtonItem bi数据库清理工具;
        private DevExpress.XtraBars.BarButtonItem bi数据库修复工具;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem picUsers;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem bi重建数据库索引;
        private DevExpress.XtraBars.BarButtonItem bi运行脚本文件;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        /// <summary>
        /// UDP listener that the constructor binds to port 55580, falling back to later ports, and
        /// then publishes as the shared PubUDP控件.
        /// </summary>
        private FastUDP updService;
        private DevExpress.XtraBars.BarButtonItem bi性能优化工具;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bi我的消息;
        private DevExpress.XtraBars.PopupMenu popupMenu2;

        Pub.WinForm.frmCalc_Default frm_Calc = null;
        /// <summary>
        /// Builds the main window in three guarded stages, each with its own error caption (1, 2,
        /// 3). A failure in the first stage still lets InitializeComponent and the later setup run.
        /// Work that needs the running application is skipped in the designer through DesignMode.
        /// </summary>
        public frmMainForm()
        {
            #region 加载设置界面
            try
            {
                try
                {
                    if (!base.DesignMode)
                    {
                        // The form is published as the application's main form before
                        // InitializeComponent, so code run during setup can already reach it.
                        Pub.WinForm.StartUp.MainForm._MainForm = this;                    
                        DebugX.EnableAutoCatchUnhandleException();
                        // Reading Handle forces creation of the window handle here, so the shared
                        // value is a real window handle.
                        SysInfo.MainFormHandle = this.Handle;
                    }
                }
                catch (Exception v_EX)
                {
                    ExceptionPolicy.ShowMessage("主界面加载1", v_EX);
                }
                InitializeComponent();
                try
                {
                    if (!base.DesignMode)
                    {
                        // Runs before the message server and UDP listener start, inside the second
                        // error stage.
                        InitClass(false);
                        try
                        {
                            // The message server is created only once; any exception while
                            // creating or starting it is swallowed so the window still loads.
                            if (_msgServer == null)
                            {
                                this._msgServer = new Pub.SysMessage.MsgService.MsgServer();
                            }
                            this._msgServer.fnStarService();
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Tries port 55580 first. If binding fails, ports 55581 to 55590 are
                            // tried in order, and the first one that works is stored as the shared
                            // UDP control. If all eleven fail, none is stored.
                            updService.LocalPort = 55580;
                            updService.StarListen();
                            Pub.SysMessage.PubObject.PubUDP控件 = this.updService;
                        }
                        catch
                        {
                            int iStartPort = 55580;
                            for (int i = 1; i <= 10; i++)
                            {
                                try
                                {
                                    updService.LocalPort = iStartPort + i;
                                    updService.StarListen();
                                    Pub.SysMessage.PubObject.PubUDP控件 = this.updService;
                                    break;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
            

                    // Runs outside the DesignMode check but inside the second stage, so an error
                    // here skips the remaining setup and shows the 主界面加载2 message.
                    mainRibbon.Toolbar.ItemLinks.Add(skinGalleryBarItem);
                    mainRibbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;

                    // Order of setup: skins, window layout, default ribbon page, data loading,
                    // then the menu is collapsed once the data is present.
                    InitSkins();
                    InitWindow();
                    this.SelectDefaultPage();

                    LoadData();

                    this.CollapseMenu();
                }
                catch (Exception v_EX)
                {
                    ExceptionPolicy.ShowMessage("主界面加载2", v_EX);
                }
            }
            catch (Exception v_EX)
            {
                ExceptionPolicy.ShowMessage("主界面加载3", v_EX);
            }
            #endregion
        }
        private decimal TimeOut = new decimal(300);
        /// <summary>
        /// Creates or opens the subkey path under the given root and writes the value as a string.
        /// The opened key is disposed by the using block. Any exception, such as missing write
        /// rights, is caught and reported only as a false return.
        /// </summary>
        public static bool WriteRegistry(RegistryKey 根节点, string 路径, string 子键名, string 键值)
        {
            bool result = true;
            try
            {
                using (RegistryKey registryKey = 根节点.CreateSubKey(路径))
                    registryKey.SetValue(子键名, 键值);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Display pattern with year, month and day marked by Chinese unit characters, followed by
        /// 24-hour hours and minutes.
        /// </summary>
        private string _timeFormat = "yyyy年MM月dd日 HH:mm";

        private int _检查UpdateClient_延时 = 10;

        /// <summary>
        /// Reusable point structure that GetCursorPos can fill by reference.
        /// </summary>
        private POINTAPI _point = new POINTAPI();

        private IMenuDataRowComparer __sorter = null;
    }
}
