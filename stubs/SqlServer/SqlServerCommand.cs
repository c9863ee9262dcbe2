// Stand-in for the SQL Server ADO.NET provider: the command. Its T-SQL is rewritten by TSql and run
// on the connection's SQLite file; parameters (@name) are SQLite parameters, the data reader is
// SQLite's.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServer.StandIn
{
    /// <summary>
    /// Command of the stand-in
    /// </summary>
    public sealed class SqlServerCommand : DbCommand
    {
        private readonly SqliteCommand __Sqlite = new SqliteCommand();
        private string __CommandText = "";
        private SqlServerConnection __Connection;
        private DbTransaction __Transaction;

        public override string CommandText
        {
            get { return __CommandText; }
            set { __CommandText = value ?? ""; }
        }

        public override int CommandTimeout
        {
            get { return __Sqlite.CommandTimeout; }
            set { __Sqlite.CommandTimeout = value; }
        }

        /// <summary>
        /// Only CommandType.Text is accepted, and setting any other type throws in this stub, while
        /// SqlClient's command also accepts StoredProcedure.
        /// </summary>
        public override CommandType CommandType
        {
            get { return CommandType.Text; }
            set
            {
                if (value != CommandType.Text)
                    throw new NotSupportedException("只支持SQL文本命令");
            }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return __Connection; }
            set { __Connection = (SqlServerConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return __Sqlite.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return __Transaction; }
            set { __Transaction = value; }
        }

        public override void Cancel()
        {
            __Sqlite.Cancel();
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        /// <summary>
        /// Prepare does nothing in this stub, unlike SqlClient's command, which prepares the
        /// command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        /// <summary>
        /// Rewrites the command text for SQLite, answering IF EXISTS conditions on the connection;
        /// null when an IF leaves nothing to run
        /// </summary>
        private string fnPrepare()
        {
            if (__Connection == null || __Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("命令的连接尚未打开");
            __Sqlite.Connection = __Connection.Sqlite;
            __Sqlite.Transaction = __Transaction as SqliteTransaction;
            return TSql.fnRewrite(__CommandText, condition =>
            {
                __Sqlite.CommandText = "SELECT CASE WHEN EXISTS (" + condition + ") THEN 1 ELSE 0 END";
                return Convert.ToInt64(__Sqlite.ExecuteScalar()) == 1;
            });
        }

        public override int ExecuteNonQuery()
        {
            string sql = fnPrepare();
            if (sql == null)
                return -1;
            __Sqlite.CommandText = sql;
            return __Sqlite.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            string sql = fnPrepare();
            if (sql == null)
                return null;
            __Sqlite.CommandText = sql;
            return __Sqlite.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            __Sqlite.CommandText = fnPrepare() ?? ";";
            return __Sqlite.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                __Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
