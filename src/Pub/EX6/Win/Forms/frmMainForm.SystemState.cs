/*
 * Manages the runtime state of the main ribbon form. It counts and closes child windows held in
 * three tab containers and a floating-window list, and stops timers and services when the form
 * closes. A periodic tick refreshes the clock, blinks the message warning item, swaps in a new
 * UpdateClient.exe once, and locks the application after idle time. Per-user switches for sound,
 * message display, the timer, title display and the background are read from and written back to
 * UserConfig.INI beside the executable. Rows of the VirtualAPP table drive desktop shortcuts, icon
 * files and per-app INI files, and the background image is synced with the server by MD5. Log
 * entries are written through a data-access class, or buffered in a registry value until
 * ProcessCacheLog replays them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pub.WinForm;
using Pub.WinForm.SysFile;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Data;
using Microsoft.Win32;
using Pub.WinForm.Sys;

namespace Pub.EX6.Win.Forms
{
    public partial class frmMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 系统状态控制

        /// <summary>
        /// Counts the floating windows, plus every page of tab主容器 except the one titled "起始页", plus
        /// all pages of tab容器下 and tab容器右. Example: with 2 floating windows, tab主容器 holding 起始页 and
        /// 3 other pages, 1 page in tab容器下 and none in tab容器右, the total is 2 + 3 + 1 + 0 = 6.
        /// </summary>
        int p_当前打开窗口总数
        {
            get
            {
                int 窗口总数 = __浮动窗口集合.Count;
                for (int i = 0; i < tab主容器.TabPages.Count; i++)
                {
                    // The page titled "起始页" is left out, so a form showing only that page reports
                    // zero open windows.
                    if (tab主容器.TabPages[i].Text != "起始页")
                    {
                        窗口总数++;
                    }
                }
                窗口总数 = 窗口总数 + tab容器下.TabPages.Count + tab容器右.TabPages.Count;

                return 窗口总数;
            }
        }

        /// <summary>
        /// Tries to close every page in the three tab containers and every floating window. It
        /// returns true only if all four are empty afterwards, and false if any page or floating
        /// window is still there.
        /// </summary>
        bool fn关闭全部子窗口()
        {
            fnCloseAllPages(tab主容器, true);
            fnCloseAllPages(tab容器下, true);
            fnCloseAllPages(tab容器右, true);
                
            // Close is called on each floating window in turn. Whether it actually went away is
            // judged by the counts checked below, not by this loop.
            for (int i = 0; i < __浮动窗口集合.Count; i++)
            {
                __浮动窗口集合[i].Close();
            }
            // The counts are read again after the close attempts, so the result reflects what
            // actually remained open.
            if (tab容器下.TabPages.Count > 0
            || tab容器右.TabPages.Count > 0
            || tab主容器.TabPages.Count > 0
            || __浮动窗口集合.Count > 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        private void btnTestForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void biAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            fa关于我们();
        }

        /// <summary>
        /// Teardown runs in a fixed order. Both timers stop first, so no tick work runs while
        /// services are shutting down. Next the update listener and message service stop, the
        /// current user is marked offline through daMessage, the screen cursor is reset, an exit
        /// event is logged, and ExitThread ends this thread's message loop. The outer catch
        /// swallows every exception from these steps.
        /// </summary>
        private void frmMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                timer短信息.Stop();  timer短信息.Enabled = false;
                timer定时检查.Stop(); timer定时检查.Enabled = false;
                // Failures while stopping the listener or the message service are swallowed here,
                // so the offline marking and the exit log still run.
                try
                {
                    this.updService.StopListen();
                    _msgServer.fnStopService();
                }
                catch { }
                using (Pub.WinForm.DataAccess.daMessage sd = new Pub.WinForm.DataAccess.daMessage())
                {
                    sd.fn离线当前用户();
                }

                MouseEx.SetScreenCursorNormal();
                // The log entry records the computer name and the application name.
                State.AddLog("信息", "从 " + SystemInformation.ComputerName + " 计算机退出 " + AppInfo.ApplicationName);

                Application.ExitThread();
            }
            catch
            {
            }
        }

        private void trans_Image1_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void transImagesPanelItem1_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void transImagesPanelItem2_Click(object sender, EventArgs e)
        {
            
        }

        private void transImagesPanelItem2_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void transImagesPanelItem5_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs only when UpdateClient.exe sits beside the executable. It compares the server's
        /// integer "程序版本号" with the local version read from Update2.ini, section 更新配置, key 软件当前版本,
        /// which defaults to "0". Example: server 12 and local 10 launches the updater, ends the
        /// message loop and returns true. Equal versions, or a local version that is higher, return
        /// false.
        /// </summary>
        private bool fn检测软件更新()
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\UpdateClient.exe"))
            {
                int 服务端版本号 =ConvertEx.ToInt32( Config.获取系统配置("程序版本号"));
                int 本机版本号 = ConvertEx.ToInt32(AppConfig.IniReadValue(Application.StartupPath + "\\Update2.ini", "更新配置", "软件当前版本", "0"));
                if (本机版本号 < 服务端版本号)
                {
                    // After starting the updater, ExitThread ends this thread's message loop. The
                    // true result tells the caller that the updater has taken over.
                    ProcessX.RunProcess(Application.StartupPath + "\\UpdateClient.exe", false);
                    Application.ExitThread();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads every row of the VirtualAPP table. A row whose 名称 equals AppConfig.VirtualAPP
        /// supplies the title, background, style, skin and menu lists to AppConfig. Each row then
        /// passes a user/role filter. Enabled rows with auto-create get a desktop shortcut, an icon
        /// and an INI file. Disabled rows with auto-delete have their shortcut removed. Any
        /// exception is shown as a message under "加载虚拟应用程序".
        /// </summary>
        private void fn刷新虚拟应用程序()
        {
            try
            {
                System.Data.DataSet ds = null;
                using (Pub.WinForm.DataAccess.daWebPubInfo dd = new Pub.WinForm.DataAccess.daWebPubInfo())
                {
                    // Looks up the table name in sysobjects. When the table does not exist the
                    // scalar is not positive and the method returns quietly, so databases without
                    // VirtualAPP simply skip this feature.
                    if (ConvertEx.ToInt32(dd.DataBase.GetScalarBySql("select 1 from sysobjects where name='VirtualAPP'")) <= 0)
                    { return; }

                    // The rows are loaded inside the using block and read after it. This works
                    // because a DataSet holds its data independently of the connection.
                    ds = dd.DataBase.GetDataSetBySql("select * from VirtualAPP", "VirtualAPP");
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow dr = ds.Tables[0].Rows[i];
                    // This copy happens before the user/role filter, so the matching row's
                    // settings reach AppConfig even if the filter later skips that row. If several
                    // rows match, the last one wins.
                    if (AppConfig.VirtualAPP != "" && dr["名称"].ToString() == AppConfig.VirtualAPP)
                    {
                        //可改变的Titel信息：名称 标题,背景图片，皮肤
                        AppConfig.VirtualAPP_TITLE = dr["标题"].ToString();
                        AppConfig.VirtualAPP_BACKGROUND = dr["背景图片文件名"].ToString();
                        AppConfig.VirtualAPP_STYLE = dr["样式"].ToString();
                        AppConfig.VirtualAPP_SKIN = dr["皮肤"].ToString();
                        AppConfig.VirtualAPP_MODULES = dr["适用根菜单列表"].ToString();
                        AppConfig.VirtualAPP_NO_MODULES = dr["不适用根菜单列表"].ToString();
                    }
                    // The filter applies only when 应用用户 or 应用角色 is non-empty, so a row with both
                    // empty applies to every user. Otherwise the row is skipped unless the login
                    // name or at least one role matches.
                    if (dr["应用用户"].ToString() != "" || dr["应用角色"].ToString() != "")
                    {
                        bool 是否用户匹配 = false;
                        bool 是否角色匹配 = false;
                        if (dr["应用用户"].ToString() != "")
                        {
                            // ";" is added around the list and commas become ";" so that every entry
                            // stands between ";". Example: "张三,李四" becomes ";张三;李四;", and login 李四
                            // matches because ";李四;" occurs in it, while 李 does not.
                            string 用户列表 = ";" + dr["应用用户"].ToString().Replace(",", ";") + ";";
                            if (用户列表.IndexOf(";" + State.CurrentUser.登录名 + ";") >= 0)
                            {
                                是否用户匹配 = true;
                            }
                        }
                        if (dr["应用角色"].ToString() != "")
                        {
                            // Roles use the same ";" framing as users. The loop stops at the first
                            // of the current user's roles found in the list.
                            string 角色列表 = ";" + dr["应用角色"].ToString().Replace(",", ";") + ";";
                            for (int j = 0; j < State.CurrentUser.角色列表.Length; j++)
                            {
                                if (角色列表.IndexOf(";" + State.CurrentUser.角色列表[j] + ";") >= 0)
                                {
                                    是否角色匹配 = true;
                                    break;
                                }
                            }

                        }
                        if (是否用户匹配 == false && 是否角色匹配 == false)
                        {
                            continue;
                        }
                    }

                    //刷新快捷方式
                    if (ConvertEx.ToBoolean(dr["禁用"]) == false && ConvertEx.ToBoolean(dr["是否自动创建快捷方式"]))
                    {
                       // A desktop shortcut counts as already present when its 描述 property equals
                       // "名称||版本号". Example: for name APP1 and version 3 the required description
                       // is "APP1||3". A shortcut described "APP1||2" does not match, so the
                       // shortcut is rebuilt below.
                       string[] files = System.IO.Directory.GetFiles(SysInfo.DesktopDirectory, "*.lnk");
                       bool 快捷方式已存在 = false;
                       for (int j = 0; j < files.Length; j++)
                       {
                           Dictionary<string, string> dic = ShortCut.GetProperties(files[j]);
                           if (dic["描述"] == dr["名称"].ToString() + "||" + dr["版本号"].ToString())
                           {
                               快捷方式已存在 = true;
                               break;
                           }
                       }
                       //快捷方式的图标，自动生成图标文件
                       string 虚拟应用程序图标文件 = "";
                       // When the row names an icon, the local copy is StartupPath\名称.ico. If that
                       // file exists, its MD5 is compared with the server's latest MD5 for the
                       // icon name and the file is downloaded again only when they differ. If it
                       // does not exist, it is downloaded.
                       if (dr["图标文件名"].ToString() != "")
                       {
                           虚拟应用程序图标文件 = Application.StartupPath + "\\" + dr["名称"].ToString() + ".ico";
                           if (System.IO.File.Exists(虚拟应用程序图标文件))
                           {
                               string MD5 =""; 
                               using (Pub.WinForm.DataAccess.da系统信息 sd = new Pub.WinForm.DataAccess.da系统信息())
                               {
                                     MD5= sd.fn查询最新图片MD5码(dr["图标文件名"].ToString());
                               }
                               if (FileX.GetMD5CodeFromFile(虚拟应用程序图标文件) != MD5)
                               {
                                   //MD5不同更新，图片
                                   byte[] buff = null;
                                   using (Pub.WinForm.DataAccess.da系统信息 sd = new Pub.WinForm.DataAccess.da系统信息())
                                   {
                                       buff = sd.fn查询最新图片内容(dr["图标文件名"].ToString());
                                   }
                                   if (buff != null)
                                   {
                                       FileX.SaveBuffToFile(buff, Application.StartupPath + "\\" + dr["名称"].ToString() + ".ico", true);
                                   }
                               }
                            }
                            else
                            {
                                byte[] buff = null;
                                using (Pub.WinForm.DataAccess.da系统信息 sd = new Pub.WinForm.DataAccess.da系统信息())
                                {
                                    buff = sd.fn查询最新图片内容(dr["图标文件名"].ToString());
                                }
                                FileX.SaveBuffToFile(buff, Application.StartupPath + "\\" + dr["名称"].ToString() + ".ico", true);
                            }
                        }
                        // Without a row icon, the fallback is app.ico beside the executable, and
                        // failing that the executable itself, whose embedded icon the shortcut
                        // then uses.
                        if (虚拟应用程序图标文件 == "")
                        {
                            if (System.IO.File.Exists(Application.StartupPath + "\\app.ico"))
                            { 
                                虚拟应用程序图标文件= Application.StartupPath + "\\app.ico"; 
                            }
                            else
                            {
                                虚拟应用程序图标文件 = AppInfo.ExecuteFileNameFullPath;
                            }
                        }
                        // The form's own icon is replaced only when running as a virtual app. The
                        // file is read into a byte buffer and wrapped in a MemoryStream, so the
                        // Icon is built from bytes rather than from the file path.
                        if (AppConfig.VirtualAPP != ""  && 虚拟应用程序图标文件 != "" && System.IO.File.Exists(虚拟应用程序图标文件))
                        {
                            base.Icon = new Icon(new MemoryStream(FileX.GetFileBuff(虚拟应用程序图标文件)));
                        }

                       // When no shortcut matches the current name and version, old shortcuts for
                       // this name are deleted. Then 名称.INI is written with the row's settings and
                       // a new shortcut is created, and the desktop window is refreshed.
                       if (快捷方式已存在 == false)
                       {
                           for (int j = 0; j < files.Length; j++)
                           {
                               Dictionary<string, string> dic = ShortCut.GetProperties(files[j]);
                               // Splitting on "||" turns "APP1||2" into ["APP1", "2"]. Comparing
                               // element 0 removes every version of this app's shortcut. A
                               // description without "||" lands whole in element 0.
                               string[] 描述 = dic["描述"].Split(new string[] { "||" }, StringSplitOptions.None);
                               if (描述[0] == dr["名称"].ToString())
                               {
                                   FileX.TryDelFile(files[j]);
                               }
                           }
                           string 虚拟应用配置文件 = Application.StartupPath + "\\" + dr["名称"].ToString() + ".INI";

                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "标题", dr["标题"].ToString());
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "图标文件名", dr["图标文件名"].ToString());
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "背景图片文件名", dr["背景图片文件名"].ToString());
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "样式", dr["样式"].ToString());
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "皮肤", dr["皮肤"].ToString());
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "适用根菜单列表", dr["适用根菜单列表"].ToString());
                           // The INI key written here is 不使用菜单列表, not the column name 不适用根菜单列表, so
                           // anything reading this file must use this key.
                           AppConfig.IniWriteValue(虚拟应用配置文件, "配置", "不使用菜单列表", dr["不适用根菜单列表"].ToString());
                           // The shortcut is named after 标题 and starts this executable with the
                           // argument "-APP 名称". It carries the "名称||版本号" description that the
                           // existence check above compares against, and uses the chosen icon
                           // file.
                           ShortCut.Create(SysInfo.DesktopDirectory + "\\" + dr["标题"].ToString() + ".lnk", AppInfo.ExecuteFileNameFullPath, "-APP " + dr["名称"].ToString(), dr["名称"].ToString() + "||" + dr["版本号"].ToString(), "", 虚拟应用程序图标文件);

                           ExWindowHelper.UpdateDesktopWindowInfo();
                       }
                   }
                    //删除快捷方式
                    if (ConvertEx.ToBoolean(dr["禁用"]) == true && ConvertEx.ToBoolean(dr["是否自动删除快捷方式"]))
                   {
                       // For a disabled row, only the first desktop shortcut whose name part
                       // matches is deleted; the break stops the search after that one.
                       string[] files = System.IO.Directory.GetFiles(SysInfo.DesktopDirectory, "*.lnk");
                       for (int j = 0; j < files.Length; j++)
                       {
                           Dictionary<string, string> dic = ShortCut.GetProperties(files[j]);
                           string[] 描述 = dic["描述"].Split(new string[] { "||" }, StringSplitOptions.None);
                           if (描述[0] == dr["名称"].ToString() )
                           {
                               FileX.TryDelFile(files[j]);
                               ExWindowHelper.UpdateDesktopWindowInfo();
                               break;
                           }
                       }
                   }
                }
            }
            catch(Exception ex)
            {
                ExceptionPolicy.ShowMessage("加载虚拟应用程序", ex);
            }
        }

        /// <summary>
        /// Does its work once, after a countdown. While _检查UpdateClient_延时 is above zero, each call
        /// only decrements it. Example: with a delay of 3, calls 1 to 3 bring it to 0 and call 4
        /// does the work. The finally block sets _检查过UpdateClient even when the work fails, so
        /// every later call returns at once and the work is never retried.
        /// </summary>
        private void fn升级_自动更新系统()
        {
            if (_检查过UpdateClient == true)
            {
                return;
            }
            if (_检查UpdateClient_延时 > 0)
            {
                _检查UpdateClient_延时--;
                return;
            }
            try
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\UpdateClient_New.exe")==true)
                {
                    try
                    {
                        // UpdateClient.exe is overwritten only when its MD5 differs from
                        // UpdateClient_New.exe. The new file is deleted in both cases. Any I/O
                        // error is swallowed by the inner catch.
                        if (FileX.GetMD5CodeFromFile(Application.StartupPath + "\\UpdateClient.exe") != FileX.GetMD5CodeFromFile(Application.StartupPath + "\\UpdateClient_New.exe"))
                        {
                            System.IO.File.Copy(Application.StartupPath + "\\UpdateClient_New.exe", Application.StartupPath + "\\UpdateClient.exe", true);
                            System.IO.File.Delete(Application.StartupPath + "\\UpdateClient_New.exe");
                        }
                        else
                        {
                            System.IO.File.Delete(Application.StartupPath + "\\UpdateClient_New.exe");
                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                _检查过UpdateClient = true;
            }
        }

        /// <summary>
        /// Shows the AppLock dialog modally. While it is open, _boolLocking is true, so the tick
        /// handler neither adds idle time nor starts a second lock if it runs again. The finally
        /// block resets the idle counter and clears the flag even if ShowDialog throws. Any result
        /// other than OK exits the application.
        /// </summary>
        private void mit锁定_Click(object sender, EventArgs e)
        {
            using (Pub.EX6.Win.Forms.AppLock sd = new Pub.EX6.Win.Forms.AppLock())
            {
                DialogResult r = DialogResult.Cancel;
                try
                {
                    _boolLocking = true;
                    r = sd.ShowDialog(this);
                }
                finally
                {
                    _timeOutInc = 0;
                    _boolLocking = false;
                }
                if (r != System.Windows.Forms.DialogResult.OK)
                {
                    Application.Exit();
                    Application.ExitThread();
                }
            }
        }

        /// <summary>
        /// Clicking the sound-on item turns sound off. The two items swap visibility,
        /// MsgEnableSound becomes false, and the new value is saved to UserConfig.INI.
        /// </summary>
        private void picSound_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                picNoSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                picSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                Pub.SysMessage.MessageManager.MsgEnableSound = false;
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgSound ", Pub.SysMessage.MessageManager.MsgEnableSound.ToString());

            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "picSound_Click", ex);
            }
        }
        /// <summary>
        /// Reverse of picSound_Click: it shows picSound, turns MsgEnableSound on and saves the
        /// value.
        /// </summary>
        private void picNoSound_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                picSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                picNoSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                Pub.SysMessage.MessageManager.MsgEnableSound = true;
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgSound ", Pub.SysMessage.MessageManager.MsgEnableSound.ToString());
 
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "picNoSound_Click", ex);
            }
        }

        /// <summary>
        /// Clicking the shown-messages item turns message display off. The items swap visibility
        /// and MsgEnableShow is set false and saved.
        /// </summary>
        private void pic_Message_On_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                pic_Message_Off.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                pic_Message_On.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                Pub.SysMessage.MessageManager.MsgEnableShow = false;
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgShow ", Pub.SysMessage.MessageManager.MsgEnableShow.ToString());

            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "pic_Message_On_Click", ex);
            }
        }

        /// <summary>
        /// Reverse of pic_Message_On_Click: it turns MsgEnableShow back on and saves it.
        /// </summary>
        private void pic_Message_Off_Click(object sender, ItemClickEventArgs e)
        {
             try
             {
                 pic_Message_Off.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                 pic_Message_On.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                 Pub.SysMessage.MessageManager.MsgEnableShow = true;
                 AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgShow ", Pub.SysMessage.MessageManager.MsgEnableShow.ToString());

             }
             catch (Exception ex)
             {
                 ExceptionPolicy.ShowMessage(this, "pic_Message_On_Click", ex);
             }
        }

        /// <summary>
        /// Shows the cached messages first, then hides the warning item and clears its Tag.
        /// fnShowMessage_Warning makes the item visible again, and the tick handler blinks it while
        /// it is visible.
        /// </summary>
        private void picMessage_Warning_ItemClick(object sender, ItemClickEventArgs e)
        {
            Pub.SysMessage.MessageManager.ShowCachedMessage();
            if (picMessage_Warning.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
            {
                picMessage_Warning.Tag = "";
                picMessage_Warning.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// On each tick it runs the one-time UpdateClient check, refreshes the clock with
        /// _timeFormat, and toggles the warning item's width between 20 and 17 so it blinks. With
        /// auto-lock on, it then adds the interval in seconds to the idle counter and locks once
        /// the counter exceeds TimeOut. Example: a 1000 ms interval and TimeOut 300 lock on the
        /// 301st tick without mouse movement.
        /// </summary>
        private void timer超时检查_Tick(object sender, EventArgs e)
        {
            try
            {
                //如果有自动升级程序，则检测更新时自动更新UpdateClient.exe
                fn升级_自动更新系统();

                DateTime 系统时间 = DateTime.Now;
                lab时间.Caption = 系统时间.ToString(this._timeFormat);

                if (this.picMessage_Warning.Visibility == BarItemVisibility.Always)
                {
                    if (picMessage_Warning.Width == 20)
                    {
                        picMessage_Warning.Width = 17;
                    }
                    else
                    {
                        picMessage_Warning.Width = 20;
                    }
                }

                if (_bol自动锁定 == false)
                {
                    return;
                }

                // The interval is converted to seconds as a decimal, so 500 ms adds 0.5 per tick.
                decimal time_inc = Convert.ToDecimal(this.timer定时检查.Interval) / 1000;
                if (_boolLocking == false)
                {
                    _timeOutInc = _timeOutInc + time_inc;
                }
                // Before locking, the window is maximized. The lock runs inside this tick, and
                // _boolLocking keeps the counter frozen until the dialog returns.
                if (_timeOutInc > TimeOut && _boolLocking == false)
                {
                    this.WindowState = FormWindowState.Maximized;
                    mit锁定_Click(sender, e);
                }
                // _point holds the cursor position from the previous tick, and GetCursorPos
                // overwrites it. Only mouse movement resets the idle counter here, and the check
                // runs after the lock check of the same tick.
                int x = _point.x;
                int y = _point.y;
                GetCursorPos(ref _point);
                if (_point.x != x || _point.y != y)
                {
                    _timeOutInc = 0;
                }
            }
            catch
            {
                // Any exception stops timer定时检查 for good, which also stops the clock, the blinking
                // and auto-lock.
                timer定时检查.Stop();
                timer定时检查.Enabled = false;
            }
        }

        /// <summary>
        /// Reads four timer settings from UserConfig.INI with defaults: 300 seconds before
        /// auto-lock, a 1000 ms interval, a visible clock, and the clock format. Non-empty values
        /// are applied, then all four are written back. The label is filled at once so it does not
        /// stay empty until the first tick. On error the timer is stopped and the error is only
        /// logged.
        /// </summary>
        void fn加载显示时间设置()
        {
            try
            {
                object o = AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerOutAutoLock_Second", "300");
                if (o != null && o.ToString() != "")
                {
                    this.TimeOut = ConvertEx.ToInt32(o);
                }
                o = AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerSpeed_Millisecond", "1000");
                if (o != null && o.ToString() != "")
                {
                    this.timer定时检查.Interval = ConvertEx.ToInt32(o);
                }
                o = AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerVisible", "True");
                if (o != null && o.ToString() != "")
                {
                    this.lab时间.Visibility = ConvertEx.ToBoolean(o) ? BarItemVisibility.Always : BarItemVisibility.Never;
                }
                o = AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerFormat", "yyyy年MM月dd日 HH:mm");
                if (o != null && o.ToString() != "")
                {
                    this._timeFormat = ConvertEx.ToString(o);
                }
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerOutAutoLock_Second ", this.TimeOut.ToString());
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerSpeed_Millisecond ", this.timer定时检查.Interval.ToString());
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerVisible ", (this.lab时间.Visibility == BarItemVisibility.Always).ToString());
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "TimerFormat ", this._timeFormat);

                this.lab时间.Caption = DateTime.Now.ToString(this._timeFormat);
            }
            catch (Exception ex)
            {
                this.timer定时检查.Stop(); timer定时检查.Enabled = false;
                ExceptionPolicy.WriteErrorToLog(ex, "状态信息");
            }
        }

        /// <summary>
        /// Only makes the warning item visible. Blinking happens in the tick handler, and hiding
        /// happens in picMessage_Warning_ItemClick.
        /// </summary>
        public void fnShowMessage_Warning()
        {
            this.picMessage_Warning.Visibility = BarItemVisibility.Always;
           
        }

        /// <summary>
        /// Skipped entirely on navigation clients. It reads MsgSound and MsgShow, each defaulting
        /// to "True", and sets each icon pair so exactly one item of the pair is shown. In both
        /// branches the warning item starts hidden. Errors are logged, not shown.
        /// </summary>
        void fn初始化系统消息状态()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) { return; }

            this.lab状态.Caption = "";
            
            try
            {
                //设置消息类型，否则无法收到广播消息
                NetMessage.MessageManagerType = typeof(Pub.SysMessage.MessageManager);

                Pub.SysMessage.MessageManager.MsgEnableSound = ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgSound", "True"));
                if (Pub.SysMessage.MessageManager.MsgEnableSound == true)
                {
                    picNoSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    picSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    picNoSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    picSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                Pub.SysMessage.MessageManager.MsgEnableShow = ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgShow", "True"));
                if (Pub.SysMessage.MessageManager.MsgEnableShow == true)
                {
                    pic_Message_On.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    pic_Message_Off.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    picMessage_Warning.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    pic_Message_On.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    pic_Message_Off.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    picMessage_Warning.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "MsgSound ", Pub.SysMessage.MessageManager.MsgEnableSound.ToString());
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "系统消息");
            }
 
        }

        /// <summary>
        /// The report interface update and the add-in update sit in separate try blocks, so a
        /// failure in the first still lets the second run. Both failures are only logged.
        /// </summary>
        void fn初始化报表接口()
        {
            //处理报表版本更新
            try
            {
                ExcelInterFace.UpdateReportInterface();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "更新报表接口");
            }
            //更新 Excel 报表插件
            try
            {
                ExcelInterFace.UpdateExcelAddIn(Application.StartupPath + "\\Reports\\微星报表.xla",false);

            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "更新报表插件");
            }
        }

        #region 记录日志
        /// <summary>
        /// Writes one system event through da系统事件, which is disposed right after. There is no catch
        /// here, so failures reach the caller.
        /// </summary>
        public static void AddLog(string 类别, string 描述)
        {
            using (Pub.WinForm.DataAccess.da系统事件 sd = new Pub.WinForm.DataAccess.da系统事件())
            {
                sd.fn追加系统事件(类别, 描述);
            }
        }
        /// <summary>
        /// Reads the CachedLog registry value and splits it into records on "&lt;#RECORD#&gt;",
        /// then each record into category and description on "&lt;#SPLITE#&gt;". Only records with
        /// exactly two parts are replayed through AddLog. Example:
        /// "信息&lt;#SPLITE#&gt;(缓冲日志)a&lt;#RECORD#&gt;错误&lt;#SPLITE#&gt;(缓冲日志)b" gives two AddLog
        /// calls. The value is cleared only after the loop, so if AddLog throws, the whole list is
        /// kept and replayed again on the next call.
        /// </summary>
        internal static void ProcessCacheLog()
        {
            string s = SystemTool.ReadRegistry(Registry.LocalMachine, @"SOFTWARE\CalvoVel\Public", "CachedLog", "");
            if (s.Trim() != "")
            {
                System.Collections.ArrayList ar = StringEx.GetArrayfromString("<#RECORD#>", s, false, false, false, true);
                for (int i = 0; i < ar.Count; i++)
                {
                    System.Collections.ArrayList ar1 = StringEx.GetArrayfromString("<#SPLITE#>", ar[i].ToString(), false, false, false, false);
                    if (ar1.Count == 2)
                    {
                        AddLog(ar1[0].ToString(), ar1[1].ToString());
                    }
                }
                SystemTool.WriteRegistry(Registry.LocalMachine, @"SOFTWARE\CalvoVel\Public", "CachedLog", "");
            }
        }
        /// <summary>
        /// Appends one record to the CachedLog registry value and prefixes the description with
        /// "(缓冲日志)". Example: an empty value plus ("信息", "x") becomes "信息&lt;#SPLITE#&gt;(缓冲日志)x",
        /// and a second call appends "&lt;#RECORD#&gt;" and the next record. A description that
        /// itself contains "&lt;#SPLITE#&gt;" splits into more than two parts and is dropped on
        /// replay.
        /// </summary>
        public static void AddCacheLog(string 类别, string 描述)
        {
            string s = SystemTool.ReadRegistry(Registry.LocalMachine, @"SOFTWARE\CalvoVel\Public", "CachedLog", "");
            if (s.Trim() == "")
            {
                s = 类别 + "<#SPLITE#>(缓冲日志)" + 描述;
            }
            else
            {
                s = s + "<#RECORD#>" + 类别 + "<#SPLITE#>(缓冲日志)" + 描述;
            }
            SystemTool.WriteRegistry(Registry.LocalMachine, @"SOFTWARE\CalvoVel\Public", "CachedLog", s);
        }
        #endregion


        public static void fnDeleteSPID()
        {
        }

        /// <summary>
        /// Resets the idle counter, then enables the timer, then reads the 自动锁定 setting. If reading
        /// the setting throws, the timer is already running and _bol自动锁定 keeps its earlier value.
        /// </summary>
        void fn启动系统定时器()
        {
            try
            {
                this._timeOutInc = 0;
                this.timer定时检查.Enabled = true;

                _bol自动锁定 = ConvertEx.ToBoolean(Config.获取系统配置("自动锁定"));
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "启动系统定时器");
            }

        }


        #region 系统背景

        /// <summary>
        /// When the key is missing, the getter writes "false" to the file, so the key appears after
        /// the first read. The setter writes the new value straight to UserConfig.INI.
        /// </summary>
        bool p_是否禁用桌面背景图片
        {
            get
            {
                string s= AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "DisableBackgroundImage", "");
                if (s == "")
                {
                    s = "false";
                    AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "DisableBackgroundImage", s);
                }
                return ConvertEx.ToBoolean(s);
            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "DisableBackgroundImage", value.ToString());
            }
        }

        /// <summary>
        /// This flag and the four that follow are read from UserConfig.INI on every access, default
        /// to false, and are saved immediately by their setters. Nothing is cached in memory.
        /// </summary>
        bool p_是否显示服务器
        {
            get
            {
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayServer", "false"));

            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayServer", value.ToString());
            }
        }
        bool p_是否显示账套
        {
            get
            {
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayAccountSet", "false"));

            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayAccountSet", value.ToString());
            }
        }
        bool p_是否显示操作员
        {
            get
            {
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayUserID", "false"));

            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayUserID", value.ToString());
            }
        }
        bool p_是否显示姓名
        {
            get
            {
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayUserName", "false"));

            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayUserName", value.ToString());
            }
        }
        bool p_是否显示业务科室
        {
            get
            {
                return ConvertEx.ToBoolean(AppConfig.IniReadValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayDepartment", "false"));

            }
            set
            {
                AppConfig.IniWriteValue(Application.StartupPath + "\\UserConfig.INI", "User", "IsTitleDisplayDepartment", value.ToString());
            }
        }




        /// <summary>
        /// When the background is disabled, only the form's BackgroundImage is cleared and the 起始页
        /// picture is left untouched. Otherwise the image file is Background.jpg, or VirtualAPP.jpg
        /// when a virtual-app background is set. With autoUpdate the local file is synced with the
        /// server by MD5, and the image is then shown in the 起始页 form, not on the main form.
        /// </summary>
        void fnRefreshBackground(bool autoUpdate)
        {
            if (p_是否禁用桌面背景图片)
            {
                this.BackgroundImage = null;
                return;
            }

            string path = Application.StartupPath + "\\Background.jpg";
            if (AppConfig.VirtualAPP_BACKGROUND != "")
            {
                path = Application.StartupPath + "\\" + AppConfig.VirtualAPP + ".jpg";
            }
            try
            {
                if (autoUpdate)
                {
                    //检查背景图片是否需要更新
                    string 服务端图片MD5码 = "";
                    string 本机图片MD5码 = "";
                    using (Pub.WinForm.DataAccess.da系统信息 sd = new Pub.WinForm.DataAccess.da系统信息())
                    {
                        服务端图片MD5码 = sd.fn查询最新图片MD5码(AppConfig.VirtualAPP_BACKGROUND);
                    }
                    // An empty server MD5 means the server has no image, so the local copy is
                    // deleted. With no file left, the 起始页 picture is not updated below.
                    if (服务端图片MD5码 == "" && System.IO.File.Exists(path))
                    {
                        try
                        {
                            System.IO.File.Delete(path);
                        }
                        catch { }
                    }
                    if (System.IO.File.Exists(path))
                    {
                        本机图片MD5码 = FileX.GetMD5CodeFromFile(path);
                    }
                    // A download happens only when the server has an image and its MD5 differs
                    // from the local file, including when no local file exists.
                    if ((服务端图片MD5码 != "" && 服务端图片MD5码 != 本机图片MD5码))
                    {
                        byte[] buff = null;
                        using (Pub.WinForm.DataAccess.da系统信息 sd = new Pub.WinForm.DataAccess.da系统信息())
                        {
                            buff = sd.fn查询最新图片内容(AppConfig.VirtualAPP_BACKGROUND);
                        }
                        if (buff!=null && buff.Length>0)
                        {
                            // The raw bytes go through the writer's BaseStream, and the file is
                            // overwritten rather than appended. The writer is closed on both the
                            // success and the failure path.
                            StreamWriter sw = new StreamWriter(path, false);
                            try
                            {
                                sw.BaseStream.Write(buff, 0, buff.Length);
                                sw.Flush();
                                sw.Close();
                            }
                            catch
                            {
                                if (sw != null)
                                {
                                    sw.Close();
                                }
                            }

                        }
                    }
                }
                // Only a 起始页 page holding exactly one control whose container form is frm起始页 gets
                // the image, in its pic背景.
                this.BackgroundImage = null;
                if (System.IO.File.Exists(path))
                {
                    for (int i = 0; i < tab主容器.TabPages.Count; i++)
                    {
                        if (tab主容器.TabPages[i].Controls.Count == 1
                            && tab主容器.TabPages[i].Text == "起始页")
                        {
                            Form FORM = fn查找容器窗口(tab主容器.TabPages[i]);
                            if (FORM != null && (FORM) is Pub.EX6.Win.Forms.frm起始页)
                            {
                                (FORM as Pub.EX6.Win.Forms.frm起始页).pic背景.Image = FileX.GetImgFromFile_NoLock(path);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "背景图片初始化", ex);
            }
        }
        /// <summary>
        /// Navigation clients get no background. When AppInfo.IsForntServer is true, only the local
        /// file is used with no server sync. In all other cases the file is synced with the server
        /// first.
        /// </summary>
        void fn初始化背景()
        {
            if (Pub.WinForm.State.p_IsNavigationClient) { return; }
            if (AppInfo.IsForntServer)
            {
                fnRefreshBackground(false);
                return;
            }
            fnRefreshBackground(true);
        }

        #endregion

        void fn初始化MDI窗口控制器()
        {
        }

    }
}
