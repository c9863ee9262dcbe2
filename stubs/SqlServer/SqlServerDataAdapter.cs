// Stand-in for the SQL Server ADO.NET provider: the data adapter. Filling runs the select command
// of the stand-in and loads its reader through DbDataAdapter's own code.
using System.Data.Common;

namespace SqlServer.StandIn
{
    /// <summary>
    /// Data adapter of the stand-in
    /// </summary>
    public sealed class SqlServerDataAdapter : DbDataAdapter
    {
    }
}
