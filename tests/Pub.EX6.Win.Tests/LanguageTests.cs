using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraScheduler.Localization;
using DevExpressHelper;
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
            Assert.Equal("28", ChartLocalizer.Active.GetLocalizedString((ChartStringId)28));
            Assert.Equal("将行域放在这里", PivotGridLocalizer.Active.GetLocalizedString((PivotGridStringId)0));
            Assert.Equal("22", PivotGridLocalizer.Active.GetLocalizedString((PivotGridStringId)22));
            Assert.Equal("取消", PreviewLocalizer.Active.GetLocalizedString(PreviewStringId.MsgCancel));
            Assert.Equal("9999", PreviewLocalizer.Active.GetLocalizedString((PreviewStringId)9999));
            Assert.Equal("字体名不能为空", ReportLocalizer.Active.GetLocalizedString(ReportStringId.Ex_FontNameCouldNotBeNull));
            Assert.Equal("9999", ReportLocalizer.Active.GetLocalizedString((ReportStringId)9999));
            XtraLocalizer<XtraRichEditStringId> richEdit = XtraLocalizer<XtraRichEditStringId>.Active;
            Assert.Equal("只支持Microsoft Word 97或更高版本的Word", richEdit.GetLocalizedString(XtraRichEditStringId.ErrorWordFormatIsNotSupported));
            Assert.Equal("9999", richEdit.GetLocalizedString((XtraRichEditStringId)9999));
            XtraLocalizer<RichEditExtensionsStringId> extensions = XtraLocalizer<RichEditExtensionsStringId>.Active;
            Assert.Equal("页眉和页脚", extensions.GetLocalizedString(RichEditExtensionsStringId.ContextHeaderFooter));
            Assert.Equal("9999", extensions.GetLocalizedString((RichEditExtensionsStringId)9999));
            Assert.Equal("完成到完成", SchedulerLocalizer.Active.GetLocalizedString(SchedulerStringId.AppointmentDependencyTypeFinishToFinish));
            Assert.Equal("9999", SchedulerLocalizer.Active.GetLocalizedString((SchedulerStringId)9999));

            Assert.Equal(9F, AppearanceObject.DefaultFont.SizeInPoints);
        }
    }
}
