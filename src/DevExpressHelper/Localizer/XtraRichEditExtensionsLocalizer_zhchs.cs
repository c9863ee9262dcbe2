/*
 * Supplies Simplified Chinese captions for the rich edit extension UI elements named by
 * RichEditExtensionsStringId values. It does this by subclassing RichEditExtensionsResLocalizer
 * and overriding its text lookup. GetLocalizedString maps each listed id to a fixed string and
 * passes every other id to the base class, so ids without a case here still get the base caption.
 * Language reports the name of this language. The class holds no fields, so any instance gives the
 * same answers for the same id.
 */
namespace DevExpressHelper.Localizer {
    using DevExpress.XtraRichEdit.Localization;

    /// <summary>
    /// 本地化类
    /// 简体中文
    /// </summary>
    public class XtraRichEditExtensionsLocalizer_zhchs : RichEditExtensionsResLocalizer {
        /// <summary>
        /// Returns a constant display name rather than a culture code, so every instance reports
        /// the same value.
        /// </summary>
        public override string Language {
            get {
                return "简体中文";
            }
        }
        /// <summary>
        /// Each case returns at once, so no case falls through to the next, and case order has no
        /// effect on the result. For example, TabInsert returns "插入" straight away, while an id
        /// with no case leaves the switch and reaches the base call below.
        /// </summary>
        public override string GetLocalizedString(RichEditExtensionsStringId id) {
            // Several ids share one caption. TabPageLayout and TabTableLayout both give "布局",
            // TabDesign and TabTableDesign both give "设计", and ContextTable, GroupTables and
            // TabTables all give "表格". Each is still its own case, so editing one leaves the
            // others unchanged.
            switch (id) {
                case RichEditExtensionsStringId.ContextHeaderFooter:
                    return "页眉和页脚";
                case RichEditExtensionsStringId.ContextTable:
                    return "表格";
                case RichEditExtensionsStringId.ContextPicture:
                    return "图片工具";
                case RichEditExtensionsStringId.MenuFile:
                    return "文件";
                case RichEditExtensionsStringId.TabHome:
                    return "开始";
                case RichEditExtensionsStringId.TabInsert:
                    return "插入";
                case RichEditExtensionsStringId.TabPageLayout:
                    return "布局";
                case RichEditExtensionsStringId.TabMailMerge:
                    return "邮件";
                case RichEditExtensionsStringId.TabView:
                    return "视图";
                case RichEditExtensionsStringId.TabDesign:
                    return "设计";
                // TabLayout gets a caption different from TabPageLayout above, which keeps the two
                // tabs from showing the same text.
                case RichEditExtensionsStringId.TabLayout:
                    return "页面布局";
                case RichEditExtensionsStringId.TabTableLayout:
                    return "布局";
                case RichEditExtensionsStringId.TabTableDesign:
                    return "设计";
                case RichEditExtensionsStringId.TabReview:
                    return "审阅";
                case RichEditExtensionsStringId.GroupReferences:
                    return "引用";
                case RichEditExtensionsStringId.GroupHeadersFootersNavigation:
                    return "格式化";
                case RichEditExtensionsStringId.GroupFormatting:
                    return "格式";
                case RichEditExtensionsStringId.GroupFont:
                    return "字体";
                case RichEditExtensionsStringId.GroupParagraph:
                    return "段落";
                case RichEditExtensionsStringId.GroupClipboard:
                    return "剪贴板";
                case RichEditExtensionsStringId.GroupHome:
                    return "常用";
                case RichEditExtensionsStringId.GroupEditing:
                    return "编辑";
                case RichEditExtensionsStringId.GroupStyles:
                    return "样式";
                case RichEditExtensionsStringId.GroupZoom:
                    return "显示比例";
                case RichEditExtensionsStringId.GroupShow:
                    return "显示";
                case RichEditExtensionsStringId.GroupIllustrations:
                    return "插图";
                case RichEditExtensionsStringId.GroupText:
                    return "文本";
                case RichEditExtensionsStringId.GroupTables:
                    return "表格";
                // This tab id sits among the group ids, but a switch matches by value, so its
                // position does not change which string is returned.
                case RichEditExtensionsStringId.TabTables:
                    return "表格";
                case RichEditExtensionsStringId.GroupRowAndColumn:
                    return "行和列";
                case RichEditExtensionsStringId.GroupMerge:
                    return "合并";
                case RichEditExtensionsStringId.GroupTableSize:
                    return "表格尺寸";
                case RichEditExtensionsStringId.GroupAlignment:
                    return "对齐方式";
                case RichEditExtensionsStringId.GroupTableStyleOptions:
                    return "表格样式";
                case RichEditExtensionsStringId.GroupDrawingBorders:
                    return "绘图边框";
                case RichEditExtensionsStringId.GroupSymbols:
                    return "符号";
                case RichEditExtensionsStringId.GroupLinks:
                    return "链接";
                case RichEditExtensionsStringId.GroupPages:
                    return "页";
                // This repeats the ContextHeaderFooter text from the top of the switch, so the tab
                // and its context header show matching captions.
                case RichEditExtensionsStringId.TabHeaderFooter:
                    return "页眉和页脚";
                case RichEditExtensionsStringId.TabClose:
                    return "关闭";
                case RichEditExtensionsStringId.GroupNavigation:
                    return "导航";
                case RichEditExtensionsStringId.GroupMailMergeData:
                    return "邮件合并";
                case RichEditExtensionsStringId.GroupViews:
                    return "文档视图";
                case RichEditExtensionsStringId.GroupOptions:
                    return "选项";
                case RichEditExtensionsStringId.GroupPageSetup:
                    return "页面设置";
                case RichEditExtensionsStringId.GroupProtect:
                    return "保护";
                case RichEditExtensionsStringId.GroupProofing:
                    return "校对";
                case RichEditExtensionsStringId.GroupTableOfContents:
                    return "目录";
                case RichEditExtensionsStringId.GroupArrange:
                    return "排列";
                case RichEditExtensionsStringId.GroupDrawingTools:
                    return "图形样式";
                case RichEditExtensionsStringId.GroupCaptions:
                    return "标题";
            }
            // Reached only when no case matched. The base localizer supplies its default text
            // here, so deleting a case above makes that element show the base caption rather than
            // an empty one.
            return base.GetLocalizedString(id);
        }
    }
}
