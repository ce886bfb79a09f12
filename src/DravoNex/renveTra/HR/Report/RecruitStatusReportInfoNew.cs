using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Report
{
    public class RecruitStatusReportInfoNew
    {
        private List<PositionRecruitStatusInfo> _recuritStatus = new List<PositionRecruitStatusInfo>();
        private List<RecruitPositionReportInfo> _recruitPositionReport = new List<RecruitPositionReportInfo>();
        /// <summary>
        /// 默认小数点位数为4
        /// </summary>
        private int _decimals = 4;
        private DateTime _beginTime;
        private DateTime _endTime;
        private List<RecruitStatus> _recruitStatusesList;
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime BeginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }


        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }



        /// <summary>
        /// 职位招聘状态集合
        /// </summary>
        public List<PositionRecruitStatusInfo> RecruitStatusReportInfoNews
        {
            get { return _recuritStatus; }
            set
            {
                _recuritStatus = value ?? new List<PositionRecruitStatusInfo>();
                // The summary is rebuilt from scratch on each set, so assigning the same rows
                // twice does not double the counts. A null or empty list leaves it empty.
                _recruitPositionReport.Clear();
                if (value != null && value.Count > 0)
                {
                    foreach (PositionRecruitStatusInfo item in value)
                    {
                        RecruitPositionReportInfo info = null;
                        // Keeps one entry per PositionId. The position name comes from the first
                        // row seen for that id.
                        if (_recruitPositionReport.FindAll(o => o.Id == item.PositionId).Count == 0)
                        {
                            info = new RecruitPositionReportInfo();
                            info.PositionName = item.PositionName;
                            info.Id = item.PositionId;
                            info.InterviewCount = item.NumberStatus;
                            if (item.StatusId == 3)
                            {
                                info.EmployCount = item.NumberStatus;
                            }
                            _recruitPositionReport.Add(info);
                        }
                        else
                        {
                            info = _recruitPositionReport.Find(o => o.Id == item.PositionId);
                            info.InterviewCount = info.InterviewCount + item.NumberStatus;
                            if (item.StatusId == 3)
                            {
                                // Adds, so the live and the deleted status-3 rows of a position
                                // both count, as they do in InterviewCount.
                                info.EmployCount = info.EmployCount + item.NumberStatus;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 职位录取数量集合
        /// </summary>
        public List<RecruitPositionReportInfo> RecruitStatusReportInfos
        {
            get { return _recruitPositionReport; }
        }

        /// <summary>
        /// 人才状态集合
        /// </summary>
        public List<RecruitStatus> RecuritStatusList {
            get { return _recruitStatusesList; }
            set { _recruitStatusesList = value; } 
        }
        /// <summary>
        /// 面试总数
        /// </summary>
        public int InterviewSumCount
        {
            get
            {
                // This counts every row whatever its DeleteFlag, so it can differ from the sums
                // returned by GetStatusSumCount.
                return RecruitStatusReportInfoNews.Sum(e => e.NumberStatus);
            }
        }

        /// <summary>
        /// 根据状态Id获取面试总数
        /// </summary>
        /// <param name="statusId">状态id为0则代表返回所有满足条件的实体对个数和</param>
        /// <returns></returns>
        public int GetStatusSumCount(int statusId)
        {
            if (statusId == 0)
            {
                // With statusId 0, all rows whose DeleteFlag is false are summed. Any other id
                // sums only rows with that id and DeleteFlag false.
                return RecruitStatusReportInfoNews.FindAll(e => e.DeleteFlag == false).Sum(e => e.NumberStatus);
            }
            return RecruitStatusReportInfoNews.FindAll(x => x.StatusId == statusId && x.DeleteFlag == false).Sum(e => e.NumberStatus);
        }
       
        /// <summary>
        /// 小数点位数，该值需大于0
        /// </summary>
        public int Decimals
        {
            get
            {
                return _decimals;

            }
            set
            {
                _decimals = value;
            }
        }

        /// <summary>
        /// 根据statusId获取状态转化率
        /// </summary>
        /// <returns></returns>
        public decimal GetStatusRate(int statusId)
        {
            // Returns -1 when there are no candidates, so callers can tell "no data" from a 0%
            // rate and the division below never divides by zero.
            if (InterviewSumCount == 0)
            {
                return -1;
            }
            // Decimal division keeps the fraction, e.g. 12 of 40 candidates gives 0.3, or 0.3000
            // with 4 decimals.
            decimal of = (decimal)GetStatusSumCount(statusId) / (decimal)InterviewSumCount;
            // Math.Round throws when Decimals is outside 0 to 28, and by default rounds midpoints
            // to the even digit.
            return Math.Round(of, Decimals);
        }


    }
}
