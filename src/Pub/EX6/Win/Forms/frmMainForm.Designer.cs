namespace Pub.EX6.Win.Forms
{
	partial class frmMainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.mainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.menu工具菜单 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.bi重新登录 = new DevExpress.XtraBars.BarButtonItem();
            this.bi我的消息 = new DevExpress.XtraBars.BarButtonItem();
            this.bi修改密码 = new DevExpress.XtraBars.BarButtonItem();
            this.bi待办事项 = new DevExpress.XtraBars.BarButtonItem();
            this.bi强制更新程序 = new DevExpress.XtraBars.BarButtonItem();
            this.bi运行更新包 = new DevExpress.XtraBars.BarButtonItem();
            this.bi运行脚本文件 = new DevExpress.XtraBars.BarButtonItem();
            this.bi收藏夹管理 = new DevExpress.XtraBars.BarButtonItem();
            this.bi背景设置 = new DevExpress.XtraBars.BarButtonItem();
            this.bi备份数据库 = new DevExpress.XtraBars.BarButtonItem();
            this.bi数据库工具 = new DevExpress.XtraBars.BarSubItem();
            this.bi修复数据接口 = new DevExpress.XtraBars.BarButtonItem();
            this.bi重建数据库索引 = new DevExpress.XtraBars.BarButtonItem();
            this.bi数据库修复工具 = new DevExpress.XtraBars.BarButtonItem();
            this.bi数据库清理工具 = new DevExpress.XtraBars.BarButtonItem();
            this.bi性能优化工具 = new DevExpress.XtraBars.BarButtonItem();
            this.bi安装Excel插件 = new DevExpress.XtraBars.BarButtonItem();
            this.bi计划任务管理 = new DevExpress.XtraBars.BarButtonItem();
            this.bi设备接口调试 = new DevExpress.XtraBars.BarButtonItem();
            this.bi培训视频播放器 = new DevExpress.XtraBars.BarButtonItem();
            this.bi服务器远程管理 = new DevExpress.XtraBars.BarButtonItem();
            this.bi远程服务器用户映射 = new DevExpress.XtraBars.BarButtonItem();
            this.bi产品注册 = new DevExpress.XtraBars.BarButtonItem();
            this.bi产品版本 = new DevExpress.XtraBars.BarButtonItem();
            this.bi关于我们新 = new DevExpress.XtraBars.BarButtonItem();
            this.bi退出系统新 = new DevExpress.XtraBars.BarCheckItem();
            this.bar停靠控制器 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.bsView = new DevExpress.XtraBars.BarSubItem();
            this.bsTools = new DevExpress.XtraBars.BarSubItem();
            this.bsSkins = new DevExpress.XtraBars.BarSubItem();
            this.bsHelp = new DevExpress.XtraBars.BarSubItem();
            this.biAbout = new DevExpress.XtraBars.BarButtonItem();
            this.biExit = new DevExpress.XtraBars.BarButtonItem();
            this.skinGalleryBarItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.picMessage = new DevExpress.XtraBars.BarButtonItem();
            this.lab时间 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.bi计算器 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
            this.lab操作员 = new DevExpress.XtraBars.BarButtonItem();
            this.lab部门 = new DevExpress.XtraBars.BarButtonItem();
            this.lab当前账套 = new DevExpress.XtraBars.BarButtonItem();
            this.lab当前服务器 = new DevExpress.XtraBars.BarButtonItem();
            this.lab状态 = new DevExpress.XtraBars.BarStaticItem();
            this.picMessage_Warning = new DevExpress.XtraBars.BarButtonItem();
            this.picSound = new DevExpress.XtraBars.BarButtonItem();
            this.biTab除此之外全部关闭 = new DevExpress.XtraBars.BarButtonItem();
            this.biTab关闭 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.biTab关闭所有 = new DevExpress.XtraBars.BarButtonItem();
            this.biTab浮动窗口 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.bi水平选项卡组 = new DevExpress.XtraBars.BarButtonItem();
            this.bi垂直选项卡组 = new DevExpress.XtraBars.BarButtonItem();
            this.bi恢复到主面板 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.mi快捷菜单_工具 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.pic_Message_On = new DevExpress.XtraBars.BarButtonItem();
            this.pic_Message_Off = new DevExpress.XtraBars.BarButtonItem();
            this.picNoSound = new DevExpress.XtraBars.BarButtonItem();
            this.picUsers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.bi折叠 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.viewPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.bi皮肤 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bar状态栏 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tip说明 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pan顶部 = new DevExpress.XtraEditors.PanelControl();
            this.updService = new Pub.WinForm.Net.FastUDP(this.components);
            this.pan_TOP_BAR = new Pub.WinForm.TransImagesPanel();
            this.picLog = new Pub.WinForm.TransImagesPanelItem();
            this.btn关于我们 = new Pub.WinForm.TransImagesPanelItem();
            this.btn退出系统 = new Pub.WinForm.TransImagesPanelItem();
            this.btn修改密码 = new Pub.WinForm.TransImagesPanelItem();
            this.btn重新登录 = new Pub.WinForm.TransImagesPanelItem();
            this.lab标题 = new Pub.WinForm.TransImagesPanelItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tree菜单 = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFolder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImageIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.img图标库 = new DevExpress.Utils.ImageCollection(this.components);
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tree收藏夹 = new DevExpress.XtraTreeList.TreeList();
            this.treeCol菜单_标题 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeCol菜单_编码 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeCol菜单_数据 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sp容器1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.sp容器2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tab主容器 = new DevExpress.XtraTab.XtraTabControl();
            this.tab容器右 = new DevExpress.XtraTab.XtraTabControl();
            this.tab容器下 = new DevExpress.XtraTab.XtraTabControl();
            this.pan工具条 = new DevExpress.XtraEditors.PanelControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControl5 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bsiNavigation = new DevExpress.XtraBars.BarSubItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.timer定时检查 = new System.Windows.Forms.Timer(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgMail = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgContacts = new DevExpress.XtraNavBar.NavBarGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pop主容器右键 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop模块容器下拉 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem11 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.pop辅容器右键 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewButtonItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.timer短信息 = new System.Windows.Forms.Timer(this.components);
            this.timer登记在线用户 = new System.Windows.Forms.Timer(this.components);
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bi关于我们 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.img图标库_经典 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu工具菜单)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar停靠控制器)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan顶部)).BeginInit();
            this.pan顶部.SuspendLayout();
            this.pan_TOP_BAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn关于我们)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn退出系统)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn修改密码)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn重新登录)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab标题)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree菜单)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img图标库)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree收藏夹)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp容器1)).BeginInit();
            this.sp容器1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sp容器2)).BeginInit();
            this.sp容器2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab主容器)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab容器右)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab容器下)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan工具条)).BeginInit();
            this.pan工具条.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop主容器右键)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop模块容器下拉)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop辅容器右键)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img图标库_经典)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbon
            // 
            this.mainRibbon.ApplicationButtonDropDownControl = this.menu工具菜单;
            this.mainRibbon.ApplicationButtonKeyTip = "工具菜单";
            this.mainRibbon.ApplicationButtonText = null;
            this.mainRibbon.Controller = this.bar停靠控制器;
            this.mainRibbon.ExpandCollapseItem.Id = 0;
            this.mainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbon.ExpandCollapseItem,
            this.bsView,
            this.bsTools,
            this.bsHelp,
            this.biAbout,
            this.bsSkins,
            this.biExit,
            this.skinGalleryBarItem,
            this.picMessage,
            this.lab时间,
            this.barButtonItem1,
            this.barCheckItem1,
            this.bi计算器,
            this.barStaticItem7,
            this.barStaticItem8,
            this.barStaticItem9,
            this.lab操作员,
            this.lab部门,
            this.lab当前账套,
            this.lab当前服务器,
            this.lab状态,
            this.picMessage_Warning,
            this.picSound,
            this.biTab除此之外全部关闭,
            this.biTab关闭,
            this.barStaticItem1,
            this.biTab关闭所有,
            this.biTab浮动窗口,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barButtonItem4,
            this.barStaticItem5,
            this.barButtonItem5,
            this.barStaticItem6,
            this.barButtonItem6,
            this.barStaticItem10,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.bi水平选项卡组,
            this.bi垂直选项卡组,
            this.bi恢复到主面板,
            this.barButtonItem26,
            this.mi快捷菜单_工具,
            this.bi强制更新程序,
            this.bi安装Excel插件,
            this.bi修复数据接口,
            this.bi运行更新包,
            this.barButtonItem31,
            this.bi备份数据库,
            this.barButtonItem33,
            this.bi服务器远程管理,
            this.bi计划任务管理,
            this.bi设备接口调试,
            this.bi培训视频播放器,
            this.bi背景设置,
            this.barButtonItem39,
            this.barSubItem5,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonItem43,
            this.bi重建数据库索引,
            this.bi数据库修复工具,
            this.bi数据库清理工具,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.bi数据库工具,
            this.bi产品注册,
            this.bi产品版本,
            this.bi收藏夹管理,
            this.pic_Message_On,
            this.pic_Message_Off,
            this.picNoSound,
            this.picUsers,
            this.barButtonItem8,
            this.bi待办事项,
            this.bi折叠,
            this.bi修改密码,
            this.bi重新登录,
            this.bi退出系统新,
            this.bi关于我们新,
            this.bi远程服务器用户映射,
            this.bi运行脚本文件,
            this.bi性能优化工具,
            this.bi我的消息});
            this.mainRibbon.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainRibbon.MaxItemId = 165;
            this.mainRibbon.Name = "mainRibbon";
            this.mainRibbon.PageHeaderItemLinks.Add(this.bi折叠);
            this.mainRibbon.PageHeaderItemLinks.Add(this.biAbout);
            this.mainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.viewPage});
            this.mainRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit4,
            this.repositoryItemPictureEdit5});
            this.mainRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.mainRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.mainRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mainRibbon.Size = new System.Drawing.Size(1098, 147);
            this.mainRibbon.StatusBar = this.bar状态栏;
            this.mainRibbon.Toolbar.ItemLinks.Add(this.mi快捷菜单_工具);
            this.mainRibbon.TransparentEditors = true;
            // 
            // menu工具菜单
            // 
            this.menu工具菜单.ItemLinks.Add(this.bi重新登录);
            this.menu工具菜单.ItemLinks.Add(this.bi我的消息);
            this.menu工具菜单.ItemLinks.Add(this.bi修改密码);
            this.menu工具菜单.ItemLinks.Add(this.bi待办事项);
            this.menu工具菜单.ItemLinks.Add(this.bi强制更新程序, true);
            this.menu工具菜单.ItemLinks.Add(this.bi运行更新包);
            this.menu工具菜单.ItemLinks.Add(this.bi运行脚本文件);
            this.menu工具菜单.ItemLinks.Add(this.bi收藏夹管理);
            this.menu工具菜单.ItemLinks.Add(this.bi背景设置);
            this.menu工具菜单.ItemLinks.Add(this.bi备份数据库);
            this.menu工具菜单.ItemLinks.Add(this.bi数据库工具);
            this.menu工具菜单.ItemLinks.Add(this.bi性能优化工具);
            this.menu工具菜单.ItemLinks.Add(this.bi安装Excel插件, true);
            this.menu工具菜单.ItemLinks.Add(this.bi计划任务管理);
            this.menu工具菜单.ItemLinks.Add(this.bi设备接口调试);
            this.menu工具菜单.ItemLinks.Add(this.bi培训视频播放器);
            this.menu工具菜单.ItemLinks.Add(this.bi服务器远程管理);
            this.menu工具菜单.ItemLinks.Add(this.bi远程服务器用户映射);
            this.menu工具菜单.ItemLinks.Add(this.bi产品注册, true);
            this.menu工具菜单.ItemLinks.Add(this.bi产品版本);
            this.menu工具菜单.ItemLinks.Add(this.bi关于我们新);
            this.menu工具菜单.ItemLinks.Add(this.bi退出系统新, true);
            this.menu工具菜单.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.menu工具菜单.Name = "menu工具菜单";
            this.menu工具菜单.Ribbon = this.mainRibbon;
            // 
            // bi重新登录
            // 
            this.bi重新登录.Caption = "重新登录";
            this.bi重新登录.Id = 158;
            this.bi重新登录.Name = "bi重新登录";
            this.bi重新登录.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi重新登录_ItemClick);
            // 
            // bi我的消息
            // 
            this.bi我的消息.Caption = "我的消息";
            this.bi我的消息.Id = 164;
            this.bi我的消息.Name = "bi我的消息";
            this.bi我的消息.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi我的消息_ItemClick);
            // 
            // bi修改密码
            // 
            this.bi修改密码.Caption = "修改密码";
            this.bi修改密码.Id = 157;
            this.bi修改密码.Name = "bi修改密码";
            this.bi修改密码.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi修改密码_ItemClick);
            // 
            // bi待办事项
            // 
            this.bi待办事项.Caption = "待办事项";
            this.bi待办事项.Id = 155;
            this.bi待办事项.Name = "bi待办事项";
            this.bi待办事项.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi待办事项_ItemClick);
            // 
            // bi强制更新程序
            // 
            this.bi强制更新程序.Caption = "强制更新程序";
            this.bi强制更新程序.Id = 119;
            this.bi强制更新程序.Name = "bi强制更新程序";
            this.bi强制更新程序.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi强制更新程序_ItemClick);
            // 
            // bi运行更新包
            // 
            this.bi运行更新包.Caption = "运行更新包";
            this.bi运行更新包.Id = 122;
            this.bi运行更新包.Name = "bi运行更新包";
            this.bi运行更新包.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi运行更新包_ItemClick);
            // 
            // bi运行脚本文件
            // 
            this.bi运行脚本文件.Caption = "运行脚本文件";
            this.bi运行脚本文件.Id = 162;
            this.bi运行脚本文件.Name = "bi运行脚本文件";
            this.bi运行脚本文件.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi运行脚本文件_ItemClick);
            // 
            // bi收藏夹管理
            // 
            this.bi收藏夹管理.Caption = "收藏夹管理";
            this.bi收藏夹管理.Id = 146;
            this.bi收藏夹管理.Name = "bi收藏夹管理";
            this.bi收藏夹管理.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi收藏夹管理_ItemClick);
            // 
            // bi背景设置
            // 
            this.bi背景设置.Caption = "背景图设置";
            this.bi背景设置.Id = 130;
            this.bi背景设置.Name = "bi背景设置";
            this.bi背景设置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi背景设置_ItemClick);
            // 
            // bi备份数据库
            // 
            this.bi备份数据库.Caption = "备份数据库";
            this.bi备份数据库.Id = 124;
            this.bi备份数据库.Name = "bi备份数据库";
            this.bi备份数据库.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi备份数据库_ItemClick);
            // 
            // bi数据库工具
            // 
            this.bi数据库工具.Caption = "数据库工具";
            this.bi数据库工具.Id = 143;
            this.bi数据库工具.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bi修复数据接口),
            new DevExpress.XtraBars.LinkPersistInfo(this.bi重建数据库索引),
            new DevExpress.XtraBars.LinkPersistInfo(this.bi数据库修复工具),
            new DevExpress.XtraBars.LinkPersistInfo(this.bi数据库清理工具)});
            this.bi数据库工具.Name = "bi数据库工具";
            // 
            // bi修复数据接口
            // 
            this.bi修复数据接口.Caption = "修复数据接口";
            this.bi修复数据接口.Id = 121;
            this.bi修复数据接口.Name = "bi修复数据接口";
            this.bi修复数据接口.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi修复数据接口_ItemClick);
            // 
            // bi重建数据库索引
            // 
            this.bi重建数据库索引.Caption = "重建数据库索引";
            this.bi重建数据库索引.Id = 137;
            this.bi重建数据库索引.Name = "bi重建数据库索引";
            this.bi重建数据库索引.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi重建数据库索引_ItemClick);
            // 
            // bi数据库修复工具
            // 
            this.bi数据库修复工具.Caption = "数据库修复工具";
            this.bi数据库修复工具.Id = 138;
            this.bi数据库修复工具.Name = "bi数据库修复工具";
            this.bi数据库修复工具.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi数据库修复工具_ItemClick);
            // 
            // bi数据库清理工具
            // 
            this.bi数据库清理工具.Caption = "数据库清理工具";
            this.bi数据库清理工具.Id = 139;
            this.bi数据库清理工具.Name = "bi数据库清理工具";
            this.bi数据库清理工具.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi数据库清理工具_ItemClick);
            // 
            // bi性能优化工具
            // 
            this.bi性能优化工具.Caption = "性能优化工具";
            this.bi性能优化工具.Id = 163;
            this.bi性能优化工具.Name = "bi性能优化工具";
            this.bi性能优化工具.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi性能优化工具_ItemClick);
            // 
            // bi安装Excel插件
            // 
            this.bi安装Excel插件.Caption = "安装Excel插件";
            this.bi安装Excel插件.Id = 120;
            this.bi安装Excel插件.Name = "bi安装Excel插件";
            this.bi安装Excel插件.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi安装Excel插件_ItemClick);
            // 
            // bi计划任务管理
            // 
            this.bi计划任务管理.Caption = "计划任务管理";
            this.bi计划任务管理.Id = 127;
            this.bi计划任务管理.Name = "bi计划任务管理";
            this.bi计划任务管理.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi计划任务管理_ItemClick);
            // 
            // bi设备接口调试
            // 
            this.bi设备接口调试.Caption = "设备接口调试";
            this.bi设备接口调试.Id = 128;
            this.bi设备接口调试.Name = "bi设备接口调试";
            this.bi设备接口调试.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi设备接口调试_ItemClick);
            // 
            // bi培训视频播放器
            // 
            this.bi培训视频播放器.Caption = "培训视频播放器";
            this.bi培训视频播放器.Id = 129;
            this.bi培训视频播放器.Name = "bi培训视频播放器";
            this.bi培训视频播放器.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi培训视频播放器_ItemClick);
            // 
            // bi服务器远程管理
            // 
            this.bi服务器远程管理.Caption = "服务器远程管理";
            this.bi服务器远程管理.Id = 126;
            this.bi服务器远程管理.Name = "bi服务器远程管理";
            this.bi服务器远程管理.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bi服务器远程管理.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi服务器远程管理_ItemClick);
            // 
            // bi远程服务器用户映射
            // 
            this.bi远程服务器用户映射.Caption = "远程服务器用户映射";
            this.bi远程服务器用户映射.Id = 161;
            this.bi远程服务器用户映射.Name = "bi远程服务器用户映射";
            this.bi远程服务器用户映射.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bi远程服务器用户映射.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi远程服务器用户映射_ItemClick);
            // 
            // bi产品注册
            // 
            this.bi产品注册.Caption = "产品注册";
            this.bi产品注册.Id = 144;
            this.bi产品注册.Name = "bi产品注册";
            this.bi产品注册.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi产品注册_ItemClick);
            // 
            // bi产品版本
            // 
            this.bi产品版本.Caption = "产品版本";
            this.bi产品版本.Id = 145;
            this.bi产品版本.Name = "bi产品版本";
            this.bi产品版本.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi产品版本_ItemClick);
            // 
            // bi关于我们新
            // 
            this.bi关于我们新.Caption = "关于我们";
            this.bi关于我们新.Id = 160;
            this.bi关于我们新.Name = "bi关于我们新";
            this.bi关于我们新.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi关于我们新_ItemClick);
            // 
            // bi退出系统新
            // 
            this.bi退出系统新.Caption = "退出系统";
            this.bi退出系统新.Id = 159;
            this.bi退出系统新.Name = "bi退出系统新";
            this.bi退出系统新.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi退出系统新_ItemClick);
            // 
            // bar停靠控制器
            // 
            this.bar停靠控制器.PropertiesBar.AllowLinkLighting = false;
            // 
            // bsView
            // 
            this.bsView.Caption = "&View";
            this.bsView.Id = 2;
            this.bsView.Name = "bsView";
            // 
            // bsTools
            // 
            this.bsTools.Caption = "&Tools";
            this.bsTools.Id = 3;
            this.bsTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsSkins)});
            this.bsTools.Name = "bsTools";
            // 
            // bsSkins
            // 
            this.bsSkins.Caption = "&Skins";
            this.bsSkins.Id = 7;
            this.bsSkins.Name = "bsSkins";
            // 
            // bsHelp
            // 
            this.bsHelp.Caption = "&Help";
            this.bsHelp.Id = 5;
            this.bsHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biAbout)});
            this.bsHelp.Name = "bsHelp";
            // 
            // biAbout
            // 
            this.biAbout.Caption = "关于我们";
            this.biAbout.Id = 6;
            this.biAbout.Name = "biAbout";
            this.biAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAbout_ItemClick);
            // 
            // biExit
            // 
            this.biExit.Caption = "&Exit";
            this.biExit.Id = 12;
            this.biExit.Name = "biExit";
            // 
            // skinGalleryBarItem
            // 
            this.skinGalleryBarItem.Gallery.AllowHoverImages = true;
            this.skinGalleryBarItem.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Standard";
            galleryItemGroup2.Caption = "Bonus";
            galleryItemGroup2.Visible = false;
            galleryItemGroup3.Caption = "Office";
            galleryItemGroup3.Visible = false;
            this.skinGalleryBarItem.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2,
            galleryItemGroup3});
            this.skinGalleryBarItem.Gallery.ImageSize = new System.Drawing.Size(58, 43);
            this.skinGalleryBarItem.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Single;
            this.skinGalleryBarItem.Id = 1;
            this.skinGalleryBarItem.Name = "skinGalleryBarItem";
            // 
            // picMessage
            // 
            this.picMessage.Glyph = global::Pub.EX6.Win.Properties.Resources.Contact_Us;
            this.picMessage.Id = 58;
            this.picMessage.Name = "picMessage";
            this.picMessage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.picMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi状态_即时消息_ItemClick);
            // 
            // lab时间
            // 
            this.lab时间.Caption = "2013年01月01日 01时01分";
            this.lab时间.Id = 60;
            this.lab时间.Name = "lab时间";
            this.lab时间.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 64;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 65;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // bi计算器
            // 
            this.bi计算器.Glyph = ((System.Drawing.Image)(resources.GetObject("bi计算器.Glyph")));
            this.bi计算器.Id = 73;
            this.bi计算器.Name = "bi计算器";
            this.bi计算器.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi计算器_ItemClick);
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem7.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem7.Glyph")));
            this.barStaticItem7.Id = 79;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem7.Width = 18;
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem8.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem8.Glyph")));
            this.barStaticItem8.Id = 84;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem8.Width = 18;
            // 
            // barStaticItem9
            // 
            this.barStaticItem9.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem9.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem9.Glyph")));
            this.barStaticItem9.Id = 85;
            this.barStaticItem9.Name = "barStaticItem9";
            this.barStaticItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem9.Width = 18;
            // 
            // lab操作员
            // 
            this.lab操作员.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lab操作员.Caption = "用户名(登录名)";
            this.lab操作员.Id = 87;
            this.lab操作员.Name = "lab操作员";
            this.lab操作员.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab操作员_ItemDoubleClick);
            // 
            // lab部门
            // 
            this.lab部门.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lab部门.Caption = "部门名称";
            this.lab部门.Id = 88;
            this.lab部门.Name = "lab部门";
            this.lab部门.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab部门_ItemClick);
            this.lab部门.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab部门_ItemDoubleClick);
            // 
            // lab当前账套
            // 
            this.lab当前账套.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lab当前账套.Caption = "账套名";
            this.lab当前账套.Id = 89;
            this.lab当前账套.Name = "lab当前账套";
            this.lab当前账套.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab当前账套_ItemClick);
            this.lab当前账套.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab当前账套_ItemDoubleClick);
            // 
            // lab当前服务器
            // 
            this.lab当前服务器.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lab当前服务器.Caption = "服务器地址";
            this.lab当前服务器.Id = 90;
            this.lab当前服务器.Name = "lab当前服务器";
            this.lab当前服务器.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lab当前服务器_ItemDoubleClick);
            // 
            // lab状态
            // 
            this.lab状态.Caption = "状态信息";
            this.lab状态.Id = 91;
            this.lab状态.Name = "lab状态";
            this.lab状态.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // picMessage_Warning
            // 
            this.picMessage_Warning.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.picMessage_Warning.Glyph = global::Pub.EX6.Win.Properties.Resources.HasMessage;
            this.picMessage_Warning.Id = 92;
            this.picMessage_Warning.Name = "picMessage_Warning";
            this.picMessage_Warning.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.picMessage_Warning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.picMessage_Warning_ItemClick);
            // 
            // picSound
            // 
            this.picSound.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.picSound.Glyph = global::Pub.EX6.Win.Properties.Resources.speaker;
            this.picSound.Id = 93;
            this.picSound.Name = "picSound";
            this.picSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.picSound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.picSound_Click);
            // 
            // biTab除此之外全部关闭
            // 
            this.biTab除此之外全部关闭.Caption = "除此之外全部关闭";
            this.biTab除此之外全部关闭.Id = 98;
            this.biTab除此之外全部关闭.Name = "biTab除此之外全部关闭";
            this.biTab除此之外全部关闭.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTab除此之外全部关闭_ItemClick);
            // 
            // biTab关闭
            // 
            this.biTab关闭.Caption = "关闭当前";
            this.biTab关闭.Id = 99;
            this.biTab关闭.Name = "biTab关闭";
            this.biTab关闭.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTab关闭_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 100;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // biTab关闭所有
            // 
            this.biTab关闭所有.Caption = "关闭所有";
            this.biTab关闭所有.Id = 101;
            this.biTab关闭所有.Name = "biTab关闭所有";
            this.biTab关闭所有.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTab关闭所有_ItemClick);
            // 
            // biTab浮动窗口
            // 
            this.biTab浮动窗口.Caption = "浮动窗口";
            this.biTab浮动窗口.Id = 102;
            this.biTab浮动窗口.Name = "biTab浮动窗口";
            this.biTab浮动窗口.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTab浮动窗口_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Glyph = global::Pub.EX6.Win.Properties.Resources.Owner;
            this.barButtonItem2.Id = 58;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 73;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "2013年01月01日 01时01分";
            this.barStaticItem2.Id = 60;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "状态信息";
            this.barStaticItem3.Id = 91;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Caption = "服务器地址";
            this.barButtonItem4.Id = 90;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem5.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem5.Glyph")));
            this.barStaticItem5.Id = 79;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem5.Width = 18;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem5.Caption = "账套名";
            this.barButtonItem5.Id = 89;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem6.Glyph")));
            this.barStaticItem6.Id = 85;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem6.Width = 18;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem6.Caption = "部门名称";
            this.barButtonItem6.Id = 88;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barStaticItem10
            // 
            this.barStaticItem10.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem10.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem10.Glyph")));
            this.barStaticItem10.Id = 84;
            this.barStaticItem10.Name = "barStaticItem10";
            this.barStaticItem10.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem10.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem10.Width = 18;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem9.Caption = "用户名(登录名)";
            this.barButtonItem9.Id = 87;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem10.Glyph = global::Pub.EX6.Win.Properties.Resources.ShowMessage;
            this.barButtonItem10.Id = 92;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem11.Glyph = global::Pub.EX6.Win.Properties.Resources.speaker;
            this.barButtonItem11.Id = 93;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // bi水平选项卡组
            // 
            this.bi水平选项卡组.Caption = "水平选项卡组";
            this.bi水平选项卡组.Id = 103;
            this.bi水平选项卡组.Name = "bi水平选项卡组";
            this.bi水平选项卡组.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi水平选项卡组_ItemClick);
            // 
            // bi垂直选项卡组
            // 
            this.bi垂直选项卡组.Caption = "垂直选项卡组";
            this.bi垂直选项卡组.Id = 104;
            this.bi垂直选项卡组.Name = "bi垂直选项卡组";
            this.bi垂直选项卡组.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi垂直选项卡组_ItemClick);
            // 
            // bi恢复到主面板
            // 
            this.bi恢复到主面板.Caption = "恢复到主面板";
            this.bi恢复到主面板.Id = 105;
            this.bi恢复到主面板.Name = "bi恢复到主面板";
            this.bi恢复到主面板.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi恢复到主面板_ItemClick);
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "强制更新程序";
            this.barButtonItem26.Id = 117;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // mi快捷菜单_工具
            // 
            this.mi快捷菜单_工具.Caption = "工具";
            this.mi快捷菜单_工具.Glyph = ((System.Drawing.Image)(resources.GetObject("mi快捷菜单_工具.Glyph")));
            this.mi快捷菜单_工具.Id = 118;
            this.mi快捷菜单_工具.Name = "mi快捷菜单_工具";
            this.mi快捷菜单_工具.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mi快捷菜单_工具.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi快捷菜单_工具_ItemClick);
            this.mi快捷菜单_工具.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.mi快捷菜单_工具_ItemPress);
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "运行脚本文件";
            this.barButtonItem31.Id = 123;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "数据库工具";
            this.barButtonItem33.Id = 125;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "barButtonItem39";
            this.barButtonItem39.Id = 131;
            this.barButtonItem39.Name = "barButtonItem39";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "数据库工具";
            this.barSubItem5.Id = 132;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bi重建数据库索引),
            new DevExpress.XtraBars.LinkPersistInfo(this.bi数据库修复工具),
            new DevExpress.XtraBars.LinkPersistInfo(this.bi数据库清理工具)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "barButtonItem40";
            this.barButtonItem40.Id = 133;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "数据库索引";
            this.barButtonItem41.Id = 134;
            this.barButtonItem41.Name = "barButtonItem41";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "barButtonItem42";
            this.barButtonItem42.Id = 135;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "重建数据库工具";
            this.barButtonItem43.Id = 136;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "强制更新程序";
            this.barButtonItem47.Glyph = global::Pub.EX6.Win.Properties.Resources.ByState_32x32;
            this.barButtonItem47.Id = 140;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "测试";
            this.barButtonItem48.Id = 141;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "barButtonItem49";
            this.barButtonItem49.Id = 142;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // pic_Message_On
            // 
            this.pic_Message_On.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.pic_Message_On.Glyph = global::Pub.EX6.Win.Properties.Resources.ShowMessage;
            this.pic_Message_On.Id = 147;
            this.pic_Message_On.Name = "pic_Message_On";
            this.pic_Message_On.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.pic_Message_On.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.pic_Message_On.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pic_Message_On_Click);
            // 
            // pic_Message_Off
            // 
            this.pic_Message_Off.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.pic_Message_Off.Glyph = global::Pub.EX6.Win.Properties.Resources.StopMessage;
            this.pic_Message_Off.Id = 148;
            this.pic_Message_Off.Name = "pic_Message_Off";
            this.pic_Message_Off.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.pic_Message_Off.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pic_Message_Off_Click);
            // 
            // picNoSound
            // 
            this.picNoSound.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.picNoSound.Glyph = global::Pub.EX6.Win.Properties.Resources.nosound1;
            this.picNoSound.Id = 149;
            this.picNoSound.Name = "picNoSound";
            this.picNoSound.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.picNoSound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.picNoSound_Click);
            // 
            // picUsers
            // 
            this.picUsers.Glyph = global::Pub.EX6.Win.Properties.Resources.Professor;
            this.picUsers.Id = 153;
            this.picUsers.Name = "picUsers";
            this.picUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.picUsers_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 154;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // bi折叠
            // 
            this.bi折叠.Caption = "折叠";
            this.bi折叠.Glyph = global::Pub.EX6.Win.Properties.Resources.media_playback_Up_16x16;
            this.bi折叠.Id = 156;
            this.bi折叠.Name = "bi折叠";
            this.bi折叠.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bi折叠_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // viewPage
            // 
            this.viewPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.bi皮肤});
            this.viewPage.Name = "viewPage";
            this.viewPage.Text = "开始";
            // 
            // bi皮肤
            // 
            this.bi皮肤.ItemLinks.Add(this.skinGalleryBarItem);
            this.bi皮肤.Name = "bi皮肤";
            this.bi皮肤.Text = "Skins";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.UseParentBackground = true;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.UseParentBackground = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            this.repositoryItemPictureEdit4.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.UseParentBackground = true;
            // 
            // bar状态栏
            // 
            this.bar状态栏.ItemLinks.Add(this.picMessage);
            this.bar状态栏.ItemLinks.Add(this.picUsers);
            this.bar状态栏.ItemLinks.Add(this.bi计算器);
            this.bar状态栏.ItemLinks.Add(this.lab时间, true);
            this.bar状态栏.ItemLinks.Add(this.lab状态, true);
            this.bar状态栏.ItemLinks.Add(this.lab当前服务器, true);
            this.bar状态栏.ItemLinks.Add(this.barStaticItem7);
            this.bar状态栏.ItemLinks.Add(this.lab当前账套);
            this.bar状态栏.ItemLinks.Add(this.barStaticItem9);
            this.bar状态栏.ItemLinks.Add(this.lab部门);
            this.bar状态栏.ItemLinks.Add(this.barStaticItem8);
            this.bar状态栏.ItemLinks.Add(this.lab操作员);
            this.bar状态栏.ItemLinks.Add(this.picMessage_Warning);
            this.bar状态栏.ItemLinks.Add(this.pic_Message_On);
            this.bar状态栏.ItemLinks.Add(this.pic_Message_Off);
            this.bar状态栏.ItemLinks.Add(this.picSound);
            this.bar状态栏.ItemLinks.Add(this.picNoSound);
            this.bar状态栏.Location = new System.Drawing.Point(0, 793);
            this.bar状态栏.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bar状态栏.Name = "bar状态栏";
            this.bar状态栏.Ribbon = this.mainRibbon;
            this.bar状态栏.Size = new System.Drawing.Size(1098, 31);
            // 
            // tip说明
            // 
            this.tip说明.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // splitterControl1
            // 
            this.tip说明.SetAllowHtmlText(this.splitterControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitterControl1.Location = new System.Drawing.Point(240, 262);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 531);
            this.splitterControl1.TabIndex = 7;
            this.splitterControl1.TabStop = false;
            // 
            // standaloneBarDockControl1
            // 
            this.tip说明.SetAllowHtmlText(this.standaloneBarDockControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(854, 27);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.tip说明.SetAllowHtmlText(this.barDockControlTop, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1098, 0);
            // 
            // barDockControlBottom
            // 
            this.tip说明.SetAllowHtmlText(this.barDockControlBottom, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 824);
            this.barDockControlBottom.Size = new System.Drawing.Size(1098, 0);
            // 
            // barDockControlLeft
            // 
            this.tip说明.SetAllowHtmlText(this.barDockControlLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 824);
            // 
            // barDockControlRight
            // 
            this.tip说明.SetAllowHtmlText(this.barDockControlRight, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1098, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 824);
            // 
            // pan顶部
            // 
            this.tip说明.SetAllowHtmlText(this.pan顶部, DevExpress.Utils.DefaultBoolean.Default);
            this.pan顶部.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pan顶部.Controls.Add(this.updService);
            this.pan顶部.Controls.Add(this.pan_TOP_BAR);
            this.pan顶部.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan顶部.Location = new System.Drawing.Point(0, 147);
            this.pan顶部.Name = "pan顶部";
            this.pan顶部.Size = new System.Drawing.Size(1098, 81);
            this.pan顶部.TabIndex = 11;
            // 
            // updService
            // 
            this.tip说明.SetAllowHtmlText(this.updService, DevExpress.Utils.DefaultBoolean.Default);
            this.updService.BackColor = System.Drawing.SystemColors.Info;
            this.updService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.updService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.updService.DataInvokeType = Pub.WinForm.Net.DataInvokeTypes.UpdateUI;
            this.updService.Listened = false;
            this.updService.LocalPort = 55580;
            this.updService.Location = new System.Drawing.Point(534, 25);
            this.updService.MaximumSize = new System.Drawing.Size(30, 30);
            this.updService.MinimumSize = new System.Drawing.Size(30, 30);
            this.updService.Name = "updService";
            this.updService.Size = new System.Drawing.Size(30, 30);
            this.updService.TabIndex = 46;
            this.updService.UseWaitCursor = true;
            this.updService.Visible = false;
            this.updService.DataReceived += new Pub.WinForm.Net.FastUDP.DataReceivedHandler(this.updService_DataReceived);
            // 
            // pan_TOP_BAR
            // 
            this.tip说明.SetAllowHtmlText(this.pan_TOP_BAR, DevExpress.Utils.DefaultBoolean.Default);
            this.pan_TOP_BAR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pan_TOP_BAR.Controls.Add(this.picLog);
            this.pan_TOP_BAR.Controls.Add(this.btn关于我们);
            this.pan_TOP_BAR.Controls.Add(this.btn退出系统);
            this.pan_TOP_BAR.Controls.Add(this.btn修改密码);
            this.pan_TOP_BAR.Controls.Add(this.btn重新登录);
            this.pan_TOP_BAR.Controls.Add(this.lab标题);
            this.pan_TOP_BAR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_TOP_BAR.Location = new System.Drawing.Point(0, 0);
            this.pan_TOP_BAR.Name = "pan_TOP_BAR";
            this.pan_TOP_BAR.p_BackGroundImage = ((System.Drawing.Image)(resources.GetObject("pan_TOP_BAR.p_BackGroundImage")));
            this.pan_TOP_BAR.p_BackGroundImageOpacity = 10;
            this.pan_TOP_BAR.p_BackGroundImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pan_TOP_BAR.p_Opacity = 50;
            this.pan_TOP_BAR.Size = new System.Drawing.Size(1098, 81);
            this.pan_TOP_BAR.TabIndex = 0;
            this.pan_TOP_BAR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trans_Image1_MouseMove);
            // 
            // picLog
            // 
            this.tip说明.SetAllowHtmlText(this.picLog, DevExpress.Utils.DefaultBoolean.Default);
            this.picLog.Image = global::Pub.EX6.Win.Properties.Resources.yun2;
            this.picLog.Location = new System.Drawing.Point(0, 0);
            this.picLog.Name = "picLog";
            this.picLog.p_Caption = "";
            this.picLog.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLog.p_Font = new System.Drawing.Font("宋体", 9F);
            this.picLog.p_ForeColor = System.Drawing.SystemColors.ControlText;
            this.picLog.p_GlowColor = System.Drawing.Color.White;
            this.picLog.p_GlowSize = 3;
            this.picLog.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLog.p_IsSelected = false;
            this.picLog.p_Opacity = 10;
            this.picLog.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.picLog.p_SelectedImage = null;
            this.picLog.p_SelectedOpacity = 50;
            this.picLog.Size = new System.Drawing.Size(21, 18);
            this.picLog.TabIndex = 6;
            this.picLog.TabStop = false;
            // 
            // btn关于我们
            // 
            this.tip说明.SetAllowHtmlText(this.btn关于我们, DevExpress.Utils.DefaultBoolean.Default);
            this.btn关于我们.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn关于我们.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn关于我们.Image = global::Pub.EX6.Win.Properties.Resources.ByState_32x32;
            this.btn关于我们.Location = new System.Drawing.Point(904, 26);
            this.btn关于我们.Name = "btn关于我们";
            this.btn关于我们.p_Caption = "关于我们";
            this.btn关于我们.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn关于我们.p_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn关于我们.p_ForeColor = System.Drawing.Color.White;
            this.btn关于我们.p_GlowColor = System.Drawing.Color.Black;
            this.btn关于我们.p_GlowSize = 2;
            this.btn关于我们.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btn关于我们.p_IsSelected = false;
            this.btn关于我们.p_Opacity = 35;
            this.btn关于我们.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.btn关于我们.p_SelectedImage = null;
            this.btn关于我们.p_SelectedOpacity = 5;
            this.btn关于我们.Size = new System.Drawing.Size(86, 19);
            this.btn关于我们.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn关于我们.TabIndex = 5;
            this.btn关于我们.TabStop = false;
            this.btn关于我们.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn关于我们_MouseDown);
            // 
            // btn退出系统
            // 
            this.tip说明.SetAllowHtmlText(this.btn退出系统, DevExpress.Utils.DefaultBoolean.Default);
            this.btn退出系统.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn退出系统.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn退出系统.Image = global::Pub.EX6.Win.Properties.Resources.Close_32x32;
            this.btn退出系统.Location = new System.Drawing.Point(1000, 26);
            this.btn退出系统.Name = "btn退出系统";
            this.btn退出系统.p_Caption = "退出系统";
            this.btn退出系统.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn退出系统.p_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn退出系统.p_ForeColor = System.Drawing.Color.White;
            this.btn退出系统.p_GlowColor = System.Drawing.Color.Black;
            this.btn退出系统.p_GlowSize = 2;
            this.btn退出系统.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btn退出系统.p_IsSelected = false;
            this.btn退出系统.p_Opacity = 35;
            this.btn退出系统.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.btn退出系统.p_SelectedImage = null;
            this.btn退出系统.p_SelectedOpacity = 5;
            this.btn退出系统.Size = new System.Drawing.Size(86, 19);
            this.btn退出系统.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn退出系统.TabIndex = 5;
            this.btn退出系统.TabStop = false;
            this.btn退出系统.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn退出系统_MouseDown);
            // 
            // btn修改密码
            // 
            this.tip说明.SetAllowHtmlText(this.btn修改密码, DevExpress.Utils.DefaultBoolean.Default);
            this.btn修改密码.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn修改密码.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn修改密码.Image = global::Pub.EX6.Win.Properties.Resources.NewContact_16x16;
            this.btn修改密码.Location = new System.Drawing.Point(712, 26);
            this.btn修改密码.Name = "btn修改密码";
            this.btn修改密码.p_Caption = "修改密码";
            this.btn修改密码.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn修改密码.p_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn修改密码.p_ForeColor = System.Drawing.Color.White;
            this.btn修改密码.p_GlowColor = System.Drawing.Color.Black;
            this.btn修改密码.p_GlowSize = 2;
            this.btn修改密码.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btn修改密码.p_IsSelected = false;
            this.btn修改密码.p_Opacity = 35;
            this.btn修改密码.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.btn修改密码.p_SelectedImage = null;
            this.btn修改密码.p_SelectedOpacity = 5;
            this.btn修改密码.Size = new System.Drawing.Size(86, 19);
            this.btn修改密码.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn修改密码.TabIndex = 5;
            this.btn修改密码.TabStop = false;
            this.btn修改密码.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn修改密码_MouseDown);
            // 
            // btn重新登录
            // 
            this.tip说明.SetAllowHtmlText(this.btn重新登录, DevExpress.Utils.DefaultBoolean.Default);
            this.btn重新登录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn重新登录.Image = global::Pub.EX6.Win.Properties.Resources.Refresh_16x16;
            this.btn重新登录.Location = new System.Drawing.Point(808, 26);
            this.btn重新登录.Name = "btn重新登录";
            this.btn重新登录.p_Caption = "重新登录";
            this.btn重新登录.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn重新登录.p_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn重新登录.p_ForeColor = System.Drawing.Color.White;
            this.btn重新登录.p_GlowColor = System.Drawing.Color.Black;
            this.btn重新登录.p_GlowSize = 2;
            this.btn重新登录.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btn重新登录.p_IsSelected = false;
            this.btn重新登录.p_Opacity = 35;
            this.btn重新登录.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.btn重新登录.p_SelectedImage = null;
            this.btn重新登录.p_SelectedOpacity = 5;
            this.btn重新登录.Size = new System.Drawing.Size(86, 19);
            this.btn重新登录.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn重新登录.TabIndex = 5;
            this.btn重新登录.TabStop = false;
            this.btn重新登录.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn重新登录_MouseDown);
            // 
            // lab标题
            // 
            this.tip说明.SetAllowHtmlText(this.lab标题, DevExpress.Utils.DefaultBoolean.Default);
            this.lab标题.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab标题.Location = new System.Drawing.Point(240, 9);
            this.lab标题.Name = "lab标题";
            this.lab标题.p_Caption = "精益管理系统";
            this.lab标题.p_ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab标题.p_Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab标题.p_ForeColor = System.Drawing.Color.White;
            this.lab标题.p_GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lab标题.p_GlowSize = 6;
            this.lab标题.p_ImageZoomAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab标题.p_IsSelected = false;
            this.lab标题.p_Opacity = 30;
            this.lab标题.p_SelectedCursor = System.Windows.Forms.Cursors.Hand;
            this.lab标题.p_SelectedImage = null;
            this.lab标题.p_SelectedOpacity = 10;
            this.lab标题.Size = new System.Drawing.Size(846, 47);
            this.lab标题.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.lab标题.TabIndex = 5;
            this.lab标题.TabStop = false;
            // 
            // navBarGroupControlContainer1
            // 
            this.tip说明.SetAllowHtmlText(this.navBarGroupControlContainer1, DevExpress.Utils.DefaultBoolean.Default);
            this.navBarGroupControlContainer1.Controls.Add(this.tree菜单);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(240, 490);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // tree菜单
            // 
            this.tree菜单.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tree菜单.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colType,
            this.colFolder,
            this.colImageIndex,
            this.colData});
            this.tree菜单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree菜单.Location = new System.Drawing.Point(0, 0);
            this.tree菜单.Name = "tree菜单";
            this.tree菜单.OptionsBehavior.Editable = false;
            this.tree菜单.OptionsView.ShowColumns = false;
            this.tree菜单.OptionsView.ShowHorzLines = false;
            this.tree菜单.OptionsView.ShowIndentAsRowStyle = true;
            this.tree菜单.OptionsView.ShowIndicator = false;
            this.tree菜单.OptionsView.ShowVertLines = false;
            this.tree菜单.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.tree菜单.SelectImageList = this.img图标库_经典;
            this.tree菜单.Size = new System.Drawing.Size(240, 490);
            this.tree菜单.TabIndex = 1;
            this.tree菜单.Click += new System.EventHandler(this.tree菜单_Click);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 33;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colType
            // 
            this.colType.Name = "colType";
            // 
            // colFolder
            // 
            this.colFolder.Name = "colFolder";
            // 
            // colImageIndex
            // 
            this.colImageIndex.FieldName = "ImageIndex";
            this.colImageIndex.Name = "colImageIndex";
            // 
            // colData
            // 
            this.colData.FieldName = "colData";
            this.colData.Name = "colData";
            // 
            // img图标库
            // 
            this.img图标库.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("img图标库.ImageStream")));
            this.img图标库.Images.SetKeyName(0, "2.png");
            this.img图标库.Images.SetKeyName(1, "11.png");
            this.img图标库.Images.SetKeyName(2, "1.png");
            this.img图标库.Images.SetKeyName(3, "applications-other-3.png");
            this.img图标库.Images.SetKeyName(4, "folder-2.png");
            this.img图标库.Images.SetKeyName(5, "folder-3.png");
            this.img图标库.Images.SetKeyName(6, "package-x-generic.png");
            this.img图标库.Images.SetKeyName(7, "text-x-moc.png");
            this.img图标库.Images.SetKeyName(8, "identity-2.png");
            this.img图标库.Images.SetKeyName(9, "image.png");
            this.img图标库.Images.SetKeyName(10, "blockdevice-2.png");
            // 
            // navBarGroupControlContainer2
            // 
            this.tip说明.SetAllowHtmlText(this.navBarGroupControlContainer2, DevExpress.Utils.DefaultBoolean.Default);
            this.navBarGroupControlContainer2.Controls.Add(this.tree收藏夹);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(240, 364);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tree收藏夹
            // 
            this.tree收藏夹.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tree收藏夹.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeCol菜单_标题,
            this.treeCol菜单_编码,
            this.treeCol菜单_数据});
            this.tree收藏夹.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree收藏夹.Location = new System.Drawing.Point(0, 0);
            this.tree收藏夹.Name = "tree收藏夹";
            this.tree收藏夹.OptionsBehavior.Editable = false;
            this.tree收藏夹.OptionsView.ShowColumns = false;
            this.tree收藏夹.OptionsView.ShowHorzLines = false;
            this.tree收藏夹.OptionsView.ShowIndentAsRowStyle = true;
            this.tree收藏夹.OptionsView.ShowIndicator = false;
            this.tree收藏夹.OptionsView.ShowVertLines = false;
            this.tree收藏夹.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.tree收藏夹.SelectImageList = this.img图标库_经典;
            this.tree收藏夹.Size = new System.Drawing.Size(240, 364);
            this.tree收藏夹.StateImageList = this.img图标库_经典;
            this.tree收藏夹.TabIndex = 2;
            this.tree收藏夹.Click += new System.EventHandler(this.tree收藏夹_Click);
            // 
            // treeCol菜单_标题
            // 
            this.treeCol菜单_标题.Caption = "标题";
            this.treeCol菜单_标题.FieldName = "标题";
            this.treeCol菜单_标题.MinWidth = 49;
            this.treeCol菜单_标题.Name = "treeCol菜单_标题";
            this.treeCol菜单_标题.OptionsColumn.AllowFocus = false;
            this.treeCol菜单_标题.Visible = true;
            this.treeCol菜单_标题.VisibleIndex = 0;
            // 
            // treeCol菜单_编码
            // 
            this.treeCol菜单_编码.Caption = "编码";
            this.treeCol菜单_编码.FieldName = "编码";
            this.treeCol菜单_编码.Name = "treeCol菜单_编码";
            // 
            // treeCol菜单_数据
            // 
            this.treeCol菜单_数据.Caption = "数据";
            this.treeCol菜单_数据.FieldName = "数据";
            this.treeCol菜单_数据.Name = "treeCol菜单_数据";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // sp容器1
            // 
            this.tip说明.SetAllowHtmlText(this.sp容器1, DevExpress.Utils.DefaultBoolean.Default);
            this.sp容器1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp容器1.Horizontal = false;
            this.sp容器1.Location = new System.Drawing.Point(245, 262);
            this.sp容器1.Name = "sp容器1";
            // 
            // sp容器1.Panel1
            // 
            this.sp容器1.Panel1.Controls.Add(this.sp容器2);
            this.sp容器1.Panel1.Text = "Panel1";
            // 
            // sp容器1.Panel2
            // 
            this.sp容器1.Panel2.Controls.Add(this.tab容器下);
            this.sp容器1.Panel2.Text = "Panel2";
            this.sp容器1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.sp容器1.Size = new System.Drawing.Size(853, 531);
            this.sp容器1.SplitterPosition = 406;
            this.sp容器1.TabIndex = 36;
            this.sp容器1.Text = "splitContainerControl1";
            // 
            // sp容器2
            // 
            this.tip说明.SetAllowHtmlText(this.sp容器2, DevExpress.Utils.DefaultBoolean.Default);
            this.sp容器2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp容器2.Location = new System.Drawing.Point(0, 0);
            this.sp容器2.Name = "sp容器2";
            // 
            // sp容器2.Panel1
            // 
            this.sp容器2.Panel1.Controls.Add(this.tab主容器);
            this.sp容器2.Panel1.Text = "Panel1";
            // 
            // sp容器2.Panel2
            // 
            this.sp容器2.Panel2.Controls.Add(this.tab容器右);
            this.sp容器2.Panel2.Text = "Panel2";
            this.sp容器2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.sp容器2.Size = new System.Drawing.Size(853, 531);
            this.sp容器2.SplitterPosition = 617;
            this.sp容器2.TabIndex = 0;
            this.sp容器2.Text = "splitContainerControl2";
            // 
            // tab主容器
            // 
            this.tab主容器.AllowDrop = true;
            this.tab主容器.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tab主容器.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tab主容器.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.tab主容器.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Down", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, serializableAppearanceObject1, "", null, null, true)});
            this.tab主容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab主容器.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tab主容器.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next 
            | DevExpress.XtraTab.TabButtons.Close 
            | DevExpress.XtraTab.TabButtons.DropDown;
            this.tab主容器.Location = new System.Drawing.Point(0, 0);
            this.tab主容器.Name = "tab主容器";
            this.tab主容器.Size = new System.Drawing.Size(853, 531);
            this.tab主容器.TabIndex = 25;
            this.tab主容器.CloseButtonClick += new System.EventHandler(this.tab容器_CloseButtonClick);
            this.tab主容器.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tab容器_CustomHeaderButtonClick);
            this.tab主容器.ClientSizeChanged += new System.EventHandler(this.tab容器右_ClientSizeChanged);
            this.tab主容器.DragEnter += new System.Windows.Forms.DragEventHandler(this.tab容器_DragEnter);
            this.tab主容器.DragOver += new System.Windows.Forms.DragEventHandler(this.tab容器_DragOver);
            this.tab主容器.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tab容器_MouseDown);
            this.tab主容器.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tab容器_MouseMove);
            this.tab主容器.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tab容器_MouseUp);
            this.tab主容器.Resize += new System.EventHandler(this.tab容器_Resize);
            // 
            // tab容器右
            // 
            this.tab容器右.AllowDrop = true;
            this.tab容器右.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tab容器右.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tab容器右.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.tab容器右.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Down", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, serializableAppearanceObject2, "", null, null, true)});
            this.tab容器右.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab容器右.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tab容器右.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next 
            | DevExpress.XtraTab.TabButtons.Close 
            | DevExpress.XtraTab.TabButtons.DropDown;
            this.tab容器右.Location = new System.Drawing.Point(0, 0);
            this.tab容器右.Name = "tab容器右";
            this.tab容器右.Size = new System.Drawing.Size(0, 0);
            this.tab容器右.TabIndex = 26;
            this.tab容器右.CloseButtonClick += new System.EventHandler(this.tab容器_CloseButtonClick);
            this.tab容器右.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tab容器_CustomHeaderButtonClick);
            this.tab容器右.ClientSizeChanged += new System.EventHandler(this.tab容器右_ClientSizeChanged);
            this.tab容器右.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tab辅助容器_MouseDown);
            // 
            // tab容器下
            // 
            this.tab容器下.AllowDrop = true;
            this.tab容器下.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tab容器下.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tab容器下.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.tab容器下.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Down", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, serializableAppearanceObject3, "", null, null, true)});
            this.tab容器下.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab容器下.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tab容器下.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next 
            | DevExpress.XtraTab.TabButtons.Close 
            | DevExpress.XtraTab.TabButtons.DropDown;
            this.tab容器下.Location = new System.Drawing.Point(0, 0);
            this.tab容器下.Name = "tab容器下";
            this.tab容器下.Size = new System.Drawing.Size(0, 0);
            this.tab容器下.TabIndex = 26;
            this.tab容器下.CloseButtonClick += new System.EventHandler(this.tab容器_CloseButtonClick);
            this.tab容器下.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tab容器_CustomHeaderButtonClick);
            this.tab容器下.ClientSizeChanged += new System.EventHandler(this.tab容器右_ClientSizeChanged);
            this.tab容器下.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tab辅助容器_MouseDown);
            // 
            // pan工具条
            // 
            this.tip说明.SetAllowHtmlText(this.pan工具条, DevExpress.Utils.DefaultBoolean.Default);
            this.pan工具条.Controls.Add(this.standaloneBarDockControl1);
            this.pan工具条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan工具条.Location = new System.Drawing.Point(240, 228);
            this.pan工具条.Name = "pan工具条";
            this.pan工具条.Size = new System.Drawing.Size(858, 34);
            this.pan工具条.TabIndex = 0;
            this.pan工具条.Visible = false;
            // 
            // backstageViewClientControl1
            // 
            this.tip说明.SetAllowHtmlText(this.backstageViewClientControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(708, 443);
            this.backstageViewClientControl1.TabIndex = 3;
            // 
            // backstageViewClientControl2
            // 
            this.tip说明.SetAllowHtmlText(this.backstageViewClientControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(708, 443);
            this.backstageViewClientControl2.TabIndex = 4;
            // 
            // backstageViewClientControl5
            // 
            this.tip说明.SetAllowHtmlText(this.backstageViewClientControl5, DevExpress.Utils.DefaultBoolean.Default);
            this.backstageViewClientControl5.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl5.Name = "backstageViewClientControl5";
            this.backstageViewClientControl5.Size = new System.Drawing.Size(708, 443);
            this.backstageViewClientControl5.TabIndex = 6;
            // 
            // backstageViewClientControl4
            // 
            this.tip说明.SetAllowHtmlText(this.backstageViewClientControl4, DevExpress.Utils.DefaultBoolean.Default);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(708, 443);
            this.backstageViewClientControl4.TabIndex = 5;
            // 
            // dockManager
            // 
            this.dockManager.Controller = this.bar停靠控制器;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.Controller = this.bar停靠控制器;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.MaxItemId = 12;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(118, 365);
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // bsiNavigation
            // 
            this.bsiNavigation.Caption = "功能导航";
            this.bsiNavigation.Glyph = global::Pub.EX6.Win.Properties.Resources.NavigationBar_16x16;
            this.bsiNavigation.Id = 16;
            this.bsiNavigation.LargeGlyph = global::Pub.EX6.Win.Properties.Resources.NavigationBar_32x32;
            this.bsiNavigation.Name = "bsiNavigation";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "管理员";
            this.barStaticItem4.Id = 72;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem7.Glyph = global::Pub.EX6.Win.Properties.Resources.StopMessage;
            this.barButtonItem7.Id = 92;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // timer定时检查
            // 
            this.timer定时检查.Interval = 1000;
            this.timer定时检查.Tick += new System.EventHandler(this.timer超时检查_Tick);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgMail;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgMail,
            this.nbgContacts});
            this.navBarControl1.Location = new System.Drawing.Point(0, 228);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneGroupClientHeight = 320;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 240;
            this.navBarControl1.Size = new System.Drawing.Size(240, 565);
            this.navBarControl1.TabIndex = 17;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // nbgMail
            // 
            this.nbgMail.Caption = "功能菜单";
            this.nbgMail.ControlContainer = this.navBarGroupControlContainer1;
            this.nbgMail.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.nbgMail.Expanded = true;
            this.nbgMail.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgMail.GroupClientHeight = 461;
            this.nbgMail.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgMail.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgMail.LargeImage")));
            this.nbgMail.Name = "nbgMail";
            this.nbgMail.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgMail.SmallImage")));
            // 
            // nbgContacts
            // 
            this.nbgContacts.Caption = "我的收藏夹";
            this.nbgContacts.ControlContainer = this.navBarGroupControlContainer2;
            this.nbgContacts.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.nbgContacts.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgContacts.GroupClientHeight = 80;
            this.nbgContacts.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgContacts.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgContacts.LargeImage")));
            this.nbgContacts.Name = "nbgContacts";
            this.nbgContacts.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgContacts.SmallImage")));
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 92);
            this.tabbedControlGroup1.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(507, 192);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "...";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(501, 163);
            this.layoutControlGroup3.Text = "...";
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 92);
            this.tabbedControlGroup2.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup2.Name = "tabbedControlGroup1";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(507, 192);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.tabbedControlGroup2.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "...";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup3";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(501, 163);
            this.layoutControlGroup1.Text = "...";
            // 
            // pop主容器右键
            // 
            this.pop主容器右键.ItemLinks.Add(this.biTab关闭);
            this.pop主容器右键.ItemLinks.Add(this.biTab除此之外全部关闭);
            this.pop主容器右键.ItemLinks.Add(this.biTab关闭所有);
            this.pop主容器右键.ItemLinks.Add(this.biTab浮动窗口);
            this.pop主容器右键.ItemLinks.Add(this.bi水平选项卡组, true);
            this.pop主容器右键.ItemLinks.Add(this.bi垂直选项卡组);
            this.pop主容器右键.Name = "pop主容器右键";
            this.pop主容器右键.Ribbon = this.mainRibbon;
            this.pop主容器右键.ShowCaption = true;
            // 
            // pop模块容器下拉
            // 
            this.pop模块容器下拉.Name = "pop模块容器下拉";
            this.pop模块容器下拉.Ribbon = this.mainRibbon;
            this.pop模块容器下拉.ShowCaption = true;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "开始";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Skins";
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            galleryItemGroup4.Caption = "Standard";
            galleryItemGroup5.Caption = "Bonus";
            galleryItemGroup5.Visible = false;
            galleryItemGroup6.Caption = "Office";
            galleryItemGroup6.Visible = false;
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup4,
            galleryItemGroup5,
            galleryItemGroup6});
            this.ribbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(58, 43);
            this.ribbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Single;
            this.ribbonGalleryBarItem1.Id = 1;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "&View";
            this.barSubItem1.Id = 2;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "&Tools";
            this.barSubItem2.Id = 3;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "&Skins";
            this.barSubItem3.Id = 7;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "&Help";
            this.barSubItem4.Id = 5;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "关于我们";
            this.barButtonItem12.Id = 6;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "&Exit";
            this.barButtonItem13.Id = 12;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "barButtonItem1";
            this.barButtonItem14.Id = 64;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem1";
            this.barCheckItem2.Id = 65;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "重新登录";
            this.barButtonItem15.Glyph = global::Pub.EX6.Win.Properties.Resources.Contact_16x16;
            this.barButtonItem15.Id = 95;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "退出系统";
            this.barButtonItem16.Glyph = global::Pub.EX6.Win.Properties.Resources.Close_16x16;
            this.barButtonItem16.Id = 96;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem2";
            this.barButtonItem17.Id = 97;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "除此之外全部关闭";
            this.barButtonItem18.Id = 98;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "关闭当前";
            this.barButtonItem19.Id = 99;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barStaticItem11
            // 
            this.barStaticItem11.Caption = "barStaticItem1";
            this.barStaticItem11.Id = 100;
            this.barStaticItem11.Name = "barStaticItem11";
            this.barStaticItem11.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "关闭所有";
            this.barButtonItem20.Id = 101;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "浮动窗口";
            this.barButtonItem21.Id = 102;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // pop辅容器右键
            // 
            this.pop辅容器右键.ItemLinks.Add(this.biTab关闭);
            this.pop辅容器右键.ItemLinks.Add(this.biTab除此之外全部关闭);
            this.pop辅容器右键.ItemLinks.Add(this.biTab关闭所有);
            this.pop辅容器右键.ItemLinks.Add(this.biTab浮动窗口);
            this.pop辅容器右键.ItemLinks.Add(this.bi恢复到主面板, true);
            this.pop辅容器右键.Name = "pop辅容器右键";
            this.pop辅容器右键.Ribbon = this.mainRibbon;
            this.pop辅容器右键.ShowCaption = true;
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "test";
            this.barButtonItem25.Id = 106;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 9;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 10;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 11;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewButtonItem2
            // 
            this.backstageViewButtonItem2.Caption = "退出系统";
            this.backstageViewButtonItem2.Glyph = global::Pub.EX6.Win.Properties.Resources.Close_16x16;
            this.backstageViewButtonItem2.Name = "backstageViewButtonItem2";
            // 
            // backstageViewButtonItem1
            // 
            this.backstageViewButtonItem1.Caption = "强制更新程序";
            this.backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // timer短信息
            // 
            this.timer短信息.Interval = 1000;
            this.timer短信息.Tick += new System.EventHandler(this.timer短信息_Tick);
            // 
            // timer登记在线用户
            // 
            this.timer登记在线用户.Interval = 1000000000;
            this.timer登记在线用户.Tag = "";
            this.timer登记在线用户.Tick += new System.EventHandler(this.timer登记在线用户_Tick);
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "邮件中心";
            this.backstageViewTabItem1.ContentControl = null;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = false;
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "短信中心";
            this.backstageViewTabItem2.ContentControl = null;
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            this.backstageViewTabItem2.Selected = false;
            // 
            // backstageViewTabItem5
            // 
            this.backstageViewTabItem5.Caption = "通知信息";
            this.backstageViewTabItem5.ContentControl = null;
            this.backstageViewTabItem5.Name = "backstageViewTabItem5";
            this.backstageViewTabItem5.Selected = false;
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "新闻中心";
            this.backstageViewTabItem4.ContentControl = null;
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            this.backstageViewTabItem4.Selected = false;
            // 
            // bi关于我们
            // 
            this.bi关于我们.Caption = "关于我们";
            this.bi关于我们.Name = "bi关于我们";
            this.bi关于我们.Selected = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.mainRibbon;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.mainRibbon;
            // 
            // img图标库_经典
            // 
            this.img图标库_经典.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("img图标库_经典.ImageStream")));
            this.img图标库_经典.Images.SetKeyName(0, "1.png");
            this.img图标库_经典.Images.SetKeyName(1, "layout-content.png");
            this.img图标库_经典.Images.SetKeyName(2, "2.png");
            this.img图标库_经典.Images.SetKeyName(3, "applications-other-3.png");
            this.img图标库_经典.Images.SetKeyName(4, "folder-2.png");
            this.img图标库_经典.Images.SetKeyName(5, "folder-3.png");
            this.img图标库_经典.Images.SetKeyName(6, "package-x-generic.png");
            this.img图标库_经典.Images.SetKeyName(7, "text-x-moc.png");
            this.img图标库_经典.Images.SetKeyName(8, "identity-2.png");
            this.img图标库_经典.Images.SetKeyName(9, "image.png");
            this.img图标库_经典.Images.SetKeyName(10, "blockdevice-2.png");
            // 
            // frmMainForm
            // 
            this.tip说明.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 824);
            this.Controls.Add(this.sp容器1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.pan工具条);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.bar状态栏);
            this.Controls.Add(this.pan顶部);
            this.Controls.Add(this.mainRibbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMainForm";
            this.Ribbon = this.mainRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.bar状态栏;
            this.Text = "EX6";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmMainForm_v1_Activated);
            this.Deactivate += new System.EventHandler(this.frmMainForm_v1_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.BackColorChanged += new System.EventHandler(this.frmMainForm_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu工具菜单)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar停靠控制器)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan顶部)).EndInit();
            this.pan顶部.ResumeLayout(false);
            this.pan_TOP_BAR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn关于我们)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn退出系统)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn修改密码)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn重新登录)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab标题)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree菜单)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img图标库)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree收藏夹)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp容器1)).EndInit();
            this.sp容器1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sp容器2)).EndInit();
            this.sp容器2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab主容器)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab容器右)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab容器下)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan工具条)).EndInit();
            this.pan工具条.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop主容器右键)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop模块容器下拉)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop辅容器右键)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img图标库_经典)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
    }
}
