/*
 * Checks that Language.ActiveChinese switches the DevExpress localizers, the find panel and the
 * boxes of Msg to Chinese text. The first test asks each localizer for an id with a Chinese entry
 * and for one without. It expects an id without an entry to come back as its own number, and it
 * checks the default appearance font. The second test reads the message box buttons from a timer,
 * because each box is modal and blocks the call that opens it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraScheduler.Localization;
using DevExpressHelper;
using Pub.WinForm;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ActiveChinese_AnswersChineseForTranslatedIds_TheBaseTextForOthers_AndSetsTheFont()
        {
            Language.ActiveChinese();

            Assert.Equal("系列", ChartLocalizer.Active.GetLocalizedString((ChartStringId)0));
            // An id with no Chinese entry is expected to come back as its number written as text,
            // so (ChartStringId)28 gives "28" rather than a Chinese string.
            Assert.Equal("28", ChartLocalizer.Active.GetLocalizedString((ChartStringId)28));
            Assert.Equal("将行域放在这里", PivotGridLocalizer.Active.GetLocalizedString((PivotGridStringId)0));
            Assert.Equal("22", PivotGridLocalizer.Active.GetLocalizedString((PivotGridStringId)22));
            Assert.Equal("取消", PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.MsgCancel));
            Assert.Equal("9999", PreviewLocalizer.Active.GetLocalizedString((PreviewStringId)9999));
            // the preview's view menu, zoom buttons and predefined watermark each carry their own caption
            Assert.Equal(new[] { "页面颜色", "水印...", "缩小", "放大", "缩小", "放大", "过期" }, new[] {
                PreviewStringId.Menu_View_PageColor, PreviewStringId.Menu_View_Watermark, PreviewStringId.Menu_View_ZoomOut, PreviewStringId.Menu_View_ZoomIn,
                PreviewStringId.BI_ZoomOut, PreviewStringId.BI_ZoomIn, PreviewStringId.SS_Expired }.Select(PreviewLocalizer.Active.GetLocalizedString));
            Assert.Equal("字体名不能为空", ReportLocalizer.Active.GetLocalizedString(ReportStringId.Ex_FontNameCouldNotBeNull));
            Assert.Equal("9999", ReportLocalizer.Active.GetLocalizedString((ReportStringId)9999));
            // Rich edit and its extensions are read through the generic XtraLocalizer of their id
            // enums.
            XtraLocalizer<XtraRichEditStringId> richEdit = XtraLocalizer<XtraRichEditStringId>.Active;
            Assert.Equal("只支持Microsoft Word 97或更高版本的Word", richEdit.GetLocalizedString(XtraRichEditStringId.ErrorWordFormatIsNotSupported));
            Assert.Equal("9999", richEdit.GetLocalizedString((XtraRichEditStringId)9999));
            XtraLocalizer<RichEditExtensionsStringId> extensions = XtraLocalizer<RichEditExtensionsStringId>.Active;
            Assert.Equal("页眉和页脚", extensions.GetLocalizedString(RichEditExtensionsStringId.ContextHeaderFooter));
            Assert.Equal("9999", extensions.GetLocalizedString((RichEditExtensionsStringId)9999));
            Assert.Equal("完成到完成", SchedulerLocalizer.Active.GetLocalizedString(SchedulerStringId.AppointmentDependencyTypeFinishToFinish));
            Assert.Equal("9999", SchedulerLocalizer.Active.GetLocalizedString((SchedulerStringId)9999));

            // ActiveChinese also sets the default appearance font, which is expected at 9 points.
            Assert.Equal(9F, AppearanceObject.DefaultFont.SizeInPoints);
        }

        [Fact]
        public void ActiveChinese_LabelsTheFindPanelAndTheMessageBoxButtonsInChinese()
        {
            Language.ActiveChinese();

            FindControl find = new FindControl();
            Assert.Equal("查找", find.FindButton.Text);
            Assert.Equal("清除", find.ClearButton.Text);

            // Reads the buttons of each box that opens, then presses its default button.
            List<string> texts = new List<string>();
            ArrayList known = new ArrayList(Application.OpenForms);
            // A WinForms timer ticks from whichever message loop runs on this thread, including
            // the one inside a modal box, so the handler runs while Msg.Question is still waiting.
            using (Timer reader = new Timer { Interval = 50 })
            {
                reader.Tick += delegate
                {
                    // OpenForms is copied first because pressing a button closes the box and
                    // changes the collection.
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        // The snapshot in known skips forms that were open before the test. Adding
                        // each box to it keeps a box that is still closing from being read twice
                        // on the next tick.
                        if (!known.Contains(f) && f.Modal && f.Visible)
                        {
                            known.Add(f);
                            foreach (Control c in f.Controls)
                                if (c is Button)
                                    texts.Add(c.Text);
                            ((Button)f.AcceptButton).PerformClick();
                        }
                    }
                };
                reader.Start();
                // Pressing the accept button yields No, so the default passed to Question becomes
                // the box's accept button.
                Assert.Equal(DialogResult.No, Msg.Question("重新登录吗？", "询问", DialogResult.No));
                Msg.Warning("不能为空");
            }
            // The question's Yes and No come first, then the warning's single OK.
            Assert.Equal(new[] { "是", "否", "确定" }, texts);
        }
    }
}
