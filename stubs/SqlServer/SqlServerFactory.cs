// Stand-in for the SQL Server ADO.NET provider: the factory that App.config's DbProviderFactories
// entry (invariant name "SqlServer.StandIn") registers. Its objects run the program's T-SQL on one
// SQLite file per catalog.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServer.StandIn
{
    /// <summary>
    /// Provider factory of the stand-in (DbProviderFactories finds it through the static Instance field)
    /// </summary>
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        private SqlServerFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new SqlServerConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new SqlServerDataAdapter();
        }
    }
}
