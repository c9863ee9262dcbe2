// Stand-in for the DevExpress WinForms suite: each component's localizer (whose static Active the
// application sets), its resource localizer (the base of the application's Chinese localizers)
// and its string-id enum. The editors' and the grid's enums hold the ids of the texts the
// stand-in's message box and find panel ask for, each with its built-in text as its Description;
// other enums whose names the application does not use are empty: their ids are cast from numbers
// and their built-in text is the number.
using System.ComponentModel;
using DevExpress.Utils.Localization;

namespace DevExpress.Accessibility
{
    /// <summary>
    /// Empty, whereas the real DevExpress string-id enums of this kind name each text the component
    /// shows; the same difference holds for every empty enum in this file.
    /// </summary>
    public enum AccStringId { }
    public class AccLocalizer : XtraLocalizer<AccStringId> { }
    public class AccResLocalizer : AccLocalizer { }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarStringId { }
    public class BarLocalizer : XtraLocalizer<BarStringId> { }
    public class BarResLocalizer : BarLocalizer { }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockManagerStringId { }
    public class DockManagerResLocalizer : XtraLocalizer<DockManagerStringId> { }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum DocumentManagerStringId { }
    public class DocumentManagerLocalizer : XtraLocalizer<DocumentManagerStringId> { }
    public class DocumentManagerResLocalizer : DocumentManagerLocalizer { }
}

namespace DevExpress.XtraCharts.Localization
{
    public enum ChartStringId { }
    public class ChartLocalizer : XtraLocalizer<ChartStringId> { }
    public class ChartResLocalizer : ChartLocalizer { }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only the four message-box button ids are listed here, whereas the real EditorsStringId names
    /// every text of the DevExpress editors; GridStringId below is likewise limited to the two
    /// find-panel buttons.
    /// </summary>
    public enum EditorsStringId
    {
        [Description("OK")]
        XtraMessageBoxOkButtonText,
        [Description("Cancel")]
        XtraMessageBoxCancelButtonText,
        [Description("Yes")]
        XtraMessageBoxYesButtonText,
        [Description("No")]
        XtraMessageBoxNoButtonText
    }
    public class Localizer : XtraLocalizer<EditorsStringId> { }
    public class EditorsResLocalizer : Localizer { }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        [Description("Find")]
        FindControlFindButton,
        [Description("Clear")]
        FindControlClearButton
    }
    public class GridLocalizer : XtraLocalizer<GridStringId> { }
    public class GridResLocalizer : GridLocalizer { }
}

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId { }
    public class LayoutLocalizer : XtraLocalizer<LayoutStringId> { }
    public class LayoutResLocalizer : LayoutLocalizer { }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId { }
    public class NavBarLocalizer : XtraLocalizer<NavBarStringId> { }
    public class NavBarResLocalizer : NavBarLocalizer { }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId { }
    public class PivotGridLocalizer : XtraLocalizer<PivotGridStringId> { }
    public class PivotGridResLocalizer : PivotGridLocalizer { }
}

namespace DevExpress.XtraPrinting.Localization
{
    public class PreviewLocalizer : XtraLocalizer<PreviewStringId> { }
    public class PreviewResLocalizer : PreviewLocalizer { }
}

namespace DevExpress.XtraReports.Localization
{
    public class ReportLocalizer : XtraLocalizer<ReportStringId> { }
    public class ReportResLocalizer : ReportLocalizer { }
}

namespace DevExpress.XtraRichEdit.Localization
{
    public class XtraRichEditResLocalizer : XtraLocalizer<XtraRichEditStringId> { }
    public class RichEditExtensionsResLocalizer : XtraLocalizer<RichEditExtensionsStringId> { }
}

namespace DevExpress.XtraScheduler.Localization
{
    public class SchedulerLocalizer : XtraLocalizer<SchedulerStringId> { }
    public class SchedulerResLocalizer : SchedulerLocalizer { }

    public enum SchedulerExtensionsStringId { }
    public class SchedulerExtensionsLocalizer : XtraLocalizer<SchedulerExtensionsStringId> { }
    public class SchedulerExtensionsResLocalizer : SchedulerExtensionsLocalizer { }
}

namespace DevExpress.XtraSpellChecker.Localization
{
    public enum SpellCheckerStringId { }
    public class SpellCheckerLocalizer : XtraLocalizer<SpellCheckerStringId> { }
    public class SpellCheckerResLocalizer : SpellCheckerLocalizer { }
}

namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId { }
    public class TreeListLocalizer : XtraLocalizer<TreeListStringId> { }
    public class TreeListResLocalizer : TreeListLocalizer { }
}

namespace DevExpress.XtraVerticalGrid.Localization
{
    public enum VGridStringId { }
    public class VGridLocalizer : XtraLocalizer<VGridStringId> { }
    public class VGridResLocalizer : VGridLocalizer { }
}

namespace DevExpress.XtraWizard.Localization
{
    public enum WizardStringId { }
    public class WizardLocalizer : XtraLocalizer<WizardStringId> { }
    public class WizardResLocalizer : WizardLocalizer { }
}
