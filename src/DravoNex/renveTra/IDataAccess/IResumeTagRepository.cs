using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 标签的操作类型接口
    /// </summary>
    public interface IResumeTagRepository
    {
        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="listTags">标签列表</param>
        void AddResumeTag(IList<TagFalgs> listTags);

        /// <summary>
        /// 删除标签
        /// </summary>
        /// <param name="listTags">标签列表</param>
        void DeleteResumeTag(IList<TagFalgs> listTags);
        /// <summary>
        /// 修改标签
        /// </summary>
        /// <param name="listTags">标签列表</param>
        void UpdateResumeTag(IList<TagFalgs> listTags);
        /// <summary>
        /// 获取标签列表
        /// </summary>
        /// <returns>标签列表</returns>
        IList<TagFalgs> GetResumeTagList();

        /// <summary>
        /// 获取最新的标签列表
        /// </summary>
        /// <param name="count">最新数量</param>
        /// <returns>标签列表</returns>
        IList<TagFalgs> GetLatestResumeTagList(int count);
    }
}
