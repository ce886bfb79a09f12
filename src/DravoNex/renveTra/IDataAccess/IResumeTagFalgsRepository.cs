using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 标签的操作类型接口
    /// </summary>
    public interface IResumeTagFalgsRepository
    {
        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="ResumeId">简历Id，对应Resumes表的Id字段</param>
        /// <param name="TagFalgId">标签Id</param>
        void Add(Guid ResumeId, int TagFalgId);

        /// <summary>
        /// 批量删除简历
        /// </summary>
        /// <param name="lstResumeId">简历Ids</param>
        void DeleteResumeFlageByResumeId(List<System.Guid> lstResumeId);

        /// <summary>
        /// 通过标签ID删除标签
        /// </summary>
        /// <param name="TagFalgId">标签ID</param>
        void DeleteResumeFlageByTagId(int TagFalgId);

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="TagFalgId">标签ID</param>
        /// <param name="ResumeId">简历Id</param>
        void DeleteResumeFlage(int TagFalgId, Guid ResumeId);
        /// <summary>
        /// 根据简历Id查询标签表
        /// </summary>
        /// <param name="ResumeId">简历Id</param>
        /// <returns>标签集合</returns>
        IList<TagFalgs> GetResumeFlagsByResumeId(Guid ResumeId);

        /// <summary>
        /// 获取简历表中本次总的标签总数
        /// </summary>
        /// <returns>总数</returns>
        int GetTotalFlagResume();
    }
}
