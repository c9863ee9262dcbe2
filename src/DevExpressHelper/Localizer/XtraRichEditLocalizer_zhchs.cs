/*
 * Supplies Simplified Chinese text for the rich-text editor's captions, descriptions, messages,
 * style names and form labels by overriding a resource-based localizer from the DevExpress
 * RichEdit library. The Language property names the language. GetLocalizedString maps each
 * XtraRichEditStringId value it lists to a fixed string literal through one switch. Any id without
 * a case falls through to the base class, so lookups for unlisted ids still get an answer. Some
 * strings are composite-format templates with {n} placeholders, and this class returns them
 * unformatted.
 */
using DevExpress.XtraRichEdit.Localization;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Inherits the default resource-backed lookup from XtraRichEditResLocalizer and replaces two
    /// members. The class declares no fields and keeps no state, so the result of each call depends
    /// only on its argument. One instance can answer any number of lookups in any order, and
    /// repeated calls with the same id return the same text.
    /// </summary>
    public class XtraRichEditLocalizer_zhchs : XtraRichEditResLocalizer
    {
        /// <summary>
        /// Reports the display name of the language the strings below are written in. It is a
        /// constant and is not tied to the switch in GetLocalizedString, so changing this name does
        /// not change which strings that method returns.
        /// </summary>
        public override string Language
        {
            get
            {
                // This literal, like every Chinese string in the class, ends up as UTF-16 text in
                // the compiled assembly. The source file therefore has to stay in an encoding the
                // C# compiler reads correctly, such as UTF-8. If the file is re-saved in a legacy
                // code page, these characters compile to different text, and nothing at run time
                // reports it.
                return "简体中文";
            }
        }

        /// <summary>
        /// Resolves an id to text in two steps. First the switch returns a literal for any id it
        /// lists. Then every other id reaches the closing call to the base implementation. Each
        /// case ends in return, so control never passes from one case into the next, and a matched
        /// id never consults the base. None of the literals here is null, so a null result can only
        /// come from the base class.
        /// </summary>
        public override string GetLocalizedString(XtraRichEditStringId id)
        {
            // C# requires every case label to be a distinct constant of XtraRichEditStringId, so
            // listing an id twice is a compile-time error rather than a silent override. A label
            // that names a member the referenced library does not define also stops the build. The
            // order of the cases has no effect on which string is returned. Ids are grouped by
            // feature: errors, then commands, then style names and form labels.
            switch (id)
            {
                // A template with two placeholders. By its wording, {0} is the value that was
                // rejected and {1} is what it was meant to be a value of. Formatting it with abc
                // and 宽度 gives '抗' no: it gives 'abc' 不是 '宽度'的有效值, with the single quotes kept as
                // literal characters around each argument.
                case XtraRichEditStringId.ErrorInvalidValue:
                    return "'{0}' 不是 '{1}'的有效值";

                // Plain messages like these have no placeholders, so they can be returned as they
                // are. If a literal brace is ever added to one, any caller that passes it through
                // string.Format will throw FormatException unless the brace is doubled, as {{ or
                // }}. Unformatted callers show the doubled brace as typed, so the choice depends
                // on how the text is used.
                case XtraRichEditStringId.ErrorWordFormatIsNotSupported:
                    return "只支持Microsoft Word 97或更高版本的Word";

                case XtraRichEditStringId.Error_OleEncryption:
                    return "目前不支持加密文件";

                case XtraRichEditStringId.Error_InvalidFileExtensionForFormat:
                    return "你试图打开该文件不同格式的指定文件扩展名。";

                // Full-width punctuation such as ！ and ： is an ordinary character inside these
                // literals and counts as one char in Length, just like an ASCII exclamation mark.
                // For example, 内部错误！ has Length 5. Code that truncates or pads messages by
                // character count sees Chinese characters and full-width marks as one unit each.
                case XtraRichEditStringId.ErrSTR_AbstractCall:
                    return "内部错误！";

                // The deleted-object and invalidated-formatting errors each map to their own
                // literal, even where the wording is nearly the same. C# keeps no link between
                // cases that return similar text, so editing one message leaves its neighbours
                // unchanged. A consistent wording change across the group means editing every case
                // in it.
                case XtraRichEditStringId.Error_StyleIsDeleted:
                    return "错误:使用已删除的式样";

                case XtraRichEditStringId.Error_ParagraphIsDeleted:
                    return "错误：使用已删除的段落";

                case XtraRichEditStringId.Error_FieldParagraph:
                    return "错误：域段落";

                case XtraRichEditStringId.Error_RunIsDeleted:
                    return "错误：使用已删除的段";

                case XtraRichEditStringId.Error_BookmarkIsDeleted:
                    return "错误:使用已删除的书签";

                case XtraRichEditStringId.Error_HyperlinkIsDeleted:
                    return "错误:使用已删除的超链接";

                case XtraRichEditStringId.Error_TableIsDeleted:
                    return "错误：使用已删除的表";

                case XtraRichEditStringId.Error_TableRowIsDeleted:
                    return "错误：使用删除表中的行";

                case XtraRichEditStringId.Error_TableCellIsDeleted:
                    return "错误：使用删除表中的单元格";

                case XtraRichEditStringId.Error_ParagraphFormattingIsInvalidated:
                    return "错误：段落属性不再有效";

                case XtraRichEditStringId.Error_CharacterFormattingIsInvalidated:
                    return "错误：字符属性不再有效";

                case XtraRichEditStringId.ErrorDocumentModelMismatch:
                    return "错误:指定的文档位置或范围是另一个文档的";

                case XtraRichEditStringId.Error_DocumentIsInvalidated:
                    return "错误:此文档不再有效";

                case XtraRichEditStringId.Error_InvalidDocumentFormatMask:
                    return "文件格式不支持";

                // Two placeholders, each on its own line after a \r\n pair, which is the Windows
                // line ending. Formatting with A and B produces three lines: the sentence, then A,
                // then B. Without the \r\n pairs the two arguments would run straight onto the end
                // of the sentence.
                case XtraRichEditStringId.Error_PrintDisabled:
                    return "打印是不可用的。检查是否下列组件安装:\r\n{0}\r\n{1}";

                case XtraRichEditStringId.Error_CannotCreateHyperlinkInHyperlinkRange:
                    return "不能创建超链接。超链接在指定的范围已经存在。";

                case XtraRichEditStringId.Error_CannotSelectBookmarkInDeactivatedSubDocument:
                    return "不能选择处于非活动状态的子文档中的书签。";

                // The naming rule stated in this message is only text. Nothing in this class
                // checks bookmark names, so rewording the rule does not change which names are
                // accepted or rejected.
                case XtraRichEditStringId.Error_InvalidBookmarkName:
                    return "书签名应以字母开头和字母数字和下划线";

                case XtraRichEditStringId.Error_WrongUri:
                    return "不能访问指定的地址";

                case XtraRichEditStringId.ErrorIncorrectPattern:
                    return "不正确的模式";

                case XtraRichEditStringId.Error_PasswordIsWrong:
                    return "密码错误！";

                case XtraRichEditStringId.Error_PasswordMismatch:
                    return "密码不匹配。";

                // The BarCaption_ and Caption_ ids for the same view are separate enum members
                // with separate cases that happen to return equal text. Neither refers to the
                // other, so keeping the two in step means editing both.
                case XtraRichEditStringId.BarCaption_ViewSingle:
                    return "单一视图";

                case XtraRichEditStringId.BarCaption_ViewSimple:
                    return "草稿视图";

                case XtraRichEditStringId.BarCaption_ViewFullScreen:
                    return "阅读视图";

                case XtraRichEditStringId.BarCaption_ViewPrintLayout:
                    return "打印视图";

                case XtraRichEditStringId.Caption_ViewSingle:
                    return "单一视图";

                case XtraRichEditStringId.Caption_ViewSimple:
                    return "草稿视图";

                case XtraRichEditStringId.Caption_ViewFullScreen:
                    return "阅读视图";

                case XtraRichEditStringId.Caption_ViewPrintLayout:
                    return "打印视图";

                // For many commands, the caption id and its Description id map to identical
                // literals, as with zoom here. They are still independent cases, so changing one
                // of them leaves the other as it is.
                case XtraRichEditStringId.BarCaption_Zoom:
                    return "缩放";

                case XtraRichEditStringId.Caption_Zoom:
                    return "缩放";

                case XtraRichEditStringId.Caption_ZoomIn:
                    return "放大";

                case XtraRichEditStringId.Caption_ZoomInDescription:
                    return "放大";

                case XtraRichEditStringId.BarCaption_ZoomOut:
                    return "缩小";

                case XtraRichEditStringId.Caption_ZoomOutDescription:
                    return "缩小";

                case XtraRichEditStringId.BarCaption_Undo:
                    return "复原";

                case XtraRichEditStringId.Caption_Undo:
                    return "复原";

                case XtraRichEditStringId.Caption_Redo:
                    return "取消复原";

                case XtraRichEditStringId.BarCaption_Redo:
                    return "取消复原";

                // Unlike the undo and redo pairs above, the clear-undo caption and its Description
                // return different texts. The Description adds the word for buffer, so the two ids
                // give a short and a longer form.
                case XtraRichEditStringId.Caption_ClearUndo:
                    return "清除复原";

                case XtraRichEditStringId.Caption_ClearUndoDescription:
                    return "清除复原缓冲区";

                // The caret-visibility and movement captions below come in caption and Description
                // pairs with equal text. This method moves no caret and scrolls nothing. It only
                // returns the label for the id it is given.
                case XtraRichEditStringId.Caption_MovePageDown:
                    return "向下卷动";

                case XtraRichEditStringId.Caption_MovePageDownDescription:
                    return "向下卷动";

                case XtraRichEditStringId.CommandCaption_EnsureCaretVisibleVerticallyDescription:
                    return "确保插入符号垂直显示";

                case XtraRichEditStringId.CommandCaption_EnsureCaretVisibleVertically:
                    return "确保插入符号垂直显示";

                case XtraRichEditStringId.CommandCaption_EnsureCaretVisibleHorizontallyDescription:
                    return "确保插入符号水平显示";

                case XtraRichEditStringId.CommandCaption_EnsureCaretVisibleHorizontally:
                    return "确保插入符号水平显示";

                case XtraRichEditStringId.Caption_MoveFocusForward:
                    return "移动到前面";

                case XtraRichEditStringId.Caption_MoveFocusForwardDescription:
                    return "移动到前面";

                case XtraRichEditStringId.Caption_MoveFocusBackward:
                    return "移动到后面";

                case XtraRichEditStringId.Caption_MoveFocusBackwardDescription:
                    return "移动到后面";

                case XtraRichEditStringId.Caption_MoveToLineHome:
                    return "移动到开始行";

                case XtraRichEditStringId.Caption_MoveToLineHomeDescription:
                    return "移动到开始行";

                case XtraRichEditStringId.Caption_MoveToLineEnd:
                    return "移动到结束行";

                case XtraRichEditStringId.Caption_MoveToLineEndDescription:
                    return "移动到结束行";

                case XtraRichEditStringId.Caption_MoveToLineUp:
                    return "移动到上一行";

                case XtraRichEditStringId.Caption_MoveToLineUpDescription:
                    return "移动到上一行";

                case XtraRichEditStringId.Caption_MoveToLineDown:
                    return "移动到下一行";

                case XtraRichEditStringId.Caption_MoveToLineDownDescription:
                    return "移动到下一行";

                case XtraRichEditStringId.Caption_MoveToParagraphUp:
                    return "移动到上一段";

                case XtraRichEditStringId.Caption_MoveToParagraphUpDescription:
                    return "移动到上一段";

                case XtraRichEditStringId.Caption_MoveToParagraphDown:
                    return "移动到下一段";

                case XtraRichEditStringId.Caption_MoveToParagraphDownDescription:
                    return "移动到下一段";

                case XtraRichEditStringId.Caption_MoveToWordLeft:
                    return "移动到上一字";

                case XtraRichEditStringId.Caption_MoveToWordLeftDescription:
                    return "移动到上一字";

                case XtraRichEditStringId.Caption_MoveToWordRight:
                    return "移动到下一字";

                case XtraRichEditStringId.Caption_MoveToWordRightDescription:
                    return "移动到下一字";

                case XtraRichEditStringId.Caption_MoveToPageUp:
                    return "移动到上一页";

                case XtraRichEditStringId.Caption_MoveToPageUpDescription:
                    return "移动到上一页";

                case XtraRichEditStringId.Caption_MoveToPageDown:
                    return "移动到下一页";

                case XtraRichEditStringId.Caption_MoveToPageDownDescription:
                    return "移动到下一页";

                case XtraRichEditStringId.Caption_MoveToDocumentStart:
                    return "移动到文檔开始";

                case XtraRichEditStringId.Caption_MoveToDocumentStartDescription:
                    return "移动到文檔开始";

                case XtraRichEditStringId.Caption_MoveToDocumentEnd:
                    return "移动到文檔结束";

                case XtraRichEditStringId.Caption_MoveToDocumentEndDescription:
                    return "移动到文檔结束";

                case XtraRichEditStringId.Caption_MoveToScreenPageUp:
                    return "移动到上一屏";

                case XtraRichEditStringId.Caption_MoveToScreenPageUpDescription:
                    return "移动到上一屏";

                case XtraRichEditStringId.Caption_MoveToScreenPageDown:
                    return "移动到下一屏";

                case XtraRichEditStringId.Caption_MoveToScreenPageDownDescription:
                    return "移动到下一屏";

                // Select-all has a Description case, but unselect-all and reset appear here with a
                // caption case only. Their Description ids, if the enum defines them, are not
                // listed, so they reach the base implementation at the end of the method.
                case XtraRichEditStringId.Caption_SelectAll:
                    return "全选";

                case XtraRichEditStringId.Caption_SelectAllDescription:
                    return "全选";

                case XtraRichEditStringId.Caption_UnselectAll:
                    return "取消全选";

                case XtraRichEditStringId.Caption_Reset:
                    return "重置选择";

                case XtraRichEditStringId.Caption_InsertSymbol:
                    return "插入";

                case XtraRichEditStringId.Caption_InsertParagraphDescription:
                    return "插入段落";

                case XtraRichEditStringId.Caption_InsertParagraph:
                    return "插入段落";

                case XtraRichEditStringId.Caption_InsertLineBreakDescription:
                    return "插入行分隔符";

                case XtraRichEditStringId.Caption_InsertLineBreak:
                    return "插入行分隔符";

                case XtraRichEditStringId.Caption_InsertSymbolDescription:
                    return "插入文本";

                case XtraRichEditStringId.BarCaption_InsertSymbol:
                    return "插入文本";

                // For the bulleted, multilevel and numbered list commands, the Description id
                // returns the short label and the caption id returns the longer phrase that starts
                // a list. Callers that show both get them in that arrangement.
                case XtraRichEditStringId.Caption_InsertBulletedListDescription:
                    return "项目符号";

                case XtraRichEditStringId.Caption_InsertBulletedList:
                    return "开始项目符号列表";

                case XtraRichEditStringId.Caption_InsertMultilevelListDescription:
                    return "插入多级列表";

                case XtraRichEditStringId.Caption_InsertMultilevelList:
                    return "开始多级列表";

                case XtraRichEditStringId.Caption_InsertNumberingListDescription:
                    return "编号";

                case XtraRichEditStringId.Caption_InsertNumberingList:
                    return "开始编号列表";

                // Field-insertion captions for page number and page count follow the same split:
                // the Description id holds the bare noun and the caption id holds the insert
                // phrase. The merge-field pair that follows returns equal text for both ids.
                case XtraRichEditStringId.Caption_InsertFieldDescription:
                    return "插入域";

                case XtraRichEditStringId.BarCaption_InsertField:
                    return "插入域";

                case XtraRichEditStringId.Caption_InsertPageNumberFieldDescription:
                    return "页码";

                case XtraRichEditStringId.Caption_InsertPageNumberField:
                    return "插入页码";

                case XtraRichEditStringId.Caption_InsertPageCountFieldDescription:
                    return "总页数";

                case XtraRichEditStringId.Caption_InsertPageCountField:
                    return "插入总页数";

                case XtraRichEditStringId.Caption_InsertMergeFieldDescription:
                    return "插入合并域";

                case XtraRichEditStringId.Caption_InsertMergeField:
                    return "插入合并域";

                case XtraRichEditStringId.Caption_AdvanceTab:
                    return "插入制表符到段落";

                case XtraRichEditStringId.Caption_AdvanceTabDescription:
                    return "插入制表符到段落";

                case XtraRichEditStringId.BarCaption_TableOperations:
                    return "表格";

                case XtraRichEditStringId.Caption_InsertTable:
                    return "插入表格";

                // For the row-insertion commands, the short label sits on the Description id and
                // the full sentence on the caption id. The same arrangement recurs for the paste
                // formats, document protection, case change and line numbering further down. Code
                // that reads these ids gets the texts exactly as stored here.
                case XtraRichEditStringId.Caption_InsertTableRowAboveDescription:
                    return "在上方插入行";

                case XtraRichEditStringId.Caption_InsertTableRowAbove:
                    return "在所选行的上方直接增加一行。";

                case XtraRichEditStringId.Caption_InsertTableRowBelowDescription:
                    return "在下方插入行";

                case XtraRichEditStringId.Caption_InsertTableRowBelow:
                    return "在所选行的下方直接增加一行。";

                case XtraRichEditStringId.Caption_InsertTableColumns:
                    return "插入列";

                case XtraRichEditStringId.Caption_InsertTableColumnsDescription:
                    return "插入列";

                // Delete-cells has three ids: caption, Description and a BarCaption_ variant. The
                // BarCaption_ variant returns a broader phrase naming rows, columns and cells, so
                // the bar label and the command caption are deliberately different strings that
                // must be edited separately.
                case XtraRichEditStringId.Caption_DeleteTableCellsDescription:
                    return "删除单元格";

                case XtraRichEditStringId.Caption_DeleteTableCells:
                    return "删除单元格";

                case XtraRichEditStringId.BarCaption_DeleteTableCells:
                    return "删除行、列或单元格";

                case XtraRichEditStringId.Caption_DeleteTableRows:
                    return "删除行";

                case XtraRichEditStringId.Caption_DeleteTableRowsDescription:
                    return "删除行";

                case XtraRichEditStringId.Caption_DeleteTableDescription:
                    return "删除表格";

                case XtraRichEditStringId.Caption_DeleteTable:
                    return "删除整个表格";

                // BarCaption_Delete returns the bare verb, while BarCaption_DeleteTableElements
                // lists rows, columns, cells and the whole table. Both are independent of the
                // table-specific delete captions above.
                case XtraRichEditStringId.BarCaption_Delete:
                    return "删除";

                case XtraRichEditStringId.BarCaption_DeleteTableElements:
                    return "删除行、列、单元格或整个表格";

                case XtraRichEditStringId.Caption_DeleteTableColumns:
                    return "删除列";

                case XtraRichEditStringId.Caption_DeleteTableColumnsDescription:
                    return "删除列";

                // A Hint_ id and a separate ...HintDescription id give the merge-field hint two
                // texts: a short title and a sentence. The hint title repeats the caption text
                // used for Caption_InsertMergeField above, but through its own case.
                case XtraRichEditStringId.Hint_InsertMergeField:
                    return "插入合并域";

                case XtraRichEditStringId.Caption_InsertMergeFieldHintDescription:
                    return "添加一个域从列表中的收件人或数据表的文件";

                case XtraRichEditStringId.Caption_ToggleParagraphNumberingDescription:
                    return "从段落删除编号";

                case XtraRichEditStringId.Caption_ToggleParagraphNumbering:
                    return "从段落删除编号";

                case XtraRichEditStringId.Caption_ChangeParagraphNumberingIndentDescription:
                    return "从段落增加编号";

                case XtraRichEditStringId.Caption_ChangeParagraphNumberingIndent:
                    return "从段落增加编号";

                case XtraRichEditStringId.Caption_ChangeParagraphNumberingOutdentDescription:
                    return "从段落缩减编号";

                case XtraRichEditStringId.Caption_ChangeParagraphNumberingOutdent:
                    return "从段落缩减编号";

                // The key names Tab and ShiftTab stay in ASCII inside the Chinese text, with no
                // separator between Shift and Tab. Each caption and Description pair returns the
                // same string.
                case XtraRichEditStringId.Caption_KeyTabDescription:
                    return "Tab键";

                case XtraRichEditStringId.Caption_KeyTab:
                    return "Tab键";

                case XtraRichEditStringId.Caption_KeyShiftTabDescription:
                    return "ShiftTab键";

                case XtraRichEditStringId.Caption_KeyShiftTab:
                    return "ShiftTab键";

                case XtraRichEditStringId.Caption_KeyBackspaceDescription:
                    return "退格键";

                case XtraRichEditStringId.Caption_KeyBackspace:
                    return "退格键";

                // These captions only name a character or break. This method inserts nothing into
                // a document; it returns the label text for the id and nothing more.
                case XtraRichEditStringId.Caption_InsertTabSymbolDescription:
                    return "插入Tab";

                case XtraRichEditStringId.Caption_InsertTabSymbol:
                    return "插入Tab";

                case XtraRichEditStringId.Caption_InsertPageBreakDescription:
                    return "插入页面分隔符";

                case XtraRichEditStringId.Caption_InsertPageBreak:
                    return "插入页面分隔符";

                case XtraRichEditStringId.Caption_InsertNonBreakingSpaceDescription:
                    return "插入非中断空格";

                case XtraRichEditStringId.Caption_InsertNonBreakingSpace:
                    return "插入非中断空格";

                case XtraRichEditStringId.Caption_InsertColumnBreakDescription:
                    return "插入列分隔符";

                case XtraRichEditStringId.Caption_InsertColumnBreak:
                    return "插入列分隔符";

                case XtraRichEditStringId.Caption_InsertEmDashDescription:
                    return "插入半破折号";

                case XtraRichEditStringId.Caption_InsertEmDash:
                    return "插入半破折号";

                case XtraRichEditStringId.Caption_InsertEnDashDescription:
                    return "插入全破折号";

                case XtraRichEditStringId.Caption_InsertEnDash:
                    return "插入全破折号";

                case XtraRichEditStringId.Caption_InsertCopyrightSymbolDescription:
                    return "插入版权信息";

                case XtraRichEditStringId.Caption_InsertCopyrightSymbol:
                    return "插入版权信息";

                case XtraRichEditStringId.Caption_InsertRegisteredTrademarkSymbolDescription:
                    return "插入注册商标";

                case XtraRichEditStringId.Caption_InsertRegisteredTrademarkSymbol:
                    return "插入注册商标";

                case XtraRichEditStringId.Caption_InsertTrademarkSymbolDescription:
                    return "插入商标";

                case XtraRichEditStringId.Caption_InsertTrademarkSymbol:
                    return "插入商标";

                case XtraRichEditStringId.Caption_InsertEllipsisDescription:
                    return "插入省略号";

                case XtraRichEditStringId.Caption_InsertEllipsis:
                    return "插入省略号";

                case XtraRichEditStringId.Caption_InsertBulletDescription:
                    return "插入开始的单引号";

                case XtraRichEditStringId.Caption_InsertBullet:
                    return "插入开始的单引号";

                case XtraRichEditStringId.Caption_InsertLeftSingleQuoteDescription:
                    return "插入结束的单引号";

                case XtraRichEditStringId.Caption_InsertLeftSingleQuote:
                    return "插入结束的单引号";

                case XtraRichEditStringId.Caption_InsertLeftDoubleQuoteDescription:
                    return "插入开始的双引号";

                case XtraRichEditStringId.Caption_InsertLeftDoubleQuote:
                    return "插入开始的双引号";

                case XtraRichEditStringId.Caption_InsertRightDoubleQuoteDescription:
                    return "插入结束的双引号";

                case XtraRichEditStringId.Caption_InsertRightDoubleQuote:
                    return "插入结束的双引号";

                // The Description for inserting symbols is a full sentence that uses the Chinese
                // enumeration comma 、 between items and a full-width period 。 at the end. Both are
                // single characters within the literal.
                case XtraRichEditStringId.Caption_InsertSymbols:
                    return "插入符号";

                case XtraRichEditStringId.Caption_InsertSymbolsDescription:
                    return "不在键盘的符号，例如版权信息、商标、段落标记和双字节字符。";

                case XtraRichEditStringId.Caption_InsertPicture:
                    return "插入图片";

                case XtraRichEditStringId.Caption_InsertPictureDescription:
                    return "插入图片";

                // The break menu has a BarCaption_ pair. Under it are four section-break kinds
                // (next page, odd page, even page, continuous), each with a caption and a
                // Description, giving eight cases. The parentheses in the captions are ASCII
                // characters, not full-width ones.
                case XtraRichEditStringId.BarCaption_InsertBreak:
                    return "分隔符";

                case XtraRichEditStringId.BarCaption_InsertBreakDescription:
                    return "在文档中添加分页符、分节符或分栏符。";

                case XtraRichEditStringId.Caption_InsertSectionBreakNextPage:
                    return "分节符(下一页)";

                case XtraRichEditStringId.Caption_InsertSectionBreakNextPageDescription:
                    return "插入分节符并在下一页上开始新节。";

                case XtraRichEditStringId.Caption_InsertSectionBreakOddPage:
                    return "分节符(奇数页)";

                case XtraRichEditStringId.Caption_InsertSectionBreakOddPageDescription:
                    return "插入分节符并在下一奇数页上开始新节。";

                case XtraRichEditStringId.Caption_InsertSectionBreakEvenPage:
                    return "分节符(偶数页)";

                case XtraRichEditStringId.Caption_InsertSectionBreakEvenPageDescription:
                    return "插入分节符并在下一偶数页上开始新节。";

                case XtraRichEditStringId.Caption_InsertSectionBreakContinuous:
                    return "分节符(连续)";

                case XtraRichEditStringId.Caption_InsertSectionBreakContinuousDescription:
                    return "插入分节符并在同一页上开始新节。";

                // The character-formatting captions return a short name, and their Descriptions
                // return a sentence about the selected text. Hidden is the exception, where both
                // ids return the same word.
                case XtraRichEditStringId.Caption_Bold:
                    return "粗体";

                case XtraRichEditStringId.Caption_BoldDescription:
                    return "使选中的文本为粗体";

                case XtraRichEditStringId.Caption_Italic:
                    return "斜体";

                case XtraRichEditStringId.Caption_ItalicDescription:
                    return "斜体选中的文本";

                case XtraRichEditStringId.Caption_Hidden:
                    return "隐藏";

                case XtraRichEditStringId.Caption_HiddenDescription:
                    return "隐藏";

                case XtraRichEditStringId.Caption_Underline:
                    return "底线";

                case XtraRichEditStringId.Caption_UnderlineDescription:
                    return "选中的文本下划线";

                case XtraRichEditStringId.Caption_DoubleUnderline:
                    return "双下划线";

                case XtraRichEditStringId.Caption_DoubleUnderlineDescription:
                    return "选中的文本双下划线";

                case XtraRichEditStringId.Caption_Strikeout:
                    return "删除线";

                case XtraRichEditStringId.Caption_StrikeoutDescription:
                    return "选中的文本中间一条线";

                case XtraRichEditStringId.Caption_DoubleStrikeout:
                    return "双删除线";

                case XtraRichEditStringId.Caption_DoubleStrikeoutDescription:
                    return "选中的文本中间二条线";

                // Two id families cover font size changes: IncrementFontSize/DecrementFontSize
                // here and FontSizeIncrease/FontSizeDecrease a little further down. All four
                // caption and Description pairs return the same two phrases, but each id is a
                // separate case.
                case XtraRichEditStringId.Caption_IncrementFontSize:
                    return "加大字体大小";

                case XtraRichEditStringId.Caption_IncrementFontSizeDescription:
                    return "加大字体大小";

                case XtraRichEditStringId.Caption_DecrementFontSize:
                    return "减少字体大小";

                case XtraRichEditStringId.Caption_DecrementFontSizeDescription:
                    return "减少字体大小";

                case XtraRichEditStringId.Caption_FontColor:
                    return "字体颜色";

                case XtraRichEditStringId.Caption_FontColorDescription:
                    return "改变字体颜色";

                case XtraRichEditStringId.Caption_TextHighlightColor:
                    return "文本增强颜色";

                case XtraRichEditStringId.Caption_TextHighlightColorDescription:
                    return "要让文字看起来就像是一个荧光笔";

                case XtraRichEditStringId.Caption_FontName:
                    return "字体";

                case XtraRichEditStringId.Caption_FontNameDescription:
                    return "改变字体外形";

                case XtraRichEditStringId.Caption_FontSize:
                    return "字体大小";

                case XtraRichEditStringId.Caption_FontSizeDescription:
                    return "改变字体大小";

                // Style and column captions return a single word for both the caption and the
                // Description id. A one-character result such as 列 has Length 1.
                case XtraRichEditStringId.Caption_ChangeStyleDescription:
                    return "式样";

                case XtraRichEditStringId.Caption_ChangeStyle:
                    return "式样";

                case XtraRichEditStringId.Caption_ChangeColumnsDescription:
                    return "列";

                case XtraRichEditStringId.Caption_ChangeColumns:
                    return "列";

                case XtraRichEditStringId.Caption_FontSizeIncrease:
                    return "加大字体大小";

                case XtraRichEditStringId.Caption_FontSizeIncreaseDescription:
                    return "加大字体大小";

                case XtraRichEditStringId.Caption_FontSizeDecrease:
                    return "减少字体大小";

                case XtraRichEditStringId.Caption_FontSizeDecreaseDescription:
                    return "减少字体大小";

                // Superscript and subscript Descriptions describe the small text relative to the
                // corners of the base text. The captions are the standard two-character terms.
                case XtraRichEditStringId.Caption_Superscript:
                    return "上标";

                case XtraRichEditStringId.Caption_SuperscriptDescription:
                    return "在文本右上角创建小字";

                case XtraRichEditStringId.Caption_Subscript:
                    return "下标";

                case XtraRichEditStringId.Caption_SubscriptDescription:
                    return "基于文本右下角创建小字";

                case XtraRichEditStringId.Caption_LeftAlign:
                    return "左对齐";

                case XtraRichEditStringId.Caption_LeftAlignDescription:
                    return "调整文本到左边";

                case XtraRichEditStringId.Caption_CenterAlign:
                    return "居中对齐";

                case XtraRichEditStringId.Caption_CenterAlignDescription:
                    return "文本居中";

                case XtraRichEditStringId.Caption_RightAlign:
                    return "右对齐";

                case XtraRichEditStringId.Caption_RightAlignDescription:
                    return "调整文本到右边";

                case XtraRichEditStringId.Caption_JustifiedAlign:
                    return "两端对齐";

                case XtraRichEditStringId.Caption_JustifiedAlignDescription:
                    return "两端对齐";

                // Paragraph and cell back-colour captions share the same word for shading, while
                // their Descriptions name the selected paragraph or cell. The texts are identical
                // only by content, not by reference to each other.
                case XtraRichEditStringId.Caption_ParagraphBackColor:
                    return "底纹";

                case XtraRichEditStringId.Caption_ParagraphBackColorDescription:
                    return "所选段落的背景色。";

                // The spacing captions are the fixed strings 1.0, 1.5 and 2.0, not numbers
                // formatted at run time. They therefore keep a period as the decimal separator
                // whatever the current culture is; a culture that writes decimals with a comma
                // still sees a period here.
                case XtraRichEditStringId.Caption_ParagraphLineSpacingSingle:
                    return "1.0";

                // Returning a single space handles the id here, so the base text is never
                // consulted for it. The result is not empty: string.IsNullOrEmpty reports false
                // for it, while string.IsNullOrWhiteSpace reports true. The same single-space
                // return appears for several other Description and wrap ids below.
                case XtraRichEditStringId.Caption_ParagraphLineSpacingSingleDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphLineSpacing1_5:
                    return "1.5";

                case XtraRichEditStringId.Caption_ParagraphLineSpacing1_5Description:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphLineSpacingDouble:
                    return "2.0";

                case XtraRichEditStringId.Caption_ParagraphLineSpacingDoubleDescription:
                    return " ";

                // The add and remove spacing captions name the before or after side, and each of
                // their four Descriptions returns a single space.
                case XtraRichEditStringId.Caption_ParagraphSpacingBeforeAdd:
                    return "在段落前增加空格";

                case XtraRichEditStringId.Caption_ParagraphSpacingBeforeAddDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphSpacingAfterAdd:
                    return "在段落后增加空格";

                case XtraRichEditStringId.Caption_ParagraphSpacingAfterAddDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphSpacingBeforeRemove:
                    return "删除段落前空格";

                case XtraRichEditStringId.Caption_ParagraphSpacingBeforeRemoveDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphSpacingAfterRemove:
                    return "删除段落后空格";

                case XtraRichEditStringId.Caption_ParagraphSpacingAfterRemoveDescription:
                    return " ";

                case XtraRichEditStringId.Caption_CellBackColor:
                    return "底纹";

                case XtraRichEditStringId.Caption_CellBackColorDescription:
                    return "所选单元格的背景色。";

                // Eleven border ids map their Description to the same sentence about customising
                // the borders of the selected cells: all, outside, inside, top, bottom, left,
                // right, inside horizontal, inside vertical, none, and the overall borders item.
                // Their captions differ.
                case XtraRichEditStringId.Caption_CellAllBorders:
                    return "全部边框";

                case XtraRichEditStringId.Caption_CellAllBordersDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellOutsideBorders:
                    return "外边框";

                case XtraRichEditStringId.Caption_CellOutsideBordersDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellInsideBorders:
                    return "内边框";

                case XtraRichEditStringId.Caption_CellInsideBordersDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellTopBorder:
                    return "上边框";

                case XtraRichEditStringId.Caption_CellTopBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellBottomBorder:
                    return "下边框";

                case XtraRichEditStringId.Caption_CellBottomBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellLeftBorder:
                    return "左边框";

                case XtraRichEditStringId.Caption_CellLeftBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellRightBorder:
                    return "右边框";

                case XtraRichEditStringId.Caption_CellRightBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellInsideHorizontalBorder:
                    return "插入横向边框";

                case XtraRichEditStringId.Caption_CellInsideHorizontalBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellInsideVerticalBorder:
                    return "插入垂直边框";

                case XtraRichEditStringId.Caption_CellInsideVerticalBorderDescription:
                    return "自定义所选单元格的边框";

                case XtraRichEditStringId.Caption_CellNoBorder:
                    return "无";

                case XtraRichEditStringId.Caption_CellNoBorderDescription:
                    return "自定义所选单元格的边框";

                // The border utility captions return one-word labels for line style, weight and
                // colour. Their Descriptions add the word border line, so caption and Description
                // differ for all three.
                case XtraRichEditStringId.Caption_UtilityChangeBorderLineStyle:
                    return "线型";

                case XtraRichEditStringId.Caption_UtilityChangeBorderLineStyleDescription:
                    return "边框线的式样";

                case XtraRichEditStringId.Caption_UtilityChangeBorderLineWeight:
                    return "宽度";

                case XtraRichEditStringId.Caption_UtilityChangeBorderLineWeightDescription:
                    return "边框线的宽度";

                case XtraRichEditStringId.Caption_UtilityChangeBorderLineColor:
                    return "颜色";

                case XtraRichEditStringId.Caption_UtilityChangeBorderLineColorDescription:
                    return "边框线的颜色";

                case XtraRichEditStringId.Caption_CellBorders:
                    return "边框";

                case XtraRichEditStringId.Caption_CellBordersDescription:
                    return "自定义所选单元格的边框";

                // Cell alignment covers a 3×3 grid: top, middle and bottom rows times left, centre
                // and right positions. That makes nine ids, each with a caption and a Description,
                // for eighteen cases, plus the group's own pair. The captions use the vertical
                // word first, then the horizontal one.
                case XtraRichEditStringId.Caption_CellAlignments:
                    return "单元格对齐";

                case XtraRichEditStringId.Caption_CellAlignmentsDescription:
                    return "单元格对齐";

                case XtraRichEditStringId.Caption_CellTopLeftJustified:
                    return "靠上两端对齐";

                case XtraRichEditStringId.Caption_CellTopLeftJustifiedDescription:
                    return "文字在单元格的左上角";

                case XtraRichEditStringId.Caption_CellTopCenterJustified:
                    return "靠上居中";

                case XtraRichEditStringId.Caption_CellTopCenterJustifiedDescription:
                    return "文字在单元格的上方中间";

                case XtraRichEditStringId.Caption_CellTopRightJustified:
                    return "靠上右对齐";

                case XtraRichEditStringId.Caption_CellTopRightJustifiedDescription:
                    return "文字在单元格的右上角";

                case XtraRichEditStringId.Caption_CellMiddleLeftJustified:
                    return "中部两端对齐";

                case XtraRichEditStringId.Caption_CellMiddleLeftJustifiedDescription:
                    return "文字在单元格的中间左边";

                case XtraRichEditStringId.Caption_CellMiddleCenterJustified:
                    return "中部居中";

                case XtraRichEditStringId.Caption_CellMiddleCenterJustifiedDescription:
                    return "文字在单元格的正中间";

                case XtraRichEditStringId.Caption_CellMiddleRightJustified:
                    return "中部右对齐";

                case XtraRichEditStringId.Caption_CellMiddleRightJustifiedDescription:
                    return "文字在单元格的中间右边";

                case XtraRichEditStringId.Caption_CellBottomLeftJustified:
                    return "靠下两端对齐";

                case XtraRichEditStringId.Caption_CellBottomLeftJustifiedDescription:
                    return "文字在单元格的左下角";

                case XtraRichEditStringId.Caption_CellBottomCenterJustified:
                    return "靠下居中";

                case XtraRichEditStringId.Caption_CellBottomCenterJustifiedDescription:
                    return "文字在单元格的下方中间";

                case XtraRichEditStringId.Caption_CellBottomRightJustified:
                    return "靠下右对齐";

                case XtraRichEditStringId.Caption_CellBottomRightJustifiedDescription:
                    return "文字在单元格右下角";

                // The Description holds two paragraphs separated by \r\n\r\n, which leaves one
                // blank line between them when displayed. A single \r\n would join them with no
                // gap.
                case XtraRichEditStringId.Caption_TablePreferredWidthTypeAuto:
                    return "自动调整";

                case XtraRichEditStringId.Caption_TablePreferredWidthTypeAutoDescription:
                    return "根据列中文字的大小自动调整列宽。\r\n\r\n可以根据窗口大小设置表格宽度,或者将其恢复为使用固定列宽。";

                case XtraRichEditStringId.Caption_ContentFitTable:
                    return "根据内容自动调整表格";

                case XtraRichEditStringId.Caption_ContentFitTableDescription:
                    return "根据内容自动调整表格.";

                case XtraRichEditStringId.Caption_PreferredWidthWindow:
                    return "根据窗口自动调整表格";

                case XtraRichEditStringId.Caption_PreferredWidthWindowDescription:
                    return "根据窗口自动调整表格.";

                case XtraRichEditStringId.Caption_ManualFitTable:
                    return "固定列宽";

                case XtraRichEditStringId.Caption_ManualFitTableDescription:
                    return "设置表格的固定宽度.";

                // The deletion commands come in pairs of a plain id and an Action id, such as
                // EditCut and ActionDelete or DeleteWordLeft and ActionDeleteWordLeft. The Action
                // variants append the word for core, so each pair returns two related but distinct
                // strings, with equal text for caption and Description.
                case XtraRichEditStringId.Caption_EditCut:
                    return "删除";

                case XtraRichEditStringId.Caption_EditCutDescription:
                    return "删除";

                case XtraRichEditStringId.Caption_ActionDelete:
                    return "删除核心";

                case XtraRichEditStringId.Caption_ActionDeleteDescription:
                    return "删除核心";

                case XtraRichEditStringId.Caption_BackSpace:
                    return "删除退格";

                case XtraRichEditStringId.Caption_BackSpaceDescription:
                    return "删除退格";

                case XtraRichEditStringId.Caption_ActionBackSpace:
                    return "刪除退格核心";

                case XtraRichEditStringId.Caption_ActionBackSpaceDescription:
                    return "刪除退格核心";

                case XtraRichEditStringId.Caption_DeleteWordLeft:
                    return "删除文字";

                case XtraRichEditStringId.Caption_DeleteWordLeftDescription:
                    return "删除文字";

                case XtraRichEditStringId.Caption_ActionDeleteWordLeft:
                    return "删除文字核心";

                case XtraRichEditStringId.Caption_ActionDeleteWordLeftDescription:
                    return "删除文字核心";

                case XtraRichEditStringId.Caption_DeleteWordRight:
                    return "删除文字退格";

                case XtraRichEditStringId.Caption_DeleteWordRightDescription:
                    return "删除文字退格";

                case XtraRichEditStringId.Caption_ActionDeleteWordRight:
                    return "删除文字核心退格";

                case XtraRichEditStringId.Caption_ActionDeleteWordRightDescription:
                    return "删除文字核心退格";

                // Copy and paste captions return one word, while their Descriptions return a
                // phrase about the clipboard. Paste-as-text and the other paste formats that
                // follow split differently.
                case XtraRichEditStringId.Caption_EditCopySelection:
                    return "复制";

                case XtraRichEditStringId.Caption_EditCopySelectionDescription:
                    return "把所选择的放在剪贴板";

                case XtraRichEditStringId.Caption_EditPaste:
                    return "粘贴";

                case XtraRichEditStringId.Caption_EditPasteDescription:
                    return "粘贴剪贴板的内容";

                // The paste-format captions embed quotation marks with \", so the stored text
                // contains ASCII double quotes around the format name and around the word for
                // clipboard. For example, \"剪贴板\" appears to the reader as "剪贴板". Removing a
                // backslash would end the literal early and fail to compile.
                case XtraRichEditStringId.Caption_EditPasteAsTextDescription:
                    return "无格式文本";

                case XtraRichEditStringId.Caption_EditPasteAsText:
                    return "以\"不带任何格式的文字\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsRtfDescription:
                    return "带格式文本(RTF)";

                case XtraRichEditStringId.Caption_EditPasteAsRtf:
                    return "以\"带有字体和表格格式的文字\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsXamlDescription:
                    return "带格式文本(XAML)";

                case XtraRichEditStringId.Caption_EditPasteAsXaml:
                    return "以\"带有字体格式的文字\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsHtmlDescription:
                    return "HTML格式";

                case XtraRichEditStringId.Caption_EditPasteAsHtml:
                    return "以\"HTML格式\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsBitmapDescription:
                    return "图片";

                case XtraRichEditStringId.Caption_EditPasteAsBitmap:
                    return "以\"图片文件\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsPictureDescription:
                    return "图元文件";

                case XtraRichEditStringId.Caption_EditPasteAsPicture:
                    return "以\"增强型图元文件\"的形式插入\"剪贴板\"的内容.";

                case XtraRichEditStringId.Caption_EditPasteAsObjectDescription:
                    return "文件";

                case XtraRichEditStringId.Caption_EditPasteAsObject:
                    return "以\"嵌入的文件\"的形式插入\"剪贴板\"的内容.";

                // Paste-special returns the same phrase for both ids, while cut-selection follows
                // the copy pattern: a one-word caption and a clipboard sentence as Description.
                case XtraRichEditStringId.Caption_EditPasteSpecial:
                    return "选择性粘贴";

                case XtraRichEditStringId.Caption_EditPasteSpecialDescription:
                    return "选择性粘贴";

                case XtraRichEditStringId.Caption_EditCutSelection:
                    return "剪切";

                case XtraRichEditStringId.Caption_EditCutSelectionDescription:
                    return "把所选择的剪切放在剪贴板";

                // The caption contains the pilcrow ¶ after a space, a non-ASCII character that
                // relies on the source encoding being preserved like the Chinese text. The slash
                // in 显示/隐藏 is ASCII.
                case XtraRichEditStringId.Caption_ShowParagraphMarks:
                    return "显示/隐藏 ¶";

                case XtraRichEditStringId.Caption_ShowParagraphMarksDescription:
                    return "显示段落标记和隐藏格式符号。";

                // Grid-line and ruler toggles use BarCaption_ ids for both the label and the
                // Description. The horizontal and vertical ruler Descriptions share their wording
                // apart from the first word.
                case XtraRichEditStringId.BarCaption_ShowTableGridLines:
                    return "网格线";

                case XtraRichEditStringId.BarCaption_ShowTableGridLinesDescription:
                    return "显示或隐藏表格的网格线。";

                case XtraRichEditStringId.BarCaption_ToggleHorizontalRuler:
                    return "水平标尺";

                case XtraRichEditStringId.BarCaption_ToggleHorizontalRulerDescription:
                    return "水平标尺用来衡量和排队的对象";

                case XtraRichEditStringId.BarCaption_ToggleVerticalRuler:
                    return "垂直标尺";

                case XtraRichEditStringId.BarCaption_ToggleVerticalRulerDescription:
                    return "垂直标尺用来衡量和排队的对象";

                // Find and replace directions return equal text for caption and Description. The
                // whole-word pair names next and previous rather than a direction word, so those
                // four cases differ in phrasing from the four above them.
                case XtraRichEditStringId.Caption_FindPrevious:
                    return "向上查找";

                case XtraRichEditStringId.Caption_FindPreviousDescription:
                    return "向上查找";

                case XtraRichEditStringId.Caption_FindNext:
                    return "向下查找";

                case XtraRichEditStringId.Caption_FindNextDescription:
                    return "向下查找";

                case XtraRichEditStringId.Caption_ReplacePrevious:
                    return "向上替换";

                case XtraRichEditStringId.Caption_ReplacePreviousDescription:
                    return "向上替换";

                case XtraRichEditStringId.Caption_ReplaceNext:
                    return "向下替换";

                case XtraRichEditStringId.Caption_ReplaceNextDescription:
                    return "向下替换";

                case XtraRichEditStringId.Caption_FindWholeWord:
                    return "查找下一个";

                case XtraRichEditStringId.Caption_FindWholeWordDescription:
                    return "查找下一个";

                case XtraRichEditStringId.Caption_FindWholeWordPrevious:
                    return "查找上一个";

                case XtraRichEditStringId.Caption_FindWholeWordPreviousDescription:
                    return "查找上一个";

                // The file commands are one-word or two-word captions repeated as their
                // Descriptions. Each id still has its own case.
                case XtraRichEditStringId.Caption_File_New:
                    return "新建";

                case XtraRichEditStringId.Caption_File_NewDescription:
                    return "新建";

                case XtraRichEditStringId.Caption_File_Open:
                    return "打开";

                case XtraRichEditStringId.Caption_File_OpenDescription:
                    return "打开";

                case XtraRichEditStringId.Caption_File_Save:
                    return "保存";

                case XtraRichEditStringId.Caption_File_SaveDescription:
                    return "保存";

                case XtraRichEditStringId.Caption_File_SaveAs:
                    return "另存为";

                case XtraRichEditStringId.Caption_File_SaveAsDescription:
                    return "另存为";

                // These caption and Description pairs name a dialog. The Description returns a
                // phrase meaning "show the ... dialog", so caption and Description differ here,
                // unlike the file commands above.
                case XtraRichEditStringId.Caption_FontNameAndSize:
                    return "字体";

                case XtraRichEditStringId.Caption_FontNameAndSizeDescription:
                    return "显示字体对话框";

                case XtraRichEditStringId.Caption_Paragraph:
                    return "段落";

                case XtraRichEditStringId.Caption_ParagraphDescription:
                    return "显示段落对话框";

                case XtraRichEditStringId.Caption_EditStyle:
                    return "修改式样";

                case XtraRichEditStringId.Caption_EditStyleDescription:
                    return "显示编辑式样对话框";

                case XtraRichEditStringId.BarCaption_Tabs:
                    return "制表符";

                case XtraRichEditStringId.BarCaption_TabsDescription:
                    return "制表符";

                // The line-spacing options caption ends with three ASCII periods rather than a
                // single ellipsis character, so it is three chars long at the end. The Description
                // returns a single space.
                case XtraRichEditStringId.Caption_ParagraphLineSpacingOptions:
                    return "行间距选项...";

                case XtraRichEditStringId.Caption_ParagraphLineSpacingOptionsDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ParagraphMarksVisibility:
                    return "回车符";

                case XtraRichEditStringId.Caption_ParagraphMarksVisibilityDescription:
                    return "回车符";

                case XtraRichEditStringId.Caption_BulletsAndNumbers:
                    return "项目符号和编号";

                case XtraRichEditStringId.Caption_BulletsAndNumbersDescription:
                    return "显示项目符号和编号列表对话框";

                case XtraRichEditStringId.Caption_PageSetup:
                    return "布局";

                case XtraRichEditStringId.Caption_PageSetupDescription:
                    return "显示布局对话框";

                case XtraRichEditStringId.Caption_Symbol:
                    return "符号";

                case XtraRichEditStringId.Caption_SymbolDescription:
                    return "显示符号的对话框。";

                case XtraRichEditStringId.Caption_Bookmark:
                    return "书签";

                case XtraRichEditStringId.Caption_BookmarkDescription:
                    return "创建书签";

                case XtraRichEditStringId.Caption_Hyperlink:
                    return "超链接";

                case XtraRichEditStringId.Caption_HyperlinkDescription:
                    return "创建一个网页、图片、e-mail或应用程序的链接";

                case XtraRichEditStringId.Caption_EditingPermissions:
                    return "编辑权限范围";

                case XtraRichEditStringId.Caption_EditingPermissionsDescription:
                    return "编辑权限范围";

                // Four ids share two strings: the advanced hyperlink button and the
                // hyperlink-manager bar caption both return 超链接..., and the bookmark pair both
                // return 书签.... Editing one of them leaves its twin unchanged.
                case XtraRichEditStringId.Caption_BarButtonHyperlinkAdvanced:
                    return "超链接...";

                case XtraRichEditStringId.BarCaption_OpenHyperlinkManager:
                    return "超链接...";

                case XtraRichEditStringId.BarCaption_OpenBookmarkManager:
                    return "书签...";

                case XtraRichEditStringId.Caption_BarButtonItemBookmarkAdvanced:
                    return "书签...";

                // Spelling commands return equal text for caption and Description. The
                // check-as-you-type pair and the ActionCheckSpellingAsYouType pair are separate
                // ids with different texts.
                case XtraRichEditStringId.Caption_SpellCheck:
                    return "拼写检查";

                case XtraRichEditStringId.Caption_SpellCheckDescription:
                    return "拼写检查";

                case XtraRichEditStringId.Caption_IgnoreOnce:
                    return "忽略";

                case XtraRichEditStringId.Caption_IgnoreOnceDescription:
                    return "忽略";

                case XtraRichEditStringId.Caption_IgnoreAll:
                    return "全部忽略";

                case XtraRichEditStringId.Caption_IgnoreAllDescription:
                    return "全部忽略";

                case XtraRichEditStringId.Caption_AddToDictionary:
                    return "添加到词典";

                case XtraRichEditStringId.Caption_AddToDictionaryDescription:
                    return "添加到词典";

                case XtraRichEditStringId.Caption_CheckTextAsYouType:
                    return "删除重复单词";

                case XtraRichEditStringId.Caption_CheckTextAsYouTypeDescription:
                    return "删除重复单词";

                case XtraRichEditStringId.Caption_ActionCheckSpellingAsYouTypeDescription:
                    return "输入时检查拼写";

                case XtraRichEditStringId.Caption_ActionCheckSpellingAsYouType:
                    return "输入时检查拼写";

                // Column and indent actions return equal caption and Description text. The
                // cell-margin ids return wording about paragraph left and right indents, as
                // stored.
                case XtraRichEditStringId.Caption_ActionChangeColumnsDescription:
                    return "改变栏大小";

                case XtraRichEditStringId.Caption_ActionChangeColumns:
                    return "改变栏大小";

                case XtraRichEditStringId.Caption_ActionChangeIndentDescription:
                    return "改变缩进";

                case XtraRichEditStringId.Caption_ActionChangeIndent:
                    return "改变缩进";

                case XtraRichEditStringId.Caption_ActionCellMarginsLeft:
                    return "改变段落的左缩进";

                case XtraRichEditStringId.Caption_ActionCellMarginsLeftDescription:
                    return "改变段落的左缩进";

                case XtraRichEditStringId.Caption_ActionCellMarginsRight:
                    return "改变段落的右缩进";

                case XtraRichEditStringId.Caption_ActionCellMarginsRightDescription:
                    return "改变段落的右缩进";

                case XtraRichEditStringId.Caption_ActionFirstLineIndentDescription:
                    return "增加段落的第一行缩进";

                case XtraRichEditStringId.Caption_ActionFirstLineIndent:
                    return "增加段落的第一行缩进";

                // Indent has two families, ActionIncrementIndent/ActionDecrementIndent and
                // IncreaseIndent/DecreaseIndent. The Action forms include the word for paragraph,
                // so the four pairs give two longer and two shorter strings.
                case XtraRichEditStringId.Caption_ActionIncrementIndentDescription:
                    return "增加段落缩排";

                case XtraRichEditStringId.Caption_ActionIncrementIndent:
                    return "增加段落缩排";

                case XtraRichEditStringId.Caption_IncreaseIndentDescription:
                    return "增加缩排";

                case XtraRichEditStringId.Caption_IncreaseIndent:
                    return "增加缩排";

                case XtraRichEditStringId.Caption_ActionDecrementIndentDescription:
                    return "减少段落缩排";

                case XtraRichEditStringId.Caption_ActionDecrementIndent:
                    return "减少段落缩排";

                case XtraRichEditStringId.Caption_DecreaseIndentDescription:
                    return "减少缩排";

                case XtraRichEditStringId.Caption_DecreaseIndent:
                    return "减少缩排";

                case XtraRichEditStringId.Caption_ActionChangeParagraphStyleDescription:
                    return "改变段落式样";

                case XtraRichEditStringId.Caption_ActionChangeParagraphStyle:
                    return "改变段落式样";

                case XtraRichEditStringId.Caption_ActionInsertField:
                    return "插入";

                case XtraRichEditStringId.Caption_ActionInsertFieldDescription:
                    return "插入";

                case XtraRichEditStringId.Caption_ActionChangeFontDescription:
                    return "改变文字式样";

                case XtraRichEditStringId.Caption_ActionChangeFont:
                    return "改变文字式样";

                // Find and replace dialog captions are single words, with Descriptions that add
                // "in the text". The replace-text pair returns equal text.
                case XtraRichEditStringId.Caption_Find:
                    return "查找";

                case XtraRichEditStringId.Caption_FindDescription:
                    return "在文本中查找文字";

                case XtraRichEditStringId.Caption_Replace:
                    return "替换";

                case XtraRichEditStringId.Caption_ReplaceDescription:
                    return "在文本中替换文字";

                case XtraRichEditStringId.Caption_ReplaceText:
                    return "替换文本";

                case XtraRichEditStringId.Caption_ReplaceTextDescription:
                    return "替换文本";

                case XtraRichEditStringId.Caption_ReplaceAllPrevious:
                    return "向上替換所有";

                case XtraRichEditStringId.Caption_ReplaceAllPreviousDescription:
                    return "向上替換所有";

                case XtraRichEditStringId.Caption_ReplaceAllNext:
                    return "向下替換所有";

                case XtraRichEditStringId.Caption_ReplaceAllNextDescription:
                    return "向下替換所有";

                // The previous-page caption returns the same text as the page-up movement caption
                // earlier in the switch. The two ids are independent cases.
                case XtraRichEditStringId.Caption_MoveToPreviousPage:
                    return "移动到上一页";

                case XtraRichEditStringId.Caption_MoveToPreviousPageDescription:
                    return "移动到上一页";

                // The ampersand in these captions marks the following letter as the access key in
                // WinForms-style menus, so P, Q and V are underlined and the ampersand itself is
                // not shown. A literal ampersand would have to be written as &&.
                case XtraRichEditStringId.Caption_Print:
                    return "打印(&P)";

                case XtraRichEditStringId.Caption_PrintDescription:
                    return "选择打印机，页数，和其它在打印前的打印选项";

                case XtraRichEditStringId.Caption_PrintDirect:
                    return "快速打印(&Q)";

                case XtraRichEditStringId.Caption_PrintDirectDescription:
                    return "使用默认的打印机打印文檔";

                case XtraRichEditStringId.Caption_PrintPreview:
                    return "打印预览(&V)";

                case XtraRichEditStringId.Caption_PrintPreviewDescription:
                    return "在打印之前预览";

                // The browser print and browser preview pairs return different texts for caption
                // and Description. The Descriptions end with a full-width period.
                case XtraRichEditStringId.Caption_ShowPrintDialog:
                    return "浏览器打印";

                case XtraRichEditStringId.Caption_ShowPrintDialogDescription:
                    return "在浏览器中打印文档。";

                case XtraRichEditStringId.Caption_ShowPrintPreview:
                    return "在浏览器中打印预览";

                case XtraRichEditStringId.Caption_ShowPrintPreviewDescription:
                    return "在浏览器中打印之前浏览页。";

                // The no-suggestion text is wrapped in ASCII parentheses and is returned for both
                // the caption and the Description id.
                case XtraRichEditStringId.Caption_SpellingNoSpellingSuggestion:
                    return "(无拼写建议)";

                case XtraRichEditStringId.Caption_SpellingNoSpellingSuggestionDescription:
                    return "(无拼写建议)";

                case XtraRichEditStringId.Caption_ClearFormatting:
                    return "清除格式";

                case XtraRichEditStringId.Caption_ClearFormattingDescription:
                    return "清除格式";

                case XtraRichEditStringId.Caption_CreateField:
                    return "创建域";

                case XtraRichEditStringId.Caption_CreateFieldDescription:
                    return "创建域";

                case XtraRichEditStringId.Caption_CreateBookmark:
                    return "创建书签";

                case XtraRichEditStringId.Caption_CreateBookmarkDescription:
                    return "创建书签";

                case XtraRichEditStringId.Caption_ActionSelectBookmark:
                    return "选择书签";

                case XtraRichEditStringId.Caption_ActionSelectBookmarkDescription:
                    return "选择书签";

                case XtraRichEditStringId.Caption_ActionDeleteBookmark:
                    return "删除书签";

                case XtraRichEditStringId.Caption_ActionDeleteBookmarkDescription:
                    return "删除书签";

                // Update-field text is returned by four ids: the bar caption, a Description, and
                // an Action pair. No Caption_UpdateField case appears here, so that id, if it
                // exists, comes from the base.
                case XtraRichEditStringId.BarCaption_UpdateField:
                    return "更新域";

                case XtraRichEditStringId.Caption_UpdateFieldDescription:
                    return "更新域";

                case XtraRichEditStringId.Caption_ActionUpdateFieldDescription:
                    return "更新域";

                case XtraRichEditStringId.Caption_ActionUpdateField:
                    return "更新域";

                // Field-code and field-result toggles return equal text for caption and
                // Description. Merge-data viewing uses a BarCaption_ and Caption_ pair with the
                // same string.
                case XtraRichEditStringId.Caption_ActionToggleFieldCodesDescription:
                    return "切换域代码";

                case XtraRichEditStringId.Caption_ActionToggleFieldCodes:
                    return "切换域代码";

                case XtraRichEditStringId.Caption_ActionShowHideFieldResultsDescription:
                    return "显示所有域结果";

                case XtraRichEditStringId.Caption_ActionShowHideFieldResults:
                    return "显示所有域结果";

                case XtraRichEditStringId.Caption_ShowHideFieldCodesDescription:
                    return "显示所有域代码";

                case XtraRichEditStringId.Caption_ShowHideFieldCodes:
                    return "显示所有域代码";

                case XtraRichEditStringId.BarCaption_ShowMergeData:
                    return "查看合并的数据";

                case XtraRichEditStringId.Caption_ShowMergeData:
                    return "查看合并的数据";

                case XtraRichEditStringId.Caption_FindPreviousField:
                    return "向下插入符号";

                case XtraRichEditStringId.Caption_FindPreviousFieldDescription:
                    return "向下插入符号";

                case XtraRichEditStringId.Caption_FindNextField:
                    return "向上插入符号";

                case XtraRichEditStringId.Caption_FindNextFieldDescription:
                    return "向下插入符号";

                case XtraRichEditStringId.Caption_ActionCreateHyperlinkDescription:
                    return "创建超链接";

                case XtraRichEditStringId.Caption_ActionCreateHyperlink:
                    return "创建超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkInsertDescription:
                    return "插入超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkInsert:
                    return "插入超链接";

                // View descriptions come in two forms: ...Description returns the view name, and
                // ...LabelDescription returns a sentence about that view. The stream-selection
                // pair follows the same split.
                case XtraRichEditStringId.Caption_ViewSimpleDescription:
                    return "草稿视图";

                case XtraRichEditStringId.Caption_ViewSimpleLabelDescription:
                    return "草稿视图是快速编辑文本文件，某些元素是看不到的，如页眉和页脚。";

                case XtraRichEditStringId.Caption_ViewPrintLayoutDescription:
                    return "打印视图";

                case XtraRichEditStringId.Caption_ViewPrintLayoutLabelDescription:
                    return "将在打印页显示文档";

                case XtraRichEditStringId.Caption_ViewSelectionModeStreamDescription:
                    return "简易视图";

                case XtraRichEditStringId.Caption_ViewSelectionModeStreamLabelDescription:
                    return "简单的备忘录文档";

                case XtraRichEditStringId.Caption_ActionHyperlinkOpen:
                    return "打开超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkOpenDescription:
                    return "打开超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkRemove:
                    return "取消超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkRemoveDescription:
                    return "取消超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkEdit:
                    return "修改超链接";

                case XtraRichEditStringId.Caption_ActionHyperlinkEditDescription:
                    return "修改超链接";

                // Merge and split use Label ids for the explanatory sentence. The split-cell
                // command has a BarCaption_ without dots and a Caption_ ending in three periods,
                // so the two labels differ by those characters.
                case XtraRichEditStringId.Caption_MergeCells:
                    return "合并单元格";

                case XtraRichEditStringId.Caption_MergeCellsLabel:
                    return "所选的单元格合并成一个单元格。";

                case XtraRichEditStringId.Caption_SplitTable:
                    return "拆分表格";

                case XtraRichEditStringId.Caption_SplitTableLabel:
                    return "拆分表格为2个表格，选定的行会成为新表的第一行。";

                case XtraRichEditStringId.BarCaption_SplitTableCell:
                    return "拆分单元格";

                case XtraRichEditStringId.Caption_SplitTableCell:
                    return "拆分单元格...";

                case XtraRichEditStringId.Caption_SplitTableCellLabel:
                    return "拆分选定的单元格分成多个新行";

                case XtraRichEditStringId.Caption_InsertTableColumnToLeft:
                    return "在左侧插入列";

                case XtraRichEditStringId.Caption_InsertTableColumnToLeftDescription:
                    return "在所选列的左边插入新列";

                case XtraRichEditStringId.Caption_InsertTableColumnToRight:
                    return "在右侧插入列";

                case XtraRichEditStringId.Caption_InsertTableColumnToRightDescription:
                    return "在所选列的右边插入新列";

                case XtraRichEditStringId.Caption_OpenHyperlinkForCursorPosition:
                    return "在插入符号位置打开超链接";

                case XtraRichEditStringId.Caption_OpenHyperlinkForCursorPositionDescription:
                    return "在插入符号位置打开超链接";

                case XtraRichEditStringId.Caption_EditHyperlinkForCursorPositionDescription:
                    return "编辑超链接";

                case XtraRichEditStringId.Hint_EditHyperlinkForCursorPosition:
                    return "编辑超链接";

                // Header and footer captions are single nouns, with Descriptions that say to edit
                // them. Close returns the same phrase for both ids.
                case XtraRichEditStringId.Caption_ShowHeader:
                    return "页眉";

                case XtraRichEditStringId.Caption_ShowHeaderDescription:
                    return "编辑页眉";

                case XtraRichEditStringId.Caption_ShowFooter:
                    return "页脚";

                case XtraRichEditStringId.Caption_ShowFooterDescription:
                    return "编辑页脚";

                case XtraRichEditStringId.Caption_CloseHeaderFooter:
                    return "关闭页眉和页脚";

                case XtraRichEditStringId.Caption_CloseHeaderFooterDescription:
                    return "关闭页眉和页脚";

                // Go-to captions name the target section, header or footer. For headers and
                // footers the Description adds "of this page for editing", while the section pair
                // repeats the caption.
                case XtraRichEditStringId.Caption_GoToSection:
                    return "到页面";

                case XtraRichEditStringId.Caption_GoToSectionDescription:
                    return "到页面";

                case XtraRichEditStringId.Caption_GoToHeader:
                    return "到页眉";

                case XtraRichEditStringId.Caption_GoToHeaderDescription:
                    return "到此页的页眉进行编辑";

                case XtraRichEditStringId.Caption_GoToFooter:
                    return "到页脚";

                case XtraRichEditStringId.Caption_GoToFooterDescription:
                    return "到此页的页脚进行编辑";

                case XtraRichEditStringId.Caption_GoToPrevHeader:
                    return "链接到上一个";

                case XtraRichEditStringId.Caption_GoToPrevHeaderDescription:
                    return "链接到上一个";

                case XtraRichEditStringId.Caption_GoToNextHeader:
                    return "显示上一个";

                case XtraRichEditStringId.Caption_GoToNextHeaderDescription:
                    return "定位到上一节的页眉和页脚";

                case XtraRichEditStringId.Caption_GoToPrevFooter:
                    return "显示下一个";

                case XtraRichEditStringId.Caption_GoToPrevFooterDescription:
                    return "定位到下一节的页眉和页脚";

                // The first-page and odd/even options return short captions and sentence
                // Descriptions about distinct headers and footers for those pages.
                case XtraRichEditStringId.Caption_HeaderFooterGroupFirstPage:
                    return "首页不同";

                case XtraRichEditStringId.Caption_HeaderFooterGroupFirstPageDescription:
                    return "指定第一页一个唯一的页眉和页脚";

                case XtraRichEditStringId.Caption_HeaderFooterGroupOddPage:
                    return "奇偶页不同";

                case XtraRichEditStringId.Caption_HeaderFooterGroupOddPageDescription:
                    return "指定奇偶数也不同的页眉和页脚";

                case XtraRichEditStringId.Caption_ThisLinesAndParagraphSpacing:
                    return "行间距";

                case XtraRichEditStringId.Caption_ThisLinesAndParagraphSpacingDescription:
                    return "行间距";

                // The orientation bar caption and the section-size caption are one word each.
                // Their Descriptions are separate phrases, and the section-size Description refers
                // to the current section.
                case XtraRichEditStringId.BarCaption_PortraitLandscape:
                    return "方向";

                case XtraRichEditStringId.Caption_PortraitLandscapeDescription:
                    return "改变页面是横向还是纵向";

                case XtraRichEditStringId.Caption_ChangeSectionSize:
                    return "大小";

                case XtraRichEditStringId.Caption_ChangeSectionSizeDescription:
                    return "改变当前节的大小";

                // The column-count captions are the digit strings 1, 2 and 3, and their
                // Descriptions add the measure word for columns, as in 2栏. These are literal text,
                // so no number formatting or culture is involved.
                case XtraRichEditStringId.Caption_ColumnsOne:
                    return "1";

                case XtraRichEditStringId.Caption_ColumnsOneDescription:
                    return "1栏";

                case XtraRichEditStringId.Caption_ColumnsTwo:
                    return "2";

                case XtraRichEditStringId.Caption_ColumnsTwoDescription:
                    return "2栏";

                case XtraRichEditStringId.Caption_ColumnsThree:
                    return "3";

                case XtraRichEditStringId.Caption_ColumnsThreeDescription:
                    return "3栏";

                case XtraRichEditStringId.BarCaption_ChangeColumns:
                    return "分栏";

                case XtraRichEditStringId.BarCaption_ChangeColumnsDescription:
                    return "把文字分成多少栏";

                // Landscape and portrait captions are single words, and both Descriptions return a
                // single space.
                case XtraRichEditStringId.Caption_Landscape:
                    return "横向";

                case XtraRichEditStringId.Caption_LandscapeDescription:
                    return " ";

                case XtraRichEditStringId.Caption_Portrait:
                    return "纵向";

                case XtraRichEditStringId.Caption_PortraitDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ChangeMargins:
                    return "页边距";

                case XtraRichEditStringId.Caption_ChangeMarginsDescription:
                    return "页边距大小";

                // A four-value template laid out over three lines. Judging by its labels, {1} is
                // top, {3} bottom, {0} left and {2} right. The ,10 alignment right-aligns each
                // value in a field 10 characters wide, padding with spaces on the left. A value
                // that formats to 2.54 cm (7 chars) therefore becomes three spaces then 2.54 cm.
                // Tabs separate the labels, and the right label has two.
                case XtraRichEditStringId.MarginsDropDownButton_NormalDescription:
                    return "常规\r\n上:\t{1,10}\t下:\t{3,10}\r\n左:\t{0,10}\t右:\t\t{2,10}";

                // The caption ids for the preset margins return a single space. The visible text
                // for each preset comes from the matching MarginsDropDownButton_ template.
                case XtraRichEditStringId.Caption_MarginsNormal:
                    return " ";

                case XtraRichEditStringId.MarginsDropDownButton_NarrowDescription:
                    return "窄\r\n上:\t{1,10}\t下:\t{3,10}\r\n左:\t{0,10}\t右:\t\t{2,10}";

                case XtraRichEditStringId.Caption_MarginsNarrow:
                    return " ";

                case XtraRichEditStringId.MarginsDropDownButton_ModerateDescription:
                    return "中等\r\n上:\t{1,10}\t下:\t{3,10}\r\n左:\t{0,10}\t右:\t\t{2,10}";

                case XtraRichEditStringId.Caption_MarginsModerate:
                    return " ";

                case XtraRichEditStringId.MarginsDropDownButton_WideDescription:
                    return "宽\r\n上:\t{1,10}\t下:\t{3,10}\r\n左:\t{0,10}\t右:\t\t{2,10}";

                case XtraRichEditStringId.Caption_MarginsWide:
                    return " ";

                // The record navigation captions for mail merge return equal text for caption and
                // Description, as does the mail-merge options pair below them.
                case XtraRichEditStringId.Caption_MoveToNextRecord:
                    return "下一个记录";

                case XtraRichEditStringId.Caption_MoveToNextRecordDescription:
                    return "下一个记录";

                case XtraRichEditStringId.Caption_MoveToPreviousRecord:
                    return "上一个记录";

                case XtraRichEditStringId.Caption_MoveToPreviousRecordDescription:
                    return "上一个记录";

                case XtraRichEditStringId.Caption_MoveToLastRecord:
                    return "最后一个记录";

                case XtraRichEditStringId.Caption_MoveToLastRecordDescription:
                    return "最后一个记录";

                case XtraRichEditStringId.Caption_MoveToFirstRecord:
                    return "第一个记录";

                case XtraRichEditStringId.Caption_MoveToFirstRecordDescription:
                    return "第一个记录";

                case XtraRichEditStringId.Caption_ShowMailMergeOptions:
                    return "邮件合并";

                case XtraRichEditStringId.Caption_ShowMailMergeOptionsDescription:
                    return "邮件合并";

                case XtraRichEditStringId.Caption_ResetCharacterFormating:
                    return "重置字符格式";

                case XtraRichEditStringId.Caption_ResetCharacterFormatingDescription:
                    return "使所选的式样为默认的字符格式";

                // Table element selection returns equal caption and Description text for column,
                // cell, row and table. The grouped selection command splits into a one-word
                // Description and a sentence caption.
                case XtraRichEditStringId.Caption_SelectColumn:
                    return "选择列";

                case XtraRichEditStringId.Caption_SelectColumnDescription:
                    return "选择列";

                case XtraRichEditStringId.Caption_SelectTableCell:
                    return "选择单元格";

                case XtraRichEditStringId.Caption_SelectTableCellDescription:
                    return "选择单元格";

                case XtraRichEditStringId.Caption_SelectTableRow:
                    return "选择行";

                case XtraRichEditStringId.Caption_SelectTableRowDescription:
                    return "选择行";

                case XtraRichEditStringId.Caption_SelectTable:
                    return "选择表格";

                case XtraRichEditStringId.Caption_SelectTableDescription:
                    return "选择表格";

                case XtraRichEditStringId.Caption_ActionSelectSomeTableElementsDescription:
                    return "选择";

                case XtraRichEditStringId.Caption_ActionSelectSomeTableElements:
                    return "选择当前单元格、行、列或整个表格。";

                // Document protection places its short label on the Description id and a phrase
                // about entering a password on the caption id. Unprotect returns the same text for
                // both.
                case XtraRichEditStringId.Caption_ActionDocumentProtectDescription:
                    return "保护文档";

                case XtraRichEditStringId.Caption_ActionDocumentProtect:
                    return "编辑文档时输入密码";

                case XtraRichEditStringId.Caption_ActionDocumentUnprotectDescription:
                    return "撤销保护";

                case XtraRichEditStringId.Caption_ActionDocumentUnprotect:
                    return "撤销保护";

                // Case change continues the short-Description, long-caption split for upper and
                // lower case. Toggle case returns equal text, and the group uses a Description id
                // plus a separate ...Text id for its sentence.
                case XtraRichEditStringId.Caption_ActionChangeCaseUpperCaseDescription:
                    return "大写";

                case XtraRichEditStringId.Caption_ActionChangeCaseUpperCase:
                    return "所选文本全部转换成大写。";

                case XtraRichEditStringId.Caption_ActionChangeCaseLowerCaseDescription:
                    return "小写";

                case XtraRichEditStringId.Caption_ActionChangeCaseLowerCase:
                    return "所选文本全部转换成小写";

                case XtraRichEditStringId.Caption_ActionChangeCaseToggleCaseDescription:
                    return "切换大小写";

                case XtraRichEditStringId.Caption_ActionChangeCaseToggleCase:
                    return "切换大小写";

                case XtraRichEditStringId.Caption_ActionChangeCaseDescription:
                    return "变更大小写";

                case XtraRichEditStringId.Caption_ActionChangeCaseText:
                    return "所选文本全部转换成大写、小写或其他常规以大写字母开头";

                // The line-numbering caption ends with an ASCII period, while its sibling
                // sentences elsewhere end with 。. Both are plain characters in the literal. The
                // None option returns a bare word as Description and a phrase as caption.
                case XtraRichEditStringId.Caption_ActionLineNumberingDescription:
                    return "行号";

                case XtraRichEditStringId.Caption_ActionLineNumbering:
                    return "在文档每一行旁边的边距中增加行号.";

                case XtraRichEditStringId.Caption_ActionLineNumbering_NoneDescription:
                    return "无";

                case XtraRichEditStringId.Caption_ActionLineNumbering_None:
                    return "不显示行号";

                case XtraRichEditStringId.Caption_ActionLineNumbering_ContinuousDescription:
                    return "连续";

                case XtraRichEditStringId.Caption_ActionLineNumbering_Continuous:
                    return "连续";

                case XtraRichEditStringId.Caption_ActionLineNumbering_RestartOnEveryPageDescription:
                    return "每页重编行号";

                case XtraRichEditStringId.Caption_ActionLineNumbering_RestartOnEveryPage:
                    return "每页重编行号";

                case XtraRichEditStringId.Caption_ActionLineNumbering_RestartOnEverySectionDescription:
                    return "每节重编行号";

                case XtraRichEditStringId.Caption_ActionLineNumbering_RestartOnEverySection:
                    return "每节重编行号";

                // Suppress line numbers and suppress hyphenation return equal text for caption and
                // Description. Each names the current paragraph as its scope.
                case XtraRichEditStringId.Caption_ActionSuppressLineNumbersDescription:
                    return "静止行号用于当前段落";

                case XtraRichEditStringId.Caption_ActionSuppressLineNumbers:
                    return "静止行号用于当前段落";

                case XtraRichEditStringId.Caption_ActionSuppressHyphenationDescription:
                    return "静止断字用于当前段落";

                case XtraRichEditStringId.Caption_ActionSuppressHyphenation:
                    return "静止断字用于当前段落";

                case XtraRichEditStringId.Caption_ShowLineNumberingOptionsDescription:
                    return "行编号选项";

                case XtraRichEditStringId.Caption_ShowLineNumberingOptions:
                    return "行编号选项";

                case XtraRichEditStringId.Caption_ShowPageSetupFormDescription:
                    return "页面设置";

                case XtraRichEditStringId.Caption_ShowPageSetupForm:
                    return "显示页面设置对话框";

                case XtraRichEditStringId.Caption_ShowOtherWidthFormDescription:
                    return "其他列";

                case XtraRichEditStringId.Caption_ShowOtherWidthForm:
                    return "显示自定义列宽对话框";

                // Table properties has a Toggle Description, a ShowForm Description and a caption
                // ending in three periods. That makes three separate texts for related ids.
                case XtraRichEditStringId.Caption_ToggleTablePropertiesDescription:
                    return "属性";

                case XtraRichEditStringId.Caption_ShowTablePropertiesFormDescription:
                    return "显示表格属性对话框，更改高级表格属性，如缩进和文字环绕选项。";

                case XtraRichEditStringId.Caption_Properties:
                    return "表格属性...";

                case XtraRichEditStringId.Caption_PropertiesDescription:
                    return "显示表格属性对话框。";

                // Outline-level changes return equal caption and Description text. The none entry
                // phrases it as "not shown in the table of contents".
                case XtraRichEditStringId.Caption_TableOfContentsIncreaseLevel:
                    return "增加大纲级别";

                case XtraRichEditStringId.Caption_TableOfContentsIncreaseLevelDescription:
                    return "增加大纲级别";

                case XtraRichEditStringId.Caption_TableOfContentsDecreaseLevel:
                    return "缩减大纲级别";

                case XtraRichEditStringId.Caption_TableOfContentsDecreaseLevelDescription:
                    return "缩减大纲级别";

                case XtraRichEditStringId.Caption_TableOfContentsEntryLevelNone:
                    return "不在目录中显示";

                case XtraRichEditStringId.Caption_TableOfContentsEntryLevelNoneDescription:
                    return "不在目录中显示";

                // A template whose {0} is followed by a space and the word for level. Formatting
                // with 3 gives 3 级. Caption and Description return the same template.
                case XtraRichEditStringId.Caption_TableOfContentsEntryLevelFormat:
                    return "{0} 级";

                case XtraRichEditStringId.Caption_TableOfContentsEntryLevelFormatDescription:
                    return "{0} 级";

                case XtraRichEditStringId.Caption_TableOfContentsAddText:
                    return "添加文字";

                case XtraRichEditStringId.Caption_TableOfContentsAddTextDescription:
                    return "将当前段落添加为目录的条目.";

                case XtraRichEditStringId.Caption_TableOfContents:
                    return "目录";

                // The Description breaks into paragraphs with \n\n (bare line feeds) rather than
                // \r\n pairs. The text after the break refers to the add-text button.
                case XtraRichEditStringId.Caption_TableOfContentsDescription:
                    return "在文档中添加目录.\n\n添加目录后，即可单击添加文字按钮，在表中添加条目。";

                case XtraRichEditStringId.Caption_TableOfEquationsInsert:
                    return "公式目录";

                case XtraRichEditStringId.Caption_TableOfEquationsInsertDescription:
                    return "将公式目录插入文档。\n\n公式目录包括文档中所有公式列表。";

                case XtraRichEditStringId.Caption_TableOfFiguresInsert:
                    return "图表目录";

                case XtraRichEditStringId.Caption_TableOfFiguresInsertDescription:
                    return "将图表目录插入文档。\n\n图表目录包括文档中所有图表列表。";

                case XtraRichEditStringId.Caption_TableOfTablesInsert:
                    return "表格目录";

                case XtraRichEditStringId.Caption_TableOfTablesInsertDescription:
                    return "将表格目录插入文档。\n\n表格目录包括文档中所有表格列表。";

                case XtraRichEditStringId.Caption_TableOfFiguresInsert2:
                    return "插入图表目录";

                case XtraRichEditStringId.Caption_TableOfFiguresInsert2Description:
                    return "将图表目录插入文档。\n\n图表目录包括文档中所有图表、表格和公式的列表。";

                // Caption insertion ids come in pairs where the plain id returns the short name
                // and the id with a 2 suffix returns the "add ... caption" phrase, for equations,
                // figures and tables.
                case XtraRichEditStringId.Caption_CaptionEquationInsert:
                    return "公式题注";

                case XtraRichEditStringId.Caption_CaptionEquationInsert2:
                    return "添加公式题注";

                case XtraRichEditStringId.Caption_CaptionFigureInsert:
                    return "图表题注";

                case XtraRichEditStringId.Caption_CaptionFigureInsert2:
                    return "添加图表题注";

                case XtraRichEditStringId.Caption_CaptionTableInsert:
                    return "表格题注";

                case XtraRichEditStringId.Caption_CaptionTableInsert2:
                    return "添加表格题注";

                case XtraRichEditStringId.BarCaption_CaptionsInsert:
                    return "插入题注";

                // A two-paragraph sentence separated by \n\n that defines a caption as a line of
                // text shown below an object.
                case XtraRichEditStringId.Caption_CaptionsInsert:
                    return "为图片或其他图像添加题注。\n\n题注是对象下文显示的一行文字,用来描述该对象.";

                case XtraRichEditStringId.Caption_TableOfContentUpdate:
                    return "更新目录";

                case XtraRichEditStringId.Caption_TableOfContentUpdateDescription:
                    return "更新目录,使其包含文档中所有条目.";

                // In the wrap group, most caption ids return a single space while their
                // Description ids carry the text. The text for the dropdown itself is on
                // Caption_WrapDropDown, and its long Description comes later in the switch.
                case XtraRichEditStringId.Caption_WrapDropDown:
                    return "外形轮廓";

                case XtraRichEditStringId.Caption_WrapInline:
                    return " ";

                case XtraRichEditStringId.Caption_WrapInlineDescription:
                    return "在文本后面";

                case XtraRichEditStringId.Caption_WrapBehind:
                    return " ";

                case XtraRichEditStringId.Caption_WrapBehindDescription:
                    return "在前面的文本";

                case XtraRichEditStringId.Caption_WrapInFront:
                    return " ";

                case XtraRichEditStringId.Caption_WrapInFrontDescription:
                    return "通过";

                case XtraRichEditStringId.Caption_WrapSquare:
                    return " ";

                case XtraRichEditStringId.Caption_WrapSquareDescription:
                    return "紧凑";

                case XtraRichEditStringId.Caption_WrapTight:
                    return " ";

                case XtraRichEditStringId.Caption_WrapTightDescription:
                    return "上部底部";

                case XtraRichEditStringId.Caption_WrapThrough:
                    return " ";

                case XtraRichEditStringId.Caption_WrapThroughDescription:
                    return "上部左部";

                case XtraRichEditStringId.Caption_WrapTopBottom:
                    return "文字环绕外形轮廓的位置在左上";

                case XtraRichEditStringId.Caption_PositionTopCenter:
                    return "上部中央";

                case XtraRichEditStringId.Caption_WrapTopLeft:
                    return "在上部中心位置文字的外形轮廓";

                case XtraRichEditStringId.Caption_PositionTopRight:
                    return "上部右部";

                case XtraRichEditStringId.Caption_WrapTopCenter:
                    return "文字的形状轮廓的位置在右上";

                case XtraRichEditStringId.Caption_PositionMiddleLeft:
                    return "中心左部";

                case XtraRichEditStringId.Caption_WrapTopRight:
                    return "在中间位置，左文字设置形状轮廓";

                case XtraRichEditStringId.Caption_PositionMiddleCenter:
                    return "中心";

                case XtraRichEditStringId.Caption_WrapCenterLeft:
                    return "在在中东文字设置形状轮廓中心的位置";

                case XtraRichEditStringId.Caption_PositionMiddleRight:
                    return "中间偏右";

                case XtraRichEditStringId.Caption_WrapCenterCenter:
                    return "在中右文字色设置形状轮廓的位置";

                case XtraRichEditStringId.Caption_PositionBottomLeft:
                    return "左下角";

                case XtraRichEditStringId.Caption_WrapCenterRight:
                    return "在底部的位置左边文字设置形状轮廓";

                case XtraRichEditStringId.Caption_PositionBottomCenter:
                    return "底部居中";

                case XtraRichEditStringId.Caption_WrapBottomCenter:
                    return "形状轮廓的文字设置在底部中心位置";

                case XtraRichEditStringId.Caption_PositionBottomRight:
                    return "右下";

                case XtraRichEditStringId.Caption_WrapBottomLeft:
                    return "在右下的文字设置形状轮廓的位置";

                // Arrange captions are short phrases. Several Description-like sentences in this
                // block sit on ids whose names mention wrap or position, so the id-to-text pairing
                // must be read from each case rather than from the name.
                case XtraRichEditStringId.Caption_ArrangeBringForward:
                    return "上移一层";

                case XtraRichEditStringId.Caption_WrapBottomRight:
                    return "带在前面的所有其他对象的选定对象，所以没有它的背后隐藏另一个对象的一部分.";

                case XtraRichEditStringId.Caption_ArrangeBringToFront:
                    return "置于顶层";

                case XtraRichEditStringId.Caption_ArrangeBringToFrontDescription:
                    return "把它的一部分，所以没有在前面的所有其他对象的选定对象的背后隐藏另一个对象。.";

                case XtraRichEditStringId.Caption_ArrangeBringInFrontOfText:
                    return "浮于文字上方";

                case XtraRichEditStringId.Caption_ArrangeBringInFrontOfTextDescription:
                    return " ";

                case XtraRichEditStringId.Caption_ArrangeSendBackward:
                    return "下移一层";

                case XtraRichEditStringId.Caption_ArrangeSendBackwardDescription:
                    return "发送所选对象的落后，因此，它是隐藏在它前面的对象.";

                case XtraRichEditStringId.Caption_ArrangeSendToBack:
                    return "返回";

                case XtraRichEditStringId.Caption_ArrangeSendToBackDescription:
                    return "发送背后的所有其他对象的选定对象.";

                case XtraRichEditStringId.Caption_ArrangeSendBehindText:
                    return "设置衬于文字下方";

                case XtraRichEditStringId.Caption_ArrangeSendBehindTextDescription:
                    return " ";

                case XtraRichEditStringId.BarCaption_WrappingDropDown:
                    return "自动换行";

                // The wrap-dropdown Description embeds ASCII double quotes with \" around the
                // option name. The id appears after the arrange cases, but switch order does not
                // affect the lookup.
                case XtraRichEditStringId.Caption_WrapDropDownDescription:
                    return "更改文字环绕选定对象的包装方式。要配置对象，以便它随着移动文本周围的文本，选择\"与文字排列\"";

                case XtraRichEditStringId.BarCaption_ObjectPositionDropDown:
                    return "位置";

                case XtraRichEditStringId.Caption_ArrangeBringForwardDescription:
                    return "向前带来选定的对象，因此，它是由更少的对象，在它前面的是隐藏";

                case XtraRichEditStringId.BarCaption_ArrangeBringForward:
                    return "放在前一层";

                // These cases return English text. Because they are listed here, the base lookup
                // is bypassed for these ids even though the returned text is not Chinese.
                case XtraRichEditStringId.Caption_ArrangeBringForwardHobbyDescription:
                    return "Bring the selected object forward so that it is hidden by fewer object that are in front of it.";

                case XtraRichEditStringId.BarCaption_ArrangeSendBackward:
                    return "Send Backward";

                case XtraRichEditStringId.BarCaption_ArrangeSendBackwardDescription:
                    return "发送所选对象的落后，因此，它是隐藏在它前面的对象";

                // Custom and more-margins labels live on MarginsDropDownButton_ ids, while their
                // Caption_ counterparts return a single space, matching the preset margin entries
                // above.
                case XtraRichEditStringId.MarginsDropDownButton_CustomLabel:
                    return "自定义边距";

                case XtraRichEditStringId.Caption_MarginsCustom:
                    return " ";

                case XtraRichEditStringId.MarginsDropDownButton_MoreDescription:
                    return "更多的边距大小";

                case XtraRichEditStringId.Caption_MarginsMore:
                    return " ";

                // Shape fill, line and thickness captions are Chinese, and the fill Description
                // returns English. The other two Descriptions end with an ASCII period.
                case XtraRichEditStringId.Caption_ShapeFillColor:
                    return "形状轮廓填充";

                case XtraRichEditStringId.Caption_ShapeFillColorDescription:
                    return "Fill the selected shape with a solid color.";

                case XtraRichEditStringId.Caption_ShapeLineColor:
                    return "形状轮廓";

                case XtraRichEditStringId.Caption_ShapeLineColorDescription:
                    return "自定义选中形状轮廓颜色.";

                case XtraRichEditStringId.Caption_ShapeLineThickness:
                    return "形状轮廓边框";

                case XtraRichEditStringId.Caption_ShapeLineThicknessDescription:
                    return "为选定形状的自定义宽度.";

                case XtraRichEditStringId.Caption_ActionInsertTextBox:
                    return "文本框";

                case XtraRichEditStringId.Caption_ActionInsertTextBoxDescription:
                    return "插入文本到文档中不";

                case XtraRichEditStringId.Caption_InsertFloatingPicture:
                    return "图片";

                case XtraRichEditStringId.Caption_InsertFloatingPictureDescription:
                    return "插一张图片到文件中";

                // The initialisation errors keep the method names BeginInit, BeginUpdate, EndInit
                // and CancelInit in ASCII inside the Chinese text. Two pairs of these ids return
                // identical sentences, each through its own case.
                case XtraRichEditStringId.Error_CannotBeginInitFromUpdate:
                    return "错误：在BeginUpdate内部调用BeginInit";

                case XtraRichEditStringId.Error_CancelBeginInitIsCalledWithoutBeginInit:
                    return "错误：没有进行BeginInit或者在BeginUpdate内部调用EndInit/CancelInit";

                case XtraRichEditStringId.Error_CannotBeginUpdateFromInit:
                    return "错误：在BeginInit内部调用BeginUpdate";

                case XtraRichEditStringId.Error_CancelBeginUpdateIsCalledWithoutBeginUpdate:
                    return "错误：没有进行BeginInit或者在BeginUpdate内部调用EndInit/CancelInit";

                case XtraRichEditStringId.Error_SetPropertyBeforePostinitialization:
                    return "没有进行BeginInit或者没有增加对象到文档，而尝试设置属性";

                case XtraRichEditStringId.Error_TryingToSetPropertyWithoutPostinitialaizingParameter:
                    return "没有进行BeginInit或者没有增加对象到文档，而尝试设置属性";

                case XtraRichEditStringId.Error_ParentStyleAssignsCircularRefferenceStyles:
                    return "父级格式赋值无效：循环引用";

                case XtraRichEditStringId.ErrorDocumentManagerNotEqual:
                    return "文档管理不相等";

                case XtraRichEditStringId.Error_InvalidPasteFullTable:
                    return "无效的完整表格";

                case XtraRichEditStringId.Error_ParagraphContainsNumbering:
                    return "错误：段落已经包含编号";

                case XtraRichEditStringId.Error_InvalidCopyBecauseDifferentSourceAndTargetDocumentProperty:
                    return "无效的复制：不同的源和目标文文件模式";

                // A template with a lower bound in {0} and an upper bound in {1}. Formatting with
                // 1 and 100 gives 此数字必须是1到100之间. Error_ValueOutOfRange uses the same shape with a
                // different first word.
                case XtraRichEditStringId.Error_WrongNumbericValue:
                    return "这是无效的数字";

                case XtraRichEditStringId.ErrorNumberOutOfRange:
                    return "此数字必须是{0}到{1}之间";

                case XtraRichEditStringId.Error_ValueOutOfRange:
                    return "此值必须是{0}到{1}之间";

                // A one-placeholder template. Formatting with 5 gives 数字必须是5的除数, with the number
                // placed directly against the surrounding characters and no spaces.
                case XtraRichEditStringId.Error_WrongModuloValue:
                    return "数字必须是{0}的除数";

                case XtraRichEditStringId.Error_UnexpectedMeasureValue:
                    return "测量单位指定不正确";

                case XtraRichEditStringId.Error_WrongTabStopValue:
                    return "这不是有效的标签停止";

                case XtraRichEditStringId.Error_DocumentVariableLost:
                    return "错误：文档变量丢失或删除";

                // The find messages are plain sentences with no placeholders. The loop-finding
                // confirmations differ only in whether they name the start or the end of the
                // document.
                case XtraRichEditStringId.MsgFindingComplete:
                    return "查找完成。";

                case XtraRichEditStringId.Caption_MsgBeginningOfTheDocumentIsReached:
                    return "结束的文檔已达到";

                case XtraRichEditStringId.Caption_MsgEndOfTheDocumentReached:
                    return "开始的文檔已达到";

                case XtraRichEditStringId.Error_CurrentStylesInherittingByOtherDocuments:
                    return "错误：一个或多个样式已经连接";

                case XtraRichEditStringId.Error_DeletedStyleInheritedByOthers:
                    return "错误：不能删除链接的样式";

                case XtraRichEditStringId.MsgFilterTextNotFound:
                    return "查找未找到";

                case XtraRichEditStringId.MsgReachSelectedContent:
                    return "在选定的范围中查找完成。";

                case XtraRichEditStringId.MsgConfirmLoopFinding:
                    return "你想从此文檔的开头开始查找吗？";

                case XtraRichEditStringId.MsgConfirmLoopFindingPrevious:
                    return "你想从此文檔的结束开始查找吗？";

                case XtraRichEditStringId.MsgConfirmFindInTheRemainingPartOfTheDocument:
                    return "你想查找此文檔的剩余部分吗？";

                // The replacement count goes into {0} with no space before the following text, so
                // formatting with 12 gives 12替换已完成.
                case XtraRichEditStringId.MsgReplaceDone:
                    return "{0}替换已完成";

                case XtraRichEditStringId.Error_InvalidStyleName:
                    return "无效的样式名";

                // The formula and field errors begin with a full-width ！ instead of a word.
                // MsgParsingError carries a {0} after a comma, so its detail is appended at the
                // end of the message.
                case XtraRichEditStringId.MsgConversionError:
                    return "錯誤！數字不能代表在指定格式";

                case XtraRichEditStringId.MsgParsingError:
                    return "！語法錯誤，{0}";

                case XtraRichEditStringId.MsgFormatEnding:
                    return "錯誤！模式串包含不匹配的引號";

                case XtraRichEditStringId.MsgParametersError:
                    return "错误！未知的转换参数";

                case XtraRichEditStringId.MsgUnexpectedEndOfTheFormula:
                    return "！异常的公式结尾";

                case XtraRichEditStringId.MsgOperatorExpected:
                    return "！缺少操作符";

                case XtraRichEditStringId.MsgDividedByZero:
                    return "！除以0";

                case XtraRichEditStringId.ToolTip_HyperlinkClickHandler:
                    return "单击跟踪连接";

                case XtraRichEditStringId.OverwriteExistingBookmarkMessage:
                    return "书签已经存在。是否替换？";

                // File-type descriptions return only the name of the format. None of these strings
                // contains a file extension or a wildcard.
                case XtraRichEditStringId.FileDialogAllFiles:
                    return "所有文件";

                case XtraRichEditStringId.File_Descriptions_AllSupported:
                    return "所有支持的文件";

                case XtraRichEditStringId.File_Descriptions_Doc:
                    return "Microsoft Word Document";

                case XtraRichEditStringId.File_Descriptions_Html:
                    return "HTML";

                case XtraRichEditStringId.File_Descriptions_Mht:
                    return "单个文件网页";

                case XtraRichEditStringId.File_Descriptions_Rtf:
                    return "Rich 文本格式";

                case XtraRichEditStringId.File_Descriptions_Txt:
                    return "文本文件";

                case XtraRichEditStringId.File_Descriptions_Docx:
                    return "Word 2007文件";

                case XtraRichEditStringId.File_Descriptions_Odt:
                    return "OpenDocument Text Document";

                case XtraRichEditStringId.File_Descriptions_Xml:
                    return "XML 文件";

                case XtraRichEditStringId.File_Descriptions_Xaml:
                    return "Xaml 文件";

                case XtraRichEditStringId.File_Descriptions_Epub:
                    return "电子出版物";

                case XtraRichEditStringId.File_Descriptions_Pdf:
                    return "PDF";

                case XtraRichEditStringId.File_Descriptions_Bmp:
                    return "Bit";

                case XtraRichEditStringId.File_Descriptions_Jpg:
                    return "JPEG";

                case XtraRichEditStringId.File_Descriptions_Png:
                    return "PNG";

                case XtraRichEditStringId.File_Descriptions_Gif:
                    return "gif";

                case XtraRichEditStringId.File_Descriptions_Tiff:
                    return "tiff";

                case XtraRichEditStringId.File_Descriptions_Emf:
                    return "Microsoft Enhanced Metafile";

                case XtraRichEditStringId.File_Descriptions_Wmf:
                    return "Windows Metafile";

                // Built-in style names. Headings, index entries and table-of-contents levels each
                // run from 1 to 9 with an ASCII space before the digit, giving 27 numbered cases
                // in this stretch.
                case XtraRichEditStringId.StyleName_Normal:
                    return "正文";

                case XtraRichEditStringId.StyleName_Heading_1:
                    return "标题 1";

                case XtraRichEditStringId.StyleName_Heading_2:
                    return "标题 2";

                case XtraRichEditStringId.StyleName_Heading_3:
                    return "标题 3";

                case XtraRichEditStringId.StyleName_Heading_4:
                    return "标题 4";

                case XtraRichEditStringId.StyleName_Heading_5:
                    return "标题 5";

                case XtraRichEditStringId.StyleName_Heading_6:
                    return "标题 6";

                case XtraRichEditStringId.StyleName_Heading_7:
                    return "标题 7";

                case XtraRichEditStringId.StyleName_Heading_8:
                    return "标题 8";

                case XtraRichEditStringId.StyleName_Heading_9:
                    return "标题 9";

                case XtraRichEditStringId.StyleName_Index_1:
                    return "索引 1";

                case XtraRichEditStringId.StyleName_Index_2:
                    return "索引 2";

                case XtraRichEditStringId.StyleName_Index_3:
                    return "索引 3";

                case XtraRichEditStringId.StyleName_Index_4:
                    return "索引 4";

                case XtraRichEditStringId.StyleName_Index_5:
                    return "索引 5";

                case XtraRichEditStringId.StyleName_Index_6:
                    return "索引 6";

                case XtraRichEditStringId.StyleName_Index_7:
                    return "索引 7";

                case XtraRichEditStringId.StyleName_Index_8:
                    return "索引 8";

                case XtraRichEditStringId.StyleName_Index_9:
                    return "索引 9";

                case XtraRichEditStringId.StyleName_TOC_1:
                    return "目录 1";

                case XtraRichEditStringId.StyleName_TOC_2:
                    return "目录 2";

                case XtraRichEditStringId.StyleName_TOC_3:
                    return "目录 3";

                case XtraRichEditStringId.StyleName_TOC_4:
                    return "目录 4";

                case XtraRichEditStringId.StyleName_TOC_5:
                    return "目录 5";

                case XtraRichEditStringId.StyleName_TOC_6:
                    return "目录 6";

                case XtraRichEditStringId.StyleName_TOC_7:
                    return "目录 7";

                case XtraRichEditStringId.StyleName_TOC_8:
                    return "目录 8";

                case XtraRichEditStringId.StyleName_TOC_9:
                    return "目录 9";

                // Several style ids share display text: StyleName_Normal and StyleName_BodyText
                // both return 正文, and StyleName_Caption and StyleName_Title both return 标题. The
                // returned string alone therefore cannot tell those ids apart.
                case XtraRichEditStringId.StyleName_NormalIndent:
                    return "正文缩进";

                case XtraRichEditStringId.StyleName_FootnoteText:
                    return "脚注文本";

                case XtraRichEditStringId.StyleName_CommentText:
                    return "批注文本";

                case XtraRichEditStringId.StyleName_Header:
                    return "页眉";

                case XtraRichEditStringId.StyleName_Footer:
                    return "页脚";

                case XtraRichEditStringId.StyleName_IndexHeading:
                    return "索引标题";

                case XtraRichEditStringId.StyleName_Caption:
                    return "标题";

                case XtraRichEditStringId.StyleName_TableOfFigures:
                    return "图表";

                case XtraRichEditStringId.StyleName_EnvelopeAddress:
                    return "收信人地址";

                case XtraRichEditStringId.StyleName_EnvelopeReturn:
                    return "寄信人地址";

                case XtraRichEditStringId.StyleName_FootnoteReference:
                    return "脚注参考";

                case XtraRichEditStringId.StyleName_CommentReference:
                    return "批注参考";

                case XtraRichEditStringId.StyleName_LineNumber:
                    return "行号";

                case XtraRichEditStringId.StyleName_PageNumber:
                    return "页号";

                case XtraRichEditStringId.StyleName_EndnoteReference:
                    return "尾注参考";

                case XtraRichEditStringId.StyleName_EndnoteText:
                    return "尾注文本";

                case XtraRichEditStringId.StyleName_Citation:
                    return "授权";

                case XtraRichEditStringId.StyleName_MacroText:
                    return "宏标题";

                case XtraRichEditStringId.StyleName_List:
                    return "列表";

                case XtraRichEditStringId.StyleName_List_2:
                    return "列表 2";

                case XtraRichEditStringId.StyleName_List_3:
                    return "列表 3";

                case XtraRichEditStringId.StyleName_List_4:
                    return "列表 4";

                case XtraRichEditStringId.StyleName_List_5:
                    return "列表 5";

                case XtraRichEditStringId.StyleName_ListBullet:
                    return "列表项目符号";

                case XtraRichEditStringId.StyleName_ListBullet_2:
                    return "列表项目符号 2";

                case XtraRichEditStringId.StyleName_ListBullet_3:
                    return "列表项目符号 3";

                case XtraRichEditStringId.StyleName_ListBullet_4:
                    return "列表项目符号 4";

                case XtraRichEditStringId.StyleName_ListBullet_5:
                    return "列表项目符号 5";

                case XtraRichEditStringId.StyleName_ListNumber:
                    return "列表编号";

                case XtraRichEditStringId.StyleName_ListNumber_2:
                    return "列表编号 2";

                case XtraRichEditStringId.StyleName_ListNumber_3:
                    return "列表编号 3";

                case XtraRichEditStringId.StyleName_ListNumber_4:
                    return "列表编号 4";

                case XtraRichEditStringId.StyleName_ListNumber_5:
                    return "列表编号 5";

                case XtraRichEditStringId.StyleName_Title:
                    return "标题";

                case XtraRichEditStringId.StyleName_Closing:
                    return "结束语";

                case XtraRichEditStringId.StyleName_Signature:
                    return "签名";

                case XtraRichEditStringId.StyleName_DefaultParagraphFont:
                    return "默认段落字体";

                case XtraRichEditStringId.StyleName_BodyText:
                    return "正文";

                case XtraRichEditStringId.StyleName_ListContinue:
                    return "列表接续";

                case XtraRichEditStringId.StyleName_ListContinue2:
                    return "列表接续 2";

                case XtraRichEditStringId.StyleName_ListContinue3:
                    return "列表接续 3";

                case XtraRichEditStringId.StyleName_ListContinue4:
                    return "列表接续 4";

                case XtraRichEditStringId.StyleName_ListContinue5:
                    return "列表接续 5";

                case XtraRichEditStringId.StyleName_MessageHeader:
                    return "信息标题";

                case XtraRichEditStringId.StyleName_Salutation:
                    return "称呼";

                case XtraRichEditStringId.StyleName_Date:
                    return "日期";

                case XtraRichEditStringId.StyleName_BodyTextFirstIndent:
                    return "正文首行缩进";

                case XtraRichEditStringId.StyleName_BodyTextFirstIndent2:
                    return "正文首行缩进 2";

                case XtraRichEditStringId.StyleName_NoteHeading:
                    return "题注";

                case XtraRichEditStringId.StyleName_Subtitle:
                    return "副标题";

                case XtraRichEditStringId.StyleName_BodyText2:
                    return "正文文本 2";

                case XtraRichEditStringId.StyleName_BodyText3:
                    return "正文文本 3";

                case XtraRichEditStringId.StyleName_BodyTextIndent2:
                    return "正文文本缩进 2";

                case XtraRichEditStringId.StyleName_BodyTextIndent3:
                    return "正文文本缩进 3";

                case XtraRichEditStringId.StyleName_BlockText:
                    return "文本块";

                case XtraRichEditStringId.StyleName_HyperLinkFollowed:
                    return "超链接跟踪";

                case XtraRichEditStringId.StyleName_Strong:
                    return "超链接增强";

                case XtraRichEditStringId.StyleName_Emphasis:
                    return "文檔图";

                case XtraRichEditStringId.StyleName_PlainText:
                    return "纯文本";

                case XtraRichEditStringId.StyleName_EmailSignature:
                    return "E-mail 署名";

                case XtraRichEditStringId.StyleName_HtmlTopOfForm:
                    return "HTML顶部";

                case XtraRichEditStringId.StyleName_HtmlBottomOfForm:
                    return "HTML底部";

                case XtraRichEditStringId.StyleName_NormalWeb:
                    return "普通(Web)";

                case XtraRichEditStringId.StyleName_HtmlAcronym:
                    return "HTML首字母缩写";

                case XtraRichEditStringId.StyleName_HtmlAddress:
                    return "HTML地址";

                case XtraRichEditStringId.StyleName_HtmlCite:
                    return "HTML引用";

                case XtraRichEditStringId.StyleName_HtmlCode:
                    return "HTML编码";

                case XtraRichEditStringId.StyleName_HtmlDefinition:
                    return "HTML清晰度";

                case XtraRichEditStringId.StyleName_HtmlKeyboard:
                    return "HTML键盘";

                case XtraRichEditStringId.StyleName_HtmlPreformatted:
                    return "HTML预先格式";

                case XtraRichEditStringId.StyleName_HtmlSample:
                    return "HTML样本";

                case XtraRichEditStringId.StyleName_HtmlTypewriter:
                    return "HTML打字机";

                case XtraRichEditStringId.StyleName_HtmlVariable:
                    return "HTML变量";

                // Table style names append a digit after a space for numbered variants, such as
                // 网格型表格 1 to 网格型表格 8. The unnumbered table styles return a single phrase.
                case XtraRichEditStringId.StyleName_TableNormal:
                    return "普通表格";

                case XtraRichEditStringId.StyleName_CommentSubject:
                    return "批注主题";

                case XtraRichEditStringId.StyleName_NoList:
                    return "没有列表";

                case XtraRichEditStringId.StyleName_OutlineList1:
                    return "大纲列表 1";

                case XtraRichEditStringId.StyleName_OutlineList2:
                    return "大纲列表 2";

                case XtraRichEditStringId.StyleName_OutlineList3:
                    return "大纲列表 3";

                case XtraRichEditStringId.StyleName_TableSimple1:
                    return "简明型表格 1";

                case XtraRichEditStringId.StyleName_TableSimple2:
                    return "简明型表格 2";

                case XtraRichEditStringId.StyleName_TableSimple3:
                    return "简明型表格 3";

                case XtraRichEditStringId.StyleName_TableClassic1:
                    return "古典型表格 1";

                case XtraRichEditStringId.StyleName_TableClassic2:
                    return "古典型表格 2";

                case XtraRichEditStringId.StyleName_TableClassic3:
                    return "古典型表格 3";

                case XtraRichEditStringId.StyleName_TableClassic4:
                    return "古典型表格 4";

                case XtraRichEditStringId.StyleName_TableColorful1:
                    return "彩色型表格 1";

                case XtraRichEditStringId.StyleName_TableColorful2:
                    return "彩色型表格 2";

                case XtraRichEditStringId.StyleName_TableColorful3:
                    return "彩色型表格 3";

                case XtraRichEditStringId.StyleName_TableColumns1:
                    return "竖列型表格 1";

                case XtraRichEditStringId.StyleName_TableColumns2:
                    return "竖列型表格 2";

                case XtraRichEditStringId.StyleName_TableColumns3:
                    return "竖列型表格 3";

                case XtraRichEditStringId.StyleName_TableColumns4:
                    return "竖列型表格 4";

                case XtraRichEditStringId.StyleName_TableColumns5:
                    return "竖列型表格 5";

                case XtraRichEditStringId.StyleName_TableGrid1:
                    return "网格型表格 1";

                case XtraRichEditStringId.StyleName_TableGrid2:
                    return "网格型表格 2";

                case XtraRichEditStringId.StyleName_TableGrid3:
                    return "网格型表格 3";

                case XtraRichEditStringId.StyleName_TableGrid4:
                    return "网格型表格 4";

                case XtraRichEditStringId.StyleName_TableGrid5:
                    return "网格型表格 5";

                case XtraRichEditStringId.StyleName_TableGrid6:
                    return "网格型表格 6";

                case XtraRichEditStringId.StyleName_TableGrid7:
                    return "网格型表格 7";

                case XtraRichEditStringId.StyleName_TableGrid8:
                    return "网格型表格 8";

                case XtraRichEditStringId.StyleName_TableList1:
                    return "列表型表格 1";

                case XtraRichEditStringId.StyleName_TableList2:
                    return "列表型表格 2";

                case XtraRichEditStringId.StyleName_TableList3:
                    return "列表型表格 3";

                case XtraRichEditStringId.StyleName_TableList4:
                    return "列表型表格 4";

                case XtraRichEditStringId.StyleName_TableList5:
                    return "列表型表格 5";

                case XtraRichEditStringId.StyleName_TableList6:
                    return "列表型表格 6";

                case XtraRichEditStringId.StyleName_TableList7:
                    return "列表型表格 7";

                case XtraRichEditStringId.StyleName_TableList8:
                    return "列表型表格 8";

                case XtraRichEditStringId.StyleName_TableShading1:
                    return "立体型表格 1";

                case XtraRichEditStringId.StyleName_TableShading2:
                    return "立体型表格 2";

                case XtraRichEditStringId.StyleName_TableShading3:
                    return "立体型表格 3";

                case XtraRichEditStringId.StyleName_TableVivid:
                    return "流行型表格";

                case XtraRichEditStringId.StyleName_TableElegant:
                    return "典雅型表格";

                case XtraRichEditStringId.StyleName_TableProfessional:
                    return "专业型表格";

                case XtraRichEditStringId.StyleName_TableSubtle1:
                    return "精巧型表格 1";

                case XtraRichEditStringId.StyleName_TableSubtle2:
                    return "精巧型表格 2";

                case XtraRichEditStringId.StyleName_Table3DEffects1:
                    return "网页型表格 1";

                case XtraRichEditStringId.StyleName_Table3DEffects2:
                    return "网页型表格 2";

                case XtraRichEditStringId.StyleName_Table3DEffects3:
                    return "网页型表格 3";

                case XtraRichEditStringId.StyleName_BalloonText:
                    return "气泡文本";

                case XtraRichEditStringId.StyleName_GridTable:
                    return "网格型表格";

                // A count template: formatting with 12 gives 12字符, with no space between the
                // number and the word.
                case XtraRichEditStringId.Literal_CharacterChars:
                    return "{0}字符";

                // The attribute literals are single labels, with no placeholders, for formatting
                // names, alignment and spacing kinds. None and the general Literal_None below both
                // return (无) in ASCII parentheses.
                case XtraRichEditStringId.Literal_AttributeClearFormatting:
                    return "清除格式";

                case XtraRichEditStringId.Literal_Attribute_Style_Bold:
                    return "粗体";

                case XtraRichEditStringId.Literal_Attribute_Style_Italic:
                    return "斜体";

                case XtraRichEditStringId.Literal_Attribute_Style_BoldItalic:
                    return "粗斜体";

                case XtraRichEditStringId.Literal_Attribute_Style_Regular:
                    return "常规";

                case XtraRichEditStringId.Literal_Attribute_Style_Strikeout:
                    return "删除线";

                case XtraRichEditStringId.Literal_Attribute_Style_Underline:
                    return "下划线";

                case XtraRichEditStringId.Literal_Attribute_Style_CenterAlignment:
                    return "居中对齐";

                case XtraRichEditStringId.Literal_Attribute_Style_JustifyAlignment:
                    return "两端对齐";

                case XtraRichEditStringId.Literal_Attribute_Style_LeftAlignment:
                    return "左对齐";

                case XtraRichEditStringId.Literal_Attribute_Style_RightAlignment:
                    return "右对齐";

                case XtraRichEditStringId.Literal_Attribute_Style_SingleSpacing:
                    return "单一";

                case XtraRichEditStringId.Literal_Attribute_Style_1_5Spacing:
                    return "1.5倍的线";

                case XtraRichEditStringId.Literal_Attribute_Style_DoubleSpacing:
                    return "双";

                case XtraRichEditStringId.Literal_Attribute_Style_Multiple:
                    return "多";

                case XtraRichEditStringId.Literal_Attribute_Style_Exact:
                    return "正确地";

                case XtraRichEditStringId.Literal_Attribute_Style_AtLeast:
                    return "至少";

                case XtraRichEditStringId.Literal_Attribute_Style_None:
                    return "(无)";

                case XtraRichEditStringId.Literal_Attribute_Style_FirstLineIndent:
                    return "首行缩进";

                case XtraRichEditStringId.Literal_Attribute_Style_TopAlignment:
                    return "顶端对齐";

                // Outline levels run from body text through levels 1 to 9, giving ten cases. The
                // level strings put an ASCII space between the digit and 级.
                case XtraRichEditStringId.Literal_OutlineLevelBodyText:
                    return "正文文本";

                case XtraRichEditStringId.Literal_OutlineLevel1:
                    return "1 级";

                case XtraRichEditStringId.Literal_OutlineLevel2:
                    return "2 级";

                case XtraRichEditStringId.Literal_OutlineLevel3:
                    return "3 级";

                case XtraRichEditStringId.Literal_OutlineLevel4:
                    return "4 级";

                case XtraRichEditStringId.Literal_OutlineLevel5:
                    return "5 级";

                case XtraRichEditStringId.Literal_OutlineLevel6:
                    return "6 级";

                case XtraRichEditStringId.Literal_OutlineLevel7:
                    return "7 级";

                case XtraRichEditStringId.Literal_OutlineLevel8:
                    return "8 级";

                case XtraRichEditStringId.Literal_OutlineLevel9:
                    return "9 级";

                case XtraRichEditStringId.Literal_GoToDialog_CurrentSelection:
                    return "所选范围";

                case XtraRichEditStringId.Form_Hyperlink_Title_Insert:
                    return "插入超链接";

                case XtraRichEditStringId.Form_Hyperlink_Title_Edit:
                    return "编辑超链接";

                // The no-font label is wrapped in ASCII angle brackets. It is returned as plain
                // text, so the brackets are not markup here.
                case XtraRichEditStringId.Literal_FontName_None:
                    return "<无>";

                case XtraRichEditStringId.Literal_Font_Symbol:
                    return "符号";

                case XtraRichEditStringId.Literal_All:
                    return "所有";

                case XtraRichEditStringId.Literal_None:
                    return "(无)";

                case XtraRichEditStringId.Literal_MeasurementUnit_Inch:
                    return "自动";

                // The inch literal is a single double-quote character, written as \" to escape it
                // inside the literal, so its Length is 1. Placed after a value of 2.5, it reads
                // 2.5".
                case XtraRichEditStringId.Literal_Inch:
                    return "\"";

                // The centimetre, millimetre, pica and point suffixes begin with a space, while
                // the inch and percent literals do not. Appended to 2.5, they give 2.5 cm but
                // 2.5%.
                case XtraRichEditStringId.Literal_Centimeter:
                    return " cm";

                case XtraRichEditStringId.Literal_Millimeter:
                    return " mm";

                case XtraRichEditStringId.Literal_Pica:
                    return " pc";

                case XtraRichEditStringId.Literal_Point:
                    return " pt";

                case XtraRichEditStringId.Literal_Percentage:
                    return "%";

                // Search-option labels for pattern elements. They have no placeholders, except
                // Tag_Expression_Format, whose {0} follows a space, as in 标签表达式 3 for the argument
                // 3.
                case XtraRichEditStringId.Form_SearchOptions_Any_Character:
                    return "任何字符";

                case XtraRichEditStringId.Form_SearchOptions_Zero_Or_More_Match:
                    return "零或更多";

                case XtraRichEditStringId.Form_SearchOptions_One_Or_More_Match:
                    return "一或更多";

                case XtraRichEditStringId.Form_SearchOptions_Start_Paragraph:
                    return "开始于段落";

                case XtraRichEditStringId.Form_SearchOptions_End_Paragraph:
                    return "结束于段落";

                case XtraRichEditStringId.Form_SearchOptions_Start_Word:
                    return "开始于单词";

                case XtraRichEditStringId.Form_SearchOptions_End_Word:
                    return "结束于单词";

                case XtraRichEditStringId.Form_SearchOptions_Reset_Any_Character:
                    return "重置任何一个字符";

                case XtraRichEditStringId.Form_SearchOptions_Not_Reset_Any_Character:
                    return "不重置任何一个字符";

                case XtraRichEditStringId.Form_SearchOptions_Or:
                    return "或";

                case XtraRichEditStringId.Form_SearchOptions_Escape_Character:
                    return "转义字符";

                case XtraRichEditStringId.Form_SearchOptions_Tag_Expression:
                    return "标签表达式";

                case XtraRichEditStringId.Form_SearchOptions_Word:
                    return "单词";

                case XtraRichEditStringId.Form_SearchOptions_White_Space_Or_Tab:
                    return "空格或制表符";

                case XtraRichEditStringId.Form_SearchOptions_Integer:
                    return "整数";

                case XtraRichEditStringId.Form_SearchOptions_Tag_Expression_Format:
                    return "标签表达式 {0}";

                case XtraRichEditStringId.Form_SearchOptions_Unique_Identifier:
                    return "唯一标识符";

                // Contact property names for mail merge data. Both the first-name ids and both the
                // spouse first-name ids return equal text through separate cases.
                case XtraRichEditStringId.PersonTitlePropertyName:
                    return "惯例标题";

                case XtraRichEditStringId.PersonFirstNamePropertyName:
                    return "名";

                case XtraRichEditStringId.PersonInfoFirstNamePropertyName:
                    return "名";

                case XtraRichEditStringId.PersonLastNamePropertyName:
                    return "姓";

                case XtraRichEditStringId.PersonSuffixPropertyName:
                    return "后缀";

                case XtraRichEditStringId.PersonNickNamePropertyName:
                    return "昵称";

                case XtraRichEditStringId.PersonJobTitlePropertyName:
                    return "职称";

                case XtraRichEditStringId.PersonCompanyPropertyName:
                    return "公司";

                case XtraRichEditStringId.PersonAddress1PropertyName:
                    return "地址1";

                case XtraRichEditStringId.PersonAddress2PropertyName:
                    return "地址2";

                case XtraRichEditStringId.PersonCityPropertyName:
                    return "城市";

                case XtraRichEditStringId.PersonStateProvincePropertyName:
                    return "省份";

                case XtraRichEditStringId.PersonPostalCodePropertyName:
                    return "邮政编码";

                case XtraRichEditStringId.PersonCountryRegionPropertyName:
                    return "国家或地区";

                case XtraRichEditStringId.PersonCompanyPhonePropertyName:
                    return "公司电话";

                case XtraRichEditStringId.PersonCompanyFaxPropertyName:
                    return "公司传真";

                case XtraRichEditStringId.PersonHomePhonePropertyName:
                    return "家庭电话";

                case XtraRichEditStringId.PersonHomeFaxPropertyName:
                    return "家庭传真";

                case XtraRichEditStringId.PersonEMailPropertyName:
                    return "E-mail地址";

                case XtraRichEditStringId.PersonWebPagePropertyName:
                    return "主页";

                case XtraRichEditStringId.PersonSpousePropertyName:
                    return "配偶/合作伙伴";

                case XtraRichEditStringId.PersonSpouseFirstNamePropertyName:
                    return "配偶/合作伙伴名";

                case XtraRichEditStringId.PersonSpouseInfoFirstNamePropertyName:
                    return "配偶/合作伙伴名";

                case XtraRichEditStringId.PersonSpouseLastNamePropertyName:
                    return "配偶/合作伙伴姓";

                case XtraRichEditStringId.PersonSpouseNickNamePropertyName:
                    return "配偶/合作伙伴昵称";

                case XtraRichEditStringId.PersonPhoneticFirstNamePropertyName:
                    return "名的拼音";

                case XtraRichEditStringId.PersonPhoneticLastNamePropertyName:
                    return "姓的拼音";

                case XtraRichEditStringId.PersonAddress3PropertyName:
                    return "地址3";

                case XtraRichEditStringId.PersonDepartmentPropertyName:
                    return "部门";

                // The target-frame labels map one enum member to one phrase each. The mapping is
                // taken as written for each id.
                case XtraRichEditStringId.TargetFrame_ParentWindow:
                    return "同级框架";

                case XtraRichEditStringId.TargetFrame_NewWindow:
                    return "新建窗口";

                case XtraRichEditStringId.TargetFrame_FullWindow:
                    return "整页";

                case XtraRichEditStringId.TargetFrame_Self:
                    return "上层框架";

                // The modifier key names Ctrl, Shift and Alt stay in ASCII, while the none option
                // returns a Chinese word.
                case XtraRichEditStringId.Form_FindRegEx_BarButtonItemCaptionControl:
                    return "Ctrl";

                case XtraRichEditStringId.Form_FindRegEx_BarButtonItemCaptionShift:
                    return "Shift";

                case XtraRichEditStringId.Form_FindRegEx_BarButtonItemCaptionAlt:
                    return "Alt";

                case XtraRichEditStringId.Form_FindRegEx_BarButtonItemCaptionNone:
                    return "无";

                // Header and footer line labels come in four forms each: plain, first page, odd
                // page and even page, giving eight cases.
                case XtraRichEditStringId.Int_HeaderLine:
                    return "页眉";

                case XtraRichEditStringId.Int_HeaderLineFirstPage:
                    return "首页页眉";

                case XtraRichEditStringId.Int_HeaderLineOddPage:
                    return "奇数页页眉";

                case XtraRichEditStringId.Int_HeaderLineEvenPage:
                    return "偶数页页眉";

                case XtraRichEditStringId.Int_FooterLine:
                    return "页脚";

                case XtraRichEditStringId.Int_FooterLineFirstPage:
                    return "首页页脚";

                case XtraRichEditStringId.Int_FooterLineOddPage:
                    return "奇数页页脚";

                case XtraRichEditStringId.Int_FooterLineEvenPage:
                    return "偶数页页脚";

                // The apply-to labels name four scopes: the whole document, the current paragraph,
                // the selected paragraphs, and the text before the insertion point.
                case XtraRichEditStringId.Int_SameAsPrevious:
                    return "与前一个相同";

                case XtraRichEditStringId.Int_ApplyToWholeDocument:
                    return "整篇文档";

                case XtraRichEditStringId.Int_ApplyToCurrentParagraph:
                    return "当前段落";

                case XtraRichEditStringId.Int_ApplyToSelectedParagraphs:
                    return "所选段落";

                case XtraRichEditStringId.Int_ApplyToBeforeCursor:
                    return "插入点之前";

                case XtraRichEditStringId.Int_SectionOptions_Continuous:
                    return "接续本页";

                case XtraRichEditStringId.Int_SectionOptions_Column:
                    return "新建栏";

                case XtraRichEditStringId.Int_SectionOptions_NextPage:
                    return "新建页";

                case XtraRichEditStringId.Int_SectionOptions_OddPage:
                    return "奇数页";

                case XtraRichEditStringId.Int_SectionOptions_EvenPage:
                    return "偶数页";

                // The Int_ line-spacing labels return the same words as the exact and at-least
                // entries in the form layout group near the end of the switch, through separate
                // cases.
                case XtraRichEditStringId.Int_LineSpacingExactly:
                    return "固定值";

                case XtraRichEditStringId.Int_LineSpacingAtLeast:
                    return "最小值";

                case XtraRichEditStringId.Int_LineSpacingMultiple:
                    return "百分比";

                // Full unit names sit on Literal_Unit ids, while the short suffixes with leading
                // spaces sit on the Literal_Centimeter-style ids above. The two sets are
                // independent.
                case XtraRichEditStringId.Literal_UnitInch:
                    return "英寸";

                case XtraRichEditStringId.Literal_UnitCentimeter:
                    return "厘米";

                case XtraRichEditStringId.Literal_UnitMillimeter:
                    return "毫米";

                case XtraRichEditStringId.Literal_UnitPoint:
                    return "磅";

                case XtraRichEditStringId.EquationCaptionType:
                    return "公式";

                case XtraRichEditStringId.FigureCaptionType:
                    return "图表";

                case XtraRichEditStringId.TableCaptionType:
                    return "表格";

                case XtraRichEditStringId.LabelIncludeEntriesForThisDocument:
                    return "当前文档";

                // A range template like the number and value range errors. Formatting with 1 and
                // 10 gives 开始值必须在1和10之间.
                case XtraRichEditStringId.Error_StartValueBetween:
                    return "开始值必须在{0}和{1}之间";

                // The loading and saving literals end in three ASCII periods. Both have Length 5:
                // two Chinese characters plus three dots.
                case XtraRichEditStringId.Literal_StartLoading:
                    return "加载...";

                case XtraRichEditStringId.LiteralSave:
                    return "保存...";

                case XtraRichEditStringId.Error_BookmarkWithTheSameNameAlreadyExist:
                    return "书签名已经存在";

                case XtraRichEditStringId.Error_CanNotSetDefaultTabStop:
                    return "不能设置默认制表位。";

                case XtraRichEditStringId.Error_CanNotResetStyle:
                    return "无法复位后的默认样式设置。";

                case XtraRichEditStringId.Error_CanNotDeleteDefaultStyle:
                    return "不能删除默认的样式。";

                case XtraRichEditStringId.Error_CantFindContentEntries:
                    return "没有找到目录项。";

                case XtraRichEditStringId.Error_NumberingListNotInListCollection:
                    // The message names the collection Document.NumberingLists in ASCII inside the
                    // Chinese text. The name is part of the literal and is not checked against any
                    // real member.
                    return "不能使用编号列表。编号列表中必须添加到Document.NumberingLists集合";

                case XtraRichEditStringId.Error_InvalidStyleNameExists:
                    return "此样式名称已经存在。";

                // Form layout labels are short words for margins, positions, alignment and
                // spacing. Several different ids share text here, such as the two margins labels
                // and the two inside-margin labels, each with its own case.
                case XtraRichEditStringId.Form_layout_Group_Margins:
                    return "页边距";

                case XtraRichEditStringId.Form_layout_Page_Character:
                    return "字符";

                case XtraRichEditStringId.Form_layout_Page_Column:
                    return "列";

                case XtraRichEditStringId.Form_layout_Page_PADDING:
                    return "内边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Left:
                    return "左边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Outside:
                    return "外边距";

                case XtraRichEditStringId.Form_layout_Page_Page:
                    return "页";

                case XtraRichEditStringId.Form_layout_Page_Margins_Right:
                    return "右边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Center:
                    return "居中";

                case XtraRichEditStringId.Form_layout_Horizontal_Left:
                    return "左";

                case XtraRichEditStringId.Form_layout_Horizontal_Right:
                    return "右";

                case XtraRichEditStringId.Form_layout_Page_Margins:
                    return "页边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Page:
                    return "页";

                case XtraRichEditStringId.Form_layout_Page_Margins_Line:
                    return "线";

                case XtraRichEditStringId.Form_layout_Page_Margins_Top:
                    return "上边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Bottom:
                    return "下边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_INSIDE:
                    return "内边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_OUTSIDE:
                    return "外边距";

                case XtraRichEditStringId.Form_layout_Page_Margins_PARAGRAPH:
                    return "段落";

                case XtraRichEditStringId.Form_layout_Vertical_Top:
                    return "上";

                case XtraRichEditStringId.Form_layout_Vertical_Center:
                    return "居中";

                case XtraRichEditStringId.Form_layout_Vertical_Bottom:
                    return "下";

                case XtraRichEditStringId.Form_layout_Page_Margins_Inside:
                    return "内";

                case XtraRichEditStringId.Form_layout_Vertical_Outside:
                    return "外";

                case XtraRichEditStringId.Form_layout_Page_Margins_After_Previous:
                    return "以上段落";

                case XtraRichEditStringId.Form_layout_Page_Margins_SINGLE_TEXT:
                    return "单一文本";

                case XtraRichEditStringId.Form_layout_Page_Margins_After:
                    return "以下段落";

                case XtraRichEditStringId.Form_layout_Page_Margins_IMPLICIT:
                    return "(含蓄的属性)";

                case XtraRichEditStringId.Form_layout_Alignment_Left:
                    return "左对齐";

                case XtraRichEditStringId.Form_layout_Alignment_Right:
                    return "右对齐";

                case XtraRichEditStringId.Form_layout_Alignment_Center:
                    return "居中";

                case XtraRichEditStringId.Form_layout_Page_Margins_JUSTIFY:
                    return "两端对齐";

                case XtraRichEditStringId.Form_layout_Page_Margins_None:
                    return "无";

                case XtraRichEditStringId.Form_layout_Page_Margins_First:
                    return "首行缩进";

                case XtraRichEditStringId.Form_layout_Page_Margins_Hanging:
                    return "悬挂缩进";

                case XtraRichEditStringId.Form_layout_Page_Margins_Single:
                    return "单倍行距";

                case XtraRichEditStringId.Form_layout_Page_Margins_1_5_Lines:
                    return "1.5倍行距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Double:
                    return "2倍行距";

                case XtraRichEditStringId.Form_layout_Page_Margins_Multiple:
                    return "多倍行距";

                case XtraRichEditStringId.Form_layout_Page_Margins_EXACTLY:
                    return "固定值";

                case XtraRichEditStringId.Form_layout_Page_Margins_AT_LEAST:
                    return "最小值";
            }

            // Any id not matched above ends here and gets whatever the base localizer provides. A
            // new XtraRichEditStringId member therefore still gets a result without a case in this
            // class, and adding a case later replaces the base text for that id only.
            return base.GetLocalizedString(id);
        }
    }
}
