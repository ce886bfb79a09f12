/*
 * Extension methods on DataGridViewColumn that swap a column's header cell for a
 * FilterDataGridViewHeaderCell preloaded with fixed filter choices for HR fields: gender, work
 * experience, education, resume state, email send state, interview state, update time and age.
 * Each method wraps the column's current header cell, fills CustomFilters with FilterInfo entries,
 * sets the sentinel strings for the "all", "blank" and "non-blank" options where used, wires the
 * optional change handler, and assigns the new cell back to the column. The experience filter also
 * registers a converter that turns cell text into a float rank, backed by a static dictionary that
 * all calls share and that is filled on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.API
{
    //自定义的筛选委托方法集合
    public static class FilterDataGridViewHeaderCellHelper
    {
        /// <summary>
        /// 性别过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateGanderFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            // The new cell wraps the existing header cell, and each choice keeps a row whose text
            // contains "男" or "女". IsDefineFilterEvent is true only when a handler is passed, so
            // the default null leaves the custom event off.
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell)
            {
                CustomFilters = 
                {
                    new FilterDataGridViewHeaderCell.FilterInfo("男",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"男"),
                    new FilterDataGridViewHeaderCell.FilterInfo("女",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"女")
                },
                AllFilterValue = "AllFilter",
                BlanksFilterValue = "Blanks",
                NonBlanksFilterValue = "NonBlanks",
                IsDefineFilterEvent = defineFilterChange != null,
                DefineFilterEvent = defineFilterChange
            };
            // Assigning the header cell is what puts the filter into the grid; until this line the
            // built filter is not attached to anything.
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 工作经历过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateYrsofExperienceFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            // The first three entries use the four-argument FilterInfo form with the same text in
            // all three string slots. The last uses IsLess with the label "5年以上". Unlike the
            // gender filter, no blank or non-blank sentinels are set here.
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell)
            {
                //过滤器
                CustomFilters = 
                {
                    new FilterDataGridViewHeaderCell.FilterInfo("0年(不到1年)","0年(不到1年)","0年(不到1年)",true),
                    new FilterDataGridViewHeaderCell.FilterInfo("1-3年","1-3年","1-3年",true),
                    new FilterDataGridViewHeaderCell.FilterInfo("3-5年","3-5年","3-5年",true),
                    new FilterDataGridViewHeaderCell.FilterInfo("5-8年",FilterDataGridViewHeaderCell.FilterStrategy.IsLess, "5年以上")
                },
                AllFilterValue = "AllFilter"
            };
            // Registers a converter for this column's DataPropertyName, plus a companion name with
            // the "_SENDFILTERTYPEMETHOD" suffix. The type passed is typeof(int), obtained from a
            // boxed int. The converter maps each cell value to a rank: for example, "3-5年" gives
            // 4, "无相关经验" gives 0, and an empty cell gives -1.
            filter.AddFilterChangeMemberInfo(new Func<object, float>(e =>
            {
                // Null or empty text gets -1, which is kept apart from the 0 given to text that
                // matches nothing.
                if (e == null || string.IsNullOrEmpty(e.ToString()))
                    return -1f;
                else
                {
                    float val = -1;
                    // -1 is passed as the fallback, so any other return value is taken as a
                    // successfully parsed year count and returned as is.
                    val = DataConvertHelper.ToYearFloat(e, val);
                    if (val != -1)
                        return val;

                    // The table is filled only when empty, so the first call that reaches here
                    // loads it and later calls reuse it. Without this check, a second Add of the
                    // same key would throw ArgumentException.
                    if (expDic.Count == 0)
                    {
                        expDic.Add("0年(不到1年)", 1);
                        expDic.Add("不到1年", 2);
                        expDic.Add("1-3年", 3);
                        expDic.Add("3-5年", 4);
                        expDic.Add("5-8年", 5);
                        expDic.Add("大于10年", 6);
                        expDic.Add("大于15年", 7);
                        expDic.Add("大于20年", 8);
                        expDic.Add("大于25年", 9);
                        expDic.Add("大于30年", 10);
                        expDic.Add("无相关经验", 0);
                    }
                    // Matching is by substring, and the first key found in the text wins. For
                    // example, "约5-8年" returns 5 because it contains the key "5-8年".
                    foreach (var key in expDic.Keys)
                        if (e.ToString().Contains(key))
                            return expDic[key];

                    // Text that has no year value and no known key falls to 0, the same rank as
                    // "无相关经验".
                    return 0;
                }
            }), column.DataPropertyName, column.DataPropertyName + "_SENDFILTERTYPEMETHOD", ((object)int.MaxValue).GetType());
            // The handler is set after construction here, because the converter registration above
            // is a method call and cannot go in the initializer.
            filter.IsDefineFilterEvent = defineFilterChange != null;
            filter.DefineFilterEvent = defineFilterChange;

            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// Static cache of experience labels and their ranks, shared by every column built with
        /// CreateYrsofExperienceFilter. It stays empty until the converter first needs it.
        /// </summary>
        private static Dictionary<string, float> expDic = new Dictionary<string, float>();

        /// <summary>
        /// 获取最高学历过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateEducationFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            // Each entry keeps rows whose text contains one degree keyword, though the labels read
            // "…及以上". No blank or non-blank sentinels are configured for this column.
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell)
            {
                CustomFilters = 
                {                    
                    new FilterDataGridViewHeaderCell.FilterInfo("初中",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"初中及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("高中",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"高中及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("中专",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"中专及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("专科",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"大专及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("本科",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"本科及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("双学士",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"双学士及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("硕士",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"硕士及以上"),
                    new FilterDataGridViewHeaderCell.FilterInfo("博士",FilterDataGridViewHeaderCell.FilterStrategy.Contains,"博士"),
                },
                AllFilterValue = "AllFilter",
                IsDefineFilterEvent = defineFilterChange != null,
                DefineFilterEvent = defineFilterChange
            };
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 简历状态过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateResumeStateFilter(this DataGridViewColumn column, List<RecruitStatus> recruitStatusList, EventHandler defineFilterChange = null)
        {
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell);
            // Clearing first leaves CustomFilters holding only the entries added below, whatever
            // the new cell started with.
            filter.CustomFilters.Clear();
            // Codes 0 to 4 are fixed here and are not read from recruitStatusList.
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("0", FilterDataGridViewHeaderCell.FilterStrategy.Contains, "新简历"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("1", FilterDataGridViewHeaderCell.FilterStrategy.Contains, "审核通过"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("2", FilterDataGridViewHeaderCell.FilterStrategy.Contains, "审核未通过"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("3", FilterDataGridViewHeaderCell.FilterStrategy.Contains, "已转简历"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("4", FilterDataGridViewHeaderCell.FilterStrategy.Contains, "重复简历"));
            // A null recruitStatusList makes this foreach throw NullReferenceException.
            foreach (var recruitStatus in recruitStatusList)
            {
                // Only statuses with StatusId above 5 are appended, so an id of 5 or lower from
                // the list never becomes a choice. For example, an id of 6 with name "X" adds the
                // entry ("6", Contains, "X").
                if (recruitStatus.StatusId > 5)
                {
                    filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(recruitStatus.StatusId.ToString(), FilterDataGridViewHeaderCell.FilterStrategy.Contains, recruitStatus.StatusName));
                }
            }
            filter.AllFilterValue = "AllFilter";
            filter.BlanksFilterValue = "Blanks";
            filter.NonBlanksFilterValue = "NonBlanks";
            filter.IsDefineFilterEvent = defineFilterChange != null;
            filter.DefineFilterEvent = defineFilterChange;
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 邮件发送状态过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateSendEmailTypeFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell);
            filter.CustomFilters.Clear();
            // The send states use Equal rather than Contains, so a cell must match the code
            // exactly. This keeps "1" from also matching values that merely contain 1.
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("0", FilterDataGridViewHeaderCell.FilterStrategy.Equal, "Setting"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("1", FilterDataGridViewHeaderCell.FilterStrategy.Equal, "Sending"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("2", FilterDataGridViewHeaderCell.FilterStrategy.Equal, "Succeeded"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("3", FilterDataGridViewHeaderCell.FilterStrategy.Equal, "Failed"));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("4", FilterDataGridViewHeaderCell.FilterStrategy.Equal, "Unsupport"));
            filter.AllFilterValue = "AllFilter";
            filter.BlanksFilterValue = "Blanks";
            filter.NonBlanksFilterValue = "NonBlanks";
            filter.IsDefineFilterEvent = defineFilterChange != null;
            filter.DefineFilterEvent = defineFilterChange;
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 面试状态过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateInterViewStatusFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell)
            {
                CustomFilters = 
                {                
                    new FilterDataGridViewHeaderCell.FilterInfo(((int)InterViewStatus.New).ToString(), FilterDataGridViewHeaderCell.FilterStrategy.Contains, "新的"),
                    new FilterDataGridViewHeaderCell.FilterInfo(((int)InterViewStatus.Evaluated).ToString(), FilterDataGridViewHeaderCell.FilterStrategy.Contains, "已评估"),
                    new FilterDataGridViewHeaderCell.FilterInfo(((int)InterViewStatus.Audited).ToString(), FilterDataGridViewHeaderCell.FilterStrategy.Contains, "已审查"),
                    new FilterDataGridViewHeaderCell.FilterInfo(((int)InterViewStatus.Interviewed).ToString(), FilterDataGridViewHeaderCell.FilterStrategy.Contains, "已面试"),
                },
                AllFilterValue = "AllFilter",
                IsDefineFilterEvent = defineFilterChange != null,
                DefineFilterEvent = defineFilterChange
            };
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 更新时间过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="defineFilterChange"></param>
        public static void CreateUpdateTimeFilter(this DataGridViewColumn column, EventHandler defineFilterChange = null)
        {
            var filter = new FilterDataGridViewHeaderCell(column.HeaderCell);
            // The time is read once so all ranges share the same instant. The bounds are fixed
            // when the filter is created, so a grid left open past midnight keeps the old dates.
            DateTime now = DateTime.Now;
            // The upper bound is one day ahead so that rows updated today fall inside every range.
            // Both bounds are short date strings in the current culture. For example, a filter
            // made on day D gives "最近3天" the span D−3 to D+1.
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddDays(-3).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近3天", false));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddDays(-7).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近1周", false));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddMonths(-1).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近1月", false));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddMonths(-2).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近2月", false));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddMonths(-3).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近3月", false));
            filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddMonths(-6).ToShortDateString(), now.AddDays(1).ToShortDateString(), "最近半年", false));
            filter.AllFilterValue = "AllFilter";
            filter.BlanksFilterValue = "Blanks";
            filter.NonBlanksFilterValue = "NonBlanks";
            filter.IsDefineFilterEvent = defineFilterChange != null;
            filter.DefineFilterEvent = defineFilterChange;
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }

        /// <summary>
        /// 年龄过滤器
        /// </summary>
        /// <param name="column"></param>
        /// <param name="isBirthDay">出生年月日期格式，默认为false，年龄int类型</param>
        /// <param name="defineFilterChange"></param>
        public static void CreateAgeFilter(this DataGridViewColumn column, bool isBirthDay = false, EventHandler defineFilterChange = null)
        {
            FilterDataGridViewHeaderCell filter = new FilterDataGridViewHeaderCell(column.HeaderCell);
            DateTime now = DateTime.Now;
            // isBirthDay picks between date bounds for a birth-date column and plain number bounds
            // for an age column.
            if (isBirthDay)
            {
                // Later birth dates mean younger people, so each age band is turned into a date
                // span. For example, "25-35岁" covers births from now−35 years up to now−25 years.
                // The under-18 span reaches one year past today, and the 50+ span goes back 150
                // years.
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddYears(-18).ToShortDateString(), now.AddYears(1).ToShortDateString(), "18岁以下", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddYears(-25).ToShortDateString(), now.AddYears(-18).ToShortDateString(), "18-25岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddYears(-35).ToShortDateString(), now.AddYears(-25).ToShortDateString(), "25-35岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddYears(-50).ToShortDateString(), now.AddYears(-35).ToShortDateString(), "35-50岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo(now.AddYears(-150).ToShortDateString(), now.AddYears(-50).ToShortDateString(), "50岁以上", false));
            }
            else
            {//年龄
                // Adjacent bands share their endpoints (25, 35, 50, 60). This branch has no
                // under-18 band and nothing above 70.
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("18", "25", "18-25岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("25", "35", "25-35岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("35", "50", "35-50岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("50", "60", "50-60岁", false));
                filter.CustomFilters.Add(new FilterDataGridViewHeaderCell.FilterInfo("60", "70", "60-70岁", false));
            }

            // Only the "all" sentinel is set here, so this column offers no blank or non-blank
            // choice.
            filter.AllFilterValue = "AllFilter";
            filter.IsDefineFilterEvent = defineFilterChange != null;
            filter.DefineFilterEvent = defineFilterChange;
            column.HeaderCell = (DataGridViewColumnHeaderCell)filter;
        }
    }
}
