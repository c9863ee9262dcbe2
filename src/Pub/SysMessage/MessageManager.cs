/*
 * Routes messages to a notification window and tracks online presence and open chat windows. While
 * MsgEnableShow is true, messages go straight to the single window kept in PubObject.Pub提示窗口;
 * otherwise they queue until ShowCachedMessage flushes them. Presence is one 在线用户 row per login
 * name and machine name, holding this machine's "address:port" identity, which is looked up to get
 * a user row as a Hashtable. Open chat forms stay in a list so that a second conversation with the
 * same peer finds the existing window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Pub.WinForm.DataAccess;

namespace Pub.SysMessage
{
    /// <summary>
    /// 消息管理: 消息的提示和缓存, 在线用户的查询和登记, 打开的聊天窗口
    /// </summary>
    public static class MessageManager
    {
        /// <summary>
        /// 缓存的一条消息: 标题, 内容, 收到时间
        /// </summary>
        private class 缓存消息
        {
            public string 标题;
            public string 内容;
            public DateTime 时间;
        }

        private static readonly List<缓存消息> __缓存消息 = new List<缓存消息>();
        private static readonly List<frmMessager_Send> __聊天窗口 = new List<frmMessager_Send>();

        #region 设置
        /// <summary>
        /// 收到消息时是否播放声音
        /// </summary>
        public static bool MsgEnableSound { get; set; } = true;

        /// <summary>
        /// 收到消息时是否立即弹出提示窗口; 否则消息缓存起来, 由ShowCachedMessage显示
        /// </summary>
        public static bool MsgEnableShow { get; set; } = true;
        #endregion

        #region 消息提示
        /// <summary>
        /// 显示一条消息: MsgEnableShow时立即在提示窗口中显示, 否则缓存
        /// </summary>
        public static void ShowMessage(string title, string text, MessageShowStyle style)
        {
            if (MsgEnableShow)
            {
                fn显示消息(title, text, DateTime.Now);
                return;
            }
            // The arrival time is stored, so cached messages later show when they came in rather
            // than when they were displayed; a null title or text becomes empty.
            __缓存消息.Add(new 缓存消息 { 标题 = title ?? "", 内容 = text ?? "", 时间 = DateTime.Now });
        }

        /// <summary>
        /// 显示一条消息包(标题和内容), 同ShowMessage(title, text, style)
        /// </summary>
        public static void ShowMessage(MessageInfo info)
        {
            // Only the title and content are used; the type, sender and target fields play no part
            // here.
            ShowMessage(info.消息标题, info.消息数据, MessageShowStyle.窗体);
        }

        /// <summary>
        /// 等待显示的缓存消息条数
        /// </summary>
        public static int CachedMessageCount
        {
            get { return __缓存消息.Count; }
        }

        /// <summary>
        /// 在提示窗口中显示所有缓存的消息, 并清空缓存
        /// </summary>
        public static void ShowCachedMessage()
        {
            // Copying and clearing first means the loop never walks a list that changes under it,
            // and messages appear in arrival order.
            缓存消息[] v_List = __缓存消息.ToArray();
            __缓存消息.Clear();
            foreach (缓存消息 v_Msg in v_List)
            {
                fn显示消息(v_Msg.标题, v_Msg.内容, v_Msg.时间);
            }
        }

        /// <summary>
        /// 把消息加入提示窗口(没有时创建), 并显示窗口
        /// </summary>
        private static void fn显示消息(string title, string text, DateTime time)
        {
            frmMessager_Show v_Form = PubObject.Pub提示窗口 as frmMessager_Show;
            // A closed window has been disposed, so a new one replaces it and is stored back, and
            // later messages append to that same window.
            if (v_Form == null || v_Form.IsDisposed)
            {
                v_Form = new frmMessager_Show();
                PubObject.Pub提示窗口 = v_Form;
            }
            v_Form.fn添加消息(title, text, time);
            if (!v_Form.Visible)
            {
                v_Form.Show();
            }
        }
        #endregion

        #region 在线用户
        /// <summary>
        /// 本计算机的网络标识"地址:UDP端口": 地址为第一个非回环的IPv4地址(没有时为127.0.0.1),
        /// 端口为PubObject.PubUDP控件的监听端口; 没有UDP控件时为""
        /// </summary>
        public static string fn本机网络标识()
        {
            // Without a UDP control there is no port to advertise, so fn登记在线用户 writes an empty
            // identity.
            if (PubObject.PubUDP控件 == null)
            {
                return "";
            }
            return fn本机地址() + ":" + PubObject.PubUDP控件.LocalPort;
        }

        private static string fn本机地址()
        {
            // Adapters are taken in system order; adapters that are down, IPv6 addresses and
            // loopback addresses are skipped, and the first remaining IPv4 address wins.
            foreach (NetworkInterface v_Interface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (v_Interface.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation v_Address in v_Interface.GetIPProperties().UnicastAddresses)
                {
                    if (v_Address.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(v_Address.Address))
                    {
                        return v_Address.Address.ToString();
                    }
                }
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// 登记当前用户在本计算机上在线: 在线用户中写入本机网络标识和最后活动时间, 没有这一行时加上.
        /// 没有登录用户时不做什么. 主窗口在监听开始后和定时登记在线用户时调用
        /// </summary>
        public static void fn登记在线用户()
        {
            string v_登录名 = DataBase.CurrentLoginName;
            // With no login there is no row to key on, so nothing is written.
            if (v_登录名 == "")
            {
                return;
            }
            DataBase v_DB = new DataBase();
            string v_网络标识 = fn本机网络标识();
            // The key is login name plus machine name, so one user on two machines has two rows,
            // and repeat calls only refresh the identity and last-activity time.
            int v_Rows = v_DB.ExecuteSql("UPDATE 在线用户 SET 网络标识=@p0, 最后活动时间=@p1 WHERE 登录名=@p2 AND 计算机名=@p3",
                v_网络标识, DateTime.Now, v_登录名, Environment.MachineName);
            if (v_Rows == 0)
            {
                // @p3 fills both the login time and the last-activity time; later updates leave
                // the login time alone.
                v_DB.ExecuteSql("INSERT INTO 在线用户 (登录名, 计算机名, 网络标识, 登录时间, 最后活动时间) VALUES (@p0, @p1, @p2, @p3, @p3)",
                    v_登录名, Environment.MachineName, v_网络标识, DateTime.Now);
            }
        }

        /// <summary>
        /// 按网络标识查询在线用户, 返回该行(键为在线用户的列名), 没有时返回null
        /// </summary>
        public static Hashtable fn查询用户信息(string 网络标识)
        {
            if (string.IsNullOrEmpty(网络标识))
            {
                return null;
            }
            // Rows are ordered by newest activity, so when several rows share one identity, the
            // most recently active one is returned.
            DataTable v_Table = new DataBase().GetDataSetBySql("SELECT * FROM 在线用户 WHERE 网络标识=@p0 ORDER BY 最后活动时间 DESC", "在线用户", 网络标识).Tables[0];
            if (v_Table.Rows.Count == 0)
            {
                return null;
            }
            Hashtable v_User = new Hashtable();
            foreach (DataColumn v_Column in v_Table.Columns)
            {
                // Keys are the column names as returned by SELECT *, which frmMessager_Send reads
                // as 登录名, 计算机名 and 网络标识.
                v_User[v_Column.ColumnName] = v_Table.Rows[0][v_Column];
            }
            return v_User;
        }
        #endregion

        #region 聊天窗口
        /// <summary>
        /// 查找与该用户(同一登录名和网络标识)的打开着的聊天窗口, 没有时返回null
        /// </summary>
        public static frmMessager_Send fn查找聊天窗口(Hashtable userInfo)
        {
            // Disposed forms are dropped before searching, so a match is always a live window.
            __聊天窗口.RemoveAll(f => f.IsDisposed);
            foreach (frmMessager_Send v_Form in __聊天窗口)
            {
                if (v_Form.fn是聊天对象(userInfo))
                {
                    return v_Form;
                }
            }
            return null;
        }

        /// <summary>
        /// 登记一个打开的聊天窗口, 它关闭时自动去掉
        /// </summary>
        public static void fn添加聊天窗口(frmMessager_Send f)
        {
            if (__聊天窗口.Contains(f))
            {
                return;
            }
            __聊天窗口.Add(f);
            // The handler captures f and removes it on close; the Contains check above keeps the
            // handler from being attached twice.
            f.FormClosed += delegate { __聊天窗口.Remove(f); };
        }
        #endregion
    }
}
