/*
 * Reads the server list of the current catalog and finds the entry for the server this session
 * logged in to. Serverlist runs its query on every access and maps each row into a new ServerInfo.
 * LocalServer walks that fresh list and compares trimmed addresses, ignoring case, with
 * DataBase.CurrentServer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pub.WinForm.DataAccess;

namespace Pub.Servers
{
    /// <summary>
    /// 服务器: 当前账套中服务器列表表登记的各服务器
    /// </summary>
    public static class ServerAdapter
    {
        /// <summary>
        /// 一台服务器
        /// </summary>
        public class ServerInfo
        {
            /// <summary>
            /// 服务器名称
            /// </summary>
            public string ServerName { get; set; } = "";

            /// <summary>
            /// 地址(登录时的服务器地址)
            /// </summary>
            public string Address { get; set; } = "";

            /// <summary>
            /// 是否主服务器
            /// </summary>
            public bool IsMainServer { get; set; }
        }

        /// <summary>
        /// 服务器列表(每次读取当前账套), 按服务器名称排列
        /// </summary>
        public static List<ServerInfo> Serverlist
        {
            get
            {
                List<ServerInfo> v_List = new List<ServerInfo>();
                // Each read of the property queries the database again and returns a new list, so
                // changes made to a returned list are not kept.
                DataTable v_Table = new DataBase().GetDataSetBySql("SELECT 服务器名称, 地址, 是主服务器 FROM 服务器列表 ORDER BY 服务器名称", "服务器列表").Tables[0];
                foreach (DataRow v_Row in v_Table.Rows)
                {
                    ServerInfo v_Server = new ServerInfo();
                    v_Server.ServerName = ConvertEx.ToString(v_Row["服务器名称"]);
                    v_Server.Address = ConvertEx.ToString(v_Row["地址"]);
                    v_Server.IsMainServer = ConvertEx.ToBoolean(v_Row["是主服务器"]);
                    v_List.Add(v_Server);
                }
                return v_List;
            }
        }

        /// <summary>
        /// 本地服务器: 地址与当前登录的服务器相同(不区分大小写)的那台, 没有时为null
        /// </summary>
        public static ServerInfo LocalServer
        {
            get
            {
                string v_Current = DataBase.CurrentServer.Trim();
                foreach (ServerInfo v_Server in Serverlist)
                {
                    // Both sides are trimmed and case is ignored, so an address " Srv1 " matches a
                    // login to "srv1"; when several rows share an address, the first in name order
                    // wins.
                    if (string.Equals(v_Server.Address.Trim(), v_Current, StringComparison.OrdinalIgnoreCase))
                    {
                        return v_Server;
                    }
                }
                return null;
            }
        }
    }
}
