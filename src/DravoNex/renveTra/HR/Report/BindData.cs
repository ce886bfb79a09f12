/*
 * Holds one report row: a name, three counts and three rates that callers set. The stored rates
 * have no link to the counts. CurrentEmployRate is worked out again on every read from EmployCount
 * and DownResumeCount.
 */
using System;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 数据模型
    /// </summary>
    public class BindData
    {
        private string name;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        private int downResumeCount;

        public int DownResumeCount
        {
            get
            {
                return this.downResumeCount;
            }
            set
            {
                this.downResumeCount = value;
            }
        }

        private int interviewCount;

        public int InterviewCount
        {
            get
            {
                return this.interviewCount;
            }
            set
            {
                this.interviewCount = value;
            }
        }

        private int employCount;

        public int EmployCount
        {
            get
            {
                return this.employCount;
            }
            set
            {
                this.employCount = value;
            }
        }

        /// <summary>
        /// The three stored rates are only assigned from outside and are never recomputed here, so
        /// they can disagree with the counts.
        /// </summary>
        private decimal downResumeRate;

        public decimal DownResumeRate
        {
            get
            {
                return this.downResumeRate;
            }
            set
            {
                this.downResumeRate = value;
            }
        }

        private decimal interviewRate;

        public decimal InterviewRate
        {
            get
            {
                return this.interviewRate;
            }
            set
            {
                this.interviewRate = value;
            }
        }

        private decimal employRate;

        public decimal EmployRate
        {
            get
            {
                return this.employRate;
            }
            set
            {
                this.employRate = value;
            }
        }

        /// <summary>
        /// Example: EmployCount 1 and DownResumeCount 3 give 1/3, which rounds to 0.3333.
        /// </summary>
        public decimal CurrentEmployRate
        {
            get
            {
                // A zero or negative DownResumeCount returns 0 instead of dividing, so there is no
                // DivideByZeroException.
                if (this.DownResumeCount > 0)
                {
                    // Both counts are cast to decimal first, because integer division would cut
                    // 1/3 down to 0.
                    return Math.Round((decimal)this.EmployCount / (decimal)this.DownResumeCount, 4);
                }
                return 0m;
            }
        }
    }
}
