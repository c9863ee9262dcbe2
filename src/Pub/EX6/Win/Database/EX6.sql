-- EX6 account set (账套): the tables the program reads and writes, and the first data of a new account set.
-- Plain SQL for SQL Server and for the SQLite file of the stand-in:
--   sqlite3 <folder>/<账套名称>.db < EX6.sql
-- On SQL Server the database needs a Chinese collation (e.g. Chinese_PRC_CI_AS): the literals below carry Chinese text.

-- ==== Data access: configuration, users and rights, menus, favourites, pictures, log, online users, announcements ====

-- 系统配置: 参数 -> 参数值 (Config.获取系统配置)
CREATE TABLE CONFIG (
    参数 nvarchar(100) NOT NULL PRIMARY KEY,
    参数值 nvarchar(4000) NULL
);

-- 用户: 密码 is compared as typed
CREATE TABLE 用户 (
    登录名 nvarchar(50) NOT NULL PRIMARY KEY,
    名称 nvarchar(50) NOT NULL DEFAULT '',
    密码 nvarchar(100) NOT NULL DEFAULT '',
    管理部门名称 nvarchar(100) NOT NULL DEFAULT '',
    业务科室 nvarchar(50) NOT NULL DEFAULT '',
    业务科室名称 nvarchar(100) NOT NULL DEFAULT '',
    禁用 bit NOT NULL DEFAULT 0
);

-- 角色: a user in a role with 是管理员角色=1 has every menu item with every right
CREATE TABLE 角色 (
    角色编码 nvarchar(50) NOT NULL PRIMARY KEY,
    角色名称 nvarchar(100) NOT NULL,
    是管理员角色 bit NOT NULL DEFAULT 0
);

CREATE TABLE 用户角色 (
    登录名 nvarchar(50) NOT NULL,
    角色编码 nvarchar(50) NOT NULL,
    PRIMARY KEY (登录名, 角色编码)
);

-- 菜单: 上级 is the parent's 菜单编码, 级别 1 a root; 对象载体/对象编码/参数 open the module (assembly, form, arguments),
-- or 独立菜单载体/独立菜单对象编码/独立菜单参数 when 独立菜单模式=1
CREATE TABLE 菜单 (
    菜单ID int NOT NULL PRIMARY KEY,
    菜单编码 nvarchar(50) NOT NULL,
    菜单名称 nvarchar(100) NOT NULL,
    级别 int NOT NULL DEFAULT 1,
    上级 nvarchar(50) NULL,
    序号 int NOT NULL DEFAULT 0,
    模块编码 nvarchar(100) NULL,
    对象载体 nvarchar(200) NULL,
    对象编码 nvarchar(200) NULL,
    参数 nvarchar(500) NULL,
    独立菜单模式 bit NOT NULL DEFAULT 0,
    独立菜单载体 nvarchar(200) NULL,
    独立菜单对象编码 nvarchar(200) NULL,
    独立菜单参数 nvarchar(500) NULL
);

-- 角色权限: a role's rights on a menu item; a user's rights are those of the user's roles OR-ed together
CREATE TABLE 角色权限 (
    角色编码 nvarchar(50) NOT NULL,
    菜单ID int NOT NULL,
    新建 bit NOT NULL DEFAULT 0,
    查看 bit NOT NULL DEFAULT 0,
    删除 bit NOT NULL DEFAULT 0,
    修改 bit NOT NULL DEFAULT 0,
    执行 bit NOT NULL DEFAULT 0,
    PRIMARY KEY (角色编码, 菜单ID)
);

-- User收藏夹: 收藏类型 '菜单项' (菜单_模块编码: a 模块编码 or '菜单编码:<code>'), '网址' (网址_URL) or '程序' (程序_路径);
-- 上级 is the parent's 编码; 启动方式 '独立窗口启动' opens a standalone window
CREATE TABLE User收藏夹 (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    登录名 nvarchar(50) NOT NULL,
    编码 nvarchar(50) NOT NULL,
    名称 nvarchar(100) NOT NULL,
    级别 int NOT NULL DEFAULT 1,
    上级 nvarchar(50) NULL,
    序号 int NOT NULL DEFAULT 0,
    收藏类型 nvarchar(20) NULL,
    菜单_模块编码 nvarchar(200) NULL,
    菜单_菜单名称 nvarchar(100) NULL,
    启动方式 nvarchar(20) NULL,
    网址_URL nvarchar(1000) NULL,
    程序_路径 nvarchar(500) NULL,
    是否自动运行 bit NOT NULL DEFAULT 0,
    禁用 bit NOT NULL DEFAULT 0
);

-- 背景图片: pictures by 图片名称 ('LOGO...', '顶部图片...'/'TOP_BAR...', '加载图片...'/'启动图片...', background and icon
-- file names); 备注 of a logo is "left,top,height,width"; MD5 of 图片
CREATE TABLE 背景图片 (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    单位标识 nvarchar(50) NULL,
    部门编码 nvarchar(50) NULL,
    图片名称 nvarchar(200) NOT NULL,
    修改时间 datetime NULL,
    图片大小 int NULL,
    备注 nvarchar(200) NULL,
    状态 nvarchar(20) NULL,
    MD5 nvarchar(50) NULL,
    图片 image NULL
);

-- VirtualAPP: sub-applications started with "-APP 名称"; 应用用户/应用角色 are comma lists of logins / role names
CREATE TABLE VirtualAPP (
    名称 nvarchar(50) NOT NULL PRIMARY KEY,
    标题 nvarchar(100) NULL,
    图标文件名 nvarchar(200) NULL,
    背景图片文件名 nvarchar(200) NULL,
    样式 nvarchar(50) NULL,
    皮肤 nvarchar(50) NULL,
    适用根菜单列表 nvarchar(1000) NULL,
    不适用根菜单列表 nvarchar(1000) NULL,
    应用用户 nvarchar(1000) NULL,
    应用角色 nvarchar(1000) NULL,
    版本号 nvarchar(20) NULL,
    是否自动创建快捷方式 bit NOT NULL DEFAULT 0,
    是否自动删除快捷方式 bit NOT NULL DEFAULT 0,
    禁用 bit NOT NULL DEFAULT 0
);

-- 系统事件: the system event log
CREATE TABLE 系统事件 (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    时间 datetime NOT NULL,
    类别 nvarchar(50) NULL,
    描述 nvarchar(4000) NULL,
    登录名 nvarchar(50) NULL,
    计算机名 nvarchar(100) NULL
);

-- 在线用户: one row per login and computer; 网络标识 is "address:UDP port"
CREATE TABLE 在线用户 (
    登录名 nvarchar(50) NOT NULL,
    计算机名 nvarchar(100) NOT NULL,
    网络标识 nvarchar(100) NULL,
    登录时间 datetime NULL,
    最后活动时间 datetime NULL,
    PRIMARY KEY (登录名, 计算机名)
);

-- 系统公告: shown while not 禁用 and before 截止时间 (none: no end)
CREATE TABLE 系统公告 (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    标题 nvarchar(200) NOT NULL,
    内容 nvarchar(4000) NULL,
    发布人 nvarchar(50) NULL,
    发布时间 datetime NOT NULL,
    截止时间 datetime NULL,
    禁用 bit NOT NULL DEFAULT 0
);

-- First data: user ADMIN (empty password) in the administrator role, the settings the program reads
INSERT INTO 角色 (角色编码, 角色名称, 是管理员角色) VALUES ('ADMIN', '系统管理员', 1);
INSERT INTO 用户 (登录名, 名称, 密码) VALUES ('ADMIN', '系统管理员', '');
INSERT INTO 用户角色 (登录名, 角色编码) VALUES ('ADMIN', 'ADMIN');
INSERT INTO CONFIG (参数, 参数值) VALUES ('密码策略_用户密码不允许为空', 'False');
INSERT INTO CONFIG (参数, 参数值) VALUES ('程序版本号', '0');
INSERT INTO CONFIG (参数, 参数值) VALUES ('自动锁定', 'False');
INSERT INTO CONFIG (参数, 参数值) VALUES ('信息窗口宽度', '640');
INSERT INTO CONFIG (参数, 参数值) VALUES ('信息窗口高度', '480');
INSERT INTO CONFIG (参数, 参数值) VALUES ('是否启用系统公告', 'False');
INSERT INTO CONFIG (参数, 参数值) VALUES ('本地服务器名称', '');

-- ==== end of data access ====

-- ==== 以下: 服务器列表 (issue 8: StartUp.ServerBrowser edits it, Servers.ServerAdapter reads it) ====

-- 服务器列表: the servers the client can sign in to; 是主服务器 marks the main one
CREATE TABLE 服务器列表 (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    服务器名称 nvarchar(100) NOT NULL,
    地址 nvarchar(200) NOT NULL,
    是主服务器 bit NOT NULL DEFAULT 0,
    备注 nvarchar(500) NULL
);

-- ==== end of 服务器列表 ====
