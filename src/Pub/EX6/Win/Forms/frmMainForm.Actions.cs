/*
 * Handles the main ribbon form's menu and favorites trees, the tab pages that host child forms,
 * and the toolbar and menu actions. Right-clicking a tab header stores its hit info in
 * __LastMouseDownInfo, and the context-menu handlers act on that stored page, so a right-click
 * must come before them. Pages and their hosted forms move between tab主容器, tab容器下 and tab容器右, or
 * float as top-level windows; after each move, visibility and layout are refreshed. Tabs in tab主容器
 * are reordered by dragging, which uses the __PressMoving counter and the isDragging flag shared
 * by the mouse handlers. The maintenance tools check for the administrator role first, and the
 * re-login and update flows close child windows and may end the application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using Pub.WinForm.Skin;
using System.IO;
using Pub.Interface.DBUpdate;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using Pub.SysMessage;
using Pub.WinForm.App;
using DevExpress.XtraTab.ViewInfo;
using Pub.WinForm.StartUp;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Pub.WinForm.DBTools.Forms;
namespace Pub.EX6.Win.Forms
{
    public partial class frmMainForm : RibbonForm
    {
        #region 收藏夹
        /// <summary>
        /// Recursively adds one child under node for each favorites row whose 上级 equals the 编码 of
        /// v_DataRow, ordered by 序号. Each child holds the name, the code and the row itself in its
        /// three columns. Single quotes in the code are doubled so the filter stays valid: code O'1
        /// gives the filter 上级='O''1'.
        /// </summary>
        private void fn刷新收藏夹子菜单项目(TreeListNode node, DataTable v_菜单, DataRow v_DataRow)
        {
            DataRow[] DRs = __ds收藏夹.User收藏夹.Select("上级='" + (v_DataRow["编码"] + "").Replace("'", "''") + "'", "序号");
            for (int i = 0; i < DRs.Length; i++)
            {
                DataRow DR = DRs[i];
                TreeListNode v_child节点 = node.Nodes.Add(new object[] { (DRs[i]["名称"] + ""), DRs[i]["编码"] + "", DRs[i] });
                fn刷新收藏夹子菜单项目(v_child节点, __ds收藏夹.User收藏夹, DR);
            }
            // Nodes that have children get image indexes 0 and 2, and leaf nodes get 1 and 3.
            if (DRs.Length > 0)
            {
                node.ImageIndex = 0;
                node.SelectImageIndex = 2;
            }
            else
            {
                node.ImageIndex = 1;
                node.SelectImageIndex = 3;
            }
        }
        private void fn刷新收藏夹图标()
        {

        }

        #endregion

        /// <summary>
        /// Any exception here is only written to debug output, so a failure to open the
        /// announcement list does not interrupt the caller.
        /// </summary>
        private void fn启动全局模式消息管理()
        {
            try
            {
                bool v_IsOpen = ConvertEx.ToBoolean(
                    Pub.WinForm.Config.获取系统配置("是否启用系统公告"));
                // Nothing opens unless the system setting 是否启用系统公告 converts to true.
                if (!v_IsOpen)
                {
                    return;
                }



                string assemblyName = "DorleNix.WinUI.WLA.dll";
                // Example: "DorleNix.WinUI.WLA.dll" becomes "DorleNix.WinUI.WLA.XinXi.frm信息查看_列表".
                string formName = assemblyName.Replace(".dll", ".XinXi.frm信息查看_列表");

                // A relative path, so File.Exists resolves it against the process's current
                // directory, not necessarily the startup folder.
                if (!File.Exists(assemblyName))
                {
                    return;
                }
                Form form = Modules.InvokeForm(assemblyName, formName, new object[] { }, false);
                // The loaded form is hosted in a new tab captioned 系统公告.
                fnNewPage(form, "系统公告");

            }
            catch (Exception v_E)
            {
                DebugX.WriteLine(v_E.Message);
            }

        }

        private void navBarControl1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the text path from the root down to v_Node by prepending each ancestor's column-0
        /// text. Example: node C under B under A with split "_" gives "A_B_C". A null node gives
        /// "".
        /// </summary>
        private string fnGetNodeFullPath(TreeListNode v_Node, string v_Split)
        {
            if (v_Node == null)
            {
                return "";
            }
            string v_rtn = "";
            while (v_Node != null)
            {
                if (v_rtn == "")
                {
                    v_rtn = v_Node.GetDisplayText(0);
                }
                else
                {
                    v_rtn = v_Node.GetDisplayText(0) + v_Split + v_rtn;
                }
                v_Node = v_Node.ParentNode;
            }
            return v_rtn;
        }



        /// <summary>
        /// Uses the node under the current mouse position, not the focused node. Column 2 of each
        /// menu node holds its DataRow, and nodes without a row are ignored.
        /// </summary>
        private void tree菜单_Click(object sender, EventArgs e)
        {
            try
            {
                Point MousePoint = MouseEx.CurrentPointToClient(tree菜单);
                DevExpress.XtraTreeList.TreeListHitInfo info = tree菜单.CalcHitInfo(MousePoint);
                if (info.Node == null)
                {
                    return;
                }
                if (info.Node[2] == null)
                {
                    return;
                }
                DataRow DR = info.Node[2] as DataRow;


                TreeListNode node = info.Node;
                // Only leaf nodes are checked by the authorization policy, using the menu code and
                // the underscore-joined path. A false result stops the open.
                if (node.Nodes.Count == 0)
                {
                    if (!Pub.WinForm.Frm授权策略.fn授权策略_检查(DR["菜单编码"].ToString(),
                        this.fnGetNodeFullPath(node, "_")))
                    {
                        return;
                    }
                }
                // When the table has the 独立菜单模式 column, a row flagged for that mode opens with the
                // 独立菜单载体, 独立菜单对象编码 and 独立菜单参数 columns and the menu code. Other rows use 对象载体,
                // 模块编码, 对象编码 and 参数. Rows with an empty 对象编码 that are not in that mode open
                // nothing.
                if (DR.Table.Columns.Contains("独立菜单模式"))
                {
                    if (node.Nodes.Count > 0 || DR == null || (DR["对象编码"].ToString() == "" && !ConvertEx.ToBoolean(DR["独立菜单模式"])))
                    {
                        return;
                    }
                    if (ConvertEx.ToBoolean(DR["独立菜单模式"]))
                    {
                        fn根据模块编码打开窗口(DR, DR["独立菜单载体"].ToString(), DR["菜单编码"].ToString(), DR["独立菜单对象编码"].ToString(), node.GetDisplayText(0), node.GetDisplayText(0), DR["独立菜单参数"].ToString(), true, "", false);
                    }
                    else
                    {
                        fn根据模块编码打开窗口(DR, DR["对象载体"].ToString(), DR["模块编码"].ToString(), DR["对象编码"].ToString(), node.GetDisplayText(0), node.GetDisplayText(0), DR["参数"].ToString(), true, "", false);
                    }
                }
                else
                {
                    if (node.Nodes.Count > 0 || DR == null || DR["对象编码"].ToString() == "")
                    {
                        return;
                    }
                    fn根据模块编码打开窗口(DR, DR["对象载体"].ToString(), DR["模块编码"].ToString(), DR["对象编码"].ToString(), node.GetDisplayText(0), node.GetDisplayText(0), DR["参数"].ToString(), true, "", false);

                }
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage("菜单选择", ex);
            }
        }

        private void tree菜单_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void bi退出系统_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bi皮肤_ItemClick(object sender, ItemClickEventArgs e)
        {
            SkinManager.ShowSKinManager();
        }

        private void frmMainForm_v1_Deactivate(object sender, EventArgs e)
        {
            this.EndUpdate();
        }

        private void tab容器_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releasing the mouse resets the move counter and drag flag that tab容器_MouseMove uses to
        /// start a drag.
        /// </summary>
        private void tab容器_MouseUp(object sender, MouseEventArgs e)
        {
            __PressMoving = 0;
            this.isDragging = false;
        }

        /// <summary>
        /// The drop is accepted only while a tab drag started by this form is in progress.
        /// </summary>
        private void tab容器_DragEnter(object sender, DragEventArgs e)
        {
            if (this.isDragging)
                e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Linear search with Equals; returns -1 when the page is not in tab主容器.
        /// </summary>
        private int FindIndex(XtraTabPage page)
        {
            for (int i = 0; i < this.tab主容器.TabPages.Count; i++)
            {
                if (this.tab主容器.TabPages[i].Equals(page))
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Pages swap while the drag hovers, not on drop, so the order changes as the pointer
        /// passes over other tabs. The 起始页 tab and empty header space are never targets.
        /// </summary>
        private void tab容器_DragOver(object sender, DragEventArgs e)
        {
            DevExpress.XtraTab.ViewInfo.XtraTabHitInfo info = null;
            XtraTabPage page = null, dragpage = null, firstpage = null, secondpage = null;
            int first = 0, second_index = 0;


            info = this.tab主容器.CalcHitInfo(this.tab主容器.PointToClient(new Point(e.X, e.Y)));
            if (info.Page != null)
            {
                page = info.Page;
                if (page.Text == "起始页")
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                if (e.Data.GetDataPresent(typeof(XtraTabPage)))
                {
                    e.Effect = DragDropEffects.Move;
                    dragpage = (XtraTabPage)e.Data.GetData(typeof(XtraTabPage));
                    first = FindIndex(dragpage);
                    second_index = FindIndex(page);
                    // Net effect is a swap. With pages [S,A,B,C] and A dragged over C (first=1,
                    // second=3), moving A to 3 gives [S,B,C,A], then moving C to 1 gives
                    // [S,C,B,A].
                    if (first != second_index)
                    {
                        firstpage = this.tab主容器.TabPages[first];
                        secondpage = this.tab主容器.TabPages[second_index];
                        this.tab主容器.TabPages.Move(second_index, firstpage);
                        this.tab主容器.TabPages.Move(first, secondpage);
                        this.tab主容器.SelectedTabPage = firstpage;
                    }
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
                return;
            }

        }
        /// <summary>
        /// Selects the page in the remembered container whose caption equals the clicked item's
        /// caption. The loop does not stop, so with duplicate captions the last match ends up
        /// selected.
        /// </summary>
        public void __item_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMousetab == null)
            {
                return;
            }
            for (int i = 0; i < __LastMousetab.TabPages.Count; i++)
            {
                if (e.Link.Caption == __LastMousetab.TabPages[i].Text)
                {
                    __LastMousetab.SelectedTabPage = __LastMousetab.TabPages[i];
                }
            }
        }
        /// <summary>
        /// The "Down" header button rebuilds the popup with one new item per page, marks the
        /// selected page's item as pressed, and shows it at the cursor. It also remembers the
        /// container for __item_ItemClick.
        /// </summary>
        private void tab容器_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            if (e.Button.Caption == "Down")
            {
                __LastMousetab = sender as XtraTabControl;
                pop模块容器下拉.ClearLinks();
                for (int i = 0; i < __LastMousetab.TabPages.Count; i++)
                {
                    BarButtonItem item = new BarButtonItem();
                    item.Caption = __LastMousetab.TabPages[i].Text;

                    pop模块容器下拉.AddItem(item);
                    // Removing the handler before adding it keeps exactly one subscription per
                    // item.
                    item.ItemClick -= new ItemClickEventHandler(__item_ItemClick);
                    item.ItemClick += new ItemClickEventHandler(__item_ItemClick);
                    if (__LastMousetab.SelectedTabPage == __LastMousetab.TabPages[i])
                    {
                        item.Down = true;
                    }
                }
                pop模块容器下拉.ShowPopup(MouseEx.Position);
            }
        }

        /// <summary>
        /// Acts on the page from the most recent right-click. The 起始页 page is never closed here.
        /// </summary>
        private void biTab关闭_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            if (__LastMouseDownInfo.Page.Text == "起始页")
            {
                return;
            }
            fnClosePage(__LastMouseDownInfo.Page);
        }

        private void biTab除此之外全部关闭_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            fnClosePagesWithout(__LastMouseDownInfo.Page);
        }

        /// <summary>
        /// Closes pages in whichever container holds the right-clicked page.
        /// </summary>
        private void biTab关闭所有_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            fnCloseAllPages(__LastMouseDownInfo.Page.TabControl, false);
        }

        /// <summary>
        /// Turns the hosted form into a sizable top-level window tracked in __浮动窗口集合, then removes
        /// its tab and selects the container's last remaining page. A page with no hosted form is
        /// just removed.
        /// </summary>
        private void biTab浮动窗口_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            try
            {
                // BeginUpdate runs before the 起始页 check, so that early return still goes through
                // EndUpdate in the finally block.
                this.BeginUpdate();
                XtraTabControl v_LastMousetab = __LastMouseDownInfo.Page.TabControl;
                if (__LastMouseDownInfo.Page.Text == "起始页")
                {
                    return;
                }
                Form v_Form = this.fn查找容器窗口(__LastMouseDownInfo.Page);
                if (v_Form != null)
                {
                    ExWindowHelper window = new ExWindowHelper(v_Form.Handle);
                    try
                    {
                        // The style changes are bracketed by the helper's BeginUpdate and
                        // EndUpdate, and the finally makes sure EndUpdate runs even if a step
                        // throws.
                        window.BeginUpdate(true);
                        v_Form.Parent = null;
                        v_Form.TopLevel = true;
                        v_Form.Hide();
                        v_Form.FormBorderStyle = FormBorderStyle.Sizable;
                        v_Form.ShowInTaskbar = false; // a change here makes Mono recreate the handle as a top-level window
                        v_Form.ShowInTaskbar = true;
                        v_Form.Show();
                    }
                    finally
                    {
                        window.EndUpdate(true);
                    }
                    v_LastMousetab.TabPages.Remove(__LastMouseDownInfo.Page);
                    if (v_LastMousetab.TabPages.Count > 0)
                    {
                        v_LastMousetab.SelectedTabPage = v_LastMousetab.TabPages[v_LastMousetab.TabPages.Count - 1];
                    }
                    __浮动窗口集合.Add(v_Form);

                }
                else
                {
                    v_LastMousetab.TabPages.Remove(__LastMouseDownInfo.Page);
                    if (v_LastMousetab.TabPages.Count > 0)
                    {
                        v_LastMousetab.SelectedTabPage = v_LastMousetab.TabPages[v_LastMousetab.TabPages.Count - 1];
                    }
                }
                // The page count of a container has changed, so container visibility and control
                // layout are recomputed.
                this.fn刷新Tab容器可见性();
                this.fn刷新控件大小位置();
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Moves the right-clicked page into the bottom container. It does nothing for 起始页, for a
        /// page already there, or for a page with no hosted form.
        /// </summary>
        private void bi水平选项卡组_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            if (__LastMouseDownInfo.Page.Text == "起始页")
            {
                return;
            }
            try
            {
                this.BeginUpdate();

                if (__LastMouseDownInfo.Page.TabControl == tab容器下)
                {
                    return;
                }
                XtraTabControl v_LastMousetab = __LastMouseDownInfo.Page.TabControl;
                Control v_Form = this.fn查找容器窗口(__LastMouseDownInfo.Page);
                if (v_Form == null)
                {
                    return;
                }
                // Order used: unparent the form, move the page, then parent the form to the same
                // page again.
                v_Form.Parent = null;
                v_LastMousetab.TabPages.Remove(__LastMouseDownInfo.Page);
                tab容器下.TabPages.Add(__LastMouseDownInfo.Page);
                tab容器下.SelectedTabPage = __LastMouseDownInfo.Page;

                // tab主容器 then selects its last page, since it may have lost its selected page.
                if (tab主容器.TabPages.Count > 0)
                {
                    tab主容器.SelectedTabPage = tab主容器.TabPages[tab主容器.TabPages.Count - 1];
                }
                v_Form.Parent = __LastMouseDownInfo.Page;
                this.fn刷新Tab容器可见性();
                this.fn刷新控件大小位置();
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Same flow as bi水平选项卡组_ItemClick, but the target is the right container tab容器右.
        /// </summary>
        private void bi垂直选项卡组_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (__LastMouseDownInfo.Page == null)
            {
                return;
            }
            if (__LastMouseDownInfo.Page.Text == "起始页")
            {
                return;
            }
            try
            {
                this.BeginUpdate();
                if (__LastMouseDownInfo.Page.TabControl == tab容器右)
                {
                    return;
                }
                XtraTabControl v_LastMousetab = __LastMouseDownInfo.Page.TabControl;
                Control v_Form = this.fn查找容器窗口(__LastMouseDownInfo.Page);
                if (v_Form == null)
                {
                    return;
                }
                v_Form.Parent = null;
                v_LastMousetab.TabPages.Remove(__LastMouseDownInfo.Page);
                tab容器右.TabPages.Add(__LastMouseDownInfo.Page);
                tab容器右.SelectedTabPage = __LastMouseDownInfo.Page;
                if (tab主容器.TabPages.Count > 0)
                {
                    tab主容器.SelectedTabPage = tab主容器.TabPages[tab主容器.TabPages.Count - 1];
                }
                v_Form.Parent = __LastMouseDownInfo.Page;
                this.fn刷新Tab容器可见性();
                this.fn刷新控件大小位置();
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Moves a page from an auxiliary container back into tab主容器 and selects it there. Pages
        /// already in tab主容器, or with no hosted form, stay where they are.
        /// </summary>
        private void bi恢复到主面板_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraTabPage v_XtraTabPage = __LastMouseDownInfo.Page;
            XtraTabControl v_LastMousetab = v_XtraTabPage.TabControl;
            if (v_XtraTabPage == null)
            {
                return;
            }

            if (v_LastMousetab == tab主容器)
            {
                return;
            }
            try
            {
                this.BeginUpdate();
                Control v_Form = this.fn查找容器窗口(v_XtraTabPage);
                if (v_Form == null)
                {
                    return;
                }
                v_Form.Parent = null;
                v_LastMousetab.TabPages.Remove(v_XtraTabPage);
                tab主容器.TabPages.Add(v_XtraTabPage);
                tab主容器.SelectedTabPage = v_XtraTabPage;
                v_Form.Parent = v_XtraTabPage;
                this.fn刷新Tab容器可见性();
                this.fn刷新控件大小位置();
            }
            finally
            {
                this.EndUpdate();
            }
        }
        /// <summary>
        /// Right-click on an auxiliary container stores hit info for the pop辅容器右键 handlers. The
        /// local variable shadows the __LastMousetab field, so the container remembered for the
        /// tab-list popup is not changed.
        /// </summary>
        private void tab辅助容器_MouseDown(object sender, MouseEventArgs e)
        {
            XtraTabControl __LastMousetab = sender as XtraTabControl;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                __LastMouseDownInfo = __LastMousetab.CalcHitInfo(e.Location);
                if (__LastMouseDownInfo.Page != null)
                {
                    pop辅容器右键.ShowPopup(MouseEx.Position);
                }
            }
        }

        /// <summary>
        /// A drag starts on the 11th MouseMove with the left button held, since the counter must
        /// exceed 10. It drags the selected page, not the page under the pointer, and never 起始页.
        /// </summary>
        private void tab容器_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (isDragging) return;
                __PressMoving++;

                if (__PressMoving > 10)
                {
                    if (this.tab主容器.SelectedTabPage == null || this.tab主容器.SelectedTabPage.Text == "起始页")
                    {
                        __PressMoving = 0;
                        return;
                    }

                    __PressMoving = 0;

                    this.isDragging = true;
                    this.dragOffset = new Point(e.X, e.Y);

                    this.Invalidate();
                    // DoDragDrop blocks until the drop ends, so the flag and offset are cleared
                    // right after it returns.
                    this.DoDragDrop(this.tab主容器.SelectedTabPage, DragDropEffects.Move);
                    this.isDragging = false;
                    this.dragOffset = Point.Empty;
                    this.Invalidate();
                }


            }
        }

        private void tab容器_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Stores hit info so the pop主容器右键 item handlers know which page was clicked.
                __LastMouseDownInfo = tab主容器.CalcHitInfo(e.Location);
                if (__LastMouseDownInfo.Page != null)
                {
                    pop主容器右键.ShowPopup(MouseEx.Position);
                }
            }

        }

        private void tab容器右_ClientSizeChanged(object sender, EventArgs e)
        {
            this.fn刷新控件大小位置();
        }
        /// <summary>
        /// Returns the first Form among the page's direct child controls, or null if there is none.
        /// </summary>
        private Form fn查找容器窗口(XtraTabPage v_page)
        {
            for (int i = 0; i < v_page.Controls.Count; i++)
            {
                if (v_page.Controls[i] is Form)
                {
                    return v_page.Controls[i] as Form;
                }
            }

            return null;
        }



        private void fa修改密码()
        {
            Pub.WinForm.Security.ChangePassword v_frmChangePassWord = new Pub.WinForm.Security.ChangePassword();
            // Modal dialog owned by this form, disposed once it closes.
            v_frmChangePassWord.ShowDialog(this);
            v_frmChangePassWord.Dispose();
        }

        /// <summary>
        /// Asks for confirmation; if closing the child windows returns false or throws, re-login is
        /// abandoned before anything else is torn down.
        /// </summary>
        private void fa重新登录()
        {
            DialogResult v_R = Pub.WinForm.Msg.Question("是否关闭所有的窗口，并重新登录应用程序？");
            if (v_R == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            try
            {
                bool v_rtn = this.fn关闭全部子窗口();
                if (v_rtn == false)
                {
                    return;
                }
            }
            catch (System.Exception)
            {
                return;
            }
            // Shared user-management and prompt windows are closed and their references cleared,
            // so the next session does not reuse them.
            if (PubObject.Pub用户管理窗口 != null)
            {
                PubObject.Pub用户管理窗口.Close();
                PubObject.Pub用户管理窗口 = null;
            }
            if (PubObject.Pub提示窗口 != null)
            {
                PubObject.Pub提示窗口.Close();
                PubObject.Pub提示窗口 = null;
            }
            DXAutoRunMangerWarp.Close();
            WinForm.Frm授权策略.fn授权策略_关闭消息窗体();
            // If State.Login returns false, the user is marked offline, the exit is logged and the
            // application ends. On success, the subsystem code is reset to "01" and MainForm_Load
            // runs again.
            if (!WinForm.State.Login())
            {
                using (daMessage v_M = new daMessage())
                {
                    v_M.fn离线当前用户();
                }
                WinForm.State.AddLog("信息", WinForm.State.CurrentUser.登录名 + "从 " + SystemInformation.ComputerName + " 计算机退出系统 " + AppInfo.ApplicationName);
                Application.Exit();
                Application.ExitThread();
                return;
            }
            WinForm.Config.子系统编码 = "01";
            this.MainForm_Load(this, EventArgs.Empty);
            WinForm.State.AddLog("信息", WinForm.State.CurrentUser.登录名 + "从 " + SystemInformation.ComputerName + " 计算机重新登录 " + AppInfo.ApplicationName);

        }

        private void fa关于我们()
        {
            WinForm.FormFunction.fnShowAbout(this);
        }

        private void fa退出系统()
        {
            this.Close();
        }


        /// <summary>
        /// The action runs on MouseDown rather than on a click.
        /// </summary>
        private void btn修改密码_MouseDown(object sender, MouseEventArgs e)
        {

            fa修改密码();
        }


        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void mi快捷菜单_工具_ItemPress(object sender, ItemClickEventArgs e)
        {
        }

        private void mi快捷菜单_工具_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the tools menu at the cursor position.
            menu工具菜单.ShowPopup(MouseEx.Position);
        }

        private void barButtonItem44_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem46_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btn重新登录_MouseDown(object sender, MouseEventArgs e)
        {
            fa重新登录();
        }

        private void btn关于我们_MouseDown(object sender, MouseEventArgs e)
        {
            fa关于我们();
        }

        private void btn退出系统_MouseDown(object sender, MouseEventArgs e)
        {
            fa退出系统();
        }

        /// <summary>
        /// Favorites nodes keep their row in column 2. They open through fn根据模块编码打开窗口 with the
        /// carrier "收藏夹项目" and no module or object code.
        /// </summary>
        private void tree收藏夹_Click(object sender, EventArgs e)
        {
            try
            {
                Point MousePoint = MouseEx.CurrentPointToClient(tree收藏夹);
                DevExpress.XtraTreeList.TreeListHitInfo info = tree收藏夹.CalcHitInfo(MousePoint);
                if (info.Node == null)
                {
                    return;
                }
                if (info.Node[2] == null)
                {
                    return;
                }
                DataRow DR = info.Node[2] as DataRow;

                TreeListNode node = info.Node;
                fn根据模块编码打开窗口(DR, "收藏夹项目", "", "", node.GetDisplayText(0), node.GetDisplayText(0), "", true, "", false);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage("菜单选择", ex);
            }
        }

        /// <summary>
        /// A calculator that is still open and visible is activated rather than duplicated. A
        /// hidden or disposed one is replaced by a new window owned by this form.
        /// </summary>
        public void fa显示计算器()
        {
            if (frm_Calc != null && !frm_Calc.IsDisposed && frm_Calc.Visible)
            {
                frm_Calc.Activate();
                return;
            }
            frm_Calc = new frmCalc_Default();
            frm_Calc.AutoClose = false;
            frm_Calc.Show(this);
        }
        private void bi计算器_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa显示计算器();
        }

        private void lab当前账套_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void lab部门_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void lab当前服务器_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            // Double-clicking a status label toggles whether that field is shown, then redraws the
            // status bar.
            p_是否显示服务器 = !p_是否显示服务器;
            this.fn刷新状态栏();
        }

        private void lab当前账套_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            p_是否显示账套 = !p_是否显示账套;
            this.fn刷新状态栏();
        }

        private void lab部门_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            p_是否显示业务科室 = !p_是否显示业务科室;
            this.fn刷新状态栏();
        }

        private void lab操作员_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            p_是否显示操作员 = !p_是否显示操作员;
            this.fn刷新状态栏();
        }

        public void fa强制更新程序()
        {
            // Answering No aborts before anything is closed.
            if (Msg.Question("更新时程序将退出，请注意保存好正在修改的数据，是否继续？")
                == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            fn强制更新程序();
        }



        private void bi强制更新程序_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa强制更新程序();
            return;
        }
        /// <summary>
        /// Needs UpdateClient.exe in the startup folder. It closes child windows and the main form,
        /// and writes the default agent and auth ports to the [Login] section of UserConfig.ini.
        /// </summary>
        private void fn强制更新程序()
        {
            try
            {
                if (!File.Exists(Application.StartupPath + "\\UpdateClient.exe"))
                {
                    Msg.Warning("找不到UpdateClient.exe程序，你的程序不是最新的或程序不完整！");
                    return;
                }
                this.fn关闭全部子窗口();
                this.Close();
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginAgentServicePort", AppInfo.DefaultAgentServicePort.ToString());
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginAuthServicePort", AppInfo.DefaultAuthServicePort.ToString());
                // Expiry is 60 seconds after now: run at 10:00:00, it writes the same date with
                // 10:01:00.
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.ini", "Login", "LastLoginPortExpireTime", DateTime.Now.AddSeconds(60).ToString("yyyy-MM-dd HH:mm:ss"));
                ProcessX.RunProcess(Application.StartupPath + "\\UpdateClient.exe", false);

                // Ends the UI message loop after the updater process is launched.
                Application.ExitThread();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "更新程序", ex);
            }

        }
        /// <summary>
        /// _UpdatingPackage stays true for the whole run and is reset in finally, including after
        /// the early return for users who are not administrators.
        /// </summary>
        public void fa运行更新包()
        {
            try
            {
                _UpdatingPackage = true;

                if (Pub.WinForm.State.CurrentUser.是管理员角色 == false)
                {
                    Msg.Warning("只有管理员才能运行数据库更新包！请与管理员联系！");
                    return;
                }

                Client v_Client = new Client();
                bool isupdated = v_Client.UpdateDBFromPackage();

                // Only when the package reports an update is a restart offered, and only a Yes
                // answer launches UpdateClient.exe and ends the message loop.
                if (isupdated)
                {
                    if (Msg.Question("程序已更新，需要重新启动程序！是否现在就重启程序？", "更新程序", System.Windows.Forms.DialogResult.Yes)
                       == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                        ProcessX.RunProcess(Application.StartupPath + "\\UpdateClient.exe", false);
                        Application.ExitThread();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while applying the package is reported under the caption
                // 错误的数据包或数据包已损坏.
                ExceptionPolicy.ShowMessage(this, "错误的数据包或数据包已损坏", ex);
            }
            finally
            {
                _UpdatingPackage = false;
            }
        }

        private void bi运行更新包_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa运行更新包();
        }

        private void fn保存桌面图标设置()
        {

        }
        /// <summary>
        /// After the modal favorites manager closes, favorites data and icons are reloaded, so
        /// edits made in the dialog appear at once.
        /// </summary>
        public void fa收藏夹管理()
        {
            try
            {
                fn保存桌面图标设置();
                WinForm.StartUp.UserFavoritesManager FM = new UserFavoritesManager();
                FM.ShowDialog();
                FM.Dispose();
                fn刷新收藏夹数据();
                fn刷新收藏夹图标();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage("收藏夹设置", ex);
            }

        }
        private void bi收藏夹管理_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa收藏夹管理();
        }

        public void fa背景设置()
        {
            try
            {
                if (State.CurrentUser.是管理员角色 == false)
                {
                    Msg.Warning("只有管理员才能设置背景图片！请与管理员联系！");
                    return;
                }
                // Opens background settings as a tab only when fnIsCreated reports none exists
                // yet.
                if (!this.fnIsCreated(this, "Pub.WinForm.StartUp.BackGround_Browser", "", "背景设置", ""))
                {
                    BackGround_Browser v = new BackGround_Browser();
                    this.fnNewPage(v, "背景设置");
                }
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "背景设置", ex);
            }
        }
        private void bi背景设置_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa背景设置();
        }

        private void fa备份数据库()
        {
            try
            {
                if (State.CurrentUser.是管理员角色 == false)
                {
                    Msg.Warning("只有管理员才能备份数据库！请与管理员联系！");
                    return;
                }
                // Admin-only modal backup dialog, disposed by the using block.
                using (BackUpDataBase v_FM = new BackUpDataBase())
                    v_FM.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "备份数据库", ex);
            }
        }
        private void bi备份数据库_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa备份数据库();
        }
        private void fa修复数据接口()
        {
            try
            {
                if (State.CurrentUser.是管理员角色 == false)
                {
                    Msg.Warning("只有管理员才能数据接口！请与管理员联系！");
                    return;
                }
                // The success message appears only if fnFixInterface returns without throwing.
                WinForm.FormFunction.fnFixInterface();
                Msg.Information("数据接口修复成功！");
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "修复数据接口", ex);
            }
        }
        private void bi修复数据接口_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa修复数据接口();
        }


        /// <summary>
        /// Admin-only modal tool owned by this form. There is no try/catch, so exceptions reach the
        /// caller.
        /// </summary>
        private void fa重建数据库索引()
        {
            if (State.CurrentUser.是管理员角色 == false)
            {
                Msg.Warning("只有管理员才能使用此工具！");
                return;
            }
            using (WinForm.StartUp.DBTools_ReIndex i = new DBTools_ReIndex())
                i.ShowDialog(this);
        }

        private void bi重建数据库索引_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa重建数据库索引();
        }

        /// <summary>
        /// Same pattern as fa重建数据库索引, using the repair tool DBTools_Fix.
        /// </summary>
        private void fa数据库修复工具()
        {
            if (State.CurrentUser.是管理员角色 == false)
            {
                Msg.Warning("只有管理员才能使用此工具！");
                return;
            }
            using (WinForm.StartUp.DBTools_Fix i = new DBTools_Fix())
                i.ShowDialog(this);
        }
        private void bi数据库修复工具_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.fa数据库修复工具();
        }

    }
}
