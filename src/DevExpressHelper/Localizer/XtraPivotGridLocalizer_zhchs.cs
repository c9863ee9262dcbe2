/*
 * Supplies Simplified Chinese text for the pivot grid's interface strings by overriding the
 * library's resource localizer. The grid asks for each string through GetLocalizedString with a
 * PivotGridStringId. The override maps the id's numeric value to a fixed literal and passes any id
 * it has no case for to the base class, so unmatched ids still get the base class's text. No state
 * is kept between calls, so a single instance can answer any number of lookups in any order.
 */
namespace DevExpressHelper.Localizer
{
    using DevExpress.XtraPivotGrid.Localization;

    /// <summary>
    /// Deriving from PivotGridResLocalizer keeps that class's own GetLocalizedString available as
    /// the fallback for every id not listed in the switch below.
    /// </summary>
    public class XtraPivotGridLocalizer_zhchs : PivotGridResLocalizer
    {
        /// <summary>
        /// Reports the localizer's language name; the getter returns a constant literal, so every
        /// instance reports the same name.
        /// </summary>
        public override string Language
        {
            get
            {
                return "简体中文";
            }
        }

        /// <summary>
        /// Returns the Chinese literal for a matching id, otherwise whatever the base class returns
        /// for that id; none of its own cases returns null or an empty string.
        /// </summary>
        public override string GetLocalizedString(PivotGridStringId id)
        {
            // Cases match on the enum's underlying integer, not on member names, so each label
            // must equal the numeric value of the member it is meant for. A label with no matching
            // member is never reached, and a member with no label falls through to the base.
            switch ((int)id)
            {
                // Each case returns at once, so no case runs into the next, and the order of the
                // labels has no effect on the result.
                case 0:
                    return "将行域放在这里";

                case 1:
                    return "将列域放在这里";

                case 2:
                    return "将数据筛选条件域放在这里";

                case 3:
                    return "将数据项目放在这里";

                case 4:
                    return "行区域";

                case 5:
                    return "列区域";

                case 6:
                    return "数据筛选区域";

                case 7:
                    return "数据区域";

                case 8:
                    return "(全部显示)";

                case 9:
                    return "确定";

                case 10:
                    return "取消";

                case 11:
                    return "(空白)";

                case 12:
                    return "显示空白";

                case 13:
                    return "反转过滤";

                case 14:
                    return "PivotGrid标题列表";

                case 15:
                    return "将项目放到PivotGrid中";

                case 16:
                    return "增加到";

                case 17:
                    return "拖动字段到区域下";

                case 18:
                    return "延迟布局更新";

                case 19:
                    return "更新";

                case 20:
                    return "拖动字段至此自定义布局";

                case 21:
                    return "隐藏字段";

                // No case exists for 22, so that id skips the switch and is answered by the base
                // lookup at the end.
                case 23:
                    return "合计";

                case 24:
                    return "总计";

                // The {0} in this and the following strings is a composite-format item. Passing
                // this text to string.Format with the argument "Sales" gives "Sales合计". Any
                // literal brace added to one of these strings would have to be doubled to survive
                // formatting.
                case 25:
                    return "{0}合计";

                case 26:
                    return "{0}数据数";

                case 27:
                    return "{0}小计";

                case 28:
                    return "{0} 最小值";

                case 29:
                    return "{0} 最大值";

                case 30:
                    return "{0}平均";

                case 31:
                    return "{0}标准差";

                case 32:
                    return "{0}总体标准差";

                case 33:
                    return "{0}样本方差";

                case 34:
                    return "{0}总体方差";

                case 35:
                    return "{0}统计值";

                case 36:
                    return "打印设计";

                case 37:
                    return "选项";

                case 38:
                    return "执行";

                case 39:
                    return "默认值";

                case 40:
                    return "格线";

                case 41:
                    return "标题";

                case 42:
                    return "字段值";

                case 43:
                    return "水平格线";

                case 44:
                    return "垂直格线";

                case 45:
                    return "数据筛选条件标题";

                case 46:
                    return "数据标题";

                case 47:
                    return "列标题";

                case 48:
                    return "行标题";

                case 49:
                    return "标题在每一个页面";

                case 50:
                    return "未使用过滤字段";

                case 51:
                    return "合并列字段值";

                case 52:
                    return "合并行字段值";

                case 53:
                    return "使用打印外观";

                case 54:
                    return "刷新数据";

                case 55:
                    return "升序";

                case 56:
                    return "降序";

                case 57:
                    return "清除排序";

                case 58:
                    return "表达式编辑器...";

                case 59:
                    return "隐藏";

                case 60:
                    return "显示数据栏清单";

                case 61:
                    return "隐藏数据栏清单";

                case 62:
                    return "排序";

                case 63:
                    return "移到开头";

                case 64:
                    return "移到左边";

                case 65:
                    return "移到右边";

                case 66:
                    return "移到最后";

                case 67:
                    return "收合";

                case 68:
                    return "展开";

                case 69:
                    return "全部收合";

                case 70:
                    return "全部展开";

                case 71:
                    return "显示过滤器";

                case 72:
                    return "隐藏过滤器";

                // Here the format item sits inside escaped double quotes, so formatting with
                // "2024" produces the argument wrapped in quotation marks within the Chinese
                // sentence.
                case 73:
                    return "按列\"{0}\"排序";

                case 74:
                    return "按行\"{0}\"排序";

                case 75:
                    return "清除所有排序";

                case 76:
                    return "数据";

                case 77:
                    return "其他";

                case 78:
                    return "错误";

                // Cases 78 and 79 return identical text. So do 24 and 100, and 59 and 122, so
                // separate ids can display the same wording.
                case 79:
                    return "错误";

                case 80:
                    return "(无效属性)";

                case 81:
                    return "错误发生在滤器条件。请检测无效的属性标题和条件操作，并更正或删除。";

                case 82:
                    return "PivotGrid过滤器";

                case 83:
                    return "编辑过虑器";

                case 84:
                    return "量度";

                // Ids 85 through 90 have no case here, so those values are answered by the base
                // class.
                case 91:
                    return "当在一个报表的筛选字段中选择了多个项目时显示明细命令将无法执行。在执行之前请在报表筛选区域为每一个筛选选择一个单独项目。";

                // The embedded \r\n is a carriage return and line feed, so wherever this string is
                // drawn as multi-line text it appears as two lines, the second ending in a colon.
                case 92:
                    return "为了使用的PivotGrid OLAP功能，你应该在系统上安装一个MS OLAP OLEDB提供程序。\r\n您可以在这里下载:";

                case 93:
                    return "上升";

                case 94:
                    return "下沉";

                case 95:
                    return "不改变";

                case 96:
                    return "坏";

                case 97:
                    return "中立";

                case 98:
                    return "好";

                case 99:
                    return "计数";

                case 100:
                    return "总计";

                case 101:
                    return "最小";

                case 102:
                    return "最大";

                case 103:
                    return "平均";

                case 104:
                    return "标准差估计";

                case 105:
                    return "扩展标准差";

                case 106:
                    return "变异数估计";

                case 107:
                    return "扩展变异数";

                case 108:
                    return "自定";

                case 109:
                    return "字段和区层叠";

                case 110:
                    return "字段和区并排";

                case 111:
                    return "只有字段";

                case 112:
                    return "只有2区中的2区";

                case 113:
                    return "只有4区中的1区";

                case 114:
                    return "自定布局";

                case 115:
                    return "[展开]";

                case 116:
                    return "[折迭]";

                case 117:
                    return "(升序)";

                case 118:
                    return "(降序)";

                case 119:
                    return "[调整大小]";

                case 120:
                    return "[过滤器]";

                case 121:
                    return "[已过滤]";

                // Square-bracketed strings from 115 onward are grouped separately from the plain
                // captions above, but they are looked up the same way as every other case.
                case 122:
                    return "隐藏";

                case 123:
                    return "[过滤区标题]";

                case 124:
                    return "[列区标题]";

                case 125:
                    return "[行区标题]";

                case 126:
                    return "[数据区标题]";

                case 127:
                    return "[隐藏字段标题]";

                case 128:
                    return "[布局按钮]";

                case 129:
                    return "[堆叠默认布局]";

                case 130:
                    return "[堆叠并排布局]";

                case 131:
                    return "[只上面板布局]";

                case 132:
                    return "[底部面板只2区中的2区布局]";

                case 133:
                    return "[底部面板只4区中的1区布局]";

                // Case 134 is the highest id handled; any larger value goes to the base.
                case 134:
                    return "搜索";
            }
            // Reached only when no case matched: ids in the gaps, any value above 134 and any
            // negative value all get the base class's string, so adding a translation means adding
            // a case above rather than changing this line.
            return base.GetLocalizedString(id);
        }
    }
}
