using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 临时标签操作的接口
    /// </summary>
    public interface ITempResumeTagFalgsRepository
    {
        /// <summary>
        /// 添加简历标签
        /// </summary>
        /// <param name="ResumeId">简历Id</param>
        /// <param name="TagFalgId">标签Id</param>
        void Add(Guid ResumeId, int TagFalgId);
        /// <summary>
        /// 批量修改简历的标签
        /// </summary>
        /// <param name="lstResumeId">简历集合</param>
        /// <param name="TagFalgId">单个标签Id</param>
        void UpdateResumeTags(List<System.Guid> lstResumeId, int TagFalgId);
        /// <summary>
        /// 批量修改简历的标签
        /// </summary>
        /// <param name="lstResumeId">简历集合</param>
        /// <param name="lstTagFalgId">标签集合</param>
        void UpdateResumeTags(List<System.Guid> lstResumeId, List<int> lstTagFalgId);
        /// <summary>
        /// 批量删除简历
        /// </summary>
        /// <param name="lstResumeId">要删除简历集</param>
        void DeleteResumeFlageByResumeId(List<System.Guid> lstResumeId);
        /// <summary>
        /// 通过标签Id批量删除简历
        /// </summary>
        /// <param name="TagFalgId">标签Id</param>
        void DeleteResumeFlageByTagId(int TagFalgId);
        /// <summary>
        /// 删除简历的标签
        /// </summary>
        /// <param name="TagFalgId">要删除简历的标签ID</param>
        /// <param name="ResumeId">简历Id</param>
        void DeleteResumeFlage(int TagFalgId, Guid ResumeId);
        /// <summary>
        /// 批量删除简历的标签
        /// </summary>
        /// <param name="TagFalgId">单个标签Id</param>
        /// <param name="lstResumeId">简历集合</param>
        void DeleteResumeFlage(int TagFalgId, List<System.Guid> lstResumeId);
        /// <summary>
        /// 通过简历Id获取简历的标签集合
        /// </summary>
        /// <param name="ResumeId">简历Id</param>
        /// <returns>标签集合</returns>
        IList<TagFalgs> GetResumeFlagsByResumeId(Guid ResumeId);
    }
}
