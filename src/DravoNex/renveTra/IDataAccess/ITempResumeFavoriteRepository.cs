using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【我的收藏管理】库操作接口
    /// </summary>
    public interface ITempResumeFavoriteRepository 
    {
        /// <summary>
        /// 按收藏条件分页查找临时简历收藏信息
        /// </summary>
        /// <param name="dicCondition">简历包含的多种面查询条件的字典集合</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageNum">每页显示数量</param>
        /// <param name="isNeedSumPageCount">是否需要返回总数</param>
        /// <param name="sumPageCount">返回总页数</param>
        /// <returns>IList《TempResume》</returns>
        /// <date>2011-01-20</date>
        [OperationContract]
        IList<TempResume> SearchPageResult(Dictionary<string, object> dicCondition, int pageIndex, int pageNum, bool isNeedSumPageCount, out int sumPageCount);


        /// <summary>
        /// 按收藏条件查找临时简历收藏信息
        /// </summary>
        /// <param name="dicCondition">dicCondition</param>
        /// <returns>简历列表</returns>
        [OperationContract]
        IList<TempResume> SearchByCondition(Dictionary<string, object> dicCondition);

        /// <summary>
        /// 删除收藏信息
        /// </summary>
        /// <param name="resumeList">resumeList</param>
        /// <param name="userid">userid</param>
        /// <param name="isAutoDeleteTempResume">isAutoDeleteTempResume</param>
        [OperationContract]
        void Delete(IList<TempResume> resumeList, Guid userid, bool isAutoDeleteTempResume = true);

        /// <summary>
        /// 收藏外部网站的简历
        /// </summary>
        /// <param name="resumelist">简历</param>
        /// <param name="userid">收藏者</param>
        /// <param name="beforeCollectedCodes">已经收藏编号</param>
        /// <param name="collectedResumelist">已经收藏简历集合</param>
        /// <returns>返回0：收藏正常；返回1：存在别人收藏的简历；返回2：内容有误；返回3：有存在收藏的简历；返回4：《文件》栏出现非法的链接地址，请查正后再保存；返回5:以上两种都有</returns>
        /// <date>2010.9.29</date>
        [OperationContract]
        int CollectTempResumes(IList<TempResume> resumelist, Guid userid, out string beforeCollectedCodes, out IList<TempResume> collectedResumelist);
    }
}
