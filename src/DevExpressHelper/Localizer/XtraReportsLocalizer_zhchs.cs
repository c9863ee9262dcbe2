/*
 * Supplies Simplified Chinese text for the DevExpress XtraReports user interface by overriding the
 * report localizer's string lookup. The reporting library asks its active localizer for each
 * message, caption, menu entry, tooltip and status line by a ReportStringId. GetLocalizedString
 * answers through one large switch that returns a fixed literal per listed id. Ids with no case
 * here go to the base ReportResLocalizer lookup, so the class lists only the strings it replaces.
 * No state is kept between calls: each listed case maps an id to constant text, and Language
 * returns a fixed display name.
 */
using DevExpress.XtraReports.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// XtraReports的简体中文包
    /// </summary>
    public class XtraReportsLocalizer_zhchs : ReportResLocalizer
    {
        #region Overrides of ResLocalizer
        
        /// <summary>
        /// Fixed display name for this localizer. It reads no culture or instance state, so every
        /// read returns the same literal.
        /// </summary>
        public override string Language
        {
            // The literals in this file are non-ASCII. The source must therefore be saved in an
            // encoding the C# compiler reads correctly, such as UTF-8; otherwise every returned
            // text comes out garbled.
            get { return "简体中文"; }
        }
        
        /// <summary>
        /// Maps one ReportStringId to its Chinese text. Each case returns at once, so there is no
        /// fall-through and the order of cases does not change any result. C# rejects a repeated
        /// case label, so an id can have only one text here. Strings with {n} are composite-format
        /// templates that callers fill in, so rewording must keep the same placeholder indexes. Any
        /// id without a case, including a value not named in the enum, reaches the default branch.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // Deleting a case here does not delete the message. That id then falls to the default
            // branch and gets the base localizer's text instead of a Chinese one.
            switch (id)
            {
                // {0} is filled in by the caller, and the single quotes around it are literal
                // text. For example, with Report1 the result reads 保存 'Report1'.
                case ReportStringId.Save_FileName:
                    return "保存 '{0}'";

                // Plain messages like this take no arguments and can be reworded freely. However,
                // if such a text is later passed through composite formatting, a lone { or }
                // inside it would make formatting throw a FormatException.
                case ReportStringId.Ex_FontNameCouldNotBeNull:
                    return "字体名不能为空";


                // Ends with the full-width stop 。. Punctuation in these messages is part of each
                // literal and is not added by any code here.
                case ReportStringId.Import_FileNotFoundException:
                    return "文件找不到。";


                case ReportStringId.Import_IncorrectReportType:
                    return "在逆序列化过程中发生错误－可能由于错误的报表类名";


                // The <br/> is plain text inside the string. It becomes a line break only if the
                // control that shows this message interprets such tags; otherwise it appears as
                // written. The question mark here is full-width.
                case ReportStringId.Msg_ImportSelectedReport:
                    return "当前编辑的报表与你尝试打开的报表类型不同。 <br/>你想打开已经选中的报表吗？";

                // This message and the next share the same two-sentence shape but are separate
                // ids. Rewording one leaves the other unchanged.
                case ReportStringId.Msg_CannotImportReport:
                    return "不能载入报表。该文件可能被损坏或者报表的部件已经丢失。";

                case ReportStringId.Msg_CannotImportDesign:
                    return "不能载入报表的布局设计。该文件可能已经损坏或者包含错误信息。";


                // The Ex_* strings in this stretch are exception messages with no placeholders.
                // Whatever detail accompanies them has to come from the exception itself, not from
                // this text.
                case ReportStringId.Ex_InvalidMethodInvoke:
                    return "错误的参数值";

                case ReportStringId.Ex_InvalidObjectState:
                    return "对象的当前状态使得方法调用失败。";


                // \r\n is a Windows line break written as a C# escape. The error list substituted
                // for {0} therefore starts on its own line below the heading.
                case ReportStringId.Msg_ScriptErrorMessage:
                    return "脚本中的错误如下:\r\n{0}";

                // {0} appears twice and {1} once, and composite formatting replaces every
                // occurrence of the same index. For example, with P1 for {0} and E1 for {1}, P1 is
                // named in both the first and last sentences, and E1 sits alone on the middle
                // line.
                case ReportStringId.Msg_CodeExecutionFailed:
                    return "在程序{0}中的脚本执行时发生错误:\r\n{1}\r\n程序 {0} 已经执行, 它不会被再调用。";


                // No placeholder follows this text, so the text of the rejected code is not shown
                // with it.
                case ReportStringId.Ex_InvalidDesignerCode:
                    return "输入的代码是不正确的";


                case ReportStringId.Ex_IncorrectSubreport:
                    return "不能作为当前报表的子报表";


                // Short noun-phrase errors like these are returned whole; callers receive no
                // template to combine them with anything.
                case ReportStringId.Ex_InvalidBandType:
                    return "错误的带区类型";

                case ReportStringId.Ex_InvalidPropertyName:
                    return "无效的属性名称";

                case ReportStringId.Ex_InvalidFixLocation:
                    return "对条形码来说，控制边界太小。";

                case ReportStringId.Ex_InvalidTextChar:
                    return "文本中存在无效字符";

                case ReportStringId.Ex_InvalidTextdataformat:
                    return "无效的文本格式";


                // One sentence with no arguments, ending in the full-width stop like its
                // neighbours.
                case ReportStringId.Ex_InvalidPropertyDescriptorInstance:
                    return "在一个窗体上不能创建两个类实例";


                case ReportStringId.Ex_InvalidColumnCount:
                    return "详细报表不支持多列。";


                // Ends with a colon and carries no placeholder. Any exception text shown with this
                // message must be appended or displayed separately by the caller.
                case ReportStringId.Msg_DataSourceErrorMessage:
                    return "在组装数据源的时候发生错误。程序抛出以下异常:";


                // Msg_HasLoop and Ex_HasLoopBookmarks give nearly the same wording under two
                // separate ids. Both cases must be edited to keep them consistent.
                case ReportStringId.Msg_HasLoop:
                    return "报表循环书签";

                case ReportStringId.Ex_HasLoopBookmarks:
                    return "报表中有循环书签。";


                // A plain sentence ending in 。, with no size value substituted.
                case ReportStringId.Ex_BigTextSize:
                    return "文本内容太大。";


                // Two \r\n pairs surround the details heading, so the text substituted for {0}
                // sits in its own paragraph after a blank line.
                case ReportStringId.Ex_SecurityException:
                    return "你没有足够的权限来执行报表中的这段脚本。\r\n\r\n具体细节:\r\n\r\n{0}";


                // This loading message ends in three ASCII dots, and those dots are part of the
                // literal.
                case ReportStringId.Msg_LoadingLayout:
                    return "正在载如报表布局.请等待...";


                case ReportStringId.Points_should_be_Zero:
                    return "输入值必须等于或大于0.";


                // {0} is placed after a dash at the end of the sentence and before the closing
                // period. It receives the list the sentence announces with 以下.
                case ReportStringId.CheckReport_OverlapMessage:
                    return "输出通知: 以下空间出现重叠并且可能导致输出到HTML、XLS、和RTF不正确 - {0}.";

                // Same layout as the previous notice: fixed text, a dash, then {0} and a final
                // period.
                case ReportStringId.CheckReport_CutExtremeMarginMessage:
                    return "打印通知: 以下控件超出右页边距, 这将导致额外的页面被打印 - {0}.";

                case ReportStringId.Msg_SubreportPreviewError:
                    return "打印警告: Save the following reports to preview subreports with recent changes applied - {0}.";


                // The key name Ctrl is written in Latin letters inside the Chinese sentence.
                case ReportStringId.Msg_CtrlLeftMouseRotating:
                    return "使用Ctrl和鼠标左键来旋转成型";


                // This message and the two confirmation prompts below use ASCII periods and
                // question marks, whereas other prompts in the switch use full-width ones.
                case ReportStringId.Ex_IncorrectFormatStringDesigner:
                    return "输入包含非法字符的格式化字符串.";


                // A yes/no confirmation with no placeholder. The caller supplies the buttons; only
                // the question text comes from here.
                case ReportStringId.Msg_Verify_ClearCalculatedFields:
                    return "该操作将从所有数据表中删除所有计算字段。您是否继续?";


                case ReportStringId.Msg_Verify_ClearParameters:
                    return "该操作将删除所有参数.您是否继续?";


                // Msg_ScriptError here and MSG_ScriptError further down are distinct enum members,
                // because C# names are case-sensitive, and both return 脚本错误. Msg_Error and
                // Msg_ErrorTitle below also share one word. Each copy has to be changed on its
                // own.
                case ReportStringId.Msg_ScriptError:
                    return "脚本错误";


                case ReportStringId.Msg_Error:
                    return "错误";


                case ReportStringId.Msg_ErrorTitle:
                    return "错误";


                // {0} and {1} fill the line and column labels 行 and 列. For example, 3 and 7 give
                // 指定的表达式包含非法字符(行 3, 列 7).
                case ReportStringId.Calc_ErrorInvalidChar:
                    return "指定的表达式包含非法字符(行 {0}, 列 {1}).";


                // A fixed sentence with no placeholder; the condition that failed is not named in
                // it.
                case ReportStringId.Calc_ErrorFilterShouldBeBoolean:
                    return "条件必须是布尔值";


                // A confirmation mixing statement and question, ending in the full-width ？.
                case ReportStringId.Msg_DeleteGroupSection:
                    return "该组页眉或页脚要删除不为空。你想删除这个区连同其组件？";


                case ReportStringId.Msg_CannotCreateGroup:
                    return "要添加新的分组或分类一级，首先提供报表的数据源。";


                // Uses an ASCII comma between the two clauses and a full-width stop at the end.
                case ReportStringId.Msg_MemoryError:
                    return "没有足够的内存,缩放级别将被复位。";


                // Left untranslated: the product name is returned exactly as written.
                case ReportStringId.ProductName:
                    return "XtraReports";


                // The UD_Capt_* and UD_Verb_* captions below have no placeholders. Several repeat
                // words used by other groups, such as the cut, copy, paste and delete captions, so
                // each copy must be changed separately to keep them matching.
                case ReportStringId.UD_Capt_InsertDetailReport:
                    return "插入详细的报表";


                case ReportStringId.UD_Unbound:
                    return "未绑定的";


                case ReportStringId.UD_Capt_ShowCode:
                    return "查看代码";


                // UD_Capt_BringToFront and UD_Capt_SendToBack return the same words as
                // CD_Capt_BringToFront and CD_Capt_SendToBack further down.
                case ReportStringId.UD_Capt_BringToFront:
                    return "置于顶层";


                case ReportStringId.UD_Capt_SendToBack:
                    return "置于底层";


                case ReportStringId.UD_Capt_AlignTableCells:
                    return "对齐表格";


                // The Band_* entries name the report sections. Each is a whole label with no
                // placeholder.
                case ReportStringId.Band_TopMargin:
                    return "书眉";

                case ReportStringId.Band_BottomMargin:
                    return "底部边距";

                case ReportStringId.Band_ReportHeader:
                    return "报表头";

                case ReportStringId.Band_ReportFooter:
                    return "报表尾";

                case ReportStringId.Band_PageHeader:
                    return "页眉";

                case ReportStringId.Band_PageFooter:
                    return "页脚";


                // Group header and footer are worded as a 头/尾 pair, matching the report header and
                // footer pair above.
                case ReportStringId.Band_GroupHeader:
                    return "分组头";

                case ReportStringId.Band_GroupFooter:
                    return "分组尾";


                case ReportStringId.Band_Detail:
                    return "详细内容";


                // Band_DetailReport returns the same word as the detail-report message earlier in
                // the switch, under a different id.
                case ReportStringId.Band_DetailReport:
                    return "详细报表";


                // UD_Verb_Cleart and UD_Verb_Import return the same texts as FSEdit_Verb_Clear and
                // FSEdit_Verb_Import further down.
                case ReportStringId.UD_Verb_Cleart:
                    return "清除";


                case ReportStringId.UD_Verb_Import:
                    return "载入文件...";


                case ReportStringId.UD_Capt_Insert:
                    return "插入";


                // These insert captions each spell out a direction. The strings for the row and
                // column variants are independent literals with no shared part.
                case ReportStringId.UD_Capt_InsertRowAbove:
                    return "向上插入一行";


                case ReportStringId.UD_Capt_InsertRowBelow:
                    return "向下插入一行";


                case ReportStringId.UD_Capt_InsertRowToTheLeft:
                    return "向左插入一列";


                case ReportStringId.UD_Capt_InsertRowToTheRight:
                    return "向右插入一列";


                case ReportStringId.UD_Capt_InsertCell:
                    return "插入单元格";


                // The delete captions for table, row, column and cell differ only in their final
                // noun.
                case ReportStringId.UD_Capt_Delete:
                    return "删除表";


                case ReportStringId.UD_Capt_DeleteRow:
                    return "删除行";


                case ReportStringId.UD_Capt_DeleteColumn:
                    return "删除列";


                case ReportStringId.UD_Capt_DeleteCell:
                    return "删除单元格";


                // Same four words as CD_Dlg_Cut/Copy/Paste, MSG_Menu_Cut/Copy/Paste,
                // TBARHint_Cut/Copy/Paste and ToolTip_Cut/Copy/Paste. None of them refers to
                // another, so a wording change has to be repeated in each.
                case ReportStringId.UD_Verb_Cut:
                    return "剪切";


                case ReportStringId.UD_Verb_Copy:
                    return "复制";


                case ReportStringId.UD_Verb_Paste:
                    return "粘贴";


                case ReportStringId.UD_Verb_Delete:
                    return "删除";


                // Returns the same word as FRTabPage_Caption and MSG_Properties below.
                case ReportStringId.UD_Dlg_Verb_Properties:
                    return "属性";


                case ReportStringId.UD_Capt_InsertBand:
                    return "插入带区";


                // Move-down and move-up captions are separate literals of different length;
                // nothing pairs them.
                case ReportStringId.UD_Capt_SendBandDown:
                    return "下移动";


                case ReportStringId.UD_Capt_SendBandUp:
                    return "上移";


                // UD_Category_* are category headings made of plain words. Some of the same words
                // reappear in the MENU_* and Category_* entries, which are separate cases.
                case ReportStringId.UD_Category_Layout:
                    return "布局";


                case ReportStringId.UD_Category_Appearance:
                    return "外观";


                case ReportStringId.UD_Category_Data:
                    return "数据";


                case ReportStringId.UD_Category_Behavior:
                    return "行为";


                case ReportStringId.UD_Category_Navigation:
                    return "导航";


                case ReportStringId.UD_Category_PageSetup:
                    return "页面设置";


                case ReportStringId.UD_Category_UserDesigner:
                    return "用户设计器";


                case ReportStringId.UD_Category_Design:
                    return "设计";


                // Category headings continue; each is a single word or short phrase returned
                // unchanged.
                case ReportStringId.UD_Category_Parameters:
                    return "参数";


                case ReportStringId.UD_Category_Construction:
                    return "结构";


                case ReportStringId.UD_Category_Printing:
                    return "打印";

                // Msg_OneBandPerPage and Msg_CanOnlyPrintOneBandPerPage return identical text. The
                // slash is a literal character.
                case ReportStringId.Msg_OneBandPerPage:
                    return "一个带区/每页";

                case ReportStringId.Msg_CanOnlyPrintOneBandPerPage:
                    return "一个带区/每页";


                // Returns the same words as ES_ProductCaption further down.
                case ReportStringId.CD_Dlg_Caption:
                    return "报表设计器";

                // Uses full-width punctuation, including the closing ？, unlike the ASCII question
                // marks in the verify prompts above.
                case ReportStringId.Msg_ReportChanged:
                    return "报表已经发生修改。想要保存修改后的内容吗？";

                // {0} sits inside escaped double quotes. With Report1, the text therefore begins
                // "Report1" with visible quotation marks.
                case ReportStringId.Msg_SaveReport:
                    return "\"{0}\"已更改，是否保存更改？";

                // CD_Dlg_* captions are bare verbs or short phrases. The undo word here, 撤销, is
                // spelled differently from the 撤消 returned by TBARHint_Undo and ToolTip_Undo.
                case ReportStringId.CD_Dlg_OpenFile:
                    return "打开文件";

                case ReportStringId.CD_Dlg_SaveFile:
                    return "保存文件";

                case ReportStringId.CD_Dlg_Cut:
                    return "剪切";

                case ReportStringId.CD_Dlg_Copy:
                    return "复制";

                case ReportStringId.CD_Dlg_Paste:
                    return "粘贴";

                case ReportStringId.CD_Dlg_Undo:
                    return "撤销";

                case ReportStringId.CD_Dlg_Redo:
                    return "重做";

                // CD_Capt_* alignment captions follow. CD_Capt_AlignMiddles and
                // CD_Capt_AlignVerticalCenters both return 中间对齐; changing one leaves the other as
                // is.
                case ReportStringId.CD_Capt_AlignToGrid:
                    return "使网格对齐";

                case ReportStringId.CD_Capt_AlignLefts:
                    return "左对齐";

                case ReportStringId.CD_Capt_AlignMiddles:
                    return "中间对齐";

                case ReportStringId.CD_Capt_AlignRights:
                    return "右对齐";

                case ReportStringId.CD_Capt_AlignTops:
                    return "顶端对齐";

                case ReportStringId.CD_Capt_AlignVerticalCenters:
                    return "中间对齐";

                case ReportStringId.CD_Capt_AlignBottoms:
                    return "底端对齐";

                // Sizing and spacing captions are plain phrases. The horizontal and vertical
                // spacing entries mirror each other word for word except for 水平/垂直.
                case ReportStringId.CD_Capt_MakeSameWidth:
                    return "宽度相等";

                case ReportStringId.CD_Capt_SizeToGrid:
                    return "均匀排列";

                case ReportStringId.CD_Capt_MakeSameHeight:
                    return "高度相同";

                case ReportStringId.CD_Capt_MakeSameSize:
                    return "尺寸大小相等";

                case ReportStringId.CD_Capt_MakeHSpacingEqual:
                    return "水平间距相等";

                case ReportStringId.CD_Capt_IncreaseHSpacing:
                    return "增加水平间距";

                case ReportStringId.CD_Capt_DecreaseHSpacing:
                    return "减少水平间距";

                case ReportStringId.CD_Capt_RemoveVSpace:
                    return "删除垂直间距";

                case ReportStringId.CD_Capt_MakeVSpacingEqual:
                    return "垂直间距相等";

                case ReportStringId.CD_Capt_IncreaseVSpacing:
                    return "增加垂直间距";

                case ReportStringId.CD_Capt_DecreaseVSpacing:
                    return "减少垂直间距";

                case ReportStringId.CD_Capt_RemoveHSpace:
                    return "删除水平间距";

                case ReportStringId.CD_Capt_CenterHorizontally:
                    return "水平居中";

                case ReportStringId.CD_Capt_CenterVertically:
                    return "垂直居中";

                case ReportStringId.CD_Capt_BringToFront:
                    return "置于顶层";

                case ReportStringId.CD_Capt_SendToBack:
                    return "置于底层";

                // The style captions bold, italic and underline return the same words as
                // TBAR_Bold, TBAR_Italic and TBAR_Underline.
                case ReportStringId.CD_Capt_Bold:
                    return "加粗";

                case ReportStringId.CD_Capt_Italic:
                    return "斜体";

                case ReportStringId.CD_Capt_Underline:
                    return "下划线";

                case ReportStringId.CD_Capt_FontNameAlign:
                    return "左对齐";

                case ReportStringId.CD_Capt_FontNameVAlign:
                    return "居中";

                case ReportStringId.CD_Capt_FontNameTrim:
                    return "右对齐";

                // Font and color captions with no placeholders; the same color words reappear in
                // MSG_Menu_*, TBAR_* and TooltipTitle_*.
                case ReportStringId.CD_Capt_FontName:
                    return "字体名称";

                case ReportStringId.CD_Capt_FontSize:
                    return "字体大小";

                case ReportStringId.CD_Capt_ForeColor:
                    return "前景色";

                case ReportStringId.CD_Capt_BackColor:
                    return "背景色";

                case ReportStringId.CD_Capt_Justified:
                    return "两边对齐";

                // Semicolons separate three alternative instructions within one message. SHIFT is
                // written in Latin capitals, and there is no placeholder.
                case ReportStringId.Msg_CreateBoundControl:
                    return "拖放对象来创建一个绑定控件;或者用鼠标右键或者SHIFT拖拽对象来从弹出菜单中选择一个绑定控件;或者使用上下文菜单来增加一个计算字段或者参数.";

                // \"头\" uses C# escaped quotes, so the displayed text contains literal quotation
                // marks around 头.
                case ReportStringId.Msg_CreateBoundTable:
                    return "拖放对象来创建一个表;或者用鼠标右键或者SHIFT拖拽对象来创建一个\"头\"表;或者使用上下文菜单来增加一个计算字段或者参数.";

                // Starts with two line breaks, so text appended after something else leaves one
                // blank line first. For example, with Orders for {0} it adds a blank line followed
                // by 数据成员: Orders.
                case ReportStringId.Msg_DataMember:
                    return "\r\n\r\n数据成员: {0}";

                case ReportStringId.CD_Capt_RecordKeeper:
                    return "报表设计者";

                // Pane names are short labels with no placeholder.
                case ReportStringId.CD_ToolName_StandardControlPane:
                    return "标准控件";

                case ReportStringId.CD_ToolName_MajorPane:
                    return "指示器";

                // The trailing three dots in these MSG_* entries are literal characters in each
                // string.
                case ReportStringId.MSG_EditBands:
                    return "编辑带区...";

                case ReportStringId.MSG_EditGroupFields:
                    return "编辑字段组...";

                case ReportStringId.MSG_Import:
                    return "导入...";

                case ReportStringId.MSG_Export:
                    return "存储...";

                case ReportStringId.MSG_About:
                    return "关于...";

                // FSEdit_* format-string editor texts start here. The clear and import verbs
                // repeat UD_Verb_Cleart and UD_Verb_Import.
                case ReportStringId.FSEdit_Verb_Clear:
                    return "清除";

                case ReportStringId.FSEdit_Verb_Import:
                    return "载入文件...";

                case ReportStringId.FSEdit_Dlg_Caption:
                    return "格式化字符串...";

                case ReportStringId.FSEdit_Tab_Summary:
                    return "摘要...";

                case ReportStringId.FSEdit_Tab_Navigator:
                    return "导航...";

                case ReportStringId.FSEdit_Tab_Insert:
                    return "插入...";

                case ReportStringId.FSEdit_Tab_Delete:
                    return "删除...";

                // PGEditor_WBinding returns the same word as FRTabPage_Data further down.
                case ReportStringId.PGEditor_WBinding:
                    return "绑定";

                case ReportStringId.PGEditor_WCaption:
                    return "编辑内容";

                case ReportStringId.PGEditor_WInsertFieldInBand:
                    return "在区域中增加字段";

                case ReportStringId.PGEditor_Designer:
                    return "设计器...";


                // Dialog labels follow. The prefix and suffix labels carry a trailing ASCII colon
                // as part of the text.
                case ReportStringId.FSEdit_Dlg_Type:
                    return "种类";

                case ReportStringId.FSEdit_Dlg_Prefix:
                    return "前缀:";

                case ReportStringId.FSEdit_Dlg_Suffix:
                    return "后缀:";

                // A sentence with no placeholder and no final punctuation.
                case ReportStringId.FSEdit_Dlg_NoSpecificNumFormat:
                    return "通用格式没有具体的数字格式";

                case ReportStringId.FSEdit_Dlg_Example:
                    return "示例";

                case ReportStringId.FSEdit_Dlg_StandardFormat:
                    return "标准类型";

                case ReportStringId.FSEdit_Dlg_CustomFormat:
                    return "自定义";

                // Written as a label, an ASCII colon and a space, then the reason, all in one
                // literal.
                case ReportStringId.FSEdit_Err_InvalidCharacter:
                    return "错误: 非法符号";

                case ReportStringId.FSEdit_Dlg_DeleteItem:
                    return "删除";

                // The OK and cancel button texts are plain words with no access-key marker, so no
                // letter is underlined on them.
                case ReportStringId.FSEdit_Dlg_Ok:
                    return "确定";

                case ReportStringId.FSEdit_Dlg_Cancel:
                    return "取消";

                case ReportStringId.FSEdit_DlgCaption:
                    return "格式化字符串编辑器";

                // Tab captions for format categories follow, one word or phrase each, with no
                // placeholders.
                case ReportStringId.FSEdit_Tab_DateTime:
                    return "日期";

                case ReportStringId.FSEdit_Tab_Integer:
                    return "32位整型";

                case ReportStringId.FSEdit_Tab_Number:
                    return "数字";

                case ReportStringId.FSEdit_Tab_Percentage:
                    return "百分比";

                case ReportStringId.FSEdit_Tab_Currency:
                    return "货币";

                case ReportStringId.FSEdit_Tab_Special:
                    return "特殊";

                case ReportStringId.FSEdit_Tab_Common:
                    return "常规";



                // FRTabPage_* and FRTabPageDesigner_* texts come next. The first two reuse words
                // returned by other cases under different ids.
                case ReportStringId.FRTabPage_Caption:
                    return "属性";

                case ReportStringId.FRTabPage_Data:
                    return "绑定";


                case ReportStringId.FRTabPageDesigner_Caption:
                    return "格式页编辑器";

                // The two selection messages differ: one for no rule selected, one asking for more
                // than one rule.
                case ReportStringId.FRTabPageDesigner_NoFormattingRuleIsSelected:
                    return "没有格式规则被选";

                case ReportStringId.FRTabPageDesigner_NoFormattingRulesAreSelected:
                    return "需选一种以上的格式规则";

                // The formatting-rule commands below share the noun 格式规则 but are separate
                // literals.
                case ReportStringId.FRTabPageDesigner_AddFormattingRule:
                    return "添加格式规则";

                case ReportStringId.FRTabPageDesigner_DeleteFormattingRule:
                    return "删除格式规则";

                case ReportStringId.FRTabPageDesigner_ClearFormattingRules:
                    return "清除格式规则";

                case ReportStringId.FRTabPageDesigner_DeleteUnUsedFormattingRules:
                    return "删除未使用的格式规则";


                // Style-sheet editor texts follow. FSEdit_Dlg_Caption1 is a separate member from
                // FSEdit_Dlg_Caption above and returns different text.
                case ReportStringId.FSEdit_Dlg_Caption1:
                    return "风格编辑器";

                case ReportStringId.FSEdit_Verb_Close:
                    return "关闭";

                case ReportStringId.FSEdit_Msg_NotSelected:
                    return "没有选中风格";

                case ReportStringId.FSEdit_Msg_OnlyOneShouldBeSelected:
                    return "你已经选中了一种和多种风格";

                // Begins with a space and ends with three dots. If a count is placed in front of
                // it, the space keeps them apart; for example, 3 followed by this text gives "3
                // 选中的风格...".
                case ReportStringId.FSEdit_Msg_ItemsAreSelected:
                    return " 选中的风格...";

                case ReportStringId.FSEdit_Err_StyleSheetError:
                    return "风格表单错误";

                case ReportStringId.FSEdit_Err_BadFileFormat:
                    return "无效的文件格式";


                case ReportStringId.FSEdit_BandName_StyleSheet:
                    return "风格";

                // A .NET file-dialog filter: display text and pattern alternate, separated by |.
                // This one gives two entries, one matching *.repss and one matching all files. It
                // must keep an odd number of | separators (three here), or the dialog rejects the
                // filter.
                case ReportStringId.FSEdit_BandFilter_StyleSheetFile:
                    return "报表风格单文件 (*.repss)|*.repss|所有的文件(*.*)|*.*";

                // Style commands follow, each a short phrase built on the noun 风格.
                case ReportStringId.FSEdit_Tab_Add:
                    return "添加风格";

                case ReportStringId.FSEdit_Tab_DeleteStyle:
                    return "删除风格";

                case ReportStringId.FSEdit_Tab_Clear:
                    return "清除风格";

                case ReportStringId.FSEdit_Tab_DeleteUnUsed:
                    return "删除未使用的风格";

                // Save-to-file and import-from-file captions are independent literals; neither is
                // derived from the other.
                case ReportStringId.FSEdit_BandName_StyleSheetFile:
                    return "将风格保存到文件";

                case ReportStringId.FSEdit_BandName_StyleSheetOpenFile:
                    return "从文件中导入风格";

                case ReportStringId.TopMargin:
                    return "边距";


                // PageBounds_CAPT_* captions are plain labels. Width and height here return the
                // same words as other size captions further down.
                case ReportStringId.PageBounds_CAPT_TopMargin:
                    return "上边距";

                case ReportStringId.PageBounds_CAPT_VertScale:
                    return "垂直倾斜";

                case ReportStringId.PageBounds_CAPT_HorScale:
                    return "水平倾斜";

                case ReportStringId.PageBounds_CAPT_Width:
                    return "宽度";

                case ReportStringId.PageBounds_CAPT_Height:
                    return "高度";


                // These two captions and the CD_Capt_* ones after them are single words or short
                // phrases with no placeholders.
                case ReportStringId.PageBounds_CAPT_DescenderNormal:
                    return "数字下降";

                case ReportStringId.PageBounds_CAPT_DescenderCross:
                    return "数字交叉";


                case ReportStringId.CD_Capt_DescenderThreshold:
                    return "描述";


                case ReportStringId.CD_Capt_LinePeriod:
                    return "线";

                case ReportStringId.CD_Capt_ColPeriod:
                    return "列";


                // Script-validation texts follow. Msg_ValidationOK returns 验证, the same word
                // quoted in Msg_ClickValidateButton.
                case ReportStringId.Msg_ValidationOK:
                    return "验证";

                case ReportStringId.Msg_AllOfScriptsAreValid:
                    return "所有的脚本都有效。";

                // \r\n splits the message into an explanation line and an instruction line.
                case ReportStringId.Msg_ParseErrorsAreActual:
                    return "错误日志是实际的脚本无关，因为脚本已被更改后，其最后的验证。\r\n要看到实际的脚本错误，单击验证按钮";

                // The button name is wrapped in escaped double quotes. It matches the
                // Msg_ValidationOK text only because both literals are written the same way.
                case ReportStringId.Msg_ClickValidateButton:
                    return "单击 \"验证\" 检验脚本。";


                // Returned as the literal (New) in Latin letters, parentheses included.
                case ReportStringId.MSG_DefaultTitle:
                    return "(New)";


                case ReportStringId.MSG_FinishFind_Title:
                    return "已经搜索完整个文档";

                // Ends with an ASCII colon and a space and has no placeholder. A count appended
                // after it stays separated; for example, appending 5 gives 总共发现有: 5.
                case ReportStringId.MSG_NumberOfReplacement:
                    return "总共发现有: ";


                // ESV_TAB_HTML and ES_TAB_HTML further down both return HTML视图, under two separate
                // cases.
                case ReportStringId.ESV_TAB_HTML:
                    return "HTML视图";

                case ReportStringId.ESV_TAB_INTERNAL:
                    return "预览";

                case ReportStringId.ESV_TAB_MAIN:
                    return "设计视图";

                case ReportStringId.ESV_TAB_SCRIPT:
                    return "脚本";


                // Doubled braces are escapes in composite formatting: {{ and }} print as single
                // braces, while {0} and {1} are replaced. With Report1 and A4, the result is
                // Report1 { 纸张类型: A4 }. Dropping one brace from either pair would make formatting
                // throw a FormatException.
                case ReportStringId.UD_ReportFormat:
                    return "{0} {{ 纸张类型: {1} }}";


                // Hint and caption texts with no placeholders.
                case ReportStringId.UD_MessageInEmptyCrossBandControl:
                    return "请在这里放置控件以便于拼装";

                case ReportStringId.UD_Capt_MultiColumnSpacing:
                    return "重复列的间距";

                case ReportStringId.UD_Text_CannotBePrintedHere:
                    return "放置于此的控件不能正确打印";


                // MDIFormSDI_* menu and toolbar names follow. None carries an access-key marker,
                // unlike the MSG_Menu_* window entries.
                case ReportStringId.MDIFormSDI_Items_File:
                    return "文件";

                case ReportStringId.MDIFormSDI_Items_Edit:
                    return "编辑";

                case ReportStringId.MDIFormSDI_Items_View:
                    return "视图";

                case ReportStringId.MDIFormSDI_Items_Format:
                    return "格式化";

                // In Windows Forms menus, & before a letter marks the keyboard access key. This
                // entry therefore shows 窗口(W) with W underlined, and the & itself is not
                // displayed. A literal ampersand would need &&.
                case ReportStringId.MSG_Menu_Window:
                    return "窗口(&W)";

                case ReportStringId.MDIFormSDI_Items_Font:
                    return "字体";

                case ReportStringId.MDIFormSDI_Items_Align:
                    return "左右对齐";

                case ReportStringId.MDIFormSDI_Items_SameSize:
                    return "对齐";

                case ReportStringId.MDIFormSDI_Items_Equalize:
                    return "尺寸相等";

                case ReportStringId.MDIFormSDI_Items_Space:
                    return "水平间距";

                case ReportStringId.MDIFormSDI_Items_VSpace:
                    return "垂直间距";

                case ReportStringId.MDIFormSDI_Items_Center:
                    return "居中";

                case ReportStringId.MDIFormSDI_Items_Order:
                    return "序号";

                case ReportStringId.MDIFormSDI_Menu_ToolBars:
                    return "工具栏";

                // MSG_Menu_Windows is a different member from MSG_Menu_Window above. It returns
                // the same word without an access key.
                case ReportStringId.MSG_Menu_Windows:
                    return "窗口";

                case ReportStringId.MSG_ButtonStrip:
                    return "标签按钮";

                // Toolbar and bar names follow, each ending in 菜单, 工具栏 or 条 as written.
                case ReportStringId.MDIFormSDI_Menu_Main:
                    return "主菜单";

                case ReportStringId.MDIFormSDI_Menu_Standard:
                    return "主工具栏";

                case ReportStringId.MDIFormSDI_Menu_Designer:
                    return "布局设计工具栏";

                case ReportStringId.MDIFormSDI_Menu_Formatting:
                    return "格式化工具栏";

                case ReportStringId.MDIFormSDI_Menu_Status:
                    return "状态条";


                case ReportStringId.MDIFormSDI_Menu_Zoom:
                    return "缩放工具";


                // MSG_Menu_* items follow. Entries with (&X) carry access keys, and the rest show
                // no underlined letter.
                case ReportStringId.MSG_Menu_New:
                    return "创建新报表";

                case ReportStringId.MSG_Menu_NewWizard:
                    return "报表导航...";

                case ReportStringId.MSG_Menu_Open:
                    return "打开文件...";

                case ReportStringId.MSG_Menu_Save:
                    return "保存";

                case ReportStringId.MSG_Menu_SaveAs:
                    return "另存为...";

                // &L makes L the access key for this item. Within one menu, the letter is what Alt
                // plus a key reaches.
                case ReportStringId.MSG_Menu_SaveAll:
                    return "保存所有(&L)";

                case ReportStringId.MSG_Menu_Exit:
                    return "退出";

                // The window-arrangement entries carry the access keys T, C, H and V in their
                // parentheses.
                case ReportStringId.MSG_Menu_TabbedView:
                    return "标签式界面(&T)";

                case ReportStringId.MSG_Menu_Cascade:
                    return "层叠(&C)";

                case ReportStringId.MSG_Menu_TileHorizontal:
                    return "水平平铺(&H)";

                case ReportStringId.MSG_Menu_TileVertical:
                    return "垂直平铺(&V)";

                case ReportStringId.MSG_Menu_CloseAll:
                    return "关闭(&C)";

                // These edit items repeat the cut, copy, paste and delete words used by UD_Verb_*
                // and CD_Dlg_*.
                case ReportStringId.MSG_Menu_Cut:
                    return "剪切";

                case ReportStringId.MSG_Menu_Copy:
                    return "复制";

                case ReportStringId.MSG_Menu_Paste:
                    return "粘贴";

                case ReportStringId.MSG_Menu_Delete:
                    return "删除";

                case ReportStringId.MSG_Menu_SelectAll:
                    return "选择所有";

                case ReportStringId.MSG_Menu_Undo:
                    return "撤销";

                case ReportStringId.MSG_Menu_Redo:
                    return "重做";

                // The color and font-style items follow. Each text is an independent literal.
                case ReportStringId.MSG_Menu_ForeColor:
                    return "前景色";

                case ReportStringId.MSG_Menu_BackColor:
                    return "背景色";

                case ReportStringId.MSG_Menu_Bold:
                    return "加粗";

                case ReportStringId.MSG_Menu_Italic:
                    return "斜线";

                case ReportStringId.MSG_Menu_Underline:
                    return "下划线";

                // The text alignment items below use the same words as the CD_Capt_FontName*
                // captions, with 居中对齐 for the centred case.
                case ReportStringId.MSG_Menu_FontNameAlign:
                    return "左对齐";

                case ReportStringId.MSG_Menu_FontNameVAlign:
                    return "居中对齐";

                case ReportStringId.MSG_Menu_FontNameTrim:
                    return "右对齐";

                case ReportStringId.MSG_Menu_FontNameVTrim:
                    return "两边对齐";

                case ReportStringId.MSG_Menu_AlignLefts:
                    return "左对齐";

                case ReportStringId.MSG_Menu_AlignTops:
                    return "居中对齐";

                case ReportStringId.MSG_Menu_AlignRights:
                    return "右对齐";

                case ReportStringId.MSG_Menu_AlignBottoms:
                    return "顶端对齐";

                case ReportStringId.MSG_Menu_AlignMiddles:
                    return "中间对齐";

                case ReportStringId.MSG_Menu_AlignVerticalCenters:
                    return "底端对齐";

                // Short words with no placeholders. The matching texts are decided only by the
                // label each literal sits under.
                case ReportStringId.MSG_Menu_AlignToGrid:
                    return "对齐网格";

                case ReportStringId.MSG_Menu_MakeSameWidth:
                    return "宽度";

                case ReportStringId.MSG_Menu_SizeToGrid:
                    return "均匀排列";

                case ReportStringId.MSG_Menu_MakeSameHeight:
                    return "高度";

                // This literal returns the member name text followed by Chinese words, exactly as
                // written.
                case ReportStringId.UD_Capt_MakeSameS:
                    return "ReportStringId.UD_Capt_MakeSameS宽度/高度";

                case ReportStringId.MSG_Menu_MakeSameEqualize:
                    return "间距相等";

                case ReportStringId.MSG_Menu_MakeHSpacingEqual:
                    return "增加间距";

                case ReportStringId.MSG_Menu_IncreaseHSpacing:
                    return "减少间距";

                case ReportStringId.MSG_Menu_DecreaseHSpacing:
                    return "删除间距";

                case ReportStringId.MSG_Menu_RemoveVSpace:
                    return "水平方向";

                case ReportStringId.MSG_Menu_MakeVSpacingEqual:
                    return "垂直方向";

                case ReportStringId.MSG_Menu_IncreaseVSpacing:
                    return "置于顶层";

                case ReportStringId.MSG_Menu_DecreaseVSpacing:
                    return "置于底层";

                case ReportStringId.MSG_Menu_RemoveHSpace:
                    return "缩放";

                case ReportStringId.MSG_Menu_CenterHorizontally:
                    return "放大";

                case ReportStringId.MSG_Menu_CenterVertically:
                    return "缩小";

                // {0} receives the zoom value, and a literal % follows it. For example, 150 gives
                // 缩放比例: 150%. The % sign needs no escaping in composite formatting.
                case ReportStringId.MSG_Menu_BringToFront:
                    return "缩放比例: {0}%";

                case ReportStringId.MSG_Menu_SendToBack:
                    return "创建一个新的空报表";


                // MSG_TBarHint_* strings are full hint sentences. Which sentence an id gets is
                // decided entirely by the case label it sits under.
                case ReportStringId.MSG_TBarHint_New:
                    return "使用导航功能，创建一个新报表";

                case ReportStringId.MSG_TBarHint_NewWizard:
                    return "打开报表";

                case ReportStringId.MSG_TBarHint_Open:
                    return "保存报表";

                case ReportStringId.MSG_TBarHint_Save:
                    return "用一个新名称来保存报表";

                case ReportStringId.MSG_TBarHint_SaveAs:
                    return "保存所有报表";

                case ReportStringId.MSG_TBarHint_SaveAll:
                    return "关闭设计器";

                case ReportStringId.MSG_TBarHint_Exit:
                    return "关闭报表";

                // The window-arrangement hints describe full layouts and have no placeholders.
                case ReportStringId.MSG_TBarHint_TabbedView:
                    return "转换为多文档界面选项卡";

                case ReportStringId.MSG_TBarHint_Cascade:
                    return "层叠排列全部打开的文档，使他们彼此重叠";

                case ReportStringId.MSG_TBarHint_TileHorizontal:
                    return "从上到下排列全部打开的文档";

                case ReportStringId.MSG_TBarHint_TileVertical:
                    return "从左到右排列全部打开的文档";

                // Copy2Clipboard and CopyClipboard are two separate members. Their texts differ:
                // the first also removes the control before copying.
                case ReportStringId.MSG_TBarHint_Copy2Clipboard:
                    return "删除该控件并将它拷贝到剪贴板";

                case ReportStringId.MSG_TBarHint_CopyClipboard:
                    return "将控件拷贝到剪贴板";

                case ReportStringId.MSG_TBarHint_PasteFromClipboard:
                    return "从剪贴板上添加一个控件";

                case ReportStringId.MSG_TBarHint_DeleteControl:
                    return "删除控件";

                case ReportStringId.MSG_TBarHint_SelectAll:
                    return "选择文档里面的所有控件";

                case ReportStringId.MSG_TBarHint_Undo:
                    return "撤销上一次操作";

                case ReportStringId.MSG_TBarHint_Redo:
                    return "重做上一次操作";

                // Color and font hints follow, one verb phrase each.
                case ReportStringId.MSG_TBarHint_FrontColor:
                    return "设置控件的前景色";

                case ReportStringId.MSG_TBarHint_BackColor:
                    return "设置控件的背景色";

                case ReportStringId.MSG_TBarHint_Bold:
                    return "使字体变粗";

                case ReportStringId.MSG_TBarHint_Italic:
                    return "使字体变斜";

                case ReportStringId.MSG_TBarHint_Underline:
                    return "字体加下划线";

                case ReportStringId.MSG_TBarHint_AlignL:
                    return "控件内容左对齐";

                case ReportStringId.MSG_TBarHint_AlignC:
                    return "控件内容居中对齐";

                case ReportStringId.MSG_TBarHint_AlignR:
                    return "控件内容右对齐";

                case ReportStringId.MSG_TBarHint_AlignZ:
                    return "控件内容两边对齐";

                // The alignment hints all start with 将选择的控件, so the sentence shape stays fixed
                // while the direction word changes.
                case ReportStringId.MSG_TBarHint_AlignLefts:
                    return "将选择的控件左对齐";

                case ReportStringId.MSG_TBarHint_AlignMiddles:
                    return "将选择的控件垂直居中对齐";

                case ReportStringId.MSG_TBarHint_AlignRights:
                    return "将选择的控件右对齐";

                case ReportStringId.MSG_TBarHint_AlignTops:
                    return "将选择的控件顶端对齐";

                case ReportStringId.MSG_TBarHint_AlignHorizontalCenters:
                    return "将选择的控件水平居中对齐";

                case ReportStringId.MSG_TBarHint_AlignBottoms:
                    return "将选择的控件底端对齐";

                case ReportStringId.MSG_TBarHint_AlignToGrid:
                    return "将选择的控件与网格对齐";

                // The size and spacing hints use 使…相等 or 增加/减少/删除 phrasing, with no placeholders.
                case ReportStringId.MSG_TBarHint_MakeSameWidth:
                    return "使选择的控件宽度相等";

                case ReportStringId.MSG_TBarHint_SizeToGrid:
                    return "调整选择的控件使网格对齐";

                case ReportStringId.MSG_TBarHint_MakeSameHeight:
                    return "使选择的控件高度相等";

                case ReportStringId.MSG_TBarHint_MakeSameSize:
                    return "使选择的控件尺寸相等";

                case ReportStringId.MSG_TBarHint_MakeHSpacingEqual:
                    return "使选择的控件间距相等";

                case ReportStringId.MSG_TBarHint_IncreaseHSpacing:
                    return "增加选择的控件间距";

                case ReportStringId.MSG_TBarHint_DecreaseHSpacing:
                    return "减少选择的控件间距";

                case ReportStringId.MSG_TBarHint_RemoveHSpace:
                    return "删除选择的控件间距";

                // Both centering hints limit the action to 一个带区内, and the wording differs only in
                // 水平/垂直.
                case ReportStringId.MSG_TBarHint_CenterHorizontally:
                    return "在一个带区内使选择的控件水平居中";

                case ReportStringId.MSG_TBarHint_CenterVertically:
                    return "在一个带区内使选择的控件垂直居中";

                case ReportStringId.MSG_TBarHint_BringToFront:
                    return "使选择的控件置于顶层";

                case ReportStringId.MSG_TBarHint_SendToBack:
                    return "使选择的控件置于底层";

                // The slash and the space before 缩放率 are part of the literal.
                case ReportStringId.MSG_TBarHint_ZoomFactor:
                    return "选择/输入 缩放率";

                case ReportStringId.MSG_TBarHint_ZoomIn:
                    return "放大设计界面";

                case ReportStringId.MSG_TBarHint_ZoomOut:
                    return "缩小设计界面";

                // {0} takes an item name. For example, 工具栏 gives 隐藏/显示 工具栏, and the slash is
                // literal.
                case ReportStringId.MSG_TBarHint_Item:
                    return "隐藏/显示 {0}";

                case ReportStringId.MSG_TBarHint_ItemWindow:
                    return "隐藏/显示 {0} 窗体";

                // The word tab after {0} stays in Latin letters within this string.
                case ReportStringId.MSG_TBarHint_ItemTab:
                    return "切换到 {0} tab";


                case ReportStringId.FSEdit_None:
                    return "(未设置)";

                // A filter template with two placeholders: {0} goes into the visible description
                // and {1} into the pattern, each right after *. With .abc for both, the result is
                // 报表文件 (*.abc)|*.abc|所有文件 (*.*)|*.*. Different values would make the description
                // differ from what the dialog matches.
                case ReportStringId.FSEdit_BandFilter_ReportFile:
                    return "报表文件 (*{0})|*{1}|所有文件 (*.*)|*.*";


                case ReportStringId.PivotGrid_FieldList:
                    return "字段列表";

                // PivotGrid_NoneValue and PivotGrid_WithoutGrid differ only in the parentheses
                // around 无.
                case ReportStringId.PivotGrid_NoneValue:
                    return "无";

                case ReportStringId.PivotGrid_WithoutGrid:
                    return "(无)";

                // Tool-window and pane names follow, one plain phrase each.
                case ReportStringId.MSG_ProjectObjects:
                    return "工程对象";

                case ReportStringId.MSG_AddNewDataSource:
                    return "添加新数据源";

                case ReportStringId.MSG_GroupsSorting:
                    return "分组和排序";

                // Same text as Msg_ScriptError earlier; see the note there about the two
                // case-sensitive members.
                case ReportStringId.MSG_ScriptError:
                    return "脚本错误";

                case ReportStringId.MSG_ReportExportTool:
                    return "报表导出工具";

                case ReportStringId.MSG_Properties:
                    return "属性";

                case ReportStringId.MSG_Toolbox:
                    return "工具箱";

                case ReportStringId.MSG_DataBinding:
                    return "数据绑定";

                case ReportStringId.MSG_FormatString:
                    return "格式化字符串";

                case ReportStringId.MSG_Selected:
                    return "选中";

                // Preview row-count label with no placeholder.
                case ReportStringId.XRPivotGrid_RowCount:
                    return "预览行数";

                // Design_* labels for band and column layout follow, each a plain word.
                case ReportStringId.Design_Band:
                    return "带区";

                case ReportStringId.Design_Height:
                    return "高度";

                case ReportStringId.Design_Layout:
                    return "列模式";

                case ReportStringId.Design_ColumnCount:
                    return "列数";

                case ReportStringId.Design_ColumnWidth:
                    return "列宽";

                case ReportStringId.Design_ColumnSpace:
                    return "列间距";

                case ReportStringId.Design_MultiColumn:
                    return "多行";

                // Region and message labels with no placeholders.
                case ReportStringId.DR_Region_Caption:
                    return "新字段区域";

                case ReportStringId.DR_Message_SelectFields:
                    return "任务";

                // {0} and {1} are joined by one space and nothing else; for example, A and B give
                // A B. The template has no wording to translate.
                case ReportStringId.ES_ProductName:
                    return "{0} {1}";

                // Same words as CD_Dlg_Caption earlier.
                case ReportStringId.ES_ProductCaption:
                    return "报表设计器";

                case ReportStringId.ES_TAB_HTML:
                    return "HTML视图";

                // Processing text ends in three ASCII dots, and the done text has no punctuation.
                case ReportStringId.STATUS_Pane_Processing:
                    return "处理中...";

                case ReportStringId.STATUS_Pane_Done:
                    return "完成";

                // MENU_* top-level names follow. Several repeat words returned by
                // MDIFormSDI_Items_* and UD_Category_*.
                case ReportStringId.MENU_Report:
                    return "报表";

                case ReportStringId.MENU_Edit:
                    return "编辑";

                case ReportStringId.MENU_Font:
                    return "字体";

                case ReportStringId.MENU_Align:
                    return "排列";

                case ReportStringId.MENU_Layout:
                    return "布局";

                case ReportStringId.MENU_Zoom:
                    return "缩放";

                case ReportStringId.MENU_View:
                    return "视图";

                case ReportStringId.MENU_Script:
                    return "脚本";

                case ReportStringId.MENU_Navigation:
                    return "导航";


                // TBAR_* and the TooltipTitle_* block further down return identical texts in the
                // same order of ids. The blocks are independent cases, so a wording change has to
                // be made in both.
                case ReportStringId.TBAR_AlignToGrid:
                    return "网格对齐";

                case ReportStringId.TBAR_AlignLefts:
                    return "左对齐";

                case ReportStringId.TBAR_AlignMiddles:
                    return "居中对齐";

                case ReportStringId.TBAR_AlignRights:
                    return "右对齐";

                case ReportStringId.TBAR_AlignTops:
                    return "顶部对齐";

                case ReportStringId.TBAR_AlignVerticalCenters:
                    return "中间对齐";

                case ReportStringId.TBAR_AlignBottoms:
                    return "底部对齐";

                // The sizing labels start with 置为相同 and spacing labels pair 水平/垂直 with 等距 or
                // 增加/减少/删除.
                case ReportStringId.TBAR_MakeSameWidth:
                    return "置为相同宽度";

                case ReportStringId.TBAR_SizeToGrid:
                    return "网格尺寸";

                case ReportStringId.TBAR_MakeSameHeight:
                    return "置为相同高度";

                case ReportStringId.TBAR_MakeSameSize:
                    return "置为相同大小";

                case ReportStringId.TBAR_MakeHSpacingEqual:
                    return "水平间距等距";

                case ReportStringId.TBAR_IncreaseHSpacing:
                    return "增加水平间距";

                case ReportStringId.TBAR_DecreaseHSpacing:
                    return "减少水平间距";

                case ReportStringId.TBAR_RemoveHSpace:
                    return "删除水平间距";

                case ReportStringId.TBAR_MakeVSpacingEqual:
                    return "垂直等距";

                case ReportStringId.TBAR_IncreaseVSpacing:
                    return "增加垂直间距";

                case ReportStringId.TBAR_DecreaseVSpacing:
                    return "减少垂直间距";

                case ReportStringId.TBAR_RemoveVSpace:
                    return "删除垂直间距";

                case ReportStringId.TBAR_CenterHorizontally:
                    return "水平居中";

                case ReportStringId.TBAR_CenterVertically:
                    return "垂直居中";

                case ReportStringId.TBAR_BringToFront:
                    return "置于顶部";

                case ReportStringId.TBAR_SendToBack:
                    return "置于底部";

                // Style and color labels; TBAR_BackColor uses 背景颜色, while the CD_Capt_ and
                // MSG_Menu_ color entries use 背景色.
                case ReportStringId.TBAR_Bold:
                    return "粗体";

                case ReportStringId.TBAR_Italic:
                    return "斜体";

                case ReportStringId.TBAR_Underline:
                    return "下划线";

                case ReportStringId.TBAR_ForeColor:
                    return "前景色";

                case ReportStringId.TBAR_BackColor:
                    return "背景颜色";

                // Text alignment labels; the fourth one, 自适应, has no direction word.
                case ReportStringId.TBAR_FontNameAlign:
                    return "左对齐文本";

                case ReportStringId.TBAR_FontNameVAlign:
                    return "文本居中";

                case ReportStringId.TBAR_FontNameTrim:
                    return "右对齐文本";

                case ReportStringId.TBAR_FontNameVTrim:
                    return "自适应";

                // TBARHint_* overlap in wording with the ToolTip_* block only in part. For
                // example, TBARHint_New gives 新建报表 and ToolTip_New gives 新建空白报表.
                case ReportStringId.TBARHint_New:
                    return "新建报表";

                case ReportStringId.TBARHint_NewWizard:
                    return "使用向导新建立报表...";

                case ReportStringId.TBARHint_Open:
                    return "打开...";

                case ReportStringId.TBARHint_Save:
                    return "保存";

                case ReportStringId.TBARHint_SaveAs:
                    return "另存为...";

                case ReportStringId.TBARHint_SaveAll:
                    return "保存所有";

                case ReportStringId.TBARHint_Cut:
                    return "剪切";

                case ReportStringId.TBARHint_Copy:
                    return "复制";

                case ReportStringId.TBARHint_Paste:
                    return "粘贴";

                // These hints use the spelling 撤消, as ToolTip_Undo does, while CD_Dlg_Undo and
                // MSG_Menu_Undo use 撤销.
                case ReportStringId.TBARHint_Undo:
                    return "撤消";

                case ReportStringId.TBARHint_Redo:
                    return "重做";

                case ReportStringId.TBARHint_Exit:
                    return "退出";

                case ReportStringId.TBARHint_Close:
                    return "关闭";

                case ReportStringId.TBARHint_Zoom:
                    return "缩放";

                case ReportStringId.TBARHint_ZoomIn:
                    return "放大";

                case ReportStringId.TBARHint_ZoomOut:
                    return "缩小";

                // Ends with an ASCII colon, so a value can follow directly.
                case ReportStringId.MENU_Zoom_Require:
                    return "要求:";

                case ReportStringId.MENU_Zoom_Window:
                    return "窗口";

                case ReportStringId.MENU_Zoom_Script:
                    return "脚本";

                // The navigation hints here return the same words as the ToolTip_Home through
                // ToolTip_Search entries below.
                case ReportStringId.TBARHint_Home:
                    return "主页";

                case ReportStringId.TBARHint_Back:
                    return "返回";

                case ReportStringId.TBARHint_Forward:
                    return "下页";

                case ReportStringId.TBARHint_Refresh:
                    return "刷新";

                case ReportStringId.TBARHint_Search:
                    return "查找";


                // TooltipTitle_* mirrors the TBAR_* block above text for text; see the note at the
                // start of that block.
                case ReportStringId.TooltipTitle_AlignToGrid:
                    return "网格对齐";

                case ReportStringId.TooltipTitle_AlignLefts:
                    return "左对齐";

                case ReportStringId.TooltipTitle_AlignMiddles:
                    return "居中对齐";

                case ReportStringId.TooltipTitle_AlignRights:
                    return "右对齐";

                case ReportStringId.TooltipTitle_AlignTops:
                    return "顶部对齐";

                case ReportStringId.TooltipTitle_AlignVerticalCenters:
                    return "中间对齐";

                case ReportStringId.TooltipTitle_AlignBottoms:
                    return "底部对齐";

                case ReportStringId.TooltipTitle_MakeSameWidth:
                    return "置为相同宽度";

                case ReportStringId.TooltipTitle_SizeToGrid:
                    return "网格尺寸";

                case ReportStringId.TooltipTitle_MakeSameHeight:
                    return "置为相同高度";

                case ReportStringId.TooltipTitle_MakeSameSize:
                    return "置为相同大小";

                case ReportStringId.TooltipTitle_MakeHSpacingEqual:
                    return "水平间距等距";

                case ReportStringId.TooltipTitle_IncreaseHSpacing:
                    return "增加水平间距";

                case ReportStringId.TooltipTitle_DecreaseHSpacing:
                    return "减少水平间距";

                case ReportStringId.TooltipTitle_RemoveHSpace:
                    return "删除水平间距";

                case ReportStringId.TooltipTitle_MakeVSpacingEqual:
                    return "垂直等距";

                case ReportStringId.TooltipTitle_IncreaseVSpacing:
                    return "增加垂直间距";

                case ReportStringId.TooltipTitle_DecreaseVSpacing:
                    return "减少垂直间距";

                case ReportStringId.TooltipTitle_RemoveVSpace:
                    return "删除垂直间距";

                case ReportStringId.TooltipTitle_CenterHorizontally:
                    return "水平居中";

                case ReportStringId.TooltipTitle_CenterVertically:
                    return "垂直居中";

                case ReportStringId.TooltipTitle_BringToFront:
                    return "置于顶部";

                case ReportStringId.TooltipTitle_SendToBack:
                    return "置于底部";

                case ReportStringId.TooltipTitle_Bold:
                    return "粗体";

                case ReportStringId.TooltipTitle_Italic:
                    return "斜体";

                case ReportStringId.TooltipTitle_Underline:
                    return "下划线";

                case ReportStringId.TooltipTitle_ForeColor:
                    return "前景色";

                case ReportStringId.TooltipTitle_BackColor:
                    return "背景颜色";

                case ReportStringId.TooltipTitle_FontNameAlign:
                    return "左对齐文本";

                case ReportStringId.TooltipTitle_FontNameVAlign:
                    return "文本居中";

                case ReportStringId.TooltipTitle_FontNameTrim:
                    return "右对齐文本";

                case ReportStringId.TooltipTitle_FontNameVTrim:
                    return "自适应";


                // ToolTip_* texts follow. Some match TBARHint_* exactly, such as the edit, zoom
                // and navigation words, and some are longer, such as the new, open and save texts.
                case ReportStringId.ToolTip_New:
                    return "新建空白报表";

                case ReportStringId.ToolTip_NewWizard:
                    return "使用向导建立新报表";

                case ReportStringId.ToolTip_Open:
                    return "打开报表";

                case ReportStringId.ToolTip_Save:
                    return "保存报表";

                case ReportStringId.ToolTip_SaveAs:
                    return "报表另存为";

                case ReportStringId.ToolTip_SaveAll:
                    return "保存所有报表";

                case ReportStringId.ToolTip_Cut:
                    return "剪切";

                case ReportStringId.ToolTip_Copy:
                    return "复制";

                case ReportStringId.ToolTip_Paste:
                    return "粘贴";

                case ReportStringId.ToolTip_Undo:
                    return "撤消";

                case ReportStringId.ToolTip_Redo:
                    return "重做";

                case ReportStringId.ToolTip_Exit:
                    return "退出";

                case ReportStringId.ToolTip_Close:
                    return "关闭";

                case ReportStringId.ToolTip_Zoom:
                    return "缩放";

                case ReportStringId.ToolTip_ZoomIn:
                    return "放大";

                case ReportStringId.ToolTip_ZoomOut:
                    return "缩小";

                // Font tooltips; ToolTip_FontName returns the same word as MENU_Font.
                case ReportStringId.ToolTip_FontName:
                    return "字体";

                case ReportStringId.ToolTip_FontSize:
                    return "字体大小";

                // Both visibility tooltips use a literal slash between 显示 and 隐藏.
                case ReportStringId.ToolTip_WindowsVisible:
                    return "显示/隐藏窗口";

                case ReportStringId.ToolTip_ScriptVisible:
                    return "显示/隐藏脚本";

                case ReportStringId.ToolTip_Home:
                    return "主页";

                case ReportStringId.ToolTip_Back:
                    return "返回";

                case ReportStringId.ToolTip_Forward:
                    return "下页";

                case ReportStringId.ToolTip_Refresh:
                    return "刷新";

                case ReportStringId.ToolTip_Search:
                    return "查找";

                // StatusMessage_* texts are sentences. The align entries at the top have no final
                // punctuation, most later ones end with an ASCII period, and a few end with the
                // full-width 。. Punctuation is always part of each literal.
                case ReportStringId.StatusMessage_AlignToGrid:
                    return "网格对齐所选控件位置";

                case ReportStringId.StatusMessage_AlignLefts:
                    return "左对齐所选控件";

                case ReportStringId.StatusMessage_AlignMiddles:
                    return "沿垂直方向居中对齐所选控件";

                case ReportStringId.StatusMessage_AlignRights:
                    return "右对齐所选控件";

                case ReportStringId.StatusMessage_AlignTops:
                    return "顶部对齐所选控件";

                case ReportStringId.StatusMessage_AlignVerticalCenters:
                    return "沿水平方向中间对齐所选控件";

                case ReportStringId.StatusMessage_AlignBottoms:
                    return "底部对齐所选控件";

                // From here the status texts end in an ASCII period, and each names 所选控件 as its
                // object.
                case ReportStringId.StatusMessage_MakeSameWidth:
                    return "将所选控件置为相同宽度.";

                case ReportStringId.StatusMessage_SizeToGrid:
                    return "所选控件网格尺寸.";

                case ReportStringId.StatusMessage_MakeSameHeight:
                    return "将所选控件置为相同高度.";

                case ReportStringId.StatusMessage_MakeSameSize:
                    return "将所选控件置为相同大小.";

                case ReportStringId.StatusMessage_MakeHSpacingEqual:
                    return "使所选控件水平间距相等.";

                case ReportStringId.StatusMessage_IncreaseHSpacing:
                    return "增加所选控件之间的水平间距.";

                case ReportStringId.StatusMessage_DecreaseHSpacing:
                    return "减少所选控件之间的水平间距.";

                case ReportStringId.StatusMessage_RemoveHSpace:
                    return "删除所选控件之间的水平间距.";

                case ReportStringId.StatusMessage_MakeVSpacingEqual:
                    return "使所选控件垂直等距.";

                case ReportStringId.StatusMessage_IncreaseVSpacing:
                    return "增加所选控件的垂直间距.";

                case ReportStringId.StatusMessage_DecreaseVSpacing:
                    return "减少所选控件的垂直间距.";

                case ReportStringId.StatusMessage_RemoveVSpace:
                    return "删除所选控件的垂直间距.";

                case ReportStringId.StatusMessage_CenterHorizontally:
                    return "水平居中一个带区内所选控件.";

                case ReportStringId.StatusMessage_CenterVertically:
                    return "垂直居中一个带区内所选控件.";

                case ReportStringId.StatusMessage_BringToFront:
                    return "将所选控件置于顶部.";

                case ReportStringId.StatusMessage_SendToBack:
                    return "将所选控件置于底部.";

                // Text-style status sentences use 使所选文字 or 改变文字 phrasing.
                case ReportStringId.StatusMessage_Bold:
                    return "使所选文字为粗体.";

                case ReportStringId.StatusMessage_Italic:
                    return "使所选文字为斜体.";

                case ReportStringId.StatusMessage_Underline:
                    return "使所选文字加下划线.";

                case ReportStringId.StatusMessage_ForeColor:
                    return "改变文字前景色.";

                case ReportStringId.StatusMessage_BackColor:
                    return "改变文字背景颜色.";

                case ReportStringId.StatusMessage_FontNameAlign:
                    return "左对齐文本.";

                case ReportStringId.StatusMessage_FontNameVAlign:
                    return "文本居中.";

                case ReportStringId.StatusMessage_FontNameTrim:
                    return "右对齐文本.";

                case ReportStringId.StatusMessage_FontNameVTrim:
                    return "根据单词自动排列左右对齐.";

                // The close and exit sentences end with the full-width 。, unlike the ASCII periods
                // around them.
                case ReportStringId.StatusMessage_Close:
                    return "关闭当前报表。";

                case ReportStringId.StatusMessage_Exit:
                    return "关闭报表设计。";

                // An ASCII comma joins the two clauses inside the Chinese sentence.
                case ReportStringId.StatusMessage_New:
                    return "创建一个新的空白报表,你可以插入字段和控件并设计报表.";

                case ReportStringId.StatusMessage_NewWizard:
                    return "启动报表向导帮助你创建简单的、自定义报表.";

                case ReportStringId.StatusMessage_Open:
                    return "打开报表.";

                case ReportStringId.StatusMessage_Save:
                    return "保存报表.";

                case ReportStringId.StatusMessage_SaveAs:
                    return "将报表保存为另外一个文件名.";

                case ReportStringId.StatusMessage_SaveAll:
                    return "保存报表的所有修改.";

                // Clipboard and undo status sentences, with no placeholders.
                case ReportStringId.StatusMessage_Cut:
                    return "剪切报表中所选控件并放到剪贴板.";

                case ReportStringId.StatusMessage_Copy:
                    return "复制报表中所选控件到剪贴板.";

                case ReportStringId.StatusMessage_Paste:
                    return "粘贴剪贴板内容.";

                case ReportStringId.StatusMessage_Undo:
                    return "撤消最后一步操作.";

                case ReportStringId.StatusMessage_Redo:
                    return "重做最后一步操作.";

                // Zoom and font status sentences follow, each ending in an ASCII period.
                case ReportStringId.StatusMessage_Zoom:
                    return "改变文档设计器的所放率.";

                case ReportStringId.StatusMessage_ZoomIn:
                    return "放大查看报表局部视图.";

                case ReportStringId.StatusMessage_ZoomOut:
                    return "缩小尺寸在查看更多的报表.";

                case ReportStringId.StatusMessage_FontName:
                    return "改变字体样式.";

                case ReportStringId.StatusMessage_FontSize:
                    return "改变字体大小.";

                // ASCII commas separate the four window names in one literal.
                case ReportStringId.StatusMessage_WindowsVisible:
                    return "显示/隐藏工具栏,报表浏览器,字段列表和属性窗口.";

                case ReportStringId.StatusMessage_ScriptVisible:
                    return "显示或隐藏脚本编辑器。";

                // Navigation status sentences, each a short verb phrase ending in a period.
                case ReportStringId.StatusMessage_Home:
                    return "显示主页.";

                case ReportStringId.StatusMessage_Back:
                    return "返回上页.";

                case ReportStringId.StatusMessage_Forward:
                    return "移到下一页.";

                case ReportStringId.StatusMessage_Refresh:
                    return "刷新当前页.";

                case ReportStringId.StatusMessage_Search:
                    return "在该页上查找文本.";

                // Info_* templates end with \r\n, so several filled-in lines can be concatenated
                // one per line. For example, Info_NAME with r1 yields 名称: r1 followed by a line
                // break.
                case ReportStringId.Info_NAME:
                    return "名称: {0}\r\n";

                // Info_NULL is a bare word with no trailing line break, unlike the Info_*
                // templates around it.
                case ReportStringId.Info_NULL:
                    return "空";

                case ReportStringId.Info_ReportResouceName:
                    return "报表资源: {0}\r\n";

                // URL stays in Latin letters; {0} is followed by \r\n like the other Info_*
                // templates.
                case ReportStringId.Info_ReportSourceUrl:
                    return "报表源URL: {0}\r\n";

                // Category_* entries come in pairs: a short title, then its ...Description
                // sentence. The pairs are separate cases, so retitling one does not touch its
                // description.
                case ReportStringId.Category_Primary:
                    return "主要的";

                case ReportStringId.Category_PrimaryDescription:
                    return "重要设置(字段, 布局).";

                case ReportStringId.Category_Off:
                    return "字段";

                case ReportStringId.Category_OffDescription:
                    return "处理字段.";

                case ReportStringId.Category_Wizard:
                    return "布局";

                // XRPivotGrid is kept in Latin letters inside these descriptions and in the
                // PivotGrid_* texts below.
                case ReportStringId.Category_WizardDescription:
                    return "用户自定义当前XRPivotGrid的布局并预览数据.";

                case ReportStringId.Category_Preview:
                    return "打印";

                case ReportStringId.Category_PreviewDescription:
                    return "当前XRPivotGrid打印选项处理.";

                case ReportStringId.Category_Appearance:
                    return "外观";

                case ReportStringId.Category_AppearanceDescription:
                    return "调整当前XRPivotGrid的打印外观.";

                case ReportStringId.Category_Behavior:
                    return "打印设置";

                case ReportStringId.Category_BehaviorDescription:
                    return "调整当前XRPivotGrid的打印设置.";

                // PivotGrid_* editor texts follow, with no placeholders.
                case ReportStringId.PivotGrid_Fields:
                    return "XRPivotGrid字段";

                case ReportStringId.PivotGrid_FieldsDescr:
                    return "你可以添加和删除XRPivotGrid字段并修改其设置.";

                case ReportStringId.PivotGrid_FieldsTip:
                    return "选择并拖放字段到PivotGrid字段面板来创建PivotGrid字段.";

                // The longest literal in the switch. Its parentheses and commas are plain text,
                // and it has no placeholder.
                case ReportStringId.PivotGrid_LayoutDescr:
                    return "修改XRPivotGrid的布局(排序设置,字段排列)并单击应用按钮来应用对当前XRPivotGrid的修改.你也可以保存布局到XML文件中(这使得其可以在设计时和运行时下加载并应用到其他视图).";

                // The hide and show captions differ only in their first word.
                case ReportStringId.PivotGrid_HideFieldsGroupCaption:
                    return "隐藏字段选择器";

                case ReportStringId.PivotGrid_ShowFieldsGroupCaption:
                    return "显示字段选择器";

                case ReportStringId.PivotGrid_AppearanceDescr:
                    return "选择一个或多个外观对象来自定义可见元素对应打印外观.";

                // Two view-mode labels returned as single phrases.
                case ReportStringId.PropertyGrid_ViewCategorized:
                    return "依字母顺序";

                case ReportStringId.PropertyGrid_ViewSorted:
                    return "分类";

                // Design_* size labels. Design_Height1 returns 高, a shorter form than the 高度
                // returned by Design_Height above.
                case ReportStringId.Design_Location:
                    return "位置";

                case ReportStringId.Design_Size:
                    return "大小";

                case ReportStringId.Design_Height1:
                    return "高";

                // WC_* texts are plain words or one sentence, with no placeholders.
                case ReportStringId.WC_SelectFields:
                    return "你必须选择报表字段，然后再继续";

                case ReportStringId.WC_AddGroup:
                    return "增加组";

                case ReportStringId.WC_AddSortBy:
                    return "增加排序";

                // The move-up and move-down labels are separate literals that differ only in 上/下.
                case ReportStringId.WC_MoveUp:
                    return "往上移";

                case ReportStringId.WC_MoveDown:
                    return "往下移";

                case ReportStringId.WC_Remove:
                    return "删除";

                // Every id without its own case, including any value not named above, lands here
                // and gets the text of the base ReportResLocalizer. This branch adds no handling
                // of its own.
                default:
                    return base.GetLocalizedString(id);
            }
        }
        #endregion

   

    }
}
