using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【人才收藏管理】库操作类型接口
    /// </summary>
    public interface ITalentResumeFavoriteRepository
    {
        /// <summary>
        /// 按指定字典条件查询简历收藏表
        /// </summary>
        /// <param name="dicCodition">字典条件</param>
        /// <returns>简历列表</returns>
        /// <date>2010-07-7</date>
        [OperationContract]
        IList<Resume> SearchByCondition(Dictionary<string, object> dicCodition);

        /// <summary>
        ///添加人才收藏信息
        /// </summary>
        /// <param name="resumeList">简历信息</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void Add(IList<Resume> resumeList);

        /// <summary>
        /// 删除人才收藏信息
        /// </summary>
        /// <param name="resumeList">简历信息</param>
        /// <param name="isDeleteResume">是否删除简历</param>
        /// <date>2010-07-14</date>
        [OperationContract]
        void Delete(IList<Resume> resumeList, bool isDeleteResume = false);
    }
}
