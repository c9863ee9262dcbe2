/*
 * Opens modules chosen from menu or favourites rows and hosts them in the main window's tab
 * containers, then tears them down again. fn根据模块编码打开窗口 branches on the assembly name: a favourites
 * item, an external URL, a browser page, a second copy of this program as a navigation client, or
 * a form from Modules.InvokeForm shown either modally or embedded through fnNewPage. fnNewPage
 * puts the form inside a new page of tab主容器, stores a display mode in the page's Tag and hooks
 * FormClosing and FormClosed. Each close path sets __CurrentClosingTabe before calling Close, so
 * __frm_FormClosed knows which page to remove, and clears it afterwards. The layout helpers fit
 * each hosted form to its page, and Application.Idle handlers put resizing and memory collection
 * off until the message loop goes idle.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;


using Pub.EX6.Win;

using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

using Pub.WinForm;
using Pub.WinForm.App;
using Pub.WinForm.Data;
using Pub.WinForm.DataAccess;

using System.Linq;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Pub.EX6.Win.Forms
{
    public partial class frmMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens one module from its menu data. v_菜单行 may be null, strAssebmlyName selects the kind
        /// of module, strFormName holds a URL or user data for the special kinds, and strProperty
        /// holds comma-separated form parameters or NAV_CLIENT settings. AutoFix only matters for
        /// the Crystal Reports recovery in the catch block. Errors in the form-loading part are
        /// caught, logged and shown as a warning; the NAV_CLIENT branch throws before the try, so
        /// its parameter error reaches the caller.
        /// </summary>
        private void fn根据模块编码打开窗口(DataRow v_菜单行,
            string strAssebmlyName, string strModuleID, string strFormName, string strAlias, string strModuleName, string strProperty, bool AutoFix, string workFlowStateID, bool v_ShowDialog) {

            // The password policy comes first: when the setting converts to true and the current
            // user's password is the empty string, nothing at all is opened.
            string Pwd_DoNotAllowEmpty = Config.获取系统配置("密码策略_用户密码不允许为空");
            if (Pwd_DoNotAllowEmpty.ToBoolean() == true && State.CurrentUser.密码 == "") {
                Msg.Warning("用户密码不允许为空！请立即修改密码，然后重新登录！", "密码安全策略警告");
                return;
            }

            // A favourites entry is handed on with the whole menu row, and no other branch runs
            // for it.
            if (strAssebmlyName == "收藏夹项目") {
                fn启动收藏夹项目(v_菜单行);
                return;
            }

            // For an external URL the form-name column carries the address. fnBuildURL turns it
            // into the final URL, which then starts as a separate process.
            if (strAssebmlyName == "外部网址") {
                string m_url = strFormName;
                if (m_url == "") {
                    Msg.Warning("网址不能为空！");
                    return;
                }

                m_url = fnBuildURL(m_url);

                ProcessX.RunProcess(m_url, false);
                return;
            }

            // The browser form is embedded through fnNewPage before NewWindow runs, so the address
            // opens in a page that already exists.
            if (strAssebmlyName == "嵌入外部网址") {
                string m_url = strFormName;
                if (m_url == "") {
                    Msg.Warning("网址不能为空！");
                    return;
                }

                m_url = fnBuildURL(m_url);
                Pub.ExWebBrowser.MainBrowser browser = new Pub.ExWebBrowser.MainBrowser();
                browser.Text = strModuleName;
                fnNewPage(browser, strModuleName);
                browser.NewWindow(m_url);
                SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...完成！");
                return;
            }

            if (State.p_IsNavigationClient == false && strAssebmlyName == "NAV_CLIENT") {
                string User = "<NAV_CLIENT_USER>";
                string Pwd = "<NAV_CLIENT_PASSWORD>";
                string[] Params = strProperty.Split(new string[] { "||" }, StringSplitOptions.None);
                if (Params.Length != 3) {
                    throw new Exception("NAV_CLIENT启动参数错误！请使用格式：192.168.180.4||示例站点||27155");
                }

                // strFormName may carry "user||password". Exactly two parts set both; any other
                // count uses the first part as the user with an empty password, so "a||b||c" gives
                // user "a" and password "". A blank strFormName keeps the default values.
                if (strFormName.Trim() != "") {
                    string[] stUsrs = strFormName.Split(new string[] { "||" }, StringSplitOptions.None);
                    if (stUsrs.Length == 2) {
                        User = stUsrs[0].Trim();
                        Pwd = stUsrs[1].Trim();
                    }
                    else {
                        User = stUsrs[0].Trim();
                        Pwd = "";
                    }
                }

                // The @当前用户 token is replaced by the current login name, and the password becomes
                // the current user's, overriding any password given in strFormName.
                if (User.Contains("@当前用户")) {
                    User = User.Replace("@当前用户", State.CurrentUser.登录名);
                    Pwd = State.CurrentUser.密码;
                }

                // The password reaches the child through its environment, not its command line,
                // which other local processes can read.
                Environment.SetEnvironmentVariable("EX6_LOGIN_PASSWORD", Pwd);
                // A child process copies the parent's environment when it is created, so clearing
                // the variable straight after launch keeps the password out of processes started
                // later. The empty string takes the password's place in the arguments.
                ProcessX.RunProcess(Application.ExecutablePath, new string[] { "-NAV_CLIENT", Params[2], "-LOGIN", User, "", Params[0], Params[1] }, false);
                Environment.SetEnvironmentVariable("EX6_LOGIN_PASSWORD", null);

                return;
            }

            // Declared outside the try block so the catch block can close and dispose a form that
            // was created before the failure.
            Form m_frm = null;
            try {

                //【如果配置参数中以“@@触摸屏模块”，则认为以模态方式打开，主要针对触摸屏硬件解决在关闭窗口后留下TAB页的问题。】
                if (strProperty != null && strProperty.IndexOf("@@触摸屏模块") >= 0) {
                    // The marker is removed before strProperty is split, so it never reaches the
                    // form as a parameter.
                    strProperty = strProperty.Replace("@@触摸屏模块", "");
                    v_ShowDialog = true;
                }

                //寻找是否有已经被创建的窗口，避免重复创建；重复创建的窗口将发生错误！

                if (!fnIsCreated(this, strModuleID, strFormName, strModuleName, workFlowStateID)) {
                    // Nothing happens when fnIsCreated reports the module as already open, so that
                    // window keeps its current state.
                    SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...");

                    string[] m_Property_参数 = null;

                    // A null or empty strProperty passes a null array to InvokeForm. Otherwise it
                    // is split on commas only, so "a,b" gives two parameters and "a,,b" gives
                    // three, the middle one empty.
                    if (strProperty != string.Empty && strProperty != null) {
                        m_Property_参数 = strProperty.Split(',');
                    }
                    
                    m_frm = Modules.InvokeForm(strAssebmlyName, strFormName, m_Property_参数);

                    // Rights are copied only when the row's table has the 执行 and 新建 columns. 查看,
                    // 删除 and 修改 are then read without a check, so such a row must carry all five
                    // columns. InitedRight is set only in this case.
                    if (m_frm is DataForm) {
                        if (v_菜单行 != null && v_菜单行.Table.Columns.Contains("执行") && v_菜单行.Table.Columns.Contains("新建")) {
                            (m_frm as DataForm).AllowAddNew = ConvertEx.ToBoolean(v_菜单行["新建"]);
                            (m_frm as DataForm).AllowSelect = ConvertEx.ToBoolean(v_菜单行["查看"]);
                            (m_frm as DataForm).AllowDelete = ConvertEx.ToBoolean(v_菜单行["删除"]);
                            (m_frm as DataForm).AllowEdit = ConvertEx.ToBoolean(v_菜单行["修改"]);

                            (m_frm as DataForm).AllowExecute = ConvertEx.ToBoolean(v_菜单行["执行"]);

                            (m_frm as DataForm).InitedRight = true;
                        }

                        (m_frm as DataForm).p_StartArgs_ModuleID = strModuleID;
                        (m_frm as DataForm).fnSetFlowInvokeStateID(workFlowStateID);
                        // fnSetFlowInvokeStateID always receives the state ID, but the workflow
                        // event is raised only for a non-empty ID. Removing DataForm_Disposed
                        // before adding it leaves exactly one subscription.
                        if (workFlowStateID != "") {
                            DataFormStateFlowEventArgs v_FlowArgs = new DataFormStateFlowEventArgs();
                            v_FlowArgs.StateID = workFlowStateID;
                            (m_frm as DataForm).OnStateFlowInvoke(this, v_FlowArgs);
                            (m_frm as DataForm).Disposed -= new EventHandler(DataForm_Disposed);
                            (m_frm as DataForm).Disposed += new EventHandler(DataForm_Disposed);
                        }
                    }

                    // A form shown with ShowDialog is not disposed when it closes, so its cloned
                    // icon and the form itself are disposed here after the dialog returns.
                    if (v_ShowDialog) {
                        m_frm.Icon = this.Icon.Clone() as Icon;
                        m_frm.Text = strModuleName;
                        m_frm.ShowDialog();
                        m_frm.Icon.Dispose();
                        m_frm.Dispose();
                    }
                    else {
                        // A null form from InvokeForm is reported on the status bar and then
                        // thrown. The catch block below turns that into the generic warning.
                        if (m_frm != null) {
                            if (m_frm is DataForm) {
                                (m_frm as DataForm).OnInvokeActiveForm();
                            }
                            fnNewPage(m_frm, strModuleName);
                        }
                        else {
                            SystemTool.SetMainFormState("加载模块[" + strModuleName + "]...失败！");
                            throw new Exception("调用窗体时的参数错误，请与管理员联系。");
                        }
                    }

                }
            }
            catch (Exception lex) {
                // Any form created before the failure is closed and disposed, and errors from that
                // cleanup are ignored. The warning shown to the user is then chosen by matching
                // text in the flattened message from GetInnerMessage.
                DebugX.WriteLine(ExceptionPolicy.BuildFormatedErrorMsg(lex));
                try {
                    if (m_frm != null) {
                        m_frm.Close();
                        m_frm.Dispose();
                    }
                }
                catch {
                }


                ExceptionPolicy.WriteErrorToLog(lex);
                string m_InnerMsg = GetInnerMessage(lex);
                // This text is the message of an ArgumentException, and it leads to the same
                // not-yet-released warning as the final else branch.
                if (m_InnerMsg.IndexOf("Value does not fall within the expected range") > -1) {
                    ExceptionPolicy.WriteErrorToLog(lex, "打开模块");
                    Msg.Warning("此模块正在测试中...尚未发布！");
                }
                else if (m_InnerMsg.IndexOf("CrystalDecisions.CrystalReports.Engine") > -1) {
                    // The update offer is made only when AutoFix is set and the message contains
                    // that version text. If the installer file exists it runs, followed by the x64
                    // installer on 64-bit systems; then the main form closes, StartUp.exe starts
                    // and the UI thread exits. Without the installer, UpdateClient.exe runs
                    // instead. Answering No does nothing more.
                    if (AutoFix && m_InnerMsg.IndexOf("10.5.3700.0") >= 0) {
                        if (Msg.Question("当前模块使用的组件需要更新，是否立即更新(需要重启程序)？") == DialogResult.Yes) {
                            if (System.IO.File.Exists(Application.StartupPath + @"\CRRedist2008_x86.msi")) {
                                ProcessX.RunProcess(Application.StartupPath + @"\CRRedist2008_x86.msi", " /quiet ", true);
                                if (SysInfo.IsPlatformX64 && System.IO.File.Exists(Application.StartupPath + @"\CRRedist2008_x64.msi")) {
                                    ProcessX.RunProcess(Application.StartupPath + @"\CRRedist2008_x64.msi", " /quiet ", true);
                                }
                                this.Close();
                                ProcessX.RunProcess(Application.StartupPath + @"\StartUp.exe", false);
                                Application.ExitThread();
                            }
                            else {
                                ProcessX.RunProcess(Application.StartupPath + @"\UpdateClient.exe", false);
                                Application.ExitThread();
                            }
                        }
                    }
                    else {
                        Msg.Warning("无法检测到水晶报表组件，可能尚未安装或已损坏！请重新安装【.NET运行环境】！");
                    }
                }
                else if (m_InnerMsg.IndexOf("Microsoft.ReportViewer") > -1) {
                    // Failures to load the RDLC viewer assembly get a separate warning and are not
                    // written to the error log here.
                    Msg.Warning("无法检测到RDLC报表组件，可能尚未安装或已损坏！请重新安装【.NET运行环境】！");
                }
                else {
                    // Every other failure is logged under the 打开模块 category and shown as a module
                    // still in testing.
                    ExceptionPolicy.WriteErrorToLog(lex, "打开模块");
                    Msg.Warning("此模块正在测试中...尚未发布！");
                }

            }
        }

        /// <summary>
        /// 回收内存空间
        /// </summary>
        private void fn开始回收内存空间() {
            // Removing before adding means one registration however often this is called. The
            // handler unhooks itself, so collection runs once, at the next idle.
            Application.Idle -= new EventHandler(Application_Idle_GC_Collect);
            Application.Idle += new EventHandler(Application_Idle_GC_Collect);
        }

        /// <summary>
        /// 关闭指定的页，及相应的窗口
        /// </summary>
        /// <param name="page">页对象</param>
        private void fnClosePage(XtraTabPage page) {
            // The start page is never closed by this path.
            if (page.Text == "起始页") {
                return;
            }

            // __CurrentClosingTabe tells __frm_FormClosed which page to remove, and finally resets
            // it even if Close throws. When no form is found the page stays open, but visibility
            // and memory collection still run.
            Form frm = fn查找容器窗口(page);
            if (frm != null) {
                try {
                    __CurrentClosingTabe = page;
                    frm.Close();
                }
                finally {
                    __CurrentClosingTabe = null;
                }
            }
            fn刷新Tab容器可见性();
            fn开始回收内存空间();
        }

        /// <summary>
        /// 关闭窗口集合中的所有窗口
        /// </summary>
        private void fnCloseAllPages(XtraTabControl tab, bool v_CloseStartPage) {
            // Forms are collected first and closed afterwards, because __frm_FormClosed removes
            // each page from tab.TabPages, and closing inside the first loop would shift the
            // indexes it walks.
            List<Form> Forms = new List<Form>();
            List<XtraTabPage> Pages = new List<XtraTabPage>();

            for (int i = 0; i < tab.TabPages.Count; i++) {
                XtraTabPage m_Page = tab.TabPages[i];

                // With v_CloseStartPage false the start page is skipped, so its form stays open.
                if (!v_CloseStartPage) {
                    if (m_Page.Text == "起始页") {
                        continue;
                    }
                }
                Form frm = fn查找容器窗口(m_Page);
                if (frm != null) {
                    Forms.Add(frm);
                    Pages.Add(m_Page);
                }
            }
            for (int i = 0; i < Forms.Count; i++) {
                try {
                    // Pages[i] is the page of Forms[i], because both lists are filled together.
                    __CurrentClosingTabe = Pages[i];
                    Forms[i].Close();
                }
                finally {
                    __CurrentClosingTabe = null;
                }

            }
            // Once every form is closed, the containers are shown or hidden again, the remaining
            // forms are refitted, and collection waits for idle.
            Pages.Clear();
            Forms.Clear();
            fn刷新Tab容器可见性();
            fn刷新控件大小位置();
            fn开始回收内存空间();
        }

        /// <summary>
        /// 关闭所有的页，除了指定的页以外
        /// </summary>
        /// <param name="page">指定的页</param>
        private void fnClosePagesWithout(XtraTabPage page) {
            // Works like fnCloseAllPages, but only inside the given page's own tab control, and it
            // keeps both that page and the start page. Collection goes through
            // MemoryEx.GCCollectAtFreeTime instead of the idle handler.
            XtraTabControl m_Tab = page.TabControl;

            List<Form> Forms = new List<Form>();
            List<XtraTabPage> Pages = new List<XtraTabPage>();

            for (int i = 0; i < m_Tab.TabPages.Count; i++) {
                XtraTabPage m_Page = m_Tab.TabPages[i];

                if (m_Page.Text == "起始页") {
                    continue;
                }

                if (m_Page != page) {
                    Form frm = fn查找容器窗口(m_Page);
                    if (frm != null) {
                        Forms.Add(frm);
                        Pages.Add(m_Page);
                    }
                }
            }

            for (int i = 0; i < Forms.Count; i++) {
                try {
                    __CurrentClosingTabe = Pages[i];
                    Forms[i].Close();
                }
                finally {
                    __CurrentClosingTabe = null;
                }

            }
            Pages.Clear();
            Forms.Clear();
            fn刷新Tab容器可见性();
            fn刷新控件大小位置();

            MemoryEx.GCCollectAtFreeTime();
        }

        /// <summary>
        /// Hosts a form in a new page of tab主容器 and returns that page. It returns null for a null
        /// form, or when the form or page was disposed while the form was being shown. BeginUpdate
        /// is always balanced by EndUpdate in finally.
        /// </summary>
        private XtraTabPage fnNewPage(Form __frm, string v_Caption) {
            if (__frm != null) {
                BeginUpdate();
                try {
                    // Each hosted form gets its own icon clone, so disposing the form's icon
                    // leaves the main form's icon intact.
                    __frm.Icon = this.Icon.Clone() as Icon;

                    // Removing each handler before adding it keeps a single subscription if the
                    // same form is hosted again.
                    __frm.FormClosed -= new FormClosedEventHandler(__frm_FormClosed);
                    __frm.FormClosed += new FormClosedEventHandler(__frm_FormClosed);
                    __frm.FormClosing -= new FormClosingEventHandler(__frm_FormClosing);
                    __frm.FormClosing += new FormClosingEventHandler(__frm_FormClosing);
                    __frm.Text = v_Caption;
#region *****************************修改原 switch (){}
                    XtraTabPage newpage = new XtraTabPage();
                    // The start page gets no close button, in line with the 起始页 checks in every
                    // closing path.
                    if (__frm.Text == "起始页") {
                        newpage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
                    } else {
                        newpage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                    }
                    newpage.Text = __frm.Text;
                    if (__frm.WindowState != FormWindowState.Normal) {
                        __frm.WindowState = FormWindowState.Normal;
                    }
                    // Sizable or borderless forms fill the page. Fixed-border forms fill it too
                    // when they are larger than half the page in either direction; the rest are
                    // centred. With a 1000x600 page, a 400x250 fixed form is centred (400≤500,
                    // 250≤300), while a 600x250 one fills the page.
                    if (__frm.FormBorderStyle == FormBorderStyle.Sizable || __frm.FormBorderStyle == FormBorderStyle.SizableToolWindow || __frm.FormBorderStyle == FormBorderStyle.None) {
                        // The Tag table's 显示模式 value is what fn刷新控件大小位置 reads later to decide
                        // between filling and centring.
                        Hashtable _PageProperty = new Hashtable();
                        newpage.Tag = _PageProperty;
                        _PageProperty.Add("显示模式", "最大化");

                        __frm.FormBorderStyle = FormBorderStyle.None;

                        this.tab主容器.TabPages.Add(newpage);
                        this.tab主容器.SelectedTabPage = newpage;
                        // TopLevel must be false before Parent is set, because WinForms refuses to
                        // add a top-level form as a child control.
                        __frm.TopLevel = false;
                        __frm.Parent = newpage;
                        if (__frm.WindowState != FormWindowState.Normal) {
                            __frm.WindowState = FormWindowState.Normal;
                        }
                        __frm.Location = new Point(0, 0);
                        // Size is set before Show and again after it, because the module's load
                        // code, which Show runs, can move or resize the form.
                        __frm.Size = tab主容器.PageClientBounds.Size; //取得在 XtraTabPage 内位于页眉区域右侧的子页面显示区域的大小。

                        // The form is refitted whenever the page changes size.
                        newpage.SizeChanged -= new EventHandler(__newpage_SizeChanged);
                        newpage.SizeChanged += new EventHandler(__newpage_SizeChanged);

                        try {
                            __frm.Show();
                        } catch { if (!__frm.IsDisposed) throw; }

                        // Show can run the module's load code. If that code closes the form,
                        // __frm_FormClosed has already disposed the form and removed the page, and
                        // returning null keeps those disposed objects from being touched. Any other
                        // failure goes on to the caller, which closes the form and reports it.
                        // EndUpdate still runs in finally.
                        if (newpage.IsDisposed || __frm.IsDisposed) {
                            return null;
                        }

                        // This puts back position and size after any change the load code made.
                        __frm.Location = new Point(0, 0);
                        __frm.Size = tab主容器.PageClientBounds.Size; //取得在 XtraTabPage 内位于页眉区域右侧的子页面显示区域的大小。

                    } else if (__frm.Height > tab主容器.PageClientBounds.Height || __frm.Width > tab主容器.PageClientBounds.Width || __frm.Height > tab主容器.PageClientBounds.Height / 2 || __frm.Width > tab主容器.PageClientBounds.Width / 2) {
                        // This branch covers fixed-border forms over half the page in either
                        // direction; they end up borderless and filling the page, like the first
                        // branch.
                        __frm.FormBorderStyle = FormBorderStyle.Sizable;

                        Hashtable _PageProperty = new Hashtable();
                        newpage.Tag = _PageProperty;
                        _PageProperty.Add("显示模式", "最大化");

                        __frm.FormBorderStyle = FormBorderStyle.None;

                        this.tab主容器.TabPages.Add(newpage);
                        this.tab主容器.SelectedTabPage = newpage;
                        __frm.TopLevel = false;
                        __frm.Parent = newpage;
                        if (__frm.WindowState != FormWindowState.Normal) {
                            __frm.WindowState = FormWindowState.Normal;
                        }
                        __frm.Location = new Point(0, 0);
                        __frm.Size = tab主容器.PageClientBounds.Size; //取得在 XtraTabPage 内位于页眉区域右侧的子页面显示区域的大小。

                        newpage.SizeChanged -= new EventHandler(__newpage_SizeChanged);
                        newpage.SizeChanged += new EventHandler(__newpage_SizeChanged);

                        try {
                            __frm.Show();
                        } catch { if (!__frm.IsDisposed) throw; }

                        // As in the first branch, the form may have closed itself while loading,
                        // and the disposed objects are then left alone.
                        if (newpage.IsDisposed || __frm.IsDisposed) {
                            return null;
                        }

                        __frm.Location = new Point(0, 0);
                        __frm.Size = tab主容器.PageClientBounds.Size; //取得在 XtraTabPage 内位于页眉区域右侧的子页面显示区域的大小。
                    }
                    else {
                        // Centred forms lose their border, so the Paint handler draws a thin frame
                        // around them instead.
                        Hashtable _PageProperty = new Hashtable();
                        newpage.Tag = _PageProperty;
                        _PageProperty.Add("显示模式", "居中");
                        __frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                        newpage.SizeChanged -= new EventHandler(__newpage_SizeChanged);
                        newpage.SizeChanged += new EventHandler(__newpage_SizeChanged);

                        this.tab主容器.TabPages.Add(newpage);
                        this.tab主容器.SelectedTabPage = newpage;
                        __frm.TopLevel = false;
                        __frm.Parent = newpage;

                        __frm.Paint -= new PaintEventHandler(__frm_Paint);
                        __frm.Paint += new PaintEventHandler(__frm_Paint);

                        __frm.WindowState = FormWindowState.Normal;

                        // The form is clamped to the page and then centred. With a 1000x600 page
                        // and a 400x250 form, Top is (600-250)/2 = 175 and Left is (1000-400)/2 =
                        // 300.
                        if (__frm.Height > tab主容器.PageClientBounds.Height) {
                            __frm.Height = tab主容器.PageClientBounds.Height;
                        }
                        if (__frm.Width > tab主容器.PageClientBounds.Width) {
                            __frm.Width = tab主容器.PageClientBounds.Width;
                        }

                        __frm.Top = (tab主容器.PageClientBounds.Height - __frm.Height) / 2;
                        __frm.Left = (tab主容器.PageClientBounds.Width - __frm.Width) / 2;

                        try {
                            __frm.Show();
                        } catch { if (!__frm.IsDisposed) throw; }
                        if (newpage.IsDisposed || __frm.IsDisposed) {
                            return null;
                        }
                        // Re-centring after Show covers any resize done by the load code.
                        __frm.Top = (tab主容器.PageClientBounds.Height - __frm.Height) / 2;
                        __frm.Left = (tab主容器.PageClientBounds.Width - __frm.Width) / 2;

                    }
#endregion
                    try {
                        // The tab image is a 16x16 thumbnail of the form's icon. Failures are
                        // ignored, so a bad icon never stops the module from opening.
                        newpage.Image = DrawingX.GetThumbnailImage(__frm.Icon.ToBitmap(), 16, 16, "Transparent");
                    }
                    catch (Exception) {
                    }

                    // The form's Tag points back to its page; the closing handlers use it when the
                    // form's Parent is not an XtraTabPage.
                    __frm.Tag = newpage;
                    fnRefreshBackground(false);

                    // The full refit of all containers waits for the next idle, once the new page
                    // has finished its layout.
                    Application.Idle -= new EventHandler(Application_Idle_调整大小);
                    Application.Idle += new EventHandler(Application_Idle_调整大小);

                    SystemTool.SetMainFormState("加载模块[" + v_Caption + "]...完成！");
                    {
                        try {
                            return newpage;
                        } catch {
                            return null;
                        }
                    }
                }
                finally {
                    // This runs on every exit, including the early null returns and exceptions
                    // from Show.
                    fn刷新Tab容器可见性();
                    EndUpdate();
                }
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// A one-shot handler: it unhooks itself before refitting, so it runs once per
        /// registration.
        /// </summary>
        private void Application_Idle_调整大小(object sender, EventArgs e) {
            Application.Idle -= new EventHandler(Application_Idle_调整大小);
            fn刷新控件大小位置();
        }

        /// <summary>
        /// The pen is made once and kept in __bPen for every centred form. The rectangle is one
        /// pixel smaller because DrawRectangle covers width+1 pixels, so a 400-pixel-wide form is
        /// framed from x 0 to 399.
        /// </summary>
        void __frm_Paint(object sender, PaintEventArgs e) {
            if (__bPen == null) {
                __bPen = new Pen(Color.FromArgb(177, 206, 242));
            }
            e.Graphics.DrawRectangle(__bPen, 0, 0, (sender as Form).ClientRectangle.Width - 1, (sender as Form).ClientRectangle.Height - 1);
        }




        #region Implementation of ISupportThumbnails

        /// <summary>
        /// Determines how the thumbnail image should be rendered.
        /// </summary>
        public bool ThumbnailCallback() {
            // Always returns false.
            return false;
        }

        #endregion

        /// <summary>
        /// 关闭容器上选中的Page，及其创建的窗体
        /// </summary>
        private void tab容器_CloseButtonClick(object sender, EventArgs e) {
            // The page comes from the PageEventArgs when the event carries one, and otherwise from
            // the sender's selected page, so a sender that is not an XtraTabControl only works
            // when the args name a page.
            XtraTabControl m_Tab = sender as XtraTabControl;
            XtraTabPage m_Page = null;
            if (e != null && e is PageEventArgs && (e as PageEventArgs).Page != null) {
                m_Page = (e as PageEventArgs).Page as XtraTabPage;
            }
            else {
                m_Page = m_Tab.SelectedTabPage;
            }

            if (m_Page != null) {
                if (m_Page.Text == "起始页") {
                    return;
                }

                try {
                    // The same closing protocol as fnClosePage. If no hosted form is found, the
                    // page stays.
                    __CurrentClosingTabe = m_Page;

                    Form frm = fn查找容器窗口(m_Page);
                    if (frm != null) {
                        frm.Close();
                    }
                }
                finally {
                    __CurrentClosingTabe = null;
                }
            }
        }

        /// <summary>
        /// Applies when a form closes by itself or through another caller, not through a
        /// page-closing method. It records the form's page, taken from Parent or failing that from
        /// Tag, so __frm_FormClosed removes the right page. Errors are swallowed.
        /// </summary>
        void __frm_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                if (__CurrentClosingTabe == null) {
                    Form m_frm = sender as Form;

                    XtraTabPage m_page = null;

                    if (!m_frm.IsDisposed && m_frm.Parent != null) {
                        m_page = m_frm.Parent as XtraTabPage;
                        if (m_page == null && m_frm.Tag != null && m_frm.Tag is XtraTabPage) {
                            m_page = m_frm.Tag as XtraTabPage;
                        }
                    }

                    __CurrentClosingTabe = m_page;
                }
            }
            catch (System.Exception) {
            }
        }

        void __frm_FormClosed(object sender, FormClosedEventArgs e) {
            try {

                Form m_frm = sender as Form;

                // A page set by a closing method takes priority; otherwise the same
                // Parent-then-Tag lookup as in FormClosing is used.
                XtraTabPage m_page = __CurrentClosingTabe;

                if (m_page == null) {
                    if (!m_frm.IsDisposed && m_frm.Parent != null) {
                        m_page = m_frm.Parent as XtraTabPage;
                        if (m_page == null && m_frm.Tag != null && m_frm.Tag is XtraTabPage) {
                            m_page = m_frm.Tag as XtraTabPage;
                        }
                    }
                }

                if (m_frm != null) {
                    // The handlers are unhooked and the form is dropped from __浮动窗口集合. A DataForm
                    // is told to dispose its data set before the form is disposed here.
                    m_frm.FormClosed -= new FormClosedEventHandler(__frm_FormClosed);
                    m_frm.FormClosing -= new FormClosingEventHandler(__frm_FormClosing);


                    if (__浮动窗口集合.Contains(m_frm)) {
                        __浮动窗口集合.Remove(m_frm);
                    }

                    if (!m_frm.IsDisposed) {
                        if (m_frm is DataForm) {
                            (m_frm as DataForm).p_AutoDisposeDataSet = true;
                        }

                        m_frm.Dispose();
                    }
                    m_frm = null;
                }


                // The page is removed from whichever tab control holds it, the last remaining page
                // is selected, and the page is disposed. Closing A in [起始页, A, B] leaves [起始页, B]
                // with B selected.
                if (m_page != null && !m_page.IsDisposed) {
                    if (m_page.TabControl != null && !m_page.TabControl.IsDisposed) {
                        XtraTabControl m_Tab = m_page.TabControl;
                        if (!m_Tab.IsDisposed) {
                            if (m_Tab.TabPages.Contains(m_page)) {
                                m_Tab.TabPages.Remove(m_page);
                                if (m_Tab.TabPages.Count > 0 && !m_Tab.TabPages[m_Tab.TabPages.Count - 1].IsDisposed) {
                                    m_Tab.SelectedTabPage = m_Tab.TabPages[m_Tab.TabPages.Count - 1];
                                }
                            }
                        }
                        if (m_page != null) {

                            m_page.Dispose();
                        }
                    }
                }

                fn刷新Tab容器可见性();
            }
            catch (Exception lex) {
                // Errors go to the user through ExceptionPolicy, and finally clears
                // __CurrentClosingTabe so the next close starts with no page recorded.
                ExceptionPolicy.ShowMessage("关闭", lex);
            }
            finally {
                __CurrentClosingTabe = null;
            }
        }

        /// <summary>
        /// The right and bottom containers appear only while they hold pages. When a split panel
        /// changes to show both sides, it is divided in half, and a full refit runs only if some
        /// visibility actually changed.
        /// </summary>
        private void fn刷新Tab容器可见性() {
            bool bSize = false;
            if (tab容器右.TabPages.Count <= 0) {
                if (sp容器2.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Panel1) {
                    bSize = true;
                    sp容器2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            else {
                if (sp容器2.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Both) {
                    bSize = true;
                    sp容器2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    sp容器2.Panel1.Width = sp容器2.Width / 2;
                }
            }

            if (tab容器下.TabPages.Count <= 0) {
                if (sp容器1.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Panel1) {
                    bSize = true;
                    sp容器1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
            else {
                if (sp容器1.PanelVisibility != DevExpress.XtraEditors.SplitPanelVisibility.Both) {
                    bSize = true;
                    sp容器1.Panel1.Height = sp容器1.Height / 2;
                    sp容器1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
            }
            if (bSize) {

                fn刷新控件大小位置();
            }
        }

        /// <summary>
        /// Refits every page in all three tab containers.
        /// </summary>
        private void fn刷新控件大小位置() {
            fn刷新控件大小位置(tab主容器);
            fn刷新控件大小位置(tab容器右);
            fn刷新控件大小位置(tab容器下);
        }

        private void fn刷新控件大小位置(XtraTabControl __tab) {
            for (int i = 0; i < __tab.TabPages.Count; i++) {
                fn刷新控件大小位置(__tab.TabPages[i]);
            }
        }

        /// <summary>
        /// A 居中 form is re-centred, but if it has grown larger than the page in either direction it
        /// is moved to 0,0 and given the page's client size. Any other mode fills the page.
        /// Properties are written only when they differ, and a page with a form needs the Tag table
        /// set by fnNewPage.
        /// </summary>
        private void fn刷新控件大小位置(XtraTabPage v_page) {
            Form m_frm = fn查找容器窗口(v_page);
            if (m_frm != null) {
                XtraTabControl m_Tab = v_page.TabControl;
                Hashtable _PageProperty = (v_page.Tag as Hashtable);

                if (m_frm.WindowState != FormWindowState.Normal) {
                    m_frm.WindowState = FormWindowState.Normal;
                }

                if (_PageProperty["显示模式"].ToString() == "居中") {
                    if (m_frm.Height > m_Tab.PageClientBounds.Height || m_frm.Width > m_Tab.PageClientBounds.Width) {
                        if (m_frm.Top != 0) { m_frm.Top = 0; }
                        if (m_frm.Left != 0) { m_frm.Left = 0; }

                        if ((m_frm.ClientSize.Height != m_Tab.PageClientBounds.Size.Height) || (m_frm.ClientSize.Width != m_Tab.PageClientBounds.Size.Width)) {
                            m_frm.ClientSize = m_Tab.PageClientBounds.Size;
                        }
                    }
                    else {
                        if (m_frm.Top != (m_Tab.PageClientBounds.Height - m_frm.Height) / 2) { m_frm.Top = (m_Tab.PageClientBounds.Height - m_frm.Height) / 2; }
                        if (m_frm.Left != (m_Tab.PageClientBounds.Width - m_frm.Width) / 2) { m_frm.Left = (m_Tab.PageClientBounds.Width - m_frm.Width) / 2; }
                    }
                }
                else {
                    if (m_frm.Top != 0) { m_frm.Top = 0; }
                    if (m_frm.Left != 0) { m_frm.Left = 0; }
                    if ((m_frm.ClientSize.Height != m_Tab.PageClientBounds.Size.Height) || (m_frm.ClientSize.Width != m_Tab.PageClientBounds.Size.Width)) {
                        m_frm.ClientSize = m_Tab.PageClientBounds.Size;
                    }
                }
            }
        }

        private void __newpage_SizeChanged(object sender, EventArgs e) {
            // The sender is the page whose size changed, as hooked in fnNewPage.
            XtraTabPage m_page = sender as XtraTabPage;
            fn刷新控件大小位置(m_page);
        }

        private void Application_Idle_GC_Collect(object sender, EventArgs e) {
            // A one-shot handler that unhooks itself, then clears caches, collects garbage and
            // trims the working set.
            Application.Idle -= new EventHandler(Application_Idle_GC_Collect);

            MemoryEx.ClearCache();
            MemoryEx.GCCollect();
            MemoryEx.FreeMemoryToPageFile();
        }


        #region 加载用户上线定时器

        /// <summary>
        /// 用户上线定时器使用说明
        /// </summary>
        private void fn启动用户上线定时器() {
            Random rd = new Random();

            // Next(0, 120) returns 0 to 119, so the interval is 180 to 299 minutes; a draw of 30
            // gives 1000*60*210 = 12,600,000 ms.
            timer登记在线用户.Interval = 1000 * 60 * (180 + rd.Next(0, 120));

            timer登记在线用户.Enabled = true;
        }


        #endregion

        /// <summary>
        /// Flattens an exception chain into one string: the top message, then each inner
        /// exception's message on its own line. Any ReflectionTypeLoadException in the chain also
        /// adds the type and message of each loader exception. A wrapping B wrapping C gives "A\r\n
        /// B\r\n C".
        /// </summary>
        public static string GetInnerMessage(Exception lex) {
            string strMsg = lex.Message;
            Exception m_lex = lex;
            if (lex is System.Reflection.ReflectionTypeLoadException) {
                System.Reflection.ReflectionTypeLoadException rlex = lex as System.Reflection.ReflectionTypeLoadException;
                strMsg += "\r\n LoaderExceptions:";
                foreach (Exception item in rlex.LoaderExceptions) {
                    strMsg += "\r\n Type:" + item.GetType().ToString() + "  Msg: " + item.Message;
                }
            }
            while (m_lex.InnerException != null) {
                strMsg += "\r\n " + m_lex.InnerException.Message;
                m_lex = m_lex.InnerException;
                if (m_lex is System.Reflection.ReflectionTypeLoadException) {
                    System.Reflection.ReflectionTypeLoadException rlex = m_lex as System.Reflection.ReflectionTypeLoadException;
                    strMsg += "\r\n LoaderExceptions:";
                    foreach (Exception item in rlex.LoaderExceptions) {
                        strMsg += "\r\n Type:" + item.GetType().ToString() + "  Msg: " + item.Message;
                    }
                }
            }
            return strMsg;
        }


        private void fn刷新收藏夹数据() {
            try {
                // The previous favourites data set is cleared and disposed before a new one is
                // queried for the current login name.
                if (__ds收藏夹 != null) {
                    __ds收藏夹.Clear();
                    __ds收藏夹.Dispose();
                }

                __ds收藏夹 = new DataUser收藏夹();

                using (da收藏夹 da = new da收藏夹()) {
                    da.fn查询User收藏夹(__ds收藏夹, false, Guid.Empty, true, State.CurrentUser.登录名, false, "", false, "");
                }

                tree收藏夹.Nodes.Clear();
                {
                    // Root nodes are rows with 级别 = 1 or an empty or null 上级, sorted by 序号. Each
                    // node stores name, code and the row itself, and fn刷新收藏夹子菜单项目 adds its
                    // children.
                    DataRow[] rr = __ds收藏夹.User收藏夹.Select("级别=1 or isnull(上级,'')=''", "序号");
                    for (int i = 0; i < rr.Length; i++) {

                        DataRow r = rr[i];

                        DevExpress.XtraTreeList.Nodes.TreeListNode nd = tree收藏夹.Nodes.Add(new object[] { rr[i]["名称"].ToString(), rr[i]["编码"].ToString(), rr[i] });
                        fn刷新收藏夹子菜单项目(nd, __ds收藏夹.User收藏夹, r);

                    }

                    // Expands each root node. Any error in the refresh is swallowed, which can
                    // leave the tree partly built.
                    for (int i = tree收藏夹.Nodes.Count - 1; i >= 0; i--) {
                        tree收藏夹.Nodes[i].Expanded = true;
                    }
                }
            }
            catch {
            }
        }
    }
}
