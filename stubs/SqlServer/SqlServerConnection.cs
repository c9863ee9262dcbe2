// Stand-in for the SQL Server ADO.NET provider: the connection. A catalog ("Initial Catalog") is the
// SQLite file <catalog>.db in the folder named by "Data Folder"; the server ("Data Source") is kept
// for display only. "|DataDirectory|" in the folder stands for the AppDomain's DataDirectory, or the
// program's folder when that is not set. A catalog whose file does not exist cannot be opened.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServer.StandIn
{
    /// <summary>
    /// Connection of the stand-in to one catalog file
    /// </summary>
    public sealed class SqlServerConnection : DbConnection
    {
        private string __ConnectionString = "";
        private string __Server = "";
        private string __Catalog = "";
        private string __Folder = "";
        private SqliteConnection __Sqlite;

        public override string ConnectionString
        {
            get { return __ConnectionString; }
            set
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = value ?? "";
                __ConnectionString = value ?? "";
                __Server = fnGet(b, "Data Source");
                __Catalog = fnGet(b, "Initial Catalog");
                __Folder = fnGet(b, "Data Folder");
            }
        }

        private static string fnGet(DbConnectionStringBuilder b, string key)
        {
            object v;
            return b.TryGetValue(key, out v) ? Convert.ToString(v) : "";
        }

        /// <summary>
        /// The SQLite file of the catalog
        /// </summary>
        public string FileName
        {
            get
            {
                string folder = __Folder;
                if (folder.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                    if (string.IsNullOrEmpty(dataDirectory))
                        dataDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    folder = Path.Combine(dataDirectory, folder.Substring("|DataDirectory|".Length).TrimStart('\\', '/'));
                }
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder.Replace('\\', Path.DirectorySeparatorChar));
                return Path.Combine(folder, __Catalog + ".db");
            }
        }

        public override string Database
        {
            get { return __Catalog; }
        }

        public override string DataSource
        {
            get { return __Server; }
        }

        public override string ServerVersion
        {
            get { return "SQLite " + SqliteConnection.SQLiteVersion; }
        }

        public override ConnectionState State
        {
            get { return __Sqlite == null ? ConnectionState.Closed : __Sqlite.State; }
        }

        /// <summary>
        /// The open SQLite connection underneath
        /// </summary>
        internal SqliteConnection Sqlite
        {
            get { return __Sqlite; }
        }

        public override void Open()
        {
            if (__Catalog == "")
                throw new InvalidOperationException("连接字符串没有指定账套(Initial Catalog)");
            if (!File.Exists(FileName))
                throw new InvalidOperationException("无法打开账套\"" + __Catalog + "\": 服务器" + __Server + "上没有这个数据库(" + FileName + ")");
            Close();
            __Sqlite = new SqliteConnection("Data Source=" + FileName + ";FailIfMissing=True;BinaryGUID=False");
            __Sqlite.Open();
        }

        public override void Close()
        {
            if (__Sqlite != null)
            {
                __Sqlite.Dispose();
                __Sqlite = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            __Catalog = databaseName ?? "";
            if (__Sqlite != null)
                Open();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (__Sqlite == null)
                throw new InvalidOperationException("连接尚未打开");
            return __Sqlite.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlServerCommand cmd = new SqlServerCommand();
            cmd.Connection = this;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
