/*
 * Supplies Simplified Chinese text for the DevExpress scheduler by subclassing
 * SchedulerResLocalizer and overriding two members: a language name and a string lookup. Every
 * lookup goes through GetLocalizedString, a single switch in which each case returns a fixed
 * literal for one SchedulerStringId. Any id without a case leaves the switch and is passed to the
 * inherited implementation, so coverage can grow one case at a time without leaving holes. The
 * class keeps no fields or state, so one instance can answer any number of lookups in any order.
 * Many of the literals are composite format patterns, and the arguments the scheduler supplies
 * fill their {n} placeholders.
 */
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace DevExpressHelper.Localizer
{
    /// <summary>
    /// Inherits everything from SchedulerResLocalizer except the two overrides below, so it can be
    /// used anywhere that base type is expected. No constructor is declared, so the implicit
    /// parameterless one builds it and it needs no setup before use.
    /// </summary>
    public class XtraSchedulerLocalizer_zhchs : SchedulerResLocalizer
    {
        /// <summary>
        /// Reports the language this localizer serves. The value is a constant literal, so every
        /// instance returns the same text and reading it has no side effects.
        /// </summary>
        public override string Language
        {
            // This is a human-readable name written in Chinese, not a culture code such as zh-CN.
            // Returning it does not set or change any CultureInfo.
            get { return "简体中文"; }
        }


        /// <summary>
        /// Resolves one id to display text. A matching case returns at once, and only an id with no
        /// case reaches the base call at the end. Every case returns a non-null literal, so this
        /// override never produces null on its own. What comes back for unlisted ids depends
        /// entirely on the base class.
        /// </summary>
        public override string GetLocalizedString(SchedulerStringId id)
        {
            // Case order does not affect any result, because C# case labels must be distinct
            // constants and each case returns immediately. Adding a second case for an id that is
            // already listed is a compile error, not a silent override. Each label must also name
            // a member that SchedulerStringId actually defines, or the file will not compile.
            switch (id)
            {
                // {0} and {1} come from the caller's arguments. With "Review" and 2 the text reads
                // "Review : 步骤 2". The spaces on both sides of the colon are part of the literal
                // and appear in the output.
                case SchedulerStringId.DefaultToolTipStringFormat_SplitAppointment:
                    return "{0} : 步骤 {1}";

                // The pattern has two slots, each wrapped in single quotes that appear in the
                // output. The wording puts the rejected value {0} first and the thing it was
                // checked against, {1}, second. Swapping the argument order would swap the two in
                // the sentence.
                case SchedulerStringId.Msg_IsNotValid:
                    return "'{0}' 不是一个有效值，对于 '{1}'来说";

                case SchedulerStringId.Msg_InvalidDayOfWeekForDailyRecurrence:
                    return "对于日期引用来说，是一个无效的周日数值. 只有周日.每天, 周日.周末和周日 .在当前上下文内，周日数值有效.";

                // Has no placeholder, so any arguments a caller formats with are ignored and the
                // text is always the same.
                case SchedulerStringId.Msg_InternalError:
                    return "内部错误!";

                // Only {0} appears, so the text shows the object's name alone. Any further
                // arguments passed with it are ignored by composite formatting.
                case SchedulerStringId.Msg_NoMappingForObject:
                    return "以下必需的关于对象{0}的映射没有指定";

                case SchedulerStringId.Msg_XtraSchedulerNotAssigned:
                    return "控件SchedulerStorage没有指定分配到控件SchedulerControl上";

                case SchedulerStringId.Msg_InvalidTimeOfDayInterval:
                    return "TimeOfDayInterval的无效的持续时间值";

                // This message and the one above it both concern TimeOfDayInterval. The type name
                // is kept in Latin letters inside the Chinese text so it matches the name seen in
                // code.
                case SchedulerStringId.Msg_OverflowTimeOfDayInterval:
                    return "TimeOfDayInterval的无效值。 应该小于或者等于一天";

                case SchedulerStringId.Msg_LoadCollectionFromXml:
                    return "日程安排器要求以菲绑定的方式来从xml数据源中导入数据项。";

                // The eleven appointment label names. The same ids reappear under
                // MenuCmd_AppointmentLabel further down with matching text, except that the
                // MustAttend menu entry carries an access-key marker. Changing a wording here
                // usually means changing it there too, so that menu and label text stay alike.
                case SchedulerStringId.AppointmentLabel_None:
                    return "没有";

                case SchedulerStringId.AppointmentLabel_Important:
                    return "重要";

                case SchedulerStringId.AppointmentLabel_Business:
                    return "商务";

                case SchedulerStringId.AppointmentLabel_Personal:
                    return "个人";

                case SchedulerStringId.AppointmentLabel_Vacation:
                    return "假期";

                case SchedulerStringId.AppointmentLabel_MustAttend:
                    return "必须出席";

                case SchedulerStringId.AppointmentLabel_TravelRequired:
                    return "要求旅游";

                case SchedulerStringId.AppointmentLabel_NeedsPreparation:
                    return "需要准备";

                case SchedulerStringId.AppointmentLabel_Birthday:
                    return "生日";

                case SchedulerStringId.AppointmentLabel_Anniversary:
                    return "周年纪念日";

                case SchedulerStringId.AppointmentLabel_PhoneCall:
                    return "电话";

                case SchedulerStringId.Appointment_StartContinueText:
                    return "From";

                case SchedulerStringId.Appointment_EndContinueText:
                    return "To";

                // Shown when an end date comes before the start date. It has no placeholder, so
                // the actual dates are not part of the message.
                case SchedulerStringId.Msg_InvalidEndDate:
                    return "你输入的结束日期在起始日期之前。";

                // {0} goes in front of the suffix, so with "Meeting" the caption reads "Meeting -
                // 日程安排". Caption_Event just below follows the same layout with a different suffix.
                case SchedulerStringId.Caption_Appointment:
                    return "{0} - 日程安排";

                case SchedulerStringId.Caption_Event:
                    return "{0} - 事件";

                case SchedulerStringId.Caption_UntitledAppointment:
                    return "无标题";

                // The leading space separates this text from whatever it is appended to. Without
                // it the two would run together with no gap.
                case SchedulerStringId.Caption_ReadOnly:
                    return " [只读]";

                // These three ids give the everyday, weekend and workday choices in recurrence
                // editing. Each returns a single word with no placeholder.
                case SchedulerStringId.Caption_WeekDaysEveryDay:
                    return "日";

                case SchedulerStringId.Caption_WeekDaysWeekendDays:
                    return "周末";

                case SchedulerStringId.Caption_WeekDaysWorkDays:
                    return "周日";

                // Five week-of-month ordinals. There are four numbered ones plus a separate
                // "last", so a month with a fifth partial week is described by the Last id rather
                // than by a fifth number.
                case SchedulerStringId.Caption_WeekOfMonthFirst:
                    return "第一周";

                case SchedulerStringId.Caption_WeekOfMonthSecond:
                    return "第二周";

                case SchedulerStringId.Caption_WeekOfMonthThird:
                    return "第三周";

                case SchedulerStringId.Caption_WeekOfMonthFourth:
                    return "第四周";

                case SchedulerStringId.Caption_WeekOfMonthLast:
                    return "最后一周";

                // Each count check has a plain id and a Value id. The two return the same message,
                // except that in some pairs a space follows the first full stop and in others it
                // does not. They stay separate cases so that either id can be reworded on its own.
                case SchedulerStringId.Msg_InvalidDayCount:
                    return "无效天数数值。请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidDayCountValue:
                    return "无效天数数值。 请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidWeekCount:
                    return "无效的周数数值。 请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidWeekCountValue:
                    return "无效的周数数值。请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidMonthCount:
                    return "无效的月份数值。 请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidMonthCountValue:
                    return "无效的月份数值。请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidYearCount:
                    return "无效的年份数值。请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidYearCountValue:
                    return "无效的年份数值。 请输入一个正整数值。";

                // Both occurrence-count ids return exactly the same literal. Unlike the pairs
                // above, editing one without the other makes them differ visibly.
                case SchedulerStringId.Msg_InvalidOccurrencesCount:
                    return "无效的发生次数。请输入一个正整数值。";

                case SchedulerStringId.Msg_InvalidOccurrencesCountValue:
                    return "无效的发生次数。请输入一个正整数值。";

                // {0} is the upper bound of the accepted day numbers. With 31 the message asks for
                // an integer from 1 to 31. The Value variant below is identical, so both need the
                // same argument.
                case SchedulerStringId.Msg_InvalidDayNumber:
                    return "无效的天数值。请输入从整数值从1到 {0}。";

                case SchedulerStringId.Msg_InvalidDayNumberValue:
                    return "无效的天数值。请输入从整数值从1到 {0}。";

                // {0} is again a day count. With 30 the message says that some months have fewer
                // than 30 days and that in those months the occurrence falls on the last day.
                case SchedulerStringId.Msg_WarningDayNumber:
                    return "某些月份会少于{0}天数。对于这些月份来说，这将会发生在月份的最后一天。";

                case SchedulerStringId.Msg_InvalidDayOfWeek:
                    return "没有选择日。请至少选择一周之中的一天。";

                // Has no placeholder. Which user deleted the appointment is not part of the text,
                // so any argument a caller passes is ignored.
                case SchedulerStringId.Msg_WarningAppointmentDeleted:
                    return "约会已被另一个用户删除";

                // Context-menu commands for a single appointment. None of these first entries
                // contains an ampersand, so under the WinForms menu convention they get no
                // underlined access key.
                case SchedulerStringId.MenuCmd_OpenAppointment:
                    return "打开";

                case SchedulerStringId.MenuCmd_PrintAppointment:
                    return "打印";

                case SchedulerStringId.MenuCmd_DeleteAppointment:
                    return "删除";

                case SchedulerStringId.MenuCmd_EditSeries:
                    return "编辑系列";

                case SchedulerStringId.MenuCmd_RestoreOccurrence:
                    return "恢复默认状态";

                case SchedulerStringId.MenuCmd_NewAppointment:
                    return "新建日程安排";

                case SchedulerStringId.MenuCmd_NewAllDayEvent:
                    return "新建所有当天事件";

                case SchedulerStringId.MenuCmd_NewRecurringAppointment:
                    return "新建定期日程安排";

                case SchedulerStringId.MenuCmd_NewRecurringEvent:
                    return "新建定期事件";

                // "(&E)" follows the WinForms access-key convention. The character after & is
                // shown underlined and picks the item from the keyboard, and a literal ampersand
                // would have to be written as &&. The matching DescCmd text just below has no
                // marker because it is a description, not a menu caption.
                case SchedulerStringId.MenuCmd_EditAppointmentDependency:
                    return "编辑(&E)";

                case SchedulerStringId.DescCmd_EditAppointmentDependency:
                    return "编辑约会依赖";

                case SchedulerStringId.MenuCmd_DeleteAppointmentDependency:
                    return "删除(&D)";

                case SchedulerStringId.DescCmd_DeleteAppointmentDependency:
                    return "删除约会依赖";

                case SchedulerStringId.MenuCmd_GotoThisDay:
                    return "跳转到这一天";

                case SchedulerStringId.MenuCmd_GotoToday:
                    return "跳转到某一天";

                // DescCmd ids return longer descriptive sentences for the command whose MenuCmd id
                // shares the suffix. Editing a menu caption does not update its description, and
                // the reverse is also true.
                case SchedulerStringId.DescCmd_GotoToday:
                    return "改变日期显示当前视图到当前日期";

                // The trailing ellipsis is part of the literal. Here and in the next few captions
                // it signals an item that opens a further dialog, so it should be kept if the
                // wording changes.
                case SchedulerStringId.MenuCmd_GotoDate:
                    return "跳转到某日期...";

                case SchedulerStringId.MenuCmd_OtherSettings:
                    return "其他设置...";

                case SchedulerStringId.MenuCmd_CustomizeCurrentView:
                    return "自定义当前视图...";

                case SchedulerStringId.MenuCmd_CustomizeTimeRuler:
                    return "自定义时间标尺...";

                // Menu captions for the time-ruler interval choices. The Caption_ ids further down
                // return identical text for the same minute counts, so the two sets stay in step
                // only if both are edited together.
                case SchedulerStringId.MenuCmd_5Minutes:
                    return "5 分钟";

                case SchedulerStringId.MenuCmd_6Minutes:
                    return "6 分钟";

                case SchedulerStringId.MenuCmd_10Minutes:
                    return "10 分钟";

                case SchedulerStringId.MenuCmd_15Minutes:
                    return "15 分钟";

                case SchedulerStringId.MenuCmd_20Minutes:
                    return "20 分钟";

                case SchedulerStringId.MenuCmd_30Minutes:
                    return "30 分钟";

                case SchedulerStringId.MenuCmd_60Minutes:
                    return "60 分钟";

                // Captions for the view-switching submenu. The first four have no access key,
                // while the Timeline entry and the group and Gantt entries that follow carry (&x)
                // markers.
                case SchedulerStringId.MenuCmd_SwitchViewMenu:
                    return "更改视图到";

                case SchedulerStringId.MenuCmd_SwitchToDayView:
                    return "日视图";

                case SchedulerStringId.MenuCmd_SwitchToWorkWeekView:
                    return "工作周视图";

                case SchedulerStringId.MenuCmd_SwitchToWeekView:
                    return "周视图";

                case SchedulerStringId.MenuCmd_SwitchToMonthView:
                    return "月视图";

                case SchedulerStringId.MenuCmd_SwitchToTimelineView:
                    return "时间(&T)";

                // All four of these captions use G as their access key. The letter in parentheses
                // belongs to the Latin keyboard, while the visible caption is Chinese.
                case SchedulerStringId.MenuCmd_SwitchToGroupByNone:
                    return "按无分组(&G)";

                case SchedulerStringId.MenuCmd_SwitchToGroupByResource:
                    return "按资源分组(&G)";

                case SchedulerStringId.MenuCmd_SwitchToGroupByDate:
                    return "按日期分组(&G)";

                case SchedulerStringId.MenuCmd_SwitchToGanttView:
                    return "甘特图视图(&G)";

                // Time-scale menu entries each get a different access key: T and C for the two
                // submenus, then H, D, W, M, Q and Y for the six scales. The TimeScaleDisplayName
                // ids further down give the same words without markers.
                case SchedulerStringId.MenuCmd_TimeScalesMenu:
                    return "时间刻度(&T)";

                case SchedulerStringId.MenuCmd_TimeScaleCaptionsMenu:
                    return "时间刻度标题(&C)";

                case SchedulerStringId.MenuCmd_TimeScaleHour:
                    return "时(&H)";

                case SchedulerStringId.MenuCmd_TimeScaleDay:
                    return "日(&D)";

                case SchedulerStringId.MenuCmd_TimeScaleWeek:
                    return "周(&W)";

                case SchedulerStringId.MenuCmd_TimeScaleMonth:
                    return "月(&M)";

                case SchedulerStringId.MenuCmd_TimeScaleQuarter:
                    return "一刻钟(&Q)";

                case SchedulerStringId.MenuCmd_TimeScaleYear:
                    return "年(&Y)";

                // Free, busy, tentative and out-of-office. Caption_FreeTime through
                // Caption_OutOfOfficeTime below return the same four words.
                case SchedulerStringId.MenuCmd_ShowTimeAs:
                    return "显示时间为";

                case SchedulerStringId.MenuCmd_Free:
                    return "空闲";

                case SchedulerStringId.MenuCmd_Busy:
                    return "忙碌";

                case SchedulerStringId.MenuCmd_Tentative:
                    return "暂时";

                case SchedulerStringId.MenuCmd_OutOfOffice:
                    return "不在办公室";

                case SchedulerStringId.MenuCmd_LabelAs:
                    return "标记为";

                case SchedulerStringId.MenuCmd_AppointmentLabelNone:
                    return "没有";

                case SchedulerStringId.MenuCmd_AppointmentLabelImportant:
                    return "重要";

                case SchedulerStringId.MenuCmd_AppointmentLabelBusiness:
                    return "商务";

                case SchedulerStringId.MenuCmd_AppointmentLabelPersonal:
                    return "个人";

                case SchedulerStringId.MenuCmd_AppointmentLabelVacation:
                    return "假期";

                // The & sits before 出, so that character becomes the access key. This is the only
                // label entry marked this way, which is why it differs from the plain
                // AppointmentLabel_MustAttend text. The space before & is also part of the
                // caption.
                case SchedulerStringId.MenuCmd_AppointmentLabelMustAttend:
                    return "必须 &出席";

                case SchedulerStringId.MenuCmd_AppointmentLabelTravelRequired:
                    return "要求旅游";

                case SchedulerStringId.MenuCmd_AppointmentLabelNeedsPreparation:
                    return "需要准备";

                case SchedulerStringId.MenuCmd_AppointmentLabelBirthday:
                    return "生日";

                case SchedulerStringId.MenuCmd_AppointmentLabelAnniversary:
                    return "周年纪念日";

                case SchedulerStringId.MenuCmd_AppointmentLabelPhoneCall:
                    return "电话";

                // Move, copy and cancel. None of the three has an access key.
                case SchedulerStringId.MenuCmd_AppointmentMove:
                    return "移动";

                case SchedulerStringId.MenuCmd_AppointmentCopy:
                    return "拷贝";

                case SchedulerStringId.MenuCmd_AppointmentCancel:
                    return "取消";

                // Same six minute counts plus 60 as the MenuCmd interval captions above, with
                // identical text. The number stays in Arabic digits followed by a space.
                case SchedulerStringId.Caption_5Minutes:
                    return "5 分钟";

                case SchedulerStringId.Caption_6Minutes:
                    return "6 分钟";

                case SchedulerStringId.Caption_10Minutes:
                    return "10 分钟";

                case SchedulerStringId.Caption_15Minutes:
                    return "15 分钟";

                case SchedulerStringId.Caption_20Minutes:
                    return "20 分钟";

                case SchedulerStringId.Caption_30Minutes:
                    return "30 分钟";

                case SchedulerStringId.Caption_60Minutes:
                    return "60 分钟";

                case SchedulerStringId.Caption_FreeTime:
                    return "空闲";

                case SchedulerStringId.Caption_BusyTime:
                    return "忙碌";

                case SchedulerStringId.Caption_TentativeTime:
                    return "暂时";

                case SchedulerStringId.Caption_OutOfOfficeTime:
                    return "不在办公室";

                // Full view names. The ViewShortDisplayName ids from here on give shorter forms
                // for the same six views, so where space is tight the short id shows a different
                // word than the full one.
                case SchedulerStringId.ViewDisplayName_Day:
                    return "日历";

                case SchedulerStringId.ViewDisplayName_WorkDays:
                    return "工作周历";

                case SchedulerStringId.ViewDisplayName_Week:
                    return "周历";

                case SchedulerStringId.ViewDisplayName_Month:
                    return "月历";

                case SchedulerStringId.ViewDisplayName_Timeline:
                    return "时间日历";

                case SchedulerStringId.ViewDisplayName_Gantt:
                    return "甘特图视图";

                case SchedulerStringId.ViewShortDisplayName_Day:
                    return "日";

                case SchedulerStringId.ViewShortDisplayName_WorkDays:
                    return "工作周";

                case SchedulerStringId.ViewShortDisplayName_Week:
                    return "周";

                case SchedulerStringId.ViewShortDisplayName_Month:
                    return "月";

                case SchedulerStringId.ViewShortDisplayName_Timeline:
                    return "时间";

                case SchedulerStringId.ViewShortDisplayName_Gantt:
                    return "甘特图";

                // Time-scale names matching the menu captions above, minus their access keys.
                case SchedulerStringId.TimeScaleDisplayName_Hour:
                    return "时";

                case SchedulerStringId.TimeScaleDisplayName_Day:
                    return "日";

                case SchedulerStringId.TimeScaleDisplayName_Week:
                    return "周";

                case SchedulerStringId.TimeScaleDisplayName_Month:
                    return "月";

                case SchedulerStringId.TimeScaleDisplayName_Quarter:
                    return "一刻钟";

                case SchedulerStringId.TimeScaleDisplayName_Year:
                    return "年";

                // Short, singular and plural abbreviations each collapse to one word, because
                // Chinese nouns do not change for number. Code that picks an id by count gets the
                // same text either way: for example Abbr_Day and Abbr_Days both give 日.
                case SchedulerStringId.Abbr_MinutesShort1:
                    return "分";

                case SchedulerStringId.Abbr_MinutesShort2:
                    return "分";

                case SchedulerStringId.Abbr_Minute:
                    return "分钟";

                case SchedulerStringId.Abbr_Minutes:
                    return "分钟";

                // All three hour forms return the two-character word. There is no one-character
                // short form here, unlike the minute ids just above.
                case SchedulerStringId.Abbr_HoursShort:
                    return "小时";

                case SchedulerStringId.Abbr_Hour:
                    return "小时";

                case SchedulerStringId.Abbr_Hours:
                    return "小时";

                case SchedulerStringId.Abbr_DaysShort:
                    return "日";

                case SchedulerStringId.Abbr_Day:
                    return "日";

                case SchedulerStringId.Abbr_Days:
                    return "日";

                case SchedulerStringId.Abbr_WeeksShort:
                    return "周";

                case SchedulerStringId.Abbr_Week:
                    return "周";

                case SchedulerStringId.Abbr_Weeks:
                    return "周";

                case SchedulerStringId.Abbr_Month:
                    return "月";

                case SchedulerStringId.Abbr_Months:
                    return "月";

                case SchedulerStringId.Abbr_Year:
                    return "年";

                case SchedulerStringId.Abbr_Years:
                    return "年";

                // The singular and plural reminder captions are identical. {0} is placed before
                // the word, separated by a space.
                case SchedulerStringId.Caption_Reminder:
                    return "{0} 提醒者";

                case SchedulerStringId.Caption_Reminders:
                    return "{0} 提醒者";

                case SchedulerStringId.Caption_StartTime:
                    return "开始时间: {0}";

                // {0} is a count. With 3 the text reads "3 日程安排已经选定".
                case SchedulerStringId.Caption_NAppointmentsAreSelected:
                    return "{0} 日程安排已经选定";

                // {0} is placed before the phrase meaning "before start". With "15 分钟" the result
                // is "15 分钟 开始之前".
                case SchedulerStringId.Format_TimeBeforeStart:
                    return "{0} 开始之前";

                case SchedulerStringId.Msg_Conflict:
                    return "编辑的日程安排与其他日程安排相冲突。";

                case SchedulerStringId.Msg_InvalidAppointmentDuration:
                    return "无效的间隔时长值。请输入一个正数值。";

                // Like the duration check above, this asks for a positive number and has no
                // placeholder for the rejected value.
                case SchedulerStringId.Msg_InvalidReminderTimeBeforeStart:
                    return "无效的事件提醒时间值。 请输入一个正数值。";

                // The two slots are the range ends in order: with "9:00" and "10:00" the text
                // reads "从9:00 到 10:00". There is no space between 从 and {0}, unlike the FromFor
                // variants below.
                case SchedulerStringId.TextDuration_FromTo:
                    return "从{0} 到 {1}";

                // The FromFor variants share one slot layout: {0} and {1} always appear, {2} only
                // when the id name includes Hours, and {3} only when it includes Minutes. The
                // trailing space in this first pattern is part of the literal and stays in the
                // output.
                case SchedulerStringId.TextDuration_FromForDays:
                    return "从 {0} 开始延续 {1} ";

                case SchedulerStringId.TextDuration_FromForDaysHours:
                    return "从 {0} 开始延续 {1} {2}";

                // {2} is skipped, so when four arguments are passed the third is left out of the
                // text. Composite formatting ignores unused arguments but throws FormatException
                // for any index beyond the arguments supplied, so this pattern needs at least
                // four.
                case SchedulerStringId.TextDuration_FromForDaysMinutes:
                    return "从 {0} 开始延续 {1} {3}";

                case SchedulerStringId.TextDuration_FromForDaysHoursMinutes:
                    return "从 {0} 开始延续 {1} {2} {3}";

                // Joins two parts with one space and adds nothing else. It needs at least two
                // arguments.
                case SchedulerStringId.TextDuration_ForPattern:
                    return "{0} {1}";

                // The singular form uses two slots and the plural form three. With "2", "日" and ""
                // the plural pattern gives "每 2 日 " including its trailing space.
                case SchedulerStringId.TextDailyPatternString_EveryDay:
                    return "每 {0} {1}";

                case SchedulerStringId.TextDailyPatternString_EveryDays:
                    return "每 {0} {1} {2}";

                // Each of these has one slot after the phrase, so whatever the caller passes as
                // {0} is appended after a space.
                case SchedulerStringId.TextDailyPatternString_EveryWeekday:
                    return "每个周日 {0}";

                case SchedulerStringId.TextDailyPatternString_EveryWeekend:
                    return "每个周末 {0}";

                // Has no placeholder, so any arguments passed with it are ignored.
                case SchedulerStringId.TextWeekly_0Day:
                    return "未指定星期几";

                // Each n-day pattern below has exactly n slots, {0} through {n-1}, with 和 before
                // the last one. With three names A, B and C, TextWeekly_3Day gives "A, B, 和 C".
                // Passing fewer arguments than a pattern's slot count makes formatting throw.
                case SchedulerStringId.TextWeekly_1Day:
                    return "{0}";

                case SchedulerStringId.TextWeekly_2Day:
                    return "{0} 和 {1}";

                case SchedulerStringId.TextWeekly_3Day:
                    return "{0}, {1}, 和 {2}";

                case SchedulerStringId.TextWeekly_4Day:
                    return "{0}, {1}, {2}, 和 {3}";

                case SchedulerStringId.TextWeekly_5Day:
                    return "{0}, {1}, {2}, {3}, 和 {4}";

                case SchedulerStringId.TextWeekly_6Day:
                    return "{0}, {1}, {2}, {3}, {4}, 和 {5}";

                case SchedulerStringId.TextWeekly_7Day:
                    return "{0}, {1}, {2}, {3}, {4}, {5}, 和 {6}";

                // Uses only {2} and {3}, so the first two arguments are left out. With arguments
                // a, b, c and d this gives "每 c d", while the plural form below gives "每 a b 在 c
                // d".
                case SchedulerStringId.TextWeeklyPatternString_EveryWeek:
                    return "每 {2} {3}";

                case SchedulerStringId.TextWeeklyPatternString_EveryWeeks:
                    return "每 {0} {1} 在 {2} {3}";

                // Three slots in order after 每. The monthly patterns below it use their slots in a
                // different order from the order they are passed.
                case SchedulerStringId.TextMonthlyPatternString_EveryMonth:
                    return "每 {0} {1} {2}";

                // Pattern 1 puts {3} before {0}, and pattern 2 places {1} {2} {0}. Output order
                // therefore does not follow argument order, and both need at least four arguments.
                // Both keep English words (day, the) in the literal.
                case SchedulerStringId.TextMonthlyPatternString1:
                    return "day {3} {0}";

                case SchedulerStringId.TextMonthlyPatternString2:
                    return "the {1} {2} {0}";

                // Slot use varies among the yearly patterns. YearString1 takes {0} {1} {4},
                // YearString2 takes {0} {1} {2} {5}, YearsString1 puts {2} {3} {4} before {0} {1},
                // and YearsString2 uses all six. Each needs at least its highest index plus one
                // arguments: five, six, five and six respectively.
                case SchedulerStringId.TextYearlyPattern_YearString1:
                    return "每 {0} {1} {4}";

                case SchedulerStringId.TextYearlyPattern_YearString2:
                    return "第 {0} {1} of {2} {5}";

                case SchedulerStringId.TextYearlyPattern_YearsString1:
                    return "每{2} {3} {4} 的 {0} {1}";

                case SchedulerStringId.TextYearlyPattern_YearsString2:
                    return "第 {0} {1} of {2} 每 {3} {4} {5}";

                // Captions used around recurrence details. Each field label from Subject onward
                // ends with an ASCII colon, so a value placed after it needs its own spacing.
                case SchedulerStringId.Caption_AllDay:
                    return "全天";

                case SchedulerStringId.Caption_PleaseSeeAbove:
                    return "请看上面";

                case SchedulerStringId.Caption_RecurrenceSubject:
                    return "主题:";

                case SchedulerStringId.Caption_RecurrenceLocation:
                    return "地点:";

                case SchedulerStringId.Caption_RecurrenceStartTime:
                    return "起始时间:";

                case SchedulerStringId.Caption_RecurrenceEndTime:
                    return "结束时间:";

                case SchedulerStringId.Caption_RecurrenceShowTimeAs:
                    return "显示时间为:";

                case SchedulerStringId.Caption_Recurrence:
                    return "循环:";

                case SchedulerStringId.Caption_RecurrencePattern:
                    return "循环模式:";

                // The "none" recurrence caption and Caption_ResourceNone below return the same
                // parenthesised text.
                case SchedulerStringId.Caption_NoneRecurrence:
                    return "(无)";

                // Three slots separated by spaces. The order of the date parts depends entirely on
                // the order the caller passes them.
                case SchedulerStringId.MemoPrintDateFormat:
                    return "{0} {1} {2}";

                case SchedulerStringId.Caption_EmptyResource:
                    return "任何";

                // Print style names. Each is a short word plus 风格 except the trifold entry, which
                // also keeps the English word Style.
                case SchedulerStringId.Caption_DailyPrintStyle:
                    return "日风格";

                case SchedulerStringId.Caption_WeeklyPrintStyle:
                    return "周风格";

                case SchedulerStringId.Caption_MonthlyPrintStyle:
                    return "月风格";

                case SchedulerStringId.Caption_TrifoldPrintStyle:
                    return "三重风格 Style";

                case SchedulerStringId.Caption_CalendarDetailsPrintStyle:
                    return "日历风格";

                case SchedulerStringId.Caption_MemoPrintStyle:
                    return "备忘录风格";

                // The three color-conversion choices for printing: full color, grayscale and
                // single color.
                case SchedulerStringId.Caption_ColorConverterFullColor:
                    return "全色";

                case SchedulerStringId.Caption_ColorConverterGrayScale:
                    return "灰度色标";

                case SchedulerStringId.Caption_ColorConverterBlackAndWhite:
                    return "单色";

                case SchedulerStringId.Caption_ResourceNone:
                    return "(无)";

                case SchedulerStringId.Caption_ResourceAll:
                    return "(所有)";

                // The angle brackets and the ellipsis are part of the text shown in the list.
                case SchedulerStringId.PrintPageSetupFormatTabControlCustomizeShading:
                    return "<自定义...>";

                // {0} comes before "pt." and {1} after it. With 10 and "Arial" the text reads "10
                // pt. Arial".
                case SchedulerStringId.PrintPageSetupFormatTabControlSizeAndFontName:
                    return "{0} pt. {1}";

                // This message says the end date must be greater than or equal to the start date.
                // The time-interval message further down says the end must not be less than the
                // start, which is the same rule worded the other way.
                case SchedulerStringId.PrintRangeControlInvalidDate:
                    return "结束日期必须大于或者等于开始日期。";

                case SchedulerStringId.PrintCalendarDetailsControlDayPeriod:
                    return "日";

                case SchedulerStringId.PrintCalendarDetailsControlWeekPeriod:
                    return "周";

                case SchedulerStringId.PrintCalendarDetailsControlMonthPeriod:
                    return "月";

                // Pages-per-period options for monthly and weekly print layouts. The digit and 页
                // are separated by a space.
                case SchedulerStringId.PrintMonthlyOptControlOnePagePerMonth:
                    return "1 页/月";

                case SchedulerStringId.PrintMonthlyOptControlTwoPagesPerMonth:
                    return "2 页/月";

                // States the accepted range in words: greater than zero and at most one day. No
                // actual value is inserted.
                case SchedulerStringId.PrintTimeIntervalControlInvalidDuration:
                    return "间隔时间必须大于0且小于等于一天。";

                case SchedulerStringId.PrintTimeIntervalControlInvalidStartEndTime:
                    return "结束日期不能小于开始日期";

                case SchedulerStringId.PrintTriFoldOptControlDailyCalendar:
                    return "日历";

                case SchedulerStringId.PrintTriFoldOptControlWeeklyCalendar:
                    return "周历";

                case SchedulerStringId.PrintTriFoldOptControlMonthlyCalendar:
                    return "月历";

                case SchedulerStringId.PrintWeeklyOptControlOneWeekPerPage:
                    return "1 页/周";

                case SchedulerStringId.PrintWeeklyOptControlTwoWeekPerPage:
                    return "2 页/周";

                // {0} is the print style name, shown after the ASCII colon and its space.
                case SchedulerStringId.PrintPageSetupFormCaption:
                    return "打印选项: {0}";

                case SchedulerStringId.PrintMoreColorsItem:
                    return "更多选项...";

                case SchedulerStringId.PrintPrintersNotFound:
                    return "没有安装打印机。";

                // Navigation captions for stepping through visible resources. Single-character
                // forms move by one step, and the 页 forms move by a page.
                case SchedulerStringId.Caption_FirstVisibleResources:
                    return "首";

                case SchedulerStringId.Caption_PrevVisibleResourcesPage:
                    return "前一页";

                case SchedulerStringId.Caption_PrevVisibleResources:
                    return "上";

                case SchedulerStringId.Caption_NextVisibleResources:
                    return "下";

                case SchedulerStringId.Caption_NextVisibleResourcesPage:
                    return "下一页";

                case SchedulerStringId.Caption_LastVisibleResources:
                    return "最后";

                // These two describe increasing and decreasing how many resources are visible.
                // They are full phrases rather than single characters like the navigation captions
                // above.
                case SchedulerStringId.Caption_IncreaseVisibleResourcesCount:
                    return "增加可见资源数目";

                case SchedulerStringId.Caption_DecreaseVisibleResourcesCount:
                    return "减少可见资源数目";

                // Targets that shading can apply to, each a plain noun with no placeholder.
                case SchedulerStringId.Caption_ShadingApplyToAllDayArea:
                    return "全天范围";

                case SchedulerStringId.Caption_ShadingApplyToAppointments:
                    return "日程安排";

                case SchedulerStringId.Caption_ShadingApplyToAppointmentStatuses:
                    return "日程安排状态";

                case SchedulerStringId.Caption_ShadingApplyToHeaders:
                    return "头部";

                case SchedulerStringId.Caption_ShadingApplyToTimeRulers:
                    return "时间标尺";

                case SchedulerStringId.Caption_ShadingApplyToCells:
                    return "单元";

                case SchedulerStringId.Msg_InvalidSize:
                    return "指定了无效的尺寸";

                // Phrased as a question ending in a full-width question mark, so the caller
                // presents it as a yes/no prompt.
                case SchedulerStringId.Msg_ApplyToAllStyles:
                    return "所有格式都应用当前打印设置？";

                case SchedulerStringId.Msg_MemoPrintNoSelectedItems:
                    return "除选项之外都不能打印，请选择项再次打印";

                // Resource-range choices for printing. Caption_GroupByResources below reuses the
                // same word 资源文件.
                case SchedulerStringId.Caption_AllResources:
                    return "所有资源文件";

                case SchedulerStringId.Caption_VisibleResources:
                    return "显示资源文件";

                case SchedulerStringId.Caption_OnScreenResources:
                    return "在屏幕上的资源文件";

                case SchedulerStringId.Caption_GroupByNone:
                    return "无";

                case SchedulerStringId.Caption_GroupByDate:
                    return "日期";

                case SchedulerStringId.Caption_GroupByResources:
                    return "资源文件";

                case SchedulerStringId.Msg_InvalidInputFile:
                    return "输入的文件是无效";

                // Recurrence frequency names, from daily through yearly, then minutely and hourly.
                // Each is 每 plus a unit.
                case SchedulerStringId.Caption_Daily:
                    return "每天";

                case SchedulerStringId.Caption_Weekly:
                    return "每周";

                case SchedulerStringId.Caption_Monthly:
                    return "每月";

                case SchedulerStringId.Caption_Yearly:
                    return "每年";

                case SchedulerStringId.Caption_Minutely:
                    return "每分";

                case SchedulerStringId.Caption_Hourly:
                    return "每时";

                case SchedulerStringId.Msg_Warning:
                    return "警告！";

                case SchedulerStringId.Msg_CantFitIntoPage:
                    return "无法采用当前打印设置将打印输出至单一页面。请尝试增加页面高度或减少PrintTime间隔。";

                case SchedulerStringId.Msg_PrintStyleNameExists:
                    // {0} is the duplicate name, shown inside ASCII single quotes.
                    return "'{0}'样式名已经存在，打印其他样式名";

                case SchedulerStringId.Msg_OutlookCalendarNotFound:
                    return "'{0}'日历没有找到";

                case SchedulerStringId.Caption_PrevAppointment:
                    return "上一个约会";

                case SchedulerStringId.Caption_NextAppointment:
                    return "下一个约会";

                case SchedulerStringId.DisplayName_Appointment:
                    return "约会";

                // {0} is the copied item's text, so "Meeting" becomes "复制Meeting".
                case SchedulerStringId.Format_CopyOf:
                    return "复制{0}";

                // Places {1} before {0}, so output order differs from argument order. With 2 and
                // "Meeting" the result is "复制Meeting的(2)".
                case SchedulerStringId.Format_CopyNOf:
                    return "复制{1}的({0})";

                // These two messages quote their slots with ASCII single quotes. In the second
                // one, {0} is the property and {1} the member.
                case SchedulerStringId.Msg_MissingRequiredMapping:
                    return "属性'{0}'必须的映射丢失。";

                case SchedulerStringId.Msg_MissingMappingMember:
                    return "丢失属性'{0}'成员'{1}'的映射。";

                // Ends with a colon and a space, so text appended after it reads as a list
                // following the colon.
                case SchedulerStringId.Msg_DuplicateMappingMember:
                    return "成员'{0}'的映射不唯一: ";

                case SchedulerStringId.Msg_InconsistentRecurrenceInfoMapping:
                    return "为了支持循环您必须映射循环信息和类型成员。";

                // \r\n is a CR LF escape, so the message spans several lines and ends with a line
                // break after 详细:, leaving the next line for any details added after it.
                case SchedulerStringId.Msg_IncorrectMappingsQuestion:
                    return "不正确的映射。一定要继续吗？\r\n详细:\r\n";

                // {0} follows the line break, so its text starts on a new line.
                case SchedulerStringId.Msg_DuplicateCustomFieldMappings:
                    return "重复自定义字段名。修正映射: \r\n{0}";

                case SchedulerStringId.Msg_MappingsCheckPassedOk:
                    return "映射检查通过！";

                // Setup captions for the three mapping kinds: appointments, resources and
                // dependencies. The TransactionDescription ids that follow name the matching
                // modify steps.
                case SchedulerStringId.Caption_SetupAppointmentMappings:
                    return "设定约会映射";

                case SchedulerStringId.Caption_SetupResourceMappings:
                    return "设定资源映射";

                case SchedulerStringId.Caption_SetupDependencyMappings:
                    return "设定依赖映射";

                case SchedulerStringId.Caption_ModifyAppointmentMappingsTransactionDescription:
                    return "修改约会映射";

                case SchedulerStringId.Caption_ModifyResourceMappingsTransactionDescription:
                    return "修改资源映射";

                case SchedulerStringId.Caption_ModifyAppointmentDependencyMappingsTransactionDescription:
                    return "修改约会依赖映射";

                // Validation and wizard captions. The wizard entry ends with an ellipsis like the
                // other items that open further dialogs.
                case SchedulerStringId.Caption_MappingsValidation:
                    return "映射确认";

                case SchedulerStringId.Caption_MappingsWizard:
                    return "映射向导...";

                case SchedulerStringId.Caption_CheckMappings:
                    return "检查映射";

                // Storage setup and modify captions, in the same three-way split as the mapping
                // captions above.
                case SchedulerStringId.Caption_SetupAppointmentStorage:
                    return "设定约会存储";

                case SchedulerStringId.Caption_SetupResourceStorage:
                    return "设定资源存储";

                case SchedulerStringId.Caption_SetupAppointmentDependencyStorage:
                    return "设定依赖存储";

                case SchedulerStringId.Caption_ModifyAppointmentStorageTransactionDescription:
                    return "修改约会存储";

                case SchedulerStringId.Caption_ModifyResourceStorageTransactionDescription:
                    return "修改资源存储";

                case SchedulerStringId.Caption_ModifyAppointmentDependencyStorageTransactionDescription:
                    return "修改约会依赖存储";

                // Descriptions for the view-switching commands. Each begins with the switch action
                // followed by a sentence about the view, and none has a placeholder.
                case SchedulerStringId.DescCmd_SwitchToDayView:
                    return "切换到日视图。指定日的约会最详细的视图。";

                case SchedulerStringId.DescCmd_SwitchToWorkWeekView:
                    return "切换到工作周视图。指定周内工作日的详细视图。";

                case SchedulerStringId.DescCmd_SwitchToWeekView:
                    return "切换到周视图。在紧凑窗口内安排指定周的约会。";

                case SchedulerStringId.DescCmd_SwitchToMonthView:
                    return "切换到月（多周）视图。便于长期计划的日历视图。";

                case SchedulerStringId.DescCmd_SwitchToTimelineView:
                    return "切换到时间线视图。策划与时间相关的约会。";

                case SchedulerStringId.DescCmd_SwitchToGanttView:
                    return "转化为甘特图视图. 根据时间部署约会.";

                case SchedulerStringId.DescCmd_SwitchToGroupByNone:
                    return "按无分組";

                case SchedulerStringId.DescCmd_SwitchToGroupByDate:
                    return "按日期分組";

                case SchedulerStringId.DescCmd_SwitchToGroupByResource:
                    return "按資源分組";

                // Messages for iCalendar import. Neither has a placeholder, so no file name or
                // count appears in them.
                case SchedulerStringId.Msg_iCalendar_NotValidFile:
                    return "无效的互联网日程文件";

                case SchedulerStringId.Msg_iCalendar_AppointmentsImportWarning:
                    return "不能导入一些约会";

                // Navigation captions and their descriptions. The MenuCmd and DescCmd ids are
                // separate cases, so each can be reworded without changing the other.
                case SchedulerStringId.MenuCmd_NavigateBackward:
                    return "向后";

                case SchedulerStringId.MenuCmd_NavigateForward:
                    return "向前";

                case SchedulerStringId.DescCmd_NavigateBackward:
                    return "进入当前视图的上次建议";

                case SchedulerStringId.DescCmd_NavigateForward:
                    return "进入当前视图的后一次建议";

                // Zoom-in and zoom-out captions, followed by their descriptions as separate ids.
                case SchedulerStringId.MenuCmd_ViewZoomIn:
                    return "放大";

                case SchedulerStringId.MenuCmd_ViewZoomOut:
                    return "缩小";

                case SchedulerStringId.DescCmd_ViewZoomIn:
                    return "按比例放大显示更详细的内容";

                case SchedulerStringId.DescCmd_ViewZoomOut:
                    return "按比例缩小显示更详细的内容";

                case SchedulerStringId.MenuCmd_SplitAppointment:
                    return "拆分约会";

                case SchedulerStringId.DescCmd_SplitAppointment:
                    return "拆分";

                // {0} is inserted between "DX." and the colon.
                case SchedulerStringId.Caption_ReportDesigner:
                    return "DX.{0}:日程安排报表";

                case SchedulerStringId.Caption_SchedulerControl:
                    return "日程安排组件";

                // Reporting messages used when a required component has not been assigned. Neither
                // has a placeholder.
                case SchedulerStringId.Reporting_NotAssigned_TimeCells:
                    return "需求提示单元组件没有指定";

                case SchedulerStringId.Reporting_NotAssigned_View:
                    return "需求视图组件没有指定";

                // Asks whether to continue, so the caller presents it as a confirmation.
                case SchedulerStringId.Msg_RecurrenceExceptionsWillBeLost:
                    return "与此相关的任何例外情况定期约会将会丢失。要继续吗？";

                case SchedulerStringId.DescCmd_CreateAppointmentDependency:
                    return "创建约会之间的依赖";

                case SchedulerStringId.MenuCmd_CreateAppointmentDependency:
                    return "创建依赖";

                // The four dependency types cover every pairing of finish and start. Each name
                // reads predecessor end then successor end, joined by 到.
                case SchedulerStringId.AppointmentDependencyTypeFinishToStart:
                    return "完成到开始";

                case SchedulerStringId.AppointmentDependencyTypeStartToStart:
                    return "开始到开始";

                case SchedulerStringId.AppointmentDependencyTypeFinishToFinish:
                    return "完成到完成";

                case SchedulerStringId.AppointmentDependencyTypeStartToFinish:
                    return "开始到完成";


            }
            // Reached only when no case matched. It hands the id to the inherited
            // SchedulerResLocalizer implementation, so an id missing from the switch gets whatever
            // that returns instead of an error from this method.
            return base.GetLocalizedString(id);
        }
    }
}
