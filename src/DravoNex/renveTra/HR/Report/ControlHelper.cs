namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 报表控件用到的名称与文字：图表区、图例、系列、标题的名称，绑定字段（BindData 的属性名）和界面文字
    /// </summary>
    public static class ControlHelper
    {
        /// <summary>
        /// 简历来源报表
        /// </summary>
        public static class ReportRecruitSource
        {
            /// <summary>
            /// 招聘网站及招聘来源效果（RecruitSourceControl）
            /// </summary>
            public static class RecruitProcessReport
            {
                #region 图表元素名称

                public const string ThisControlName = "RecruitSourceControl";
                public const string DafaultBlankString = "";
                public const string DefaultChartAreaName = "ChartAreaMain";
                public const string DefaultLegendsName = "LegendMain";
                public const string TextChart2 = "chart2";
                public const string TextChart3 = "chart3";
                public const string TextTitle1 = "Title1";
                public const string TextTitle2 = "Title2";
                public const string TextSeries1 = "Series1";
                public const string TextSeriesOneName = "简历数";
                public const string TextSeriesTwoName = "面试数";
                public const string TextSeriesThreeName = "入职数";
                // chart4 的三个系列按名称取出，必须与上面三个系列名称相同
                public const string SeriesExpression1Name = TextSeriesOneName;
                public const string SeriesExpression2Name = TextSeriesTwoName;
                public const string SeriesExpression3Name = TextSeriesThreeName;
                public const string TextCustomProperties1 = "PointWidth=0.6";
                public const string TextCustomProperties2 = "PointWidth=0.6";
                public const string TextCustomProperties3 = "PointWidth=0.6";
                public const string TextSeriesAttributeName = "PieLabelStyle";
                public const string TextSeriesAttributeValue1 = "Outside";
                public const string TextSeriesAttributeValue2 = "Outside";
                public const string TextSeriesAttributeValue3 = "Outside";

                #endregion

                #region 绑定字段（BindData 的属性）

                public const string TextResumeSourceChannel = "Name";
                public const string TextDownResumeNumber = "DownResumeCount";
                public const string TextInterviewNumber = "InterviewCount";
                public const string TextEmployNumber = "EmployCount";
                public const string TextDownResumeRateField = "DownResumeRate";
                public const string TextInterviewRateField = "InterviewRate";
                public const string TextEmployRateField = "EmployRate";
                public const string TextEmployRate = "CurrentEmployRate";

                #endregion

                #region 格式

                public const string Percent = "#VALX #PERCENT";
                public const string TextPortion = "P2";
                public const string TextDateFormat = "yyyy年MM月dd日";
                public const string TextDisplayDate = "{0} 至 {1}";
                public const string TextSourceRateFormat = "说明：{0}";
                public const string TextCreatetypeRateFormat = "备注：{0}";

                #endregion

                #region 界面文字

                public const string TextMenuSite = "招聘网站";
                public const string TextMenuSource = "招聘来源";
                public const string TextSiteEmployRate = "网站入职率";
                public const string TextSiteSourceRecruit = "网站招聘效果";
                public const string TextSiteSourceRate = "网站简历占比";
                public const string TextSourceRecruit = "来源招聘效果";
                public const string TextSourceRate = "来源简历占比";
                public const string TextResumeCount = "简历数：统计区间内进入人才库的简历数";
                public const string TextEmployCount = "入职数：统计区间内录用的人数";
                public const string TextResumeCountProportion = "简历数占比";
                public const string TextInterviewCountProportion = "面试数占比";
                public const string TextEmployCountProportion = "入职数占比";
                public const string TextProportion = "占比";
                public const string TextInterviewResumeChannelProportion = "面试简历渠道占比";
                public const string TextEmployResumeChannelProportion = "入职简历渠道占比";
                public const string TextDownResumeNumberSum = "简历总数";
                public const string TextInterviewCountSum = "面试总数";
                public const string TextEmployCountSum = "入职总数";
                public const string TextRecruitNetwork = "招聘网站";
                public const string TextUser = "用户自建";
                public const string TextThird = "邮件导入";
                public const string TextFourth = "文件导入";
                public const string TextOther = "其他";
                public const string TextUnknown = "未知";
                public const string CreateType = "招聘来源";
                public const string HeaderText1 = "招聘网站";
                public const string HeaderText2 = "简历数";
                public const string HeaderText3 = "面试数";
                public const string HeaderText4 = "入职数";
                public const string TextQuery = "查询";
                public const string TextDateSelection = "统计区间：";
                public const string TextTo = "至";
                public const string TextChart3DCheckbox = "3D效果";
                public const string TextStatementThree = "";
                public const string TextStatementFour = "";
                public const string TextPrompt = "提示";
                public const string TextPromptTime = "开始时间必须小于或等于结束时间!";
                public const string TextDisplayExceptions = "统计图显示异常：";
                public const string TextStatisticsError = "简历来源统计出错";

                #endregion
            }
        }
    }
}
