/*
 * Runs the data layer against an account set rebuilt before every test. It covers two things: raw
 * SQL in the T-SQL forms the program sends (dbo. prefixes, with (nolock), isnull, sysobjects, IF
 * NOT EXISTS batches, GO separators), and the da* classes that query pictures, menus, favourites,
 * config, events, online users and announcements. Each test inserts its rows through parameterised
 * ExecuteSql calls and then checks the results. Checks that don't care about order sort the values
 * first. State.CurrentUser.登录名 is shared static state that the event and offline tests rely on, so
 * the constructor clears it and those tests set it themselves.
 */
using System;
using System.Data;
using System.Linq;
using Pub.WinForm;
using Pub.WinForm.Data;
using Pub.WinForm.DataAccess;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    /// <summary>
    /// The data layer on a fresh account set: the first commit's SQL as it sends it, and the da* classes
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a freshly created
        /// account set with no signed-in login.
        /// </summary>
        public DataAccessTests()
        {
            TestAccountSet.Create();
            State.CurrentUser.登录名 = "";
        }

        /// <summary>
        /// Returns a new DataBase on each access. The helpers below share nothing between calls but
        /// the catalog itself.
        /// </summary>
        static DataBase Db
        {
            get { return new DataBase(); }
        }

        static void AddPicture(string 图片名称, DateTime 修改时间, string md5, byte[] 图片)
        {
            Db.ExecuteSql("INSERT INTO 背景图片 (ID, 图片名称, 修改时间, 备注, MD5, 图片) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Guid.NewGuid(), 图片名称, 修改时间, "1,2,30,40", md5, 图片);
        }

        /// <summary>
        /// Sorts the MD5 values so the assertions do not depend on the order in which the query
        /// returns rows.
        /// </summary>
        static string[] Md5s(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => r["MD5"].ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void PictureQueries_FindByNamePrefix_ThenFetchTheBytesById()
        {
            AddPicture("LOGO", DateTime.Now, "m-logo", new byte[] { 1, 2 });
            AddPicture("TOP_BAR1", DateTime.Now, "m-top", new byte[] { 3 });
            AddPicture("顶部图片", DateTime.Now, "m-top2", new byte[] { 4 });
            AddPicture("启动图片", DateTime.Now, "m-start", new byte[] { 5 });
            AddPicture("背景", DateTime.Now, "m-bg", new byte[] { 6 });
            // Holds the column list and FROM clause shared by the three prefix queries, each of
            // which appends its own WHERE condition. The column list leaves out the 图片 bytes.
            const string cols = @"
     SELECT [ID]
      ,[单位标识]
      ,[部门编码]
      ,[图片名称]
      ,[修改时间]
      ,[图片大小]
      ,[备注]
      ,[状态]
      ,[MD5]
  FROM dbo.[背景图片]  where ";
            // Only "LOGO" starts with LOGO; TOP_BAR1 and the others do not.
            DataTable logo = Db.GetDataSetBySql(cols + @"图片名称 
like 'LOGO%'
", "LOGO").Tables[0];
            // In LIKE an underscore matches any one character, so 'TOP_BAR%' still takes TOP_BAR1.
            // 顶部图片 matches the other branch, giving two rows.
            DataTable top = Db.GetDataSetBySql(cols + @"
    图片名称 like '顶部图片%' 
or  图片名称 like 'TOP_BAR%' 

", "LOGO").Tables[0];
            // No picture starts with 加载图片, so only 启动图片 comes back. 背景 matches none of the three
            // queries.
            DataTable start = Db.GetDataSetBySql(cols + @"
  
   图片名称 like '加载图片%' 
or 图片名称 like '启动图片%' 

", "LOGO").Tables[0];

            Assert.Equal(new[] { "m-logo" }, Md5s(logo));
            Assert.Equal("1,2,30,40", logo.Rows[0]["备注"]);
            Assert.Equal(new[] { "m-top", "m-top2" }, Md5s(top));
            Assert.Equal(new[] { "m-start" }, Md5s(start));
            // Fetches the bytes separately by ID, because the column list above leaves 图片 out. Any
            // quote in the ID would be doubled inside the literal.
            byte[] buff = (byte[])Db.GetScalarBySql("\r\n     SELECT\r\n      [图片]\r\n     \r\n  FROM dbo.[背景图片]  where ID='" + logo.Rows[0]["ID"].ToString().Replace("'", "''") + "'");
            Assert.Equal(new byte[] { 1, 2 }, buff);
        }

        [Fact]
        public void NewestPicture_GivesMd5AndBytesOfTheLatestRowOfThatName_EmptyWhenNone()
        {
            // Two rows share the name bg.jpg, and the later 修改时间 wins. bg.jpg.bak is newer still
            // but must not match, which shows the name is compared whole rather than as a prefix.
            AddPicture("bg.jpg", new DateTime(2026, 1, 1), "old", new byte[] { 1 });
            AddPicture("bg.jpg", new DateTime(2026, 3, 1), "new", new byte[] { 2 });
            AddPicture("bg.jpg.bak", new DateTime(2026, 5, 1), "other", new byte[] { 3 });
            using (da系统信息 sd = new da系统信息())
            {
                Assert.Equal("new", sd.fn查询最新图片MD5码("bg.jpg"));
                Assert.Equal(new byte[] { 2 }, sd.fn查询最新图片内容("bg.jpg"));
                // For a name with no rows, the MD5 comes back as an empty string while the content
                // comes back as null.
                Assert.Equal("", sd.fn查询最新图片MD5码("none.jpg"));
                Assert.Null(sd.fn查询最新图片内容("none.jpg"));
            }
        }

        [Fact]
        public void VirtualApp_ExistenceTest_AnswersWhetherTheTableIsThere()
        {
            using (daWebPubInfo dd = new daWebPubInfo())
            {
                // The fresh account set already has VirtualAPP. TSql rewrites sysobjects into a
                // query over sqlite_master, so the scalar is 1.
                Assert.Equal(1L, Convert.ToInt64(dd.DataBase.GetScalarBySql("select 1 from sysobjects where name='VirtualAPP'")));
                dd.DataBase.ExecuteSql("INSERT INTO VirtualAPP (名称, 标题, 禁用) VALUES ('财务', '财务系统', 1)");
                DataTable t = dd.DataBase.GetDataSetBySql("select * from VirtualAPP", "VirtualAPP").Tables[0];
                Assert.Equal("财务系统", t.Rows[0]["标题"]);
                // 禁用 was inserted as 1 and reads back as the boolean true.
                Assert.Equal(true, t.Rows[0]["禁用"]);

                dd.DataBase.ExecuteSql("DROP TABLE VirtualAPP");
                // Once the table is dropped the query returns no row, so the scalar is null rather
                // than 0.
                Assert.Null(dd.DataBase.GetScalarBySql("select 1 from sysobjects where name='VirtualAPP'"));
            }
        }

        [Fact]
        public void LocalServerName_IsUpdatedOnlyWhenItDiffers()
        {
            using (da系统信息 dasystem = new da系统信息())
            {
                // Counts the 本地服务器名称 rows whose value differs from name. Because isnull turns NULL
                // into '', a NULL value differs from any non-empty name. Both with (nolock) and
                // isnull are forms TSql rewrites.
                Func<string, int> differs = name => Convert.ToInt32(dasystem.DataBase.GetScalarBySql(
                    "select count(1) from  config  with (nolock) where  参数='本地服务器名称' and isnull(参数值,'')<>'" + name + "'  "));
                Func<string, int> update = name => dasystem.DataBase.ExecuteSql(
                    "UPDATE CONFIG SET 参数值='" + name + "'  WHERE 参数='本地服务器名称' and isnull(参数值,'')<>'" + name + "' ");

                // The fresh value differs from SRV1, so one row is updated. Repeating the update
                // changes nothing, because the WHERE clause only matches a differing value.
                Assert.Equal(1, differs("SRV1"));
                Assert.Equal(1, update("SRV1"));
                Assert.Equal(0, differs("SRV1"));
                Assert.Equal(0, update("SRV1"));
                Assert.Equal("SRV1", Config.获取系统配置("本地服务器名称"));

                // With the value set to NULL, isnull makes it equal to '', so an empty name counts
                // as no difference.
                dasystem.DataBase.ExecuteSql("UPDATE CONFIG SET 参数值=NULL WHERE 参数='本地服务器名称'");
                Assert.Equal(0, differs(""));
            }
        }

        /// <summary>
        /// Holds the program's create-if-missing batch. OBJECT_ID names the table and
        /// OBJECTPROPERTY checks that it is a user table. The rewrite drops CLUSTERED and both ON
        /// [PRIMARY] before CREATE TABLE runs.
        /// </summary>
        const string AutoRunBatch = @"

IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[Sys系统自动运行配置]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1)
BEGIN
CREATE TABLE [dbo].[Sys系统自动运行配置](
	[ID] [uniqueidentifier] NOT NULL,
	[登录名] [nvarchar](50) NULL,
	[角色名] [nvarchar](50) NULL,
	[菜单ID] int NULL,
	[菜单编码] [nvarchar](50) NULL,
	[菜单名称] [nvarchar](200) NULL,
 CONSTRAINT [PK_Sys系统自动运行配置] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
) ON [PRIMARY]
) ON [PRIMARY]
END



";

        [Fact]
        public void AutoRunConfig_TableIsCreatedOnce_ThenQueriedByLoginAndRoles()
        {
            using (da权限相关 dadap = new da权限相关())
            {
                // The first run creates the table. The second run, after three rows are in, finds
                // the table and skips the body, so the rows survive.
                dadap.DataBase.ExecuteBatchSql(AutoRunBatch);
                string insert = "INSERT INTO Sys系统自动运行配置 (ID, 登录名, 角色名, 菜单编码) VALUES (@p0, @p1, @p2, @p3)";
                dadap.DataBase.ExecuteSql(insert, Guid.NewGuid(), "u1", "", "01");
                dadap.DataBase.ExecuteSql(insert, Guid.NewGuid(), "", "R1", "02");
                dadap.DataBase.ExecuteSql(insert, Guid.NewGuid(), "u2", "R9", "03");
                dadap.DataBase.ExecuteBatchSql(AutoRunBatch);

                DataTable byLogin = dadap.DataBase.GetDataSetBySql("select * from [Sys系统自动运行配置] where 登录名 in ('" + "u1" + "')", "Sys系统自动运行配置").Tables[0];
                // Row 02 has an empty login, so byLogin leaves it out; here it matches on role R1.
                // Row 03 (u2, R9) matches neither condition. 'O''B' is a quote doubled inside the
                // list.
                DataTable byBoth = dadap.DataBase.GetDataSetBySql("select * from [Sys系统自动运行配置] where 登录名 in ('" + "u1" + "') or 角色名 in (" + "'R1','O''B'" + ")", "Sys系统自动运行配置").Tables[0];

                Assert.Equal(new[] { "01" }, byLogin.Rows.Cast<DataRow>().Select(r => r["菜单编码"].ToString()));
                Assert.Equal(new[] { "01", "02" }, byBoth.Rows.Cast<DataRow>().Select(r => r["菜单编码"].ToString()).OrderBy(s => s));
            }
        }

        [Fact]
        public void BatchSql_RunsEachPartBetweenGoLines()
        {
            // GO is recognised on its own line whatever its case and surrounding spaces, and a
            // trailing GO does not break the run. The three parts give a sum of 1+2=3.
            Db.ExecuteBatchSql("CREATE TABLE 批量 (a int)\r\nGO\r\nINSERT INTO 批量 VALUES (1)\r\n  go  \r\nINSERT INTO 批量 VALUES (2)\r\nGO\r\n");
            Assert.Equal(3L, Convert.ToInt64(Db.GetScalarBySql("SELECT SUM(a) FROM 批量")));
        }

        /// <summary>
        /// Sets 级别 to 1 for a top-level menu (empty 上级) and to 2 otherwise.
        /// </summary>
        static void AddMenu(int id, string 编码, string 上级, int 序号)
        {
            Db.ExecuteSql("INSERT INTO 菜单 (菜单ID, 菜单编码, 菜单名称, 级别, 上级, 序号) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                id, 编码, "菜单" + 编码, 上级 == "" ? 1 : 2, 上级, 序号);
        }

        static void Grant(string 角色, int 菜单ID, int 新建, int 查看, int 删除, int 修改, int 执行)
        {
            Db.ExecuteSql("INSERT INTO 角色权限 (角色编码, 菜单ID, 新建, 查看, 删除, 修改, 执行) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                角色, 菜单ID, 新建, 查看, 删除, 修改, 执行);
        }

        [Fact]
        public void PermittedMenu_IsTheUnionOverTheUsersRoles_WithRightsOred_AndEverythingForAnAdministrator()
        {
            // Menus 01 and 02 are top level, with 序号 2 and 1. Menus 0101 and 0102 sit under 01.
            AddMenu(1, "01", "", 2);
            AddMenu(2, "0101", "01", 1);
            AddMenu(3, "0102", "01", 2);
            AddMenu(4, "02", "", 1);
            Db.ExecuteSql("INSERT INTO 角色 (角色编码, 角色名称) VALUES ('R1', '录入'), ('R2', '审核')");
            Db.ExecuteSql("INSERT INTO 用户 (登录名, 名称) VALUES ('u1', '张三')");
            Db.ExecuteSql("INSERT INTO 用户角色 (登录名, 角色编码) VALUES ('u1', 'R1'), ('u1', 'R2')");
            // u1 holds both R1 and R2. Menu 2 gets 新建 and 查看 from R1 and 修改 and 执行 from R2, so
            // OR-ing the rights gives true, true, false, true, true. No role grants menu 4, so it
            // is left out.
            Grant("R1", 1, 0, 1, 0, 0, 0);
            Grant("R1", 2, 1, 1, 0, 0, 0);
            Grant("R2", 2, 0, 0, 0, 1, 1);
            Grant("R2", 3, 0, 1, 0, 0, 0);

            Data权限菜单 ds = new Data权限菜单();
            using (da系统菜单 dasystem = new da系统菜单())
            {
                dasystem.fn查询默认综合权限菜单(ds, "u1");
            }
            Assert.Equal(new[] { "01", "0101", "0102" }, ds.MenuItem.Rows.Cast<DataRow>().Select(r => r["菜单编码"].ToString()).OrderBy(s => s));
            DataRow m2 = ds.MenuItem.Select("菜单ID=2")[0];
            Assert.Equal(new object[] { true, true, false, true, true }, new[] { "新建", "查看", "删除", "修改", "执行" }.Select(c => m2[c]));
            // The string '2' converts to the column's type and finds the same row, while an empty
            // string matches none.
            Assert.Same(m2, ds.MenuItem.Select("菜单ID='2'")[0]);
            Assert.Empty(ds.MenuItem.Select("菜单ID=''"));
            Assert.Equal(new[] { "0101", "0102" }, ds.MenuItem.Select("上级='01'", "序号").Select(r => r["菜单编码"].ToString()));

            Data权限菜单 admin = new Data权限菜单();
            using (da系统菜单 dasystem = new da系统菜单())
            {
                // The ADMIN login has no roles here, yet it gets all four menus, each with 删除 set
                // although no grant gives it.
                dasystem.fn查询默认综合权限菜单(admin, "ADMIN");
            }
            // Top-level items are sorted by 序号: 02 (1) comes before 01 (2).
            Assert.Equal(new[] { "02", "01" }, admin.MenuItem.Select("级别=1 or isnull(上级,'')=''", "序号").Select(r => r["菜单编码"].ToString()));
            Assert.Equal(4, admin.MenuItem.Rows.Count);
            Assert.All(admin.MenuItem.Rows.Cast<DataRow>(), r => Assert.Equal(true, r["删除"]));
        }

        [Fact]
        public void Favourites_AreThoseOfTheGivenLogin()
        {
            string insert = "INSERT INTO User收藏夹 (ID, 登录名, 编码, 名称, 级别, 上级, 序号, 收藏类型, 是否自动运行, 禁用) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)";
            // u1 owns A, its child A1, and B. u2's C must not appear.
            Db.ExecuteSql(insert, Guid.NewGuid(), "u1", "A", "常用", 1, "", 2, "菜单项", 1, 0);
            Db.ExecuteSql(insert, Guid.NewGuid(), "u1", "A1", "网址一", 2, "A", 1, "网址", 1, 1);
            Db.ExecuteSql(insert, Guid.NewGuid(), "u1", "B", "程序", 1, "", 1, "程序", 0, 0);
            Db.ExecuteSql(insert, Guid.NewGuid(), "u2", "C", "别人的", 1, "", 0, "程序", 1, 0);

            DataUser收藏夹 ds = new DataUser收藏夹();
            using (da收藏夹 da = new da收藏夹())
            {
                da.fn查询User收藏夹(ds, false, Guid.Empty, true, "u1", false, "", false, "");
            }
            Assert.Equal(new[] { "A", "A1", "B" }, ds.User收藏夹.Rows.Cast<DataRow>().Select(r => r["编码"].ToString()).OrderBy(s => s));
            // Top-level favourites are ordered by 序号: B (1), then A (2).
            Assert.Equal(new[] { "B", "A" }, ds.User收藏夹.Select("级别=1 or isnull(上级,'')=''", "序号").Select(r => r["编码"].ToString()));
            // Of u1's rows only A is auto-run and not disabled; A1 is disabled and B is not
            // auto-run.
            Assert.Equal(1, Convert.ToInt32(ds.User收藏夹.Compute(" COUNT(登录名)", "isnull(是否自动运行,false)=true and isnull(禁用,false)=false")));
        }

        [Fact]
        public void SystemConfig_GivesTheValueOfThePresentKey_AndEmptyForAnAbsentOne()
        {
            // 640 is the value the fresh account set holds for this key.
            Assert.Equal("640", Config.获取系统配置("信息窗口宽度"));
            Assert.Equal("", Config.获取系统配置("没有这个参数"));
        }

        [Fact]
        public void SystemEvent_IsLoggedWithTheSignedInUserAndThisComputer()
        {
            State.CurrentUser.登录名 = "u1";
            using (da系统事件 sd = new da系统事件())
            {
                sd.fn追加系统事件("信息", "从 X 计算机退出");
            }
            // Single holds because the account set is recreated before each test, which leaves
            // this event as the only row.
            DataRow r = Db.GetDataSetBySql("SELECT * FROM 系统事件", "系统事件").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "信息", "从 X 计算机退出", "u1", Environment.MachineName }, new[] { "类别", "描述", "登录名", "计算机名" }.Select(c => r[c]));
            // 时间 is set when the event is written, so it falls within the last minute.
            Assert.InRange((DateTime)r["时间"], DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void GoingOffline_RemovesOnlyTheSignedInUserOnThisComputer()
        {
            string insert = "INSERT INTO 在线用户 (登录名, 计算机名) VALUES (@p0, @p1)";
            // The rows are u1 here, u1 on another computer, and u2 here. Only the row matching
            // both the login and this machine is deleted.
            Db.ExecuteSql(insert, "u1", Environment.MachineName);
            Db.ExecuteSql(insert, "u1", "其他计算机");
            Db.ExecuteSql(insert, "u2", Environment.MachineName);
            State.CurrentUser.登录名 = "u1";
            using (daMessage sd = new daMessage())
            {
                sd.fn离线当前用户();
            }
            DataTable t = Db.GetDataSetBySql("SELECT 登录名, 计算机名 FROM 在线用户 ORDER BY 登录名", "在线用户").Tables[0];
            Assert.Equal(new[] { "u1/其他计算机", "u2/" + Environment.MachineName }, t.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));
        }

        [Fact]
        public void PublishInfo_IsThereWhileAnEnabledAnnouncementHasNotEnded()
        {
            string insert = "INSERT INTO 系统公告 (ID, 标题, 发布时间, 截止时间, 禁用) VALUES (@p0, @p1, @p2, @p3, @p4)";
            using (daWebPubInfo dd = new daWebPubInfo())
            {
                // An expired enabled announcement and a disabled one with no end time both leave
                // the answer false.
                Db.ExecuteSql(insert, Guid.NewGuid(), "过期", DateTime.Now.AddDays(-9), DateTime.Now.AddDays(-1), 0);
                Db.ExecuteSql(insert, Guid.NewGuid(), "禁用", DateTime.Now.AddDays(-9), null, 1);
                Assert.False(dd.HasPublishInfo());
                // A single enabled announcement ending tomorrow is enough to make the answer true.
                Db.ExecuteSql(insert, Guid.NewGuid(), "有效", DateTime.Now.AddDays(-9), DateTime.Now.AddDays(1), 0);
                Assert.True(dd.HasPublishInfo());
            }
        }

        [Fact]
        public void AnAccountSetThatDoesNotExist_CannotBeOpened()
        {
            // The catalog file does not exist, so the first query fails when the connection opens.
            // Any exception type is accepted.
            Assert.ThrowsAny<Exception>(() => new DataBase(TestAccountSet.Server, "没有这个账套").GetScalarBySql("SELECT 1"));
        }
    }
}
