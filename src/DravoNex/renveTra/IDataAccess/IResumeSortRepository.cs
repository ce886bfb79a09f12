using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【简历分类】操作类型接口
    /// </summary>
    [ServiceContract]
    public interface IResumeSortRepository
    {
        #region 简历分类
        /// <summary>
        ///新增简历分类菜单
        /// </summary>
        ///<param name="resumeSort">简历分类实体类</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void AddResumeSort(ResumeSort resumeSort);

        /// <summary>
        /// 删除简历分类菜单
        /// </summary>
        /// <param name="resumeSorts">目录数据信息</param>
        /// <param name="index">删除菜单节点所在的索引值</param>
        /// <param name="resumeSortId">删除节点的ID</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void DeleteResumeSort(IList<ResumeSort> resumeSorts, int index, string resumeSortId);

        /// <summary>
        /// 删除目录菜单及其下面的子菜单
        /// </summary>
        /// <param name="resumeSorts">目录数据信息</param>
        /// <param name="index">删除菜单节点所在的索引值</param>
        /// <param name="resumeSortId">删除节点的ID</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void DeleteResumeSortAndSonNode(IList<ResumeSort> resumeSorts, int index, string resumeSortId);

        /// <summary>
        /// 修改简历分类菜单
        /// </summary>
        /// <param name="resumeSort">简历分类数据信息</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void ChangeResumeSort(ResumeSort resumeSort);

        /// <summary>
        ///获取所有简历分类目录和对应的简历数
        /// </summary>
        /// <returns>
        ///返回所有简历分类目录和对应的简历数的泛型列表
        /// </returns>
        /// <date>2008-9-1</date>
        [OperationContract]
        IList<ResumeSort> GetAllResumeSortAndResumeCount();

        /// <summary>
        ///  获取所有简历分类目录
        /// </summary>
        /// <returns>
        ///返回所有简历分类目录的泛型列表
        /// </returns>
        /// <date>2008-9-1</date>
        [OperationContract]
        IList<ResumeSort> GetAllResumeSort();

        /// <summary>
        ///获取所有顶级简历分类目录及相对应的简历数
        /// </summary>
        /// <returns>
        ///返回所有顶级简历分类目录及相对应简历数的泛型列表
        /// </returns>
        /// <date>2008-9-1</date>
        [OperationContract]
        IList<ResumeSort> GetAllTopResumeSortAndResumeCount();

        /// <summary>
        /// 获取所有顶级简历分类目录及相对应的简历数
        /// </summary>
        /// <param name="username">用户名</param>
        ///<returns>
        ///返回所有顶级简历分类目录及相对应简历数的泛型列表
        /// </returns> 
        /// <date>2008-9-1</date>
        [OperationContract]
        IList<ResumeSort> GetAllTopResumeSortAndResumeCountByUserName(string username);

        /// <summary>
        /// 获取所有满足id中用户所在公司，获取该公司下所有用户添加的顶级简历分类目录
        /// </summary>
        /// <param name="username">用户名</param>
        ///<returns>
        ///返回所有满足id中用户所在公司，获取该公司下所有用户添加的顶级简历分类目录的泛型列表
        /// </returns> 
        /// <date>2010-6-25</date>
        IList<ResumeSort> GetAllResumeSortByUser(string username);


        /// <summary>
        /// Unlike most members of this contract, this one and GetAllResumeSortByUser above carry no
        /// OperationContract attribute. WCF therefore leaves them out of the service contract, so
        /// remote clients cannot call them and only in-process callers of the interface can use
        /// them. Adding the attribute would change the published contract, and every client proxy
        /// would have to be regenerated to match. The method takes a user name rather than a Guid.
        /// Like the other by-user lookups here, it returns a list of ResumeSort, and each entry
        /// carries its own résumé count. Callers should expect that list to be empty rather than
        /// null when the named user owns no categories.
        /// </summary>
        IList<ResumeSort> GetAllResumeSortAndResumeCountByUser(string username);

        /// <summary>
        ///移动简历分类的位置
        /// </summary>
        /// <param name="resumeSorts">泛型目录列表</param>
        /// <param name="resumeSort">被移动的简历分类目录列表</param>
        /// <param name="InsertIndex">插入的索引位置</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void MoveResumeSort(IList<ResumeSort> resumeSorts, ResumeSort resumeSort, int InsertIndex);


        /// <summary>
        ///  搜索简历时保存简历目录所需的路径
        /// </summary>
        /// <param name="resumeSorts">目录数据信息</param>
        /// <param name="resumeSort">简历分类数据信息</param>
        /// <param name="InsertIndex">要插入的顺序</param>
        /// <date>2008-9-1</date> 
        [OperationContract]
        void UpdateResumeSort(IList<ResumeSort> resumeSorts, ResumeSort resumeSort, int InsertIndex);


        /// <summary>
        /// 搜索简历设定了目录时保存简历目录所需的路径和设置子菜单
        /// </summary>
        /// <param name="resumeSorts">目录数据信息</param>
        /// <param name="parentResumeSort">菜单父层</param>
        /// <param name="resumeSort">简历分类数据信息</param>
        /// <param name="InsertIndex">要插入的顺序</param>
        [OperationContract(Name = "UpdateResumeSortWithParent")]
        void UpdateResumeSort(IList<ResumeSort> resumeSorts, ResumeSort parentResumeSort, ResumeSort resumeSort, int InsertIndex);

        /// <summary>
        /// 创建ID
        /// </summary>
        /// <returns>
        /// 返回创建的目录ID 
        /// </returns>
        /// <date>2008-9-1</date>
        [OperationContract]
        string CreateResumeSortId();

        /// <summary>
        /// 按目录全路径列表查找目录名称
        /// </summary>
        /// <param name="fullPathList">目录全路径列表</param>
        /// <returns>以“;”隔开的目录名称列表串</returns>
        [OperationContract]
        string GetSortNamesByFullPathList(List<string> fullPathList);

        /// <summary>
        /// 当前用户的全部目录
        /// </summary>
        [OperationContract]
        IList<ResumeSort> GetUserAllResumeSort();

        /// <summary>
        /// 移动目录后, 修改简历的文件夹路径
        /// </summary>
        /// <param name="OldHasResumeSortList">移动前的目录</param>
        /// <param name="NewHasResumeSortList">移动后的目录</param>
        [OperationContract]
        void UpdateResumeSortFullPathWhenMoveSort(List<ResumeSort> OldHasResumeSortList, List<ResumeSort> NewHasResumeSortList);
        #endregion
    }
}
