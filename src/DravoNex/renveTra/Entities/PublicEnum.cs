using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 公共的枚举
    /// </summary>
    public class PublicEnum
    {
        #region 升级的类型
        /// <summary>
        /// 升级类型
        /// </summary>
        public enum UpgradeType
        {
            /// <summary>
            /// 普通
            /// </summary>
            Normal,

            /// <summary>
            /// 静默
            /// </summary>
            Silent,

            /// <summary>
            /// 强制升级
            /// </summary>
            Force,

            /// <summary>
            /// 立即升级
            /// </summary>
            AtOnce,
            
            /// <summary>
            /// 其他有待补充的
            /// </summary>
            Other,

            /// <summary>
            /// 强制升级 (-upgrade)
            /// </summary>
            ForceUpgrade,

            /// <summary>
            /// 版本升级 (-verupgrade)
            /// </summary>
            VersionUpgrade,

            /// <summary>
            /// 补丁升级 (-patchupgrade)
            /// </summary>
            PatchUpgrade
        }
        #endregion

        #region 招聘进度状态
        /// <summary>
        /// 招聘进度状态
        /// </summary>
        public enum CandidateStatus
        {
            /// <summary>
            /// 待筛选
            /// </summary>
            NotApproved,

            /// <summary>
            /// 筛选合格
            /// </summary>
            Approved,

            /// <summary>
            /// 电话面试
            /// </summary>
            PhoneInterview,

            /// <summary>
            /// 面试
            /// </summary>
            Interview,

            /// <summary>
            /// 复试
            /// </summary>
            ReInterview,

            /// <summary>
            /// 待入职
            /// </summary>
            PreEmploy,

            /// <summary>
            /// 完结
            /// </summary>
            Finished
        }
        #endregion

        #region 证件类型
        /// <summary>
        /// 证件类型
        /// </summary>
        public enum IdType
        {
            /// <summary>
            /// 身份证
            /// </summary>
            IDCard,

            /// <summary>
            /// 护照
            /// </summary>
            Passport,

            /// <summary>
            /// 军官证
            /// </summary>
            MilitaryId,

            /// <summary>
            /// 港澳通行证
            /// </summary>
            HKIDCard,

            /// <summary>
            /// 其它证件
            /// </summary>
            Other
        }
        #endregion
        #region 职位状态
        /// <summary>
        /// 职位状态
        /// </summary>
        public enum JobStatus
        {
            /// <summary>
            /// 进行中
            /// </summary>
            Publishing,

            /// <summary>
            /// 已停止
            /// </summary>
            Stopped
        }
        #endregion
        #region 人才状态
        /// <summary>
        /// 人才状态
        /// </summary>
        public enum TalentStatus
        {
            /// <summary>
            /// 自由人才
            /// </summary>
            Freedom,
            /// <summary>
            /// 在职
            /// </summary>
            Working,
            /// <summary>
            /// 已离职
            /// </summary>
            Resignned,
            
        }
        #endregion
        #region 学历
        /// <summary>
        /// 学历
        /// </summary>
        public enum Education
        {
            /// <summary>
            /// 初中
            /// </summary>
            JuniorMiddleSchool,
            /// <summary>
            /// 高中
            /// </summary>
            HighSchool,
            /// <summary>
            /// 中专
            /// </summary>
            TechnicalSecondarySchool,
            /// <summary>
            /// 大专
            /// </summary>
            College,
            /// <summary>
            /// 本科
            /// </summary>
            Bachelor,
            /// <summary>
            /// 硕士
            /// </summary>
            Master,
            /// <summary>
            /// 博士
            /// </summary>
            Doctor,
            /// <summary>
            /// 其他
            /// </summary>
            Other
        }
        #endregion

        #region 英语等级
        /// <summary>
        /// 英语等级
        /// </summary>
        public enum EnglishLevel
        {
           
            /// <summary>
            /// 未知
            /// </summary>
            NotSure,
            /// <summary>
            /// 一般
            /// </summary>
            Average,
            /// <summary>
            /// 良好
            /// </summary>
            Good,
            /// <summary>
            /// 熟练
            /// </summary>
            VeryGood,
            /// <summary>
            /// 精通
            /// </summary>
            Excellent,
        
        }
        #endregion
        #region 当前状况
        /// <summary>
        /// 当前状况
        /// </summary>
        public enum CurSituation
        {
            /// <summary>
            /// 跳槽中
            /// </summary>
            ChangingJob,
            /// <summary>
            /// 半年内没有跳槽计划
            /// </summary>
            NoPlanWithinHalfYear,
            /// <summary>
            /// 一年内没有跳槽计划
            /// </summary>
            NoPlanWithinOneYear,
            /// <summary>
            /// 看机会如果好的话会跳
            /// </summary>
            ConsiderIfHaveGoodChance,
            /// <summary>
            /// 不打算换工作
            /// </summary>
            NoNeedJob
        }
        #endregion
        #region  简历的来源
        /// <summary>
        /// 简历的来源
        /// </summary>
        public enum ResumeSource
        {
            /// <summary>
            /// 系统录入
            /// </summary>
            Manually,
            /// <summary>
            /// Cjol网站
            /// </summary>
            Cjol,
            /// <summary>
            /// 中华英才网
            /// </summary>
            ChinaHR,
            /// <summary>
            /// 前程无忧
            /// </summary>
            Job51,
            /// <summary>
            /// 智联招聘
            /// </summary>
            ZhaoPin,
            /// <summary>
            /// 其他网站
            /// </summary>
            Other
        }
        #endregion
        #region 面试类型
        /// <summary>
        /// 面试类型
        /// </summary>
        public enum InterviewType
        {
            /// <summary>
            /// 电话初试
            /// </summary>
            Phone,
            /// <summary>
            /// 面试初试
            /// </summary>
            First,
            /// <summary>
            /// 复试
            /// </summary>
            Repeated
        }
        #endregion
        #region 通过状态
        /// <summary>
        /// 面试通过状态
        /// </summary>
        public enum InterviewStatue
        {
            /// <summary>
            /// 通过
            /// </summary>
            Pass,
            /// <summary>
            /// 未通过
            /// </summary>
            Failed,
            /// <summary>
            /// 待定
            /// </summary>
            KIV
        }
        #endregion
    }
}
