/*
 * Runs parameterized SQL against one server and catalog, building the connection string from the
 * App.config entry named EX6. Static fnSetConnection stores the current server and catalog. The
 * parameterless constructor reads them when the object is built, so fnSetConnection must run
 * before data-access objects are created, and DataBase instances that already exist keep their old
 * target. Each query method opens its own connection through fnOpen, builds a command with
 * fnCommand that binds args as @p0, @p1 and so on, and disposes both before returning.
 * fnSaveChanges makes one such call per changed row.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Pub.WinForm.DataAccess
{
    /// <summary>
    /// 数据库访问对象: 当前服务器、当前账套(数据库)上的SQL执行
    /// </summary>
    public class DataBase
    {
        #region 当前连接
        /// <summary>
        /// Empty until fnSetConnection runs; a null argument is stored as empty, never as null.
        /// </summary>
        private static string __Server = "";
        private static string __Catalog = "";

        /// <summary>
        /// 设置当前服务器和账套(数据库名), 此后新建的数据访问对象都连接到它
        /// </summary>
        public static void fnSetConnection(string server, string 账套名称)
        {
            __Server = server ?? "";
            __Catalog = 账套名称 ?? "";
        }

        /// <summary>
        /// 当前登录用户的登录名(离线、系统事件等记在此用户名下), 未登录时为""
        /// </summary>
        public static string CurrentLoginName
        {
            get { return State.CurrentUser.登录名 ?? ""; }
        }

        /// <summary>
        /// 当前服务器
        /// </summary>
        public static string CurrentServer
        {
            get { return __Server; }
        }

        /// <summary>
        /// 当前账套名称(数据库名)
        /// </summary>
        public static string CurrentCatalog
        {
            get { return __Catalog; }
        }
        #endregion

        /// <summary>
        /// Both are fixed per instance in the constructor; later fnSetConnection calls do not
        /// change them.
        /// </summary>
        private readonly DbProviderFactory __Factory;
        private readonly string __ConnectionString;

        /// <summary>
        /// 连接当前服务器、当前账套
        /// </summary>
        public DataBase() : this(__Server, __Catalog)
        {
        }

        /// <summary>
        /// 连接指定服务器的指定账套; 连接字符串取App.config中的"EX6"({0}服务器, {1}账套)
        /// </summary>
        public DataBase(string server, string 账套名称)
        {
            // A missing entry fails at construction, before any SQL runs.
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["EX6"];
            if (cs == null)
                throw new ConfigurationErrorsException("配置文件中没有名为EX6的连接字符串");
            __Factory = DbProviderFactories.GetFactory(cs.ProviderName);
            // The configured string is a composite format: {0} receives the server and {1} the
            // catalog.
            __ConnectionString = string.Format(cs.ConnectionString, server, 账套名称);
        }

        #region 执行SQL
        /// <summary>
        /// 查询数据集, 结果表名为tableName. args依次对应SQL中的参数@p0, @p1...
        /// </summary>
        public DataSet GetDataSetBySql(string sql, string tableName, params object[] args)
        {
            DataSet ds = new DataSet();
            FillDataSetBySql(ds, sql, tableName, args);
            return ds;
        }

        /// <summary>
        /// 查询结果填入数据集ds的tableName表; 表已有的列保留其类型, 值按列类型转换
        /// </summary>
        public void FillDataSetBySql(DataSet ds, string sql, string tableName, params object[] args)
        {
            using (DbConnection conn = fnOpen())
            using (DbCommand cmd = fnCommand(conn, sql, args))
            using (DbDataAdapter da = __Factory.CreateDataAdapter())
            {
                da.SelectCommand = cmd;
                // Fill creates tableName if ds lacks it; if the table exists, rows are added to it
                // and its column types are kept.
                da.Fill(ds, tableName);
            }
        }

        /// <summary>
        /// 查询第一行第一列的值, 没有结果时为null
        /// </summary>
        public object GetScalarBySql(string sql, params object[] args)
        {
            using (DbConnection conn = fnOpen())
            using (DbCommand cmd = fnCommand(conn, sql, args))
            {
                object v = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there are no rows and DBNull when the first cell
                // is NULL. Both come back as null here, so callers only check for null.
                return v == DBNull.Value ? null : v;
            }
        }

        /// <summary>
        /// 执行SQL, 返回影响的行数
        /// </summary>
        public int ExecuteSql(string sql, params object[] args)
        {
            using (DbConnection conn = fnOpen())
            using (DbCommand cmd = fnCommand(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 把数据表中新增、修改、删除的行写入数据库表tableName: 写入columns各列, 按keyColumn的原值更新和删除; 然后确认修改
        /// </summary>
        public void fnSaveChanges(DataTable table, string tableName, string[] columns, string keyColumn)
        {
            // For columns {A, B}, v_Sets becomes "A=@p0, B=@p1" and v_Params "@p0, @p1". The
            // INSERT and UPDATE below reuse the same positions.
            string v_Sets = "";
            string v_Params = "";
            for (int i = 0; i < columns.Length; i++)
            {
                v_Sets += (i == 0 ? "" : ", ") + columns[i] + "=@p" + i;
                v_Params += (i == 0 ? "" : ", ") + "@p" + i;
            }
            // Unchanged rows are skipped. Deleted is selected explicitly because deleted rows keep
            // only their Original version.
            foreach (DataRow v_Row in table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
            {
                if (v_Row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so the key comes from the
                    // Original version.
                    ExecuteSql("DELETE FROM " + tableName + " WHERE " + keyColumn + "=@p0", v_Row[keyColumn, DataRowVersion.Original]);
                    continue;
                }
                object[] v_Values = new object[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                {
                    v_Values[i] = v_Row[columns[i]];
                }
                if (v_Row.RowState == DataRowState.Added)
                {
                    ExecuteSql("INSERT INTO " + tableName + " (" + string.Join(", ", columns) + ") VALUES (" + v_Params + ")", v_Values);
                }
                else
                {
                    // The key parameter goes after the column values: with two columns the key is
                    // @p2, which matches the WHERE clause built next.
                    Array.Resize(ref v_Values, columns.Length + 1);
                    // The Original key is used so that a row whose key was edited still updates
                    // the record it was loaded from.
                    v_Values[columns.Length] = v_Row[keyColumn, DataRowVersion.Original];
                    ExecuteSql("UPDATE " + tableName + " SET " + v_Sets + " WHERE " + keyColumn + "=@p" + columns.Length, v_Values);
                }
            }
            // Runs only after every statement has succeeded. If one throws, the table keeps its
            // pending changes, but rows already written stay written, since each statement uses
            // its own connection.
            table.AcceptChanges();
        }

        /// <summary>
        /// 执行以GO行分隔的批量SQL, 各批依次执行
        /// </summary>
        public void ExecuteBatchSql(string sql)
        {
            using (DbConnection conn = fnOpen())
            {
                // Splits on lines that hold only GO (any case, surrounding whitespace allowed).
                // All batches share one connection, and an exception stops the remaining batches.
                foreach (string batch in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    // Blank pieces, such as the one after a trailing GO, are not sent.
                    if (batch.Trim() == "")
                        continue;
                    using (DbCommand cmd = fnCommand(conn, batch, null))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        #endregion

        private DbConnection fnOpen()
        {
            DbConnection conn = __Factory.CreateConnection();
            conn.ConnectionString = __ConnectionString;
            // The caller owns the opened connection and disposes it with using.
            conn.Open();
            return conn;
        }

        private DbCommand fnCommand(DbConnection conn, string sql, object[] args)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    DbParameter p = cmd.CreateParameter();
                    // Names follow position: args[0] binds @p0, so the SQL must use the same
                    // numbering.
                    p.ParameterName = "@p" + i;
                    // C# null is sent as DBNull.Value so that it reaches the database as SQL NULL.
                    p.Value = args[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }
    }
}
