/*
 * Supplies Simplified Chinese text for the print-preview interface of the DevExpress printing
 * library by overriding the lookup of its PreviewResLocalizer base class. GetLocalizedString takes
 * a PreviewStringId and returns a string literal in two stages. First a switch over constant case
 * labels handles one block of ids. Its default branch then tests the remaining ids one after
 * another with equality checks. An id matched by neither stage goes to base.GetLocalizedString, so
 * only the listed ids change, and Language reports the language name; the class declares no
 * fields, so for each id it matches the result depends on the id alone.
 */
namespace DevExpressHelper.Localizer
{
    using DevExpress.XtraPrinting.Localization;

    /// <summary>
    /// The class inherits from PreviewResLocalizer and overrides only GetLocalizedString and
    /// Language, so every other member of the localizer keeps the base class behaviour. The
    /// override decides the text only for the ids it lists and hands the rest to the base.
    /// </summary>
    public class XtraPrintingLocalizer_zhchs : PreviewResLocalizer
    {
        /// <summary>
        /// The method never builds text at run time: each matched id yields one fixed literal.
        /// Strings with {0}-style placeholders are returned unfilled, so whoever formats them does
        /// the substitution. To add or change a translation, edit a case label, or add an if in the
        /// default branch before the final return. A case label that repeats an existing one is a
        /// compile error. A repeated if compiles, but the later copy is never reached because the
        /// first equal test returns.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            // The switch picks a case by the value of id, not by where the case sits in the
            // source, so case sections can be reordered freely. Control enters default only when
            // no case label equals id. If an id had both a case label and an if in default, the
            // case label's text would be returned and the if would never run.
            switch (id)
            {
                // Each case ends in a return, which meets C#'s rule that a switch section must not
                // fall through, so no break statements are needed. These first four ids give the
                // button captions Cancel, OK, Help and Apply.
                case PreviewStringId.MsgCancel:
                    return "取消";

                case PreviewStringId.MsgOk:
                    return "确定";

                case PreviewStringId.MsgHelp:
                    return "帮助";

                case PreviewStringId.MsgApply:
                    return "应用";

                // From here on the Sys_ ids label preview commands and dialogs. Several of their
                // texts recur later for Menu_, BI_ and ST_ ids, but each occurrence is its own
                // literal. Changing one wording does not change the others, so a consistent rename
                // means editing every copy.
                case PreviewStringId.Sys_Preview:
                    return "预览";

                case PreviewStringId.Sys_Signature:
                    return "定制";

                case PreviewStringId.Sys_PageSetup:
                    return "页面设置";

                case PreviewStringId.Sys_QuickPageSetup:
                    return "快速打印";

                // 页面调整 is returned here and again for Menu_View_PageLayout, BH_Scale, ST_PageSetup
                // and ST_PageSetupDialog. ST_PageSetupDescription and
                // ST_PageSetupDialogDescription share the sentence 显示页面调整对话框。, so a new wording
                // has to be made in all of these places.
                case PreviewStringId.Sys_Scale:
                    return "页面调整";

                // The magnifier text 放大镜 is repeated for ST_ZoomMenuItem, and
                // ST_ZoomMenuItemDescription refers to it as 调用放大镜工具. The three belong together
                // when the wording changes.
                case PreviewStringId.Sys_ZoomingMenuItem:
                    return "放大镜";

                // Sys_ZoomRight returns 放大 (zoom in) and Sys_ZoomLeft returns 缩小 (zoom out). The
                // same pair comes back for Menu_View_ZoomIn/ZoomOut, BI_ZoomIn/ZoomOut and
                // ST_ZoomIn/ZoomOut. The 缩放 (zoom) returned just below is also the text of
                // SSClip_Zoom, Menu_View_Zoom, RG_Zoom, BIC_Zoom and ST_Zoom.
                case PreviewStringId.Sys_ZoomRight:
                    return "放大";

                case PreviewStringId.Sys_ZoomLeft:
                    return "缩小";

                case PreviewStringId.Sys_ZoomBox:
                    return "缩放";

                case PreviewStringId.Sys_Search:
                    return "搜索";

                // The four page-navigation texts 第一页, 上一页, 下一页 and 最后一页 are returned word for word
                // again for BI_MoveFirst through BI_MoveLast. ST_MoveFirst through ST_MoveLast
                // return the same words followed by a key name in parentheses. The ST_…Description
                // ids wrap them in a 查看文档…。 sentence.
                case PreviewStringId.Sys_MoveFirst:
                    return "第一页";

                case PreviewStringId.Sys_MovePrev:
                    return "上一页";

                case PreviewStringId.Sys_MoveNext:
                    return "下一页";

                case PreviewStringId.Sys_MoveLast:
                    return "最后一页";

                case PreviewStringId.Sys_MultiplePageViewMenuItem:
                    return "显示多页";

                // Sys_WatermarkMenuItem returns 背景 with no ellipsis, while Menu_View_Background
                // returns 背景... with one. The three dots belong to the literal, so the caller gets
                // whichever form is written.
                case PreviewStringId.Sys_WatermarkMenuItem:
                    return "背景";

                // 关闭预览 differs from BI_ClosePreview and ST_ClosePreview, which both return the
                // longer 关闭打印预览. Each id keeps its own wording.
                case PreviewStringId.Sys_ClosePreviewMenuItem:
                    return "关闭预览";

                // 页眉和页脚 is shared with ST_Header_Footer. BI_Header_Footer writes the same pair
                // with a full-width slash, as 页眉／页脚. The two spellings are different characters,
                // so searching for one will not find the other.
                case PreviewStringId.Sys_PageHeaderFooter:
                    return "页眉和页脚";

                // 抓取工具 is reused by RG_Hand and BI_Hand, and ST_Hand explains the same tool in a
                // full sentence. All three are separate literals.
                case PreviewStringId.Sys_ScrollToolMenuItem:
                    return "抓取工具";

                // The trailing '...' here and in the e-mail text below is literal.
                // Menu_File_Print, Menu_View_Background, Menu_View_Watermark and BI_MarginWise
                // also end with it. Their counterparts without dots are separate ids;
                // Menu_File_QuickPrint's 打印 is one example.
                case PreviewStringId.Sys_ExportMenuItem:
                    return "输出文档...";

                case PreviewStringId.Sys_EmailMenuItem:
                    return "通过电子邮件发送...";

                // 文档结构图 is returned for Sys_DocumentMapMenuItem, Menu_View_DocumentMap and
                // BI_DocumentMap. Likewise, 参数 just below is shared by Sys_ParametersMenuItem,
                // Menu_View_Parameters, RG_Parameters, BI_Parameters and WEB_Parameters.
                case PreviewStringId.Sys_DocumentMapMenuItem:
                    return "文档结构图";

                case PreviewStringId.Sys_ParametersMenuItem:
                    return "参数";

                // The watermark caption 水印 recurs for BI_Watermark and ST_Watermark, and
                // Menu_View_Watermark adds a trailing '...'. The 比例 for Sys_WMParameters_Scale is
                // also returned for BIC_Caption and ST_Caption.
                case PreviewStringId.Sys_WMParameters_Caption:
                    return "水印";

                case PreviewStringId.Sys_WMParameters_Scale:
                    return "比例";

                // The open and save dialog titles 打开文件 and 保存文件 are repeated for PSE_FileName and
                // DST_PdfFile_Title near the end of the default branch. The two pairs change
                // together only if both are edited.
                case PreviewStringId.Sys_OpenDocumentFileOpenDialogTitle:
                    return "打开文件";

                case PreviewStringId.Sys_SaveDocumentToFileSaveDialogTitle:
                    return "保存文件";

                // The FileFilter_ texts are plain descriptions, with no '|' separator and no
                // wildcard pattern. Only FileFilter_PS_FormatString further down is a complete
                // description|pattern filter string, and its structure is the one that must be
                // kept intact.
                case PreviewStringId.FileFilter_PDF:
                    return "PDF文件";

                case PreviewStringId.OP_PageLabel:
                    return "页面布局";

                case PreviewStringId.FileFilter_TXT:
                    return "文本文件";

                case PreviewStringId.FileFilter_IMG:
                    return "图象文件";

                case PreviewStringId.FileFilter_CSV:
                    return "CSV文件";

                case PreviewStringId.FileFilter_MHT:
                    return "MHT文件";

                // FileFilter_XLS returns a description built on a program name, while
                // FileFilter_XLSX uses the extension name, XLSX文件. TT_XLSFile/TT_XLSXFile and
                // ST_XLSFile/ST_XLSXFile repeat exactly this pairing.
                case PreviewStringId.FileFilter_XLS:
                    return "Excel文件";

                case PreviewStringId.FileFilter_XLSX:
                    return "XLSX文件";

                case PreviewStringId.FileFilter_RTF:
                    return "RTF文件";

                case PreviewStringId.FileFilter_HTML:
                    return "HTML文件";

                // Each of the seven image formats BMP, GIF, JPEG, PNG, TIFF, EMF and WMF has one
                // case here. TT_Image and ST_Image list the same seven names, comma-separated, in
                // one string each. Adding a format in one place does not add it to the other.
                case PreviewStringId.FileFilter_BMP:
                    return "BMP比特图格式";

                case PreviewStringId.FileFilter_GIF:
                    return "GIF图形交换格式";

                case PreviewStringId.FileFilter_JPEG:
                    return "JPEG可交换文件格式";

                case PreviewStringId.FileFilter_PNG:
                    return "PNG流式网络图形格式";

                case PreviewStringId.FileFilter_TIFF:
                    return "TIFF标签图像文件格式";

                // In the EMF and WMF texts, a space between the format name and the Chinese words
                // is part of the literal. The BMP to TIFF entries above join the name directly to
                // the Chinese words.
                case PreviewStringId.FileFilter_EMF:
                    return "EMF 增强的视窗图元元件";

                case PreviewStringId.FileFilter_WMF:
                    return "WMF 视窗图元文件";

                // Sys_AllPages and Sys_CurrentPage end with the full-width colon '：' (U+FF1A). The
                // method mixes this with the ASCII ':'; for example, Lbl_Title returns 标题： while
                // Lbl_DocTitle returns 标题:. Each literal is returned unchanged, so the caller
                // receives whichever colon is written.
                case PreviewStringId.Sys_AllPages:
                    return "全部页码：";

                case PreviewStringId.Sys_CurrentPage:
                    return "当前页码：";

                // The text holds two composite-format placeholders. Formatted by String.Format
                // with the arguments 3 and 10, it yields "Page 3 of 10". {0} takes the first
                // argument and {1} the second, so swapping them swaps the numbers. Adding a {2}
                // while only two arguments are supplied makes String.Format throw FormatException.
                case PreviewStringId.Ctl_TotalPageItem:
                    return "Page {0} of {1}";

                // 缩放比例： uses the same words as Rbt_AdjustTo's 缩放比例, which has no colon.
                // BI_ZoomFactor_Caption uses a different word, 精确度：.
                case PreviewStringId.Sys_ZoomFactor:
                    return "缩放比例：";

                case PreviewStringId.Sys_PreparePage:
                    return "空";

                // With the arguments "A" and "B" the result is "A在 B之中". The space after 在 is
                // literal and survives formatting. {0} comes before {1} in the text, so the first
                // argument is printed first.
                case PreviewStringId.MsgArrayItemFormat:
                    return "{0}在 {1}之中";

                case PreviewStringId.MsgStop:
                    return "停止";

                // 页面 is returned for MsgPage, for the Page case and for WaterPageStr_CurrentPage,
                // each as a separate literal. Changing one leaves the other two as they are.
                case PreviewStringId.MsgPage:
                    return "页面";

                // Most messages from here on have no placeholder. When String.Format gets a format
                // string with no {n}, it returns the text unchanged and ignores any arguments.
                // Only messages whose literal contains braces, such as MsgInvalidNumberRange or
                // MsgFileIsNotAccessible, take values.
                case PreviewStringId.MsgNoPages:
                    return "该文档不包含任何页。";

                case PreviewStringId.MsgPreparingPages:
                    return "建立文档...";

                case PreviewStringId.MsgPrinterIsNetwork:
                    return "网络打印机无法使用。";

                case PreviewStringId.MsgPrinterNotExist:
                    return "没有安装打印机。";

                case PreviewStringId.MsgInvalidPrinter:
                    return "打印机的名字是无效的。请检查打印机的设置。";

                case PreviewStringId.MsgPrintingError:
                    return "打印错误.";

                // This text asks whether to continue, and so do MsgInvalidMarginsText,
                // Msg_IncorrectDocumentExtensionQuestion and MsgShowExportedDocument. The method
                // only supplies wording, so a rewrite should still read as a question that a yes
                // or no reply answers.
                case PreviewStringId.MsgNoPaperKindSupported:
                    return "当前打印机不支持所选择页面大小。一定要继续吗？";

                // This id carries only the short heading 警告！, which ends in a full-width
                // exclamation mark. The question itself is the separate id MsgInvalidMarginsText,
                // so heading and body are translated independently.
                case PreviewStringId.MsgInvalidMarginsWarning:
                    return "警告！";

                case PreviewStringId.MsgInvalidMarginsText:
                    return "一个或多个页边距被设置到也可打印的页面范围之外，是否要继续？";

                case PreviewStringId.MsgInvalidPageRange:
                    return "这不是有效的页面范围";

                case PreviewStringId.MsgInvalidFontSize:
                    return "字体大小不能设置为0或者负数。";

                case PreviewStringId.MsgInvalidFont:
                    return "尚不支持该字体";

                // Two placeholders sit inside Chinese text: with 1 and 100 the result is
                // 数字大小必须界于1，100之间。. The separator between them is the full-width comma '，', and
                // {0} is always printed before {1}.
                case PreviewStringId.MsgInvalidNumberRange:
                    return "数字大小必须界于{0}，{1}之间。";

                case PreviewStringId.MsgInvalidMeasurement:
                    return "这不是一个有效的度量值。";

                // The \" escapes put literal double quotes around {0}. With the argument
                // report.pdf the text reads …文件"report.pdf"，因为…. Dropping one backslash would end
                // the C# string literal early, and the file would not compile.
                case PreviewStringId.MsgFileIsNotAccessible:
                    return "这个进程无法读取文件\"{0}\"，因为它正在被另一个进程使用。";

                // This uses the same \"{0}\" quoting as the message above. It has a single
                // placeholder, so one formatting argument is enough; a second would be ignored.
                case PreviewStringId.MsgFileIsReadOnly:
                    return "文件\"{0}\"为只读，重试不同文件名";

                case PreviewStringId.MsgShowExportedDocument:
                    return "你想打开该文件吗？";

                case PreviewStringId.MsgOutputCaption:
                    return "输出";

                // The barcode messages are fixed texts with no placeholders. The figure in
                // MsgBarCodeInvalidBinaryText is plain text inside the literal, and nothing in
                // this method ties it to any value used elsewhere.
                case PreviewStringId.MsgBarCodeBoundTooSmall:
                    return "对于条码来说控件的边界太小。";

                case PreviewStringId.MsgBarCodeInvalidCharacter:
                    return "文本中有无效字符。";

                case PreviewStringId.MsgBarCodeInvalidText:
                    return "无效的文本格式";

                case PreviewStringId.MsgBarCodeInvalidBinaryText:
                    return "二进制数据不能大于1033位";

                // The search texts are MsgSearchFinished, MsgSearchNoMatches and
                // MsgPreviewFindTextReady. For the command itself, Sys_Search uses 搜索 while
                // RG_Find and BI_Find return 查找.
                case PreviewStringId.MsgSearchFinished:
                    return "完成对整个文档的搜索";

                case PreviewStringId.MsgSearchNoMatches:
                    return "没有找到匹配项";

                case PreviewStringId.MsgPreviewFindTextReady:
                    return "准备就绪";

                // The sentence names two export modes, 单一文件模式 and 单页模式, in its own words. The
                // labels for those modes (Lbl_SingleFileMode, Lbl_SingleFilePageMode,
                // Rbt_OptSingleFileMode, Rbt_OptSingleFilePageMode) are separate literals, so
                // renaming the labels leaves this sentence as it is.
                case PreviewStringId.MsgStreamExportFileName:
                    return "文件不能导出不同文件模式，请用单一文件模式或单页模式";

                case PreviewStringId.Msg_GdiPlusRichImageExportError:
                    return "输出檔太大。设法减少页数，或分为若干檔。";

                case PreviewStringId.Msg_GdiPlusDrawingException:
                    return "导出为JPEG文件太大，请选择其他导出格式";

                // The \r\n pair (carriage return, then line feed) splits the message into two
                // lines after the comma. Removing it joins the two halves into one line.
                case PreviewStringId.Msg_HtmlTooBigImageExportError:
                    return "导出文件太大，请缩小图象分辨率，\r\n或导出其他格式";

                // The figures in these two messages are the XLS sheet limits: 65,536 rows (2^16)
                // and 256 columns (2^8). They are plain text, so the messages stay the same
                // however a limit is enforced elsewhere.
                case PreviewStringId.Msg_ExceedRowCountLimit:
                    return "导出的Excel文件太大，因为超过65536行。";

                case PreviewStringId.Msg_ExceedColumnCountLimit:
                    return "导出的Excel文件太大，因为超过256列。";

                // The 2007 variants give the XLSX limits: 1,048,576 rows (2^20) and 16,384 columns
                // (2^14). Compared with the XLS figures above, that is 16 times the rows and 64
                // times the columns.
                case PreviewStringId.Msg_ExceedRowCountLimit2007:
                    return "导出的Excel文件太大，因为超过1048576行。";

                case PreviewStringId.Msg_ExceedColumnCountLimit2007:
                    return "导出的Excel文件太大，因为超过16384列。";

                // Msg_IncorrectDocumentExtensionQuestion asks whether to continue.
                // Msg_IncorrectDocumentFormat and Msg_IncorrectDocumentException state that
                // loading did not happen, so only the first needs a yes/no wording.
                case PreviewStringId.Msg_IncorrectDocumentExtensionQuestion:
                    return "指定的文件没有PRNX扩展，是否继续？";

                case PreviewStringId.Msg_IncorrectDocumentFormat:
                    return "指定的文件不包含XML在PRNX格式，加载被停止。";

                // A single placeholder takes the page number. With 12 the result is 此文档没有12页, with
                // no spaces around the number because the literal has none.
                case PreviewStringId.Msg_BookmarkNotFound:
                    return "此文档没有{0}页";

                // The name is returned in Latin letters, with no Chinese text added.
                case PreviewStringId.Msg_XtraPrintingApplication:
                    return "XtraPrinting";

                case PreviewStringId.MsgFileTooLong:
                    return "此路径太长，请输入短名。";

                case PreviewStringId.Msg_IncorrectDocumentException:
                    return "指定的文件不能被加载，因为它不包含有效的XML数据，或者超过了允许的大小。";

                // With a parameter named Year, the result is 指定的参数Year不存在。. Unlike the file
                // messages above, no quotes surround {0}.
                case PreviewStringId.Msg_ParameterIsntFound:
                    return "指定的参数{0}不存在。";

                // The unit texts hold only the unit word, with no number or abbreviation. Any
                // value shown next to them has to come from somewhere other than these literals.
                case PreviewStringId.Sys_Inches:
                    return "英寸";

                case PreviewStringId.Sys_Millimeters:
                    return "毫米";

                // The four margin labels name top, bottom, left and right (上, 下, 左, 右).
                // Menu_PS_TextMarginsFormatString uses the same single characters, in the same
                // order, before its placeholders {0} to {3}.
                case PreviewStringId.Lbl_TopMargin:
                    return "上页边距";

                case PreviewStringId.Lbl_BottomMargin:
                    return "下页边距";

                case PreviewStringId.Lbl_LeftMargin:
                    return "左页边距";

                case PreviewStringId.Lbl_RightMargin:
                    return "右页边距";

                case PreviewStringId.Sys_Rectangle:
                    return "矩形";

                case PreviewStringId.Sys_Ellipse:
                    return "椭圆形";

                case PreviewStringId.Sys_Arrow:
                    return "箭头";

                case PreviewStringId.Sys_ArrowUp:
                    return "上箭头";

                case PreviewStringId.Sys_ArrowDown:
                    return "下箭头";

                case PreviewStringId.Sys_ArrowLeft:
                    return "左箭头";

                case PreviewStringId.Sys_ArrowRight:
                    return "右箭头";

                case PreviewStringId.Sys_RegularPolygon:
                    return "多边形";

                case PreviewStringId.Sys_Triangle:
                    return "三角形";

                case PreviewStringId.Sys_Square:
                    return "正方形";

                case PreviewStringId.Sys_Pentagon:
                    return "五边形";

                case PreviewStringId.Sys_Hexagon:
                    return "六边形";

                case PreviewStringId.Sys_Octagon:
                    return "八边形";

                // Sys_Star returns the plain word 星形. Sys_Star3 through Sys_Star8 write the point
                // count as an ASCII digit followed by 点星; Sys_Star6, for example, gives 6点星.
                case PreviewStringId.Sys_Star:
                    return "星形";

                case PreviewStringId.Sys_Star3:
                    return "3点星";

                case PreviewStringId.Sys_Star4:
                    return "4点星";

                case PreviewStringId.Sys_Star5:
                    return "5点星";

                case PreviewStringId.Sys_Star6:
                    return "6点星";

                case PreviewStringId.Sys_Star8:
                    return "8点星";

                case PreviewStringId.Sys_Line:
                    return "线";

                case PreviewStringId.Sys_DiagonalLine:
                    return "斜线";

                case PreviewStringId.Sys_BackDiagonLine:
                    return "反向斜线";

                case PreviewStringId.Sys_HorizontalLine:
                    return "水平线";

                case PreviewStringId.Sys_VerticalLine:
                    return "垂直线";

                case PreviewStringId.Sys_CrossLine:
                    return "十字准线";

                // Every case label must name an existing PreviewStringId member exactly as
                // declared. A label spelled differently from the enum member is a compile error,
                // not a silent miss.
                case PreviewStringId.Sys_LeftTypeBrackes:
                    return "大括号";

                case PreviewStringId.Sys_LeftSquareBrackes:
                    return "方括号";

                case PreviewStringId.Page:
                    return "页面";

                // This is the last case label. Every id from here on is matched inside the default
                // branch.
                case PreviewStringId.SSCaption_Picture:
                    return "选择图片";

                // Ids with no case label reach this branch and are compared with the if tests in
                // source order. The first equal test returns its literal. An id equal to none of
                // them passes every test and reaches the base call at the end. The number of
                // comparisons therefore grows with how far down the chain an id sits, and reaches
                // several hundred for the last ones.
                default:
                    // The three SSClip_ texts are 拉伸 (stretch), 裁剪 (clip) and 缩放 (zoom). The zoom
                    // word is the same literal text as the zoom commands listed earlier.
                    if (id == PreviewStringId.SSClip_Stretch)
                    {
                        return "拉伸";
                    }
                    if (id == PreviewStringId.SSClip_Clip)
                    {
                        return "裁剪";
                    }
                    if (id == PreviewStringId.SSClip_Zoom)
                    {
                        return "缩放";
                    }
                    // From SS_AsSoonAsPossible to SS_Urgent, each id returns a short stamp word or
                    // phrase with no placeholder and no punctuation, so the text is used exactly
                    // as written. For example, SS_Confidential gives 机密 and SS_TopSecret gives
                    // 最高机密.
                    if (id == PreviewStringId.SS_AsSoonAsPossible)
                    {
                        return "尽快";
                    }
                    if (id == PreviewStringId.SS_Confidential)
                    {
                        return "机密";
                    }
                    if (id == PreviewStringId.SS_Copy)
                    {
                        return "复制";
                    }
                    if (id == PreviewStringId.SS_DoNotCopy)
                    {
                        return "不复制";
                    }
                    if (id == PreviewStringId.SS_Draft)
                    {
                        return "草图";
                    }
                    if (id == PreviewStringId.SS_Evaluation)
                    {
                        return "评价";
                    }
                    if (id == PreviewStringId.SS_Expired)
                    {
                        return "过期";
                    }
                    if (id == PreviewStringId.SS_Personal)
                    {
                        return "个人";
                    }
                    if (id == PreviewStringId.SS_Sample)
                    {
                        return "示例";
                    }
                    if (id == PreviewStringId.SS_TopSecret)
                    {
                        return "最高机密";
                    }
                    if (id == PreviewStringId.SS_Urgent)
                    {
                        return "紧迫";
                    }
                    // Within each option set that follows (SSRotate_, SSVertAlign_, SSHrzAlign_,
                    // and SS_Front with SS_Back), every id returns a different word. Two options
                    // in one set never show the same text.
                    if (id == PreviewStringId.SSRotate_NoRotate)
                    {
                        return "水平的";
                    }
                    if (id == PreviewStringId.SSRotate_VertLeft)
                    {
                        return "垂直的";
                    }
                    if (id == PreviewStringId.SSRotate_Down)
                    {
                        return "后向倾斜";
                    }
                    if (id == PreviewStringId.SSRotate_Up)
                    {
                        return "前向倾斜";
                    }
                    if (id == PreviewStringId.SSVertAlign_Bottom)
                    {
                        return "底部";
                    }
                    if (id == PreviewStringId.SSVertAlign_Middle)
                    {
                        return "中间";
                    }
                    if (id == PreviewStringId.SSVertAlign_Top)
                    {
                        return "上部";
                    }
                    if (id == PreviewStringId.SSHrzAlign_Left)
                    {
                        return "左";
                    }
                    if (id == PreviewStringId.SSHrzAlign_Center)
                    {
                        return "居中";
                    }
                    if (id == PreviewStringId.SSHrzAlign_Right)
                    {
                        return "右";
                    }
                    if (id == PreviewStringId.SS_Front)
                    {
                        return "前方";
                    }
                    if (id == PreviewStringId.SS_Back)
                    {
                        return "后方";
                    }
                    // WaterPageStr_AllPages returns 全部 and WaterPageStr_CurrentPage returns 页面.
                    // These differ from Sys_AllPages and Sys_CurrentPage, which carry the word 页码
                    // and a colon.
                    if (id == PreviewStringId.WaterPageStr_AllPages)
                    {
                        return "全部";
                    }
                    if (id == PreviewStringId.WaterPageStr_CurrentPage)
                    {
                        return "页面";
                    }
                    // DST_Caption opens the DST_ document-type names. Most of them end in 文档, but
                    // DST_XlsxDocument and DST_XpsDocument end in 文件. DST_PagedImageDocument
                    // returns 本地格式, the same words that TabPaged extends to 本地格式选项.
                    if (id == PreviewStringId.DST_Caption)
                    {
                        return "存储为";
                    }
                    if (id == PreviewStringId.DST_PDFDocument)
                    {
                        return "PDF文档";
                    }
                    if (id == PreviewStringId.DST_HtmlDocument)
                    {
                        return "HTML文档";
                    }
                    if (id == PreviewStringId.DST_MhtDocument)
                    {
                        return "MHT文档";
                    }
                    if (id == PreviewStringId.DST_RtfDocument)
                    {
                        return "多文本文档";
                    }
                    if (id == PreviewStringId.DST_XlsDocument)
                    {
                        return "Excel文档";
                    }
                    if (id == PreviewStringId.DST_XlsxDocument)
                    {
                        return "XLSX文件";
                    }
                    if (id == PreviewStringId.DST_CsvDocument)
                    {
                        return "CSV文档";
                    }
                    if (id == PreviewStringId.DST_TextDocument)
                    {
                        return "文本文档";
                    }
                    if (id == PreviewStringId.DST_PagedImageDocument)
                    {
                        return "本地格式";
                    }
                    if (id == PreviewStringId.DST_XpsDocument)
                    {
                        return "XPS文件";
                    }
                    // Menu_File and Menu_View are the top-level menu captions. RG_File repeats 文件,
                    // and Menu_View_Menu returns 主菜单.
                    if (id == PreviewStringId.Menu_File)
                    {
                        return "文件";
                    }
                    if (id == PreviewStringId.Menu_View)
                    {
                        return "视图";
                    }
                    if (id == PreviewStringId.Menu_View_Background)
                    {
                        return "背景...";
                    }
                    if (id == PreviewStringId.Menu_View_PageLayout)
                    {
                        return "页面调整";
                    }
                    // 打印... and 打印 differ only by the trailing dots, and those dots are what
                    // separate Menu_File_Print from Menu_File_QuickPrint. BI_Print and BH_Print
                    // return 打印 without dots, and BI_QuickPrint uses the explicit 快速打印.
                    if (id == PreviewStringId.Menu_File_Print)
                    {
                        return "打印...";
                    }
                    if (id == PreviewStringId.Menu_File_QuickPrint)
                    {
                        return "打印";
                    }
                    if (id == PreviewStringId.Menu_File_ExportTo)
                    {
                        return "输出到";
                    }
                    // Here '...' sits in the middle of 以...格式发送, so it is part of the phrase
                    // rather than a trailing marker. BI_EMail and ST_EMail embed it the same way
                    // in 在电子邮件中以...格式发送.
                    if (id == PreviewStringId.Menu_File_SendViaEmail)
                    {
                        return "以...格式发送";
                    }
                    if (id == PreviewStringId.Menu_File_Exit)
                    {
                        return "退出";
                    }
                    // The toolbar and status-bar captions are each returned twice, once for a
                    // Menu_View_ id and once for a Bar_ id. A new wording has to be written in
                    // both places.
                    if (id == PreviewStringId.Menu_View_ToolBar)
                    {
                        return "工具条";
                    }
                    if (id == PreviewStringId.Menu_View_StatusBar)
                    {
                        return "状态条";
                    }
                    if (id == PreviewStringId.Menu_View_PageColor)
                    {
                        return "页面颜色";
                    }
                    if (id == PreviewStringId.Menu_View_Watermark)
                    {
                        return "水印...";
                    }
                    if (id == PreviewStringId.Menu_View_Zoom)
                    {
                        return "缩放";
                    }
                    if (id == PreviewStringId.Menu_View_ZoomOut)
                    {
                        return "缩小";
                    }
                    if (id == PreviewStringId.Menu_View_ZoomIn)
                    {
                        return "放大";
                    }
                    // The zoom-mode texts contain no placeholders, so the zoom percentage a mode
                    // produces is never part of the returned caption.
                    if (id == PreviewStringId.Menu_View_ZoomMode)
                    {
                        return "缩放模式";
                    }
                    if (id == PreviewStringId.Menu_View_ZoomMode_WholePage)
                    {
                        return "整个页面";
                    }
                    if (id == PreviewStringId.Menu_View_ZoomMode_PageWidth)
                    {
                        return "页面宽度";
                    }
                    if (id == PreviewStringId.Menu_View_ZoomMode_TextWidth)
                    {
                        return "文本宽度";
                    }
                    if (id == PreviewStringId.Menu_View_DocumentMap)
                    {
                        return "文档结构图";
                    }
                    if (id == PreviewStringId.Menu_View_Parameters)
                    {
                        return "参数";
                    }
                    // The square brackets belong to the two Param_ literals, so the returned text
                    // is bracketed; for example, Param_UserName gives [用户名].
                    if (id == PreviewStringId.Param_PrintingTime)
                    {
                        return "[打印耗时]";
                    }
                    if (id == PreviewStringId.Param_UserName)
                    {
                        return "[用户名]";
                    }
                    if (id == PreviewStringId.Chb_OriginalFormat)
                    {
                        return "来自";
                    }
                    if (id == PreviewStringId.Bar_ToolBar)
                    {
                        return "工具条";
                    }
                    if (id == PreviewStringId.Menu_View_Menu)
                    {
                        return "主菜单";
                    }
                    if (id == PreviewStringId.Bar_StatusBar)
                    {
                        return "状态条";
                    }
                    // Rbt_AdjustTo2 and Rbt_AdjustTo3 are the two halves of one phrase, 调整至： and
                    // %正常大小. The leading '%' is an ordinary character: in composite formatting
                    // only braces are special, so String.Format leaves it as it is.
                    if (id == PreviewStringId.Rbt_AdjustTo)
                    {
                        return "缩放比例";
                    }
                    if (id == PreviewStringId.Rbt_AdjustTo2)
                    {
                        return "调整至：";
                    }
                    if (id == PreviewStringId.Rbt_AdjustTo3)
                    {
                        return "%正常大小";
                    }
                    if (id == PreviewStringId.Rbt_FitTo)
                    {
                        return "调整到";
                    }
                    // The page-range labels recur with small differences. Rbn_PageRange and
                    // Rbt_ImagPageRowsRange have no colon. Lbl_PageRange and GPL_PageRange end in
                    // '：'. HOPC_PageRange, XPSPC_PageRange, XpsPC_GroupPageRange and
                    // ImagePC_PageRange end in ':'.
                    if (id == PreviewStringId.Rbn_PageRange)
                    {
                        return "页面范围";
                    }
                    if (id == PreviewStringId.Lbl_PageRange)
                    {
                        return "页面范围：";
                    }
                    if (id == PreviewStringId.Chb_MergeCells)
                    {
                        return "合并单元格";
                    }
                    if (id == PreviewStringId.Lbl_Compression)
                    {
                        return "压缩";
                    }
                    if (id == PreviewStringId.Chb_ShowPrintDialog)
                    {
                        return "显示打印对话框";
                    }
                    if (id == PreviewStringId.Lbl_NoEmbed)
                    {
                        return "不插入这些字体：";
                    }
                    if (id == PreviewStringId.Lbl_PasswordSecurity)
                    {
                        return "密码安全:";
                    }
                    if (id == PreviewStringId.Lbl_ImageQuality)
                    {
                        return "图象质量：";
                    }
                    // The five quality levels run from lowest to highest: 最低, 低, 中等, 高, 最高. 中等 is
                    // also the text of Menu_PS_Margins_Moderate and Menu_PS_Margins_Moderate2.
                    if (id == PreviewStringId.Lbl_Minimal)
                    {
                        return "最低";
                    }
                    if (id == PreviewStringId.Lbl_Low)
                    {
                        return "低";
                    }
                    if (id == PreviewStringId.Lbl_Medium)
                    {
                        return "中等";
                    }
                    if (id == PreviewStringId.Lbl_High)
                    {
                        return "高";
                    }
                    if (id == PreviewStringId.Lbl_Maximum)
                    {
                        return "最高";
                    }
                    // Lbl_Author, Lbl_Application, Lbl_Title, Lbl_Subject and Lbl_Keywords all end
                    // in the full-width colon '：'. Their text and the ':'-terminated Lbl_Doc…
                    // labels further down can therefore differ by a single character.
                    if (id == PreviewStringId.Lbl_Author)
                    {
                        return "作者：";
                    }
                    if (id == PreviewStringId.Lbl_Application)
                    {
                        return "应用：";
                    }
                    if (id == PreviewStringId.Lbl_Title)
                    {
                        return "标题：";
                    }
                    if (id == PreviewStringId.Lbl_Subject)
                    {
                        return "主题：";
                    }
                    if (id == PreviewStringId.Lbl_Keywords)
                    {
                        return "关键字：";
                    }
                    // Cmb_none and Cmb_PermissionsNone both return 无 without brackets.
                    // PSE_MenuItemNone returns (无) with ASCII parentheses.
                    if (id == PreviewStringId.Cmb_none)
                    {
                        return "无";
                    }
                    if (id == PreviewStringId.Cmb_LowRes)
                    {
                        return "低分辨率(150dpi)";
                    }
                    if (id == PreviewStringId.Cmb_HighRes)
                    {
                        return "高分辨率";
                    }
                    if (id == PreviewStringId.Cmb_PermissionsNone)
                    {
                        return "无";
                    }
                    // The permission texts are separate literals even where they overlap.
                    // Chb_ModifyAnnotations repeats the whole Chb_FillIn text and appends ，批注。, so
                    // a change to the shared part has to be made in both.
                    if (id == PreviewStringId.Chb_AssembleDocument)
                    {
                        return "插入、删除和旋转页";
                    }
                    if (id == PreviewStringId.Chb_FillIn)
                    {
                        return "从字段和签署现有的签名字段填充";
                    }
                    if (id == PreviewStringId.Chb_ModifyAnnotations)
                    {
                        return "从字段和签署现有的签名字段填充，批注。";
                    }
                    if (id == PreviewStringId.Chb_ExtractText)
                    {
                        return "除正在提取页外";
                    }
                    // Lbl_ConfirmOpenPswd and Lbl_ConfirmPermissionPswd share the caption 确认密码.
                    // Their …Text ids hold different explanations, one for the open password and
                    // one for the permissions password.
                    if (id == PreviewStringId.Lbl_ConfirmOpenPswd)
                    {
                        return "确认密码";
                    }
                    if (id == PreviewStringId.Lbl_ConfirmOpenPswdText)
                    {
                        return "请确认文件开启密码。一定要记下密码。这将需要打开该文档。";
                    }
                    // Where a control shows mnemonics, as WinForms labels do by default, an '&'
                    // before a letter marks that letter as the access key and is not itself drawn.
                    // (&A) therefore appears as (A), and Lbl_PswdPermissions does the same with
                    // (&P). A literal ampersand would need '&&'.
                    if (id == PreviewStringId.Lbl_PswdOpen)
                    {
                        return "打开文件的密码(&A):";
                    }
                    if (id == PreviewStringId.Lbl_ConfirmPermissionPswd)
                    {
                        return "确认密码";
                    }
                    if (id == PreviewStringId.Lbl_ConfirmPermissionPswdText)
                    {
                        return "请确认权限密码。一定要记下密码。你将需要它在未来改变这些设置。";
                    }
                    if (id == PreviewStringId.Lbl_PswdPermissions)
                    {
                        return "密码(&P)";
                    }
                    if (id == PreviewStringId.Lbl_ConfirmationFail)
                    {
                        return "确认密码不匹配。请重新开始，并再次输入密码。";
                    }
                    // The output-mode choices differ by a prefix: Lbl_SingleFilePageMode's 逐页排成一列
                    // is Lbl_SingleFileMode's 排成一列 with 逐页 in front. Lbl_DifferentFilesMode
                    // returns 不同的文件.
                    if (id == PreviewStringId.Lbl_OutputMode)
                    {
                        return "输出模式：";
                    }
                    if (id == PreviewStringId.Lbl_SingleFilePageMode)
                    {
                        return "逐页排成一列";
                    }
                    if (id == PreviewStringId.Lbl_SingleFileMode)
                    {
                        return "排成一列";
                    }
                    if (id == PreviewStringId.Lbl_DifferentFilesMode)
                    {
                        return "不同的文件";
                    }
                    if (id == PreviewStringId.Lbl_Options)
                    {
                        return "个性化设置：";
                    }
                    if (id == PreviewStringId.Lbl_Forms_DocumentTitle)
                    {
                        return "标题：";
                    }
                    if (id == PreviewStringId.Lbl_Forms_DeleteCarriageReturn)
                    {
                        return "删除回车";
                    }
                    if (id == PreviewStringId.Lbl_Forms_EmbedImages)
                    {
                        return "在HTML嵌入图像";
                    }
                    if (id == PreviewStringId.GPL_PageRange)
                    {
                        return "页面范围：";
                    }
                    // These two labels use the word 页面边界 and end in '：'. Lbl_BorderSize and
                    // Lbl_BorderColor further down say 页边框 and end in ':'. Lbl_BorderWidth returns
                    // 边框宽度:.
                    if (id == PreviewStringId.Lbl_PageBorderWidth)
                    {
                        return "页面边界宽度：";
                    }
                    if (id == PreviewStringId.Lbl_PageBorderColor)
                    {
                        return "页面边界颜色：";
                    }
                    // Lbl_OptExportMode, Lbl_OptXlsExportMode, Lbl_OptXpsExportMode and
                    // Lbl_OptImageExportMode all return 导出方式: with an ASCII colon. Each group's
                    // single-file option returns 单文件.
                    if (id == PreviewStringId.Lbl_OptExportMode)
                    {
                        return "导出方式:";
                    }
                    if (id == PreviewStringId.Rbt_OptSingleFileMode)
                    {
                        return "单文件";
                    }
                    if (id == PreviewStringId.Rbt_OptSingleFilePageMode)
                    {
                        return "单文件页";
                    }
                    if (id == PreviewStringId.HOPC_PageRange)
                    {
                        return "页面范围:";
                    }
                    if (id == PreviewStringId.Lbl_BorderWidth)
                    {
                        return "边框宽度:";
                    }
                    // Lbl_SeparatorTab returns the three letters TAB, not a '\t' character. The
                    // text only names the separator and contains no whitespace.
                    if (id == PreviewStringId.Lbl_ValueSeparator)
                    {
                        return "文本分隔器：";
                    }
                    if (id == PreviewStringId.Lbl_SeparatorTab)
                    {
                        return "TAB";
                    }
                    if (id == PreviewStringId.Lbl_ValueEncoding)
                    {
                        return "编码：";
                    }
                    if (id == PreviewStringId.Lbl_ValueQuote)
                    {
                        return "引用分隔符";
                    }
                    if (id == PreviewStringId.Lbl_OptValueExportMode)
                    {
                        return "文本导出模式";
                    }
                    if (id == PreviewStringId.Rbt_OptValues)
                    {
                        return "值";
                    }
                    if (id == PreviewStringId.Rbt_OptText)
                    {
                        return "文本";
                    }
                    if (id == PreviewStringId.Chb_OptGridLines)
                    {
                        return "显示栅格线";
                    }
                    if (id == PreviewStringId.Chb_OptXlsExportTextValuesVariationally)
                    {
                        return "以相应格式输出值";
                    }
                    if (id == PreviewStringId.Chb_UseHyperlinks)
                    {
                        return "导出超链接";
                    }
                    if (id == PreviewStringId.Lbl_OptSheetName)
                    {
                        return "工作表名：";
                    }
                    if (id == PreviewStringId.Lbl_OptXlsExportMode)
                    {
                        return "导出方式:";
                    }
                    if (id == PreviewStringId.Rbt_OptXlsSingleFileMode)
                    {
                        return "单文件";
                    }
                    if (id == PreviewStringId.Rbt_OptXlsSingleFilePageMode)
                    {
                        return "不同的文件";
                    }
                    if (id == PreviewStringId.XPSPC_PageRange)
                    {
                        return "页面范围:";
                    }
                    if (id == PreviewStringId.Lbl_OptXpsExportMode)
                    {
                        return "导出方式:";
                    }
                    if (id == PreviewStringId.Rbt_OptXpsSingleFileMode)
                    {
                        return "单文件";
                    }
                    if (id == PreviewStringId.Rbt_OptXpsSingleFilePageMode)
                    {
                        return "单文件页";
                    }
                    if (id == PreviewStringId.Rbt_OptXpsFilePageRows)
                    {
                        return "不同的文件";
                    }
                    if (id == PreviewStringId.XpsPC_GroupPageRange)
                    {
                        return "页面范围:";
                    }
                    if (id == PreviewStringId.Lbl_OptImageExportMode)
                    {
                        return "导出方式:";
                    }
                    if (id == PreviewStringId.Rbt_OptImageSingleFileMode)
                    {
                        return "单文件";
                    }
                    if (id == PreviewStringId.Rbt_OptImageSingleFilePageMode)
                    {
                        return "单文件页";
                    }
                    if (id == PreviewStringId.Rbt_OptImageDifferentFilesMode)
                    {
                        return "不同的文件";
                    }
                    if (id == PreviewStringId.ImagePC_PageRange)
                    {
                        return "页面范围:";
                    }
                    if (id == PreviewStringId.Lbl_BorderSize)
                    {
                        return "页边框宽度:";
                    }
                    if (id == PreviewStringId.Lbl_BorderColor)
                    {
                        return "页边框颜色:";
                    }
                    if (id == PreviewStringId.Lbl_ImageFormat)
                    {
                        return "图象格式：";
                    }
                    if (id == PreviewStringId.Lbl_Resolution)
                    {
                        return "分辨率:";
                    }
                    if (id == PreviewStringId.Rbt_Compressed)
                    {
                        return "压缩的";
                    }
                    if (id == PreviewStringId.Rbt_ImagPageRowsRange)
                    {
                        return "页面范围";
                    }
                    if (id == PreviewStringId.Lbl_ImageCompression)
                    {
                        return "压缩:";
                    }
                    // The five image-compression texts are 不压缩, 常规, 最大值, 快速 and 超快速. None of them
                    // shares a word with the five quality levels returned for Lbl_Minimal through
                    // Lbl_Maximum.
                    if (id == PreviewStringId.Cmb_NoImageCompression)
                    {
                        return "不压缩";
                    }
                    if (id == PreviewStringId.Cmb_ImageGeneralCompression)
                    {
                        return "常规";
                    }
                    if (id == PreviewStringId.Cmb_ImageMaxCompression)
                    {
                        return "最大值";
                    }
                    if (id == PreviewStringId.Cmb_ImageFastCompression)
                    {
                        return "快速";
                    }
                    if (id == PreviewStringId.Cmb_ImageVeryFastCompression)
                    {
                        return "超快速";
                    }
                    // In this group, 版本: and 描述: have no full-width counterpart elsewhere in the
                    // method. 标题:, 主题: and 关键字: mirror Lbl_Title, Lbl_Subject and Lbl_Keywords,
                    // which end in '：'.
                    if (id == PreviewStringId.Lbl_Creator)
                    {
                        return "创建者:";
                    }
                    if (id == PreviewStringId.Lbl_Category)
                    {
                        return "类别:";
                    }
                    if (id == PreviewStringId.Lbl_DocTitle)
                    {
                        return "标题:";
                    }
                    if (id == PreviewStringId.Lbl_DocSubject)
                    {
                        return "主题:";
                    }
                    if (id == PreviewStringId.Lbl_DocKeywords)
                    {
                        return "关键字:";
                    }
                    if (id == PreviewStringId.Lbl_Version)
                    {
                        return "版本:";
                    }
                    if (id == PreviewStringId.Lbl_Description)
                    {
                        return "描述:";
                    }
                    // The folder prompt ends in '：' and contains no placeholder, so the chosen
                    // folder path never appears in this text.
                    if (id == PreviewStringId.FolderBrowserDescription)
                    {
                        return "选择一个文件夹保存输出文档：";
                    }
                    // Most tab captions follow the form X输出选项, with the format name in mixed case
                    // (Pdf, Xls, Csv). TabXlsx and TabXps use the order 导出X选项, and TabPaged
                    // returns 本地格式选项.
                    if (id == PreviewStringId.TabPdf)
                    {
                        return "Pdf输出选项";
                    }
                    if (id == PreviewStringId.TabXls)
                    {
                        return "Xls输出选项";
                    }
                    if (id == PreviewStringId.TabXlsx)
                    {
                        return "导出XLSX选项";
                    }
                    if (id == PreviewStringId.TabText)
                    {
                        return "文本输出选项";
                    }
                    if (id == PreviewStringId.TabCsv)
                    {
                        return "Csv输出选项";
                    }
                    if (id == PreviewStringId.TabImage)
                    {
                        return "图象输出选项";
                    }
                    if (id == PreviewStringId.TabHtml)
                    {
                        return "Html输出选项";
                    }
                    if (id == PreviewStringId.TabMht)
                    {
                        return "Mht输出选项";
                    }
                    if (id == PreviewStringId.TabRtf)
                    {
                        return "Rtf输出选项";
                    }
                    if (id == PreviewStringId.TabPaged)
                    {
                        return "本地格式选项";
                    }
                    if (id == PreviewStringId.TabXps)
                    {
                        return "导出XPS选项";
                    }
                    // BH_Caption returns 打印预览, the full preview name that BI_ClosePreview and
                    // ST_ClosePreview embed in 关闭打印预览.
                    if (id == PreviewStringId.BH_Caption)
                    {
                        return "打印预览";
                    }
                    if (id == PreviewStringId.BH_Print)
                    {
                        return "打印";
                    }
                    if (id == PreviewStringId.BH_Scale)
                    {
                        return "页面调整";
                    }
                    if (id == PreviewStringId.RG_Navigation)
                    {
                        return "导航";
                    }
                    if (id == PreviewStringId.RG_Zoom)
                    {
                        return "缩放";
                    }
                    if (id == PreviewStringId.RG_PageBackground)
                    {
                        return "页面背景";
                    }
                    if (id == PreviewStringId.RG_Print)
                    {
                        return "输出";
                    }
                    if (id == PreviewStringId.RG_File)
                    {
                        return "文件";
                    }
                    if (id == PreviewStringId.RG_Tools)
                    {
                        return "工具";
                    }
                    if (id == PreviewStringId.RG_Parameters)
                    {
                        return "参数";
                    }
                    if (id == PreviewStringId.RG_Find)
                    {
                        return "查找";
                    }
                    // RG_Pointer returns 指针. BI_Pointer returns 鼠标指针, and ST_Pointer returns the
                    // full sentence 显示鼠标指针。, so the three pointer texts get longer in that order.
                    if (id == PreviewStringId.RG_Pointer)
                    {
                        return "指针";
                    }
                    if (id == PreviewStringId.RG_Hand)
                    {
                        return "抓取工具";
                    }
                    if (id == PreviewStringId.RG_Options)
                    {
                        return "选项";
                    }
                    if (id == PreviewStringId.BI_Print)
                    {
                        return "打印";
                    }
                    if (id == PreviewStringId.BI_QuickPrint)
                    {
                        return "快速打印";
                    }
                    // The wording 定制页边距 also appears inside ST_PS_MarginsDescription, which tells
                    // the user to click it. The two texts only match if both are edited together.
                    if (id == PreviewStringId.BI_MarginWise)
                    {
                        return "定制页边距...";
                    }
                    if (id == PreviewStringId.BI_Header_Footer)
                    {
                        return "页眉／页脚";
                    }
                    if (id == PreviewStringId.BI_ZoomOut)
                    {
                        return "缩小";
                    }
                    if (id == PreviewStringId.BI_ZoomIn)
                    {
                        return "放大";
                    }
                    if (id == PreviewStringId.BI_ZoomFactor_Caption)
                    {
                        return "精确度：";
                    }
                    if (id == PreviewStringId.BI_ZoomBack)
                    {
                        return "放大";
                    }
                    if (id == PreviewStringId.BI_MoveFirst)
                    {
                        return "第一页";
                    }
                    if (id == PreviewStringId.BI_MovePrevious)
                    {
                        return "上一页";
                    }
                    if (id == PreviewStringId.BI_MoveNext)
                    {
                        return "下一页";
                    }
                    if (id == PreviewStringId.BI_MoveLast)
                    {
                        return "最后一页";
                    }
                    if (id == PreviewStringId.BI_MultiplePages)
                    {
                        return "多页";
                    }
                    if (id == PreviewStringId.BI_PageColor)
                    {
                        return "页面颜色";
                    }
                    if (id == PreviewStringId.BI_Watermark)
                    {
                        return "水印";
                    }
                    // BI_ExportTo returns 输出, ST_ExportTo returns 输出..., and Menu_File_ExportTo
                    // returns 输出到. The bare 输出 is also the text of RG_Print and MsgOutputCaption.
                    if (id == PreviewStringId.BI_ExportTo)
                    {
                        return "输出";
                    }
                    if (id == PreviewStringId.BI_EMail)
                    {
                        return "在电子邮件中以...格式发送";
                    }
                    if (id == PreviewStringId.BI_ClosePreview)
                    {
                        return "关闭打印预览";
                    }
                    // BIC_Caption, BIC_PageMargins and BIC_Zoom return the same words as
                    // ST_Caption, ST_PS_Margins and ST_Zoom. For orientation and paper size the
                    // pairs differ: 方位 against 页面方向, and 大小 against 页面大小.
                    if (id == PreviewStringId.BIC_Caption)
                    {
                        return "比例";
                    }
                    if (id == PreviewStringId.BIC_Landscape)
                    {
                        return "方位";
                    }
                    if (id == PreviewStringId.BIC_PaperSize)
                    {
                        return "大小";
                    }
                    if (id == PreviewStringId.BIC_PageMargins)
                    {
                        return "页边距";
                    }
                    if (id == PreviewStringId.BIC_Zoom)
                    {
                        return "缩放";
                    }
                    if (id == PreviewStringId.BI_Save)
                    {
                        return "保存";
                    }
                    if (id == PreviewStringId.BI_Open)
                    {
                        return "打开";
                    }
                    if (id == PreviewStringId.BI_DocumentMap)
                    {
                        return "文档结构图";
                    }
                    if (id == PreviewStringId.BI_Parameters)
                    {
                        return "参数";
                    }
                    if (id == PreviewStringId.BI_Find)
                    {
                        return "查找";
                    }
                    if (id == PreviewStringId.BI_Pointer)
                    {
                        return "鼠标指针";
                    }
                    if (id == PreviewStringId.BI_Hand)
                    {
                        return "抓取工具";
                    }
                    if (id == PreviewStringId.BI_Options)
                    {
                        return "选项";
                    }
                    // The key combination in parentheses is only text; returning 打印(Ctrl+P) binds
                    // no key. Spacing inside the parentheses varies: ST_Save and ST_Open write
                    // Ctrl + S and Ctrl + O with spaces. Each form is returned exactly as written.
                    if (id == PreviewStringId.ST_Print)
                    {
                        return "打印(Ctrl+P)";
                    }
                    if (id == PreviewStringId.ST_QuickPrint)
                    {
                        return "快速打印";
                    }
                    if (id == PreviewStringId.ST_PageSetup)
                    {
                        return "页面调整";
                    }
                    if (id == PreviewStringId.ST_Header_Footer)
                    {
                        return "页眉和页脚";
                    }
                    if (id == PreviewStringId.ST_ZoomMenuItem)
                    {
                        return "放大镜";
                    }
                    if (id == PreviewStringId.ST_ZoomOut)
                    {
                        return "缩小";
                    }
                    if (id == PreviewStringId.ST_ZoomIn)
                    {
                        return "放大";
                    }
                    // ST_MoveFirst through ST_MoveLast add Ctrl+Home, PageUp, PageDown and
                    // Ctrl+End to the navigation words. As with ST_Print, the key name in
                    // parentheses is display text only.
                    if (id == PreviewStringId.ST_MoveFirst)
                    {
                        return "第一页(Ctrl+Home)";
                    }
                    if (id == PreviewStringId.ST_MovePrev)
                    {
                        return "上一页(PageUp)";
                    }
                    if (id == PreviewStringId.ST_MoveNext)
                    {
                        return "下一页(PageDown)";
                    }
                    if (id == PreviewStringId.ST_MoveLast)
                    {
                        return "最后一页(Ctrl+End)";
                    }
                    if (id == PreviewStringId.ST_MultiplePages)
                    {
                        return "多页查看";
                    }
                    if (id == PreviewStringId.ST_PageColor)
                    {
                        return "背景颜色";
                    }
                    if (id == PreviewStringId.ST_Watermark)
                    {
                        return "水印";
                    }
                    if (id == PreviewStringId.ST_ExportTo)
                    {
                        return "输出...";
                    }
                    if (id == PreviewStringId.ST_EMail)
                    {
                        return "在电子邮件中以...格式发送";
                    }
                    if (id == PreviewStringId.ST_ClosePreview)
                    {
                        return "关闭打印预览";
                    }
                    if (id == PreviewStringId.ST_Caption)
                    {
                        return "比例";
                    }
                    if (id == PreviewStringId.ST_Layout)
                    {
                        return "页面方向";
                    }
                    if (id == PreviewStringId.ST_PS_Paper)
                    {
                        return "页面大小";
                    }
                    if (id == PreviewStringId.ST_PS_Margins)
                    {
                        return "页边距";
                    }
                    if (id == PreviewStringId.ST_Zoom)
                    {
                        return "缩放";
                    }
                    if (id == PreviewStringId.ST_PageSetupDialog)
                    {
                        return "页面调整";
                    }
                    if (id == PreviewStringId.ST_Save)
                    {
                        return "保存(Ctrl + S)";
                    }
                    if (id == PreviewStringId.ST_Open)
                    {
                        return "打开(Ctrl + O)";
                    }
                    // ST_DocumentMap through ST_Options return whole sentences ending in '。'
                    // rather than captions. The exception is ST_Parameters, the short phrase
                    // 打开参数窗格 with no full stop.
                    if (id == PreviewStringId.ST_DocumentMap)
                    {
                        return "打开文档结构图为你导航文档的结构。";
                    }
                    if (id == PreviewStringId.ST_Parameters)
                    {
                        return "打开参数窗格";
                    }
                    if (id == PreviewStringId.ST_Find)
                    {
                        return "显示查找对话框，查找文档中的文本。";
                    }
                    if (id == PreviewStringId.ST_Pointer)
                    {
                        return "显示鼠标指针。";
                    }
                    if (id == PreviewStringId.ST_Hand)
                    {
                        return "调用抓取工具手动拖拽查看页面。";
                    }
                    if (id == PreviewStringId.ST_Options)
                    {
                        return "打开可打印的组件编辑器对话框，并可以改变打印选项。";
                    }
                    // Each ST_…Description id pairs with the ST_ id of the same stem, such as
                    // ST_Print with ST_PrintDescription. That pairing exists only in the names,
                    // because this method looks up each id on its own.
                    if (id == PreviewStringId.ST_PrintDescription)
                    {
                        return "在打印前选择打印机，打印份数以及其他打印选项。";
                    }
                    if (id == PreviewStringId.ST_QuickPrintDescription)
                    {
                        return "将文档不作任何修改直接送往默认打印机。";
                    }
                    if (id == PreviewStringId.ST_PageSetupDescription)
                    {
                        return "显示页面调整对话框。";
                    }
                    if (id == PreviewStringId.ST_Header_FooterDescription)
                    {
                        return "编辑该文档的页眉和页脚";
                    }
                    if (id == PreviewStringId.ST_ZoomMenuItemDescription)
                    {
                        return "调用放大镜工具";
                    }
                    if (id == PreviewStringId.ST_ZoomOutDescription)
                    {
                        return "缩小以便在一个减小的尺寸上看到页面的更多部分。";
                    }
                    if (id == PreviewStringId.ST_ZoomInDescription)
                    {
                        return "放大以便得到文档的近视图。";
                    }
                    if (id == PreviewStringId.ST_MoveFirstDescription)
                    {
                        return "查看文档第一页。";
                    }
                    if (id == PreviewStringId.ST_MovePrevDescription)
                    {
                        return "查看文档上一页。";
                    }
                    if (id == PreviewStringId.ST_MoveNextDescription)
                    {
                        return "查看文档下一页。";
                    }
                    if (id == PreviewStringId.ST_MoveLastDescription)
                    {
                        return "查看文档最后一页。";
                    }
                    if (id == PreviewStringId.ST_MultiplePagesDescription)
                    {
                        return "选择页面布局以便在预览中排放文档页面。";
                    }
                    if (id == PreviewStringId.ST_PageColorDescription)
                    {
                        return "为文档页面背景选择颜色。";
                    }
                    // This literal holds two sentences, each ending in the full-width '。'. It has
                    // no placeholders, so it is returned whole.
                    if (id == PreviewStringId.ST_WatermarkDescription)
                    {
                        return "在页面的目录后插入文本或者图象的镜象。这通常用于指示一个文档被特殊处理过。";
                    }
                    if (id == PreviewStringId.ST_ExportToDescription)
                    {
                        return "将当前文档以一个可用的格式输出，并将其保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_EMailDescription)
                    {
                        return "以一种可用格式输出当前文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_ClosePreviewDescription)
                    {
                        return "关闭该文档的打印预览";
                    }
                    if (id == PreviewStringId.ST_CaptionDescription)
                    {
                        return "按实际大小的百分比伸展或收缩打印输出。";
                    }
                    if (id == PreviewStringId.ST_LayoutDescription)
                    {
                        return "在纵向和横向布局之间转换页面。";
                    }
                    if (id == PreviewStringId.ST_PS_PaperDescription)
                    {
                        return "选择文档的页面大小。";
                    }
                    // The sentence refers to 定制页边距, the text of BI_MarginWise without its trailing
                    // dots.
                    if (id == PreviewStringId.ST_PS_MarginsDescription)
                    {
                        return "为整个文档选择页边距大小。点击定制页边距为文档应用指定的页边距大小。";
                    }
                    if (id == PreviewStringId.ST_ZoomDescription)
                    {
                        return "改变文档预览的缩放等级。";
                    }
                    if (id == PreviewStringId.ST_PageSetupDialogDescription)
                    {
                        return "显示页面调整对话框。";
                    }
                    if (id == PreviewStringId.DST_PdfFile_Title)
                    {
                        return "保存文件";
                    }
                    if (id == PreviewStringId.PSE_FileName)
                    {
                        return "打开文件";
                    }
                    // TT_…File and ST_…File ids return matching file-type words, for example PDF文件
                    // for TT_PDFFile and ST_PDFFile, and 图象文件 for TT_ImageFile and ST_ImageFile.
                    // These are the same words the FileFilter_ cases return.
                    if (id == PreviewStringId.TT_PDFFile)
                    {
                        return "PDF文件";
                    }
                    if (id == PreviewStringId.TT_HtmlFile)
                    {
                        return "HTML文件";
                    }
                    if (id == PreviewStringId.TT_MHTFile)
                    {
                        return "MHT文件";
                    }
                    if (id == PreviewStringId.TT_RTFFile)
                    {
                        return "RTF文件";
                    }
                    if (id == PreviewStringId.TT_XLSFile)
                    {
                        return "Excel文件";
                    }
                    if (id == PreviewStringId.TT_XLSXFile)
                    {
                        return "XLSX文件";
                    }
                    if (id == PreviewStringId.TT_CSVFile)
                    {
                        return "CSV文件";
                    }
                    if (id == PreviewStringId.TT_TextFile)
                    {
                        return "文本文件";
                    }
                    if (id == PreviewStringId.TT_ImageFile)
                    {
                        return "图象文件";
                    }
                    if (id == PreviewStringId.TT_XpsFile)
                    {
                        return "XPS文件";
                    }
                    if (id == PreviewStringId.ST_PDFFile)
                    {
                        return "PDF文件";
                    }
                    if (id == PreviewStringId.ST_MHTFile)
                    {
                        return "MHT文件";
                    }
                    if (id == PreviewStringId.ST_RTFFile)
                    {
                        return "RTF文件";
                    }
                    if (id == PreviewStringId.ST_XLSFile)
                    {
                        return "Excel文件";
                    }
                    if (id == PreviewStringId.ST_XLSXFile)
                    {
                        return "XLSX文件";
                    }
                    if (id == PreviewStringId.ST_CSVFile)
                    {
                        return "CSV文件";
                    }
                    if (id == PreviewStringId.ST_TextFile)
                    {
                        return "文本文件";
                    }
                    if (id == PreviewStringId.ST_ImageFile)
                    {
                        return "图象文件";
                    }
                    if (id == PreviewStringId.ST_XpsFile)
                    {
                        return "XPS文件";
                    }
                    // The TT_ and ST_ format descriptions match pair by pair for most formats. MHT
                    // is one exception: TT_MHT returns 单一文件的Web页 while ST_MHT returns 单一文件网页.
                    if (id == PreviewStringId.TT_PDF)
                    {
                        return "Adobe便携式文档格式";
                    }
                    if (id == PreviewStringId.TT_HTML)
                    {
                        return "Web页面";
                    }
                    if (id == PreviewStringId.TT_Text)
                    {
                        return "纯文本";
                    }
                    if (id == PreviewStringId.TT_CSV)
                    {
                        return "逗号分隔值文本";
                    }
                    if (id == PreviewStringId.TT_MHT)
                    {
                        return "单一文件的Web页";
                    }
                    if (id == PreviewStringId.TT_XLS)
                    {
                        return "Microsoft Excel工作薄";
                    }
                    if (id == PreviewStringId.TT_XLSX)
                    {
                        return "Microsoft Excel 2007 Workbook";
                    }
                    if (id == PreviewStringId.TT_RTF)
                    {
                        return "多本文格式";
                    }
                    if (id == PreviewStringId.TT_Image)
                    {
                        return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    }
                    if (id == PreviewStringId.TT_Xps)
                    {
                        return "XPS";
                    }
                    if (id == PreviewStringId.ST_PDF)
                    {
                        return "Adobe便携式文档格式";
                    }
                    if (id == PreviewStringId.ST_Text)
                    {
                        return "纯文本";
                    }
                    if (id == PreviewStringId.ST_CSV)
                    {
                        return "逗号分隔值文本";
                    }
                    if (id == PreviewStringId.ST_MHT)
                    {
                        return "单一文件网页";
                    }
                    if (id == PreviewStringId.ST_XLS)
                    {
                        return "Microsoft Excel工作薄";
                    }
                    if (id == PreviewStringId.ST_XLSX)
                    {
                        return "Microsoft Excel 2007 Workbook";
                    }
                    if (id == PreviewStringId.ST_RTF)
                    {
                        return "多文本格式";
                    }
                    if (id == PreviewStringId.ST_Image)
                    {
                        return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                    }
                    if (id == PreviewStringId.ST_Xps)
                    {
                        return "XPS";
                    }
                    // TT_ExportTo… texts follow the pattern 以X格式输出, except TT_ExportToXLSX, which
                    // reads 导出为XLSX. TT_EmailAs… texts follow 在电子邮件中以X格式发送, except TT_EmailAsXLSX.
                    if (id == PreviewStringId.TT_ExportToPDF)
                    {
                        return "以PDF格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToHTML)
                    {
                        return "以HTML格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToTXT)
                    {
                        return "以文本格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToCSV)
                    {
                        return "以CSV格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToMHT)
                    {
                        return "以MHT格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToXLS)
                    {
                        return "以XLS格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToXLSX)
                    {
                        return "导出为XLSX";
                    }
                    if (id == PreviewStringId.TT_ExportToRTF)
                    {
                        return "以RTF格式输出";
                    }
                    if (id == PreviewStringId.TT_ExportToIMG)
                    {
                        return "以图象格式输出";
                    }
                    if (id == PreviewStringId.TT_EmailAsPDF)
                    {
                        return "在电子邮件中以PDF格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsTXT)
                    {
                        return "在电子邮件中以文本格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsCSV)
                    {
                        return "在电子邮件中以CSV格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsMHT)
                    {
                        return "在电子邮件中以MHT格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsXLS)
                    {
                        return "在电子邮件中以XLS格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsXLSX)
                    {
                        return "以XLSX发送E-Mail";
                    }
                    if (id == PreviewStringId.TT_EmailAsRTF)
                    {
                        return "在电子邮件中以RTF格式发送";
                    }
                    if (id == PreviewStringId.TT_EmailAsIMG)
                    {
                        return "在电子邮件中以图象格式发送";
                    }
                    // ST_ExportTo… texts follow 将该文档以X格式输出并保存到磁盘文件上。, and ST_EmailAs… texts follow
                    // 以X格式输出文档，并且将其附到电子邮件中。. The XLSX entries are the exception: they are shorter
                    // phrases with no full stop.
                    if (id == PreviewStringId.ST_ExportToPDF)
                    {
                        return "将该文档以PDF格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToHTML)
                    {
                        return "将该文档以HTML格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToTXT)
                    {
                        return "将该文档以文本格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToCSV)
                    {
                        return "将该文档以CSV格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToMHT)
                    {
                        return "将该文档以MHT格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToXLS)
                    {
                        return "将该文档以XLS格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToXLSX)
                    {
                        return "导出XLSX文件并保存";
                    }
                    if (id == PreviewStringId.ST_ExportToRTF)
                    {
                        return "将该文档以RTF格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_ExportToIMG)
                    {
                        return "将该文档以图象格式输出并保存到磁盘文件上。";
                    }
                    if (id == PreviewStringId.ST_EmailAsPDF)
                    {
                        return "以PDF格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsTXT)
                    {
                        return "以文本格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsCSV)
                    {
                        return "以CSV格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsMHT)
                    {
                        return "以MHT格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsXLS)
                    {
                        return "以XLS格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsXLSX)
                    {
                        return "导出XLSX文件并发送e-mail";
                    }
                    if (id == PreviewStringId.ST_EmailAsRTF)
                    {
                        return "以RTF格式输出文档，并且将其附到电子邮件中。";
                    }
                    if (id == PreviewStringId.ST_EmailAsIMG)
                    {
                        return "以图象格式输出文档，并且将其附到电子邮件中。";
                    }
                    // 纵向 and 横向 appear together again in ST_LayoutDescription's 在纵向和横向布局之间转换页面。,
                    // so renaming the layouts means editing that sentence too.
                    if (id == PreviewStringId.Menu_Layout_Portrait)
                    {
                        return "纵向";
                    }
                    if (id == PreviewStringId.Menu_Layout_Landscape)
                    {
                        return "横向";
                    }
                    // The four margin presets return 正常, 窄, 中等 and 宽. Menu_PS_Margins_Normal2
                    // through Menu_PS_Margins_Wide2 below return the same four words as separate
                    // literals.
                    if (id == PreviewStringId.Menu_PS_Margins_Normal)
                    {
                        return "正常";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Narrow)
                    {
                        return "窄";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Moderate)
                    {
                        return "中等";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Wide)
                    {
                        return "宽";
                    }
                    // Menu_PS_FormatString and Menu_PS_Paper_MultiplePaperRowsTooltip return a
                    // single space. With no placeholders, String.Format returns that space
                    // whatever arguments it is given. Because the string is not empty,
                    // string.IsNullOrEmpty on it is false.
                    if (id == PreviewStringId.Menu_PS_FormatString)
                    {
                        return " ";
                    }
                    if (id == PreviewStringId.Menu_PS_Paper_MultiplePaperRowsTooltip)
                    {
                        return " ";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Normal2)
                    {
                        return "正常";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Narrow2)
                    {
                        return "窄";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Moderate2)
                    {
                        return "中等";
                    }
                    if (id == PreviewStringId.Menu_PS_Margins_Wide2)
                    {
                        return "宽";
                    }
                    // There are two lines, joined by \r\n, and four placeholders. With 2.5, 2.5,
                    // 1.9 and 1.9 the first line is 上:\t\t2.5\t\t下:\t\t2.5 and the second is
                    // 左:\t\t 1.9\t\t右:\t\t   1.9. The extra spaces before {2} and {3} are literal.
                    // A caller has to pass at least four arguments; with three, String.Format
                    // throws FormatException.
                    if (id == PreviewStringId.Menu_PS_TextMarginsFormatString)
                    {
                        return "上:\t\t{0}\t\t下:\t\t{1}\r\n左:\t\t {2}\t\t右:\t\t   {3}";
                    }
                    // Two values are joined by " x " with single spaces; for example, 210 and 297
                    // give "210 x 297".
                    if (id == PreviewStringId.Menu_PS_TextMarginsFormatStringSimple)
                    {
                        return "{0} x {1}";
                    }
                    // The '|' characters split the text into description/pattern pairs, the form a
                    // file dialog's Filter expects. With {0} = .prnx it becomes 预览文件
                    // (*.prnx)|*.prnx|所有文件 (*.*)|*.*, which is two entries. {0} appears twice, and
                    // both uses take the same argument. The number of '|'-separated segments must
                    // stay even, because an odd count makes FileDialog.Filter throw
                    // ArgumentException.
                    if (id == PreviewStringId.FileFilter_PS_FormatString)
                    {
                        return "预览文件 (*{0})|*{0}|所有文件 (*.*)|*.*";
                    }
                    // PSE_Open returns 打开, the same word as BI_Open. PSE_PswdOpen and
                    // PSE_Permissions name the two password kinds that the Lbl_ConfirmOpenPswd…
                    // and Lbl_ConfirmPermissionPswd… texts confirm.
                    if (id == PreviewStringId.PSE_Open)
                    {
                        return "打开";
                    }
                    if (id == PreviewStringId.PSE_PswdOpen)
                    {
                        return "文件打开密码";
                    }
                    if (id == PreviewStringId.PSE_Permissions)
                    {
                        return "权限";
                    }
                    if (id == PreviewStringId.PSE_MenuItemNone)
                    {
                        return "(无)";
                    }
                    if (id == PreviewStringId.PSE_Submit)
                    {
                        return "提交";
                    }
                    if (id == PreviewStringId.PSE_Reset)
                    {
                        return "重置";
                    }
                    // WEB_Parameters is the last test in the chain. A new if added after it but
                    // before the final return is still reached; anything placed after the return
                    // is unreachable.
                    if (id == PreviewStringId.WEB_Parameters)
                    {
                        return "参数";
                    }
                    // This line is reached only when no case label matched and every if test
                    // failed. Ids this class does not list therefore get whatever the base
                    // implementation returns for them.
                    return base.GetLocalizedString(id);
            }
        }

        /// <summary>
        /// Overrides the base localizer's language name. GetLocalizedString never reads this
        /// property, so changing it does not alter any looked-up text.
        /// </summary>
        public override string Language
        {
            get
            {
                // The name is written in Chinese characters (Simplified Chinese) and is the same
                // constant on every call.
                return "简体中文";
            }
        }
    }
}
