// Stand-in for the SQL Server database server: rewrites the T-SQL forms the program sends into the
// SQLite forms that do the same, so that the statements run for real on the catalog's SQLite file.
// Only those forms are rewritten; string literals and "--" comments are left as they are.
using System;
using System.Text.RegularExpressions;

namespace SqlServer.StandIn
{
    /// <summary>
    /// T-SQL to SQLite rewriting of the stand-in
    /// </summary>
    public static class TSql
    {
        /// <summary>
        /// A string literal or a line comment: the rewrites skip these
        /// </summary>
        private const string __Skip = @"'(?:[^']|'')*'|--[^\n]*";

        /// <summary>
        /// sysobjects as SQLite sees it: id is the object's name, xtype 'U' a user table, 'V' a view
        /// </summary>
        private const string __SysObjects = "(SELECT name, name AS id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype FROM sqlite_master WHERE type IN ('table','view') AND substr(name,1,7)<>'sqlite_')";

        /// <summary>
        /// newid(): a random version 4 GUID in its text form
        /// </summary>
        private const string __NewId = "(lower(hex(randomblob(4)))||'-'||lower(hex(randomblob(2)))||'-4'||substr(lower(hex(randomblob(2))),2)||'-'||substr('89ab',1+abs(random()%4),1)||substr(lower(hex(randomblob(2))),2)||'-'||lower(hex(randomblob(6))))";

        private static readonly Regex __If = new Regex(@"\A(?:\s|--[^\n]*)*IF\s+(NOT\s+)?EXISTS\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex __BeginEnd = new Regex(@"\A\s*BEGIN\b(.*)\bEND\s*;?\s*\z", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// The forms and their SQLite replacements, applied in this order outside literals and comments
        /// </summary>
        private static readonly Tuple<Regex, MatchEvaluator>[] __Rules =
        {
            // OBJECT_ID(N'[dbo].[X]') -> 'X', the id of sysobjects below
            fnRule(@"\bOBJECT_ID\s*\(\s*N?'((?:[^']|'')*)'\s*\)", m => "'" + Regex.Replace(m.Groups[1].Value, @"^\s*(?:\[?dbo\]?\s*\.\s*)?\[?|\]?\s*$", "", RegexOptions.IgnoreCase) + "'"),
            // OBJECTPROPERTY(id, N'IsUserTable') -> 1 when id names a table
            fnRule(@"\bOBJECTPROPERTY\s*\(\s*([\w\.\[\]]+)\s*,\s*N?'IsUserTable'\s*\)", m => "(SELECT count(*) FROM sqlite_master AS __o WHERE __o.type='table' AND __o.name=" + m.Groups[1].Value + ")"),
            // dbo.X, [dbo].[X] -> X
            fnRule(@"(?<![\w\]])(?:\[dbo\]|dbo)\s*\.\s*", m => ""),
            fnRule(@"\bsysobjects\b", m => __SysObjects),
            fnRule(@"\bwith\s*\(\s*nolock\s*\)", m => ""),
            fnRule(@"\bisnull\s*\(", m => "ifnull("),
            fnRule(@"\bgetdate\s*\(\s*\)", m => "datetime('now','localtime')"),
            fnRule(@"\bnewid\s*\(\s*\)", m => __NewId),
            // N'...' -> '...'
            fnRule(@"\bN(?=')", m => ""),
            // CREATE TABLE options: PRIMARY KEY CLUSTERED, ON [PRIMARY]
            fnRule(@"\b(?:NON)?CLUSTERED\b", m => ""),
            fnRule(@"\bON\s+\[PRIMARY\]", m => ""),
            // BACKUP DATABASE <catalog> TO DISK = <file> -> VACUUM INTO <file>: a copy of the catalog's file
            fnRule(@"\bBACKUP\s+DATABASE\s+(?:@\w+|\[[^\]]*\]|\w+)\s+TO\s+DISK\s*=\s*", m => "VACUUM INTO "),
            // ALTER INDEX ALL ON <table> REBUILD -> REINDEX <table>
            fnRule(@"\bALTER\s+INDEX\s+ALL\s+ON\s+((?:\[[^\]]*\]|\w)+)\s+REBUILD\b", m => "REINDEX " + m.Groups[1].Value),
            // DBCC CHECKDB WITH TABLERESULTS, NO_INFOMSGS -> one row per error found, in column MessageText
            fnRule(@"\bDBCC\s+CHECKDB\s+WITH\s+TABLERESULTS\s*,\s*NO_INFOMSGS\b", m => "SELECT integrity_check AS MessageText FROM pragma_integrity_check WHERE integrity_check<>'ok'"),
        };

        private static Tuple<Regex, MatchEvaluator> fnRule(string pattern, MatchEvaluator evaluator)
        {
            return Tuple.Create(new Regex(__Skip + "|" + pattern, RegexOptions.IgnoreCase), evaluator);
        }

        /// <summary>
        /// Rewrites one batch. An "IF [NOT] EXISTS (query) BEGIN ... END" or "IF [NOT] EXISTS (query) statement"
        /// batch asks exists(query) and gives its rewritten body, or null when the body is not to run.
        /// </summary>
        public static string fnRewrite(string sql, Func<string, bool> exists)
        {
            Match m = __If.Match(sql);
            if (!m.Success)
                return fnRewriteForms(sql);
            int close = fnFindClose(sql, m.Index + m.Length);
            if (close < 0)
                throw new ArgumentException("IF EXISTS 的条件缺少右括号: " + sql);
            bool v_exists = exists(fnRewriteForms(sql.Substring(m.Index + m.Length, close - m.Index - m.Length)));
            if (v_exists == m.Groups[1].Success)
                return null;
            string body = sql.Substring(close + 1);
            Match be = __BeginEnd.Match(body);
            return fnRewrite(be.Success ? be.Groups[1].Value : body, exists);
        }

        /// <summary>
        /// Applies the form rules outside string literals and comments
        /// </summary>
        public static string fnRewriteForms(string sql)
        {
            foreach (Tuple<Regex, MatchEvaluator> rule in __Rules)
            {
                sql = rule.Item1.Replace(sql, m => m.Value.StartsWith("'") || m.Value.StartsWith("--") ? m.Value : rule.Item2(m));
            }
            return sql;
        }

        /// <summary>
        /// Position of the parenthesis closing the one opened just before start, or -1
        /// </summary>
        private static int fnFindClose(string sql, int start)
        {
            int depth = 1;
            for (Match m = new Regex(__Skip + @"|[()]").Match(sql, start); m.Success; m = m.NextMatch())
            {
                if (m.Value == "(")
                    depth++;
                else if (m.Value == ")" && --depth == 0)
                    return m.Index;
            }
            return -1;
        }
    }
}
