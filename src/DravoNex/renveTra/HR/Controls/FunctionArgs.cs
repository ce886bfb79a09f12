using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Common;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 简历搜索并分类的业务参数
    /// </summary>
    public class ResumeSearchBySortArgs : EventArgs
    {
        /// <summary>
        /// 当前的排序列表
        /// </summary>
        public IList<ResumeSort> ResumeSortList { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public ResumeSortOperate Operator { get; set; }

        /// <summary>
        /// 当前被选中的需要搜索的类型
        /// </summary>
        public ResumeSort SelectedResumeSort { get; set; }
    }

    /// <summary>
    /// 简历分类的业务参数
    /// </summary>
    public class ResumeSortArgs : EventArgs
    {
        /// <summary>
        /// 简历分类的操作类型
        /// </summary>
        public ResumeSortOperate OperateType { get; set; }

        /// <summary>
        /// 当前操作简历分类的信息
        /// </summary>
        public ResumeSort OperateSort { get; set; }
    }

    /// <summary>
    /// 简历分类重命名时的业务参数
    /// </summary>
    public class RenameSortArgs : EventArgs
    {
        /// <summary>
        /// 重命名之后的简历分类
        /// </summary>
        public ResumeSort AfterRenamedResumeSort { get; set; }
    }

    /// <summary>
    /// 简历分类移动时的业务参数
    /// </summary>
    public class MoveHasResumeSortArgs : EventArgs
    {
        /// <summary>
        /// 简历移动前的简历分类列表
        /// </summary>
        public List<ResumeSort> OldHasResumeSortList { get; set; }

        /// <summary>
        /// 简历移动后的简历分类列表
        /// </summary>
        public List<ResumeSort> NewHasResumeSortList { get; set; }
    }
}
