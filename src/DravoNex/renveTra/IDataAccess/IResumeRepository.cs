using System;
using System.Collections;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 简历仓库接口
    /// </summary>
    [ServiceContract]
    public interface IResumeRepository
    {
        /// <summary>
        /// 更新简历
        /// </summary>
        /// <param name="resume">新简历</param>
        [OperationContract]
        void Update(Resume resume);

        /// <summary>
        /// 删除简历
        /// </summary>
        /// <param name="resumes">要删除的简历</param>
        [OperationContract]
        void Delete(IList<Resume> resumes,out string  strMess);

        /// <summary>
        /// 更新简历分类SortFullPath
        /// </summary>
        /// <param name="listResumes"></param>
        [OperationContract]
        string UpdateResumeSortFullPathList(List<Resume> listResumes);


        /// <summary>
        /// 当删除简历分类时,修改所有下级存在此类的简历的分类列表
        /// </summary>
        /// <param name="sort"></param>
        /// <returns></returns>
        [OperationContract]
        void UpdateSortFullPathListWhenDeleteSort(ResumeSort sort);
        
        /// <summary>
        /// 得到所有简历的全路径
        /// </summary>
        /// <returns></returns>
        IList<string> GetResumeSortString();


        /// <summary>
        /// 按照条件搜索简历
        /// </summary>
        /// <param name="dicCoditions">搜索条件</param>
        /// <param name="pageIndex">当前页面索引</param>
        /// <param name="pageCount">页面默认记录数</param>
        /// <param name="orderByField">按照什么排序</param>
        /// <param name="isDesc">是否倒序</param>
        /// <param name="pageTotalCount">出参：总页数</param>
        /// <param name="resumeTotalCount">出参：记录数</param>
        /// <returns>查询结果集</returns>
        [OperationContract]
        IList<Resume> SearchByCoditions(Dictionary<string, object> dicCoditions, string orderByField, bool isDesc, int pageCount, int pageIndex, out int resumeTotalCount, out int pageTotalCount);


        /// <summary>
        /// 根据分类完整路径获取该分类下得简历数
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        [OperationContract]
        int GetRusumeCountBySortPath(string fullPath);

        /// <summary>
        /// 修改简历备注
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        [OperationContract]
        int UpdateResumeRemark(Resume resume);

        /// <summary>
        /// 更新简历notificationId
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        [OperationContract]
        int UpdateResumeNotificationId(Resume resume);
        
        /// <summary>
        /// This member has no OperationContract attribute, so WCF leaves it out of the service
        /// contract even though the interface is a ServiceContract. It is not exposed to remote
        /// callers, and only code that holds an implementation of the interface directly can call
        /// it. Adding the attribute would publish it, and existing generated clients would need
        /// regenerating to see it.
        /// </summary>
        Resume GetResumeById(Guid resumeId);

        /// <summary>
        /// 获得简历总数
        /// </summary>
        /// <returns></returns>
        int GetResumeTotalCount();
        /// <summary>
        /// 移动简历分类更新所有简历中的SortFullPath路径，采用遍历简历和遍历SortFullPath方式，效率较低
        /// </summary>
        /// <param name="OldHasResumeSortList">以下级目录</param>
        /// <param name="NewHasResumeSortList">以上级目录</param>
        void UpdateResumeSortFullPathWhenMoveSort(List<ResumeSort> OldHasResumeSortList, List<ResumeSort> NewHasResumeSortList);
        /// <summary>
        /// 获得该简历的工作经验
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        List<ResumeWorkExperience> GetResumeWorkExperience(Resume resume);
        /// <summary>
        /// 获得该简历的教育背景
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        List<ResumeEduExperience> GetResumeEduExperience(Resume resume);

        /// <summary>
        /// 判断相似简历
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="similars"></param>
        /// <returns></returns>
        bool HasSimilarResumes(Resume resume, out List<Resume> similars);

        /// <summary>
        /// 导入简历
        /// </summary>
        /// <param name="resumeList"></param>
        /// <returns></returns>
        int ImportResumes(List<ResumeBase> resumeList);
    }
}
