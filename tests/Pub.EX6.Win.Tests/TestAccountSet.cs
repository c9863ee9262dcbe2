using System;
using System.IO;
using Pub.WinForm.DataAccess;
using Xunit;

// DataBase's current server and account set are one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pub.EX6.Win.Tests
{
    /// <summary>
    /// A fresh account set made from src/Pub/EX6/Win/Database/EX6.sql through the SQL Server stand-in
    /// </summary>
    public static class TestAccountSet
    {
        public const string Server = "(local)";
        public const string Catalog = "EX6测试";

        private static string __Root;

        /// <summary>
        /// Makes &lt;new temp folder&gt;/Data/EX6测试.db from EX6.sql, makes that folder the DataDirectory the
        /// "EX6" connection string names, points DataBase at server "(local)", account set "EX6测试", and
        /// returns the .db path. The account set of the previous call is deleted.
        /// </summary>
        public static string Create()
        {
            if (__Root != null)
            {
                try { Directory.Delete(__Root, true); } catch (IOException) { }
            }
            __Root = Path.Combine(Path.GetTempPath(), "Pub.EX6.Win.Tests", Guid.NewGuid().ToString("N"));
            string file = Path.Combine(__Root, "Data", Catalog + ".db");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[0]);
            AppDomain.CurrentDomain.SetData("DataDirectory", __Root);
            DataBase.fnSetConnection(Server, Catalog);
            new DataBase().ExecuteBatchSql(File.ReadAllText(fnFindSchema()));
            return file;
        }

        private static string fnFindSchema()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "src", "Pub", "EX6", "Win", "Database", "EX6.sql");
                if (File.Exists(f))
                    return f;
            }
            throw new FileNotFoundException("EX6.sql not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
