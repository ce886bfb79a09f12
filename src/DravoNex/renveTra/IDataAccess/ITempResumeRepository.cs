using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    ///  【临时简历管理】库操作接口
    /// </summary>
    /// <date>2008-9-1</date>
    [ServiceContract]
    public interface ITempResumeRepository
    {
        /// <summary>
        /// 添加临时简历
        /// </summary>
        /// <param name="TempResumeList">简历列表</param>
        /// <returns>简历列表</returns>
        /// <date>2010-10-25</date>
        [OperationContract]
        List<TempResume> Save(List<TempResume> TempResumeList);

        /// <summary>
        /// 临时简历导入(邮件专用)
        /// </summary>
        /// <param name="TempResumeList">简历列表</param>
        /// <returns>简历列表</returns>
        /// <date>2010-10-25</date>
        List<TempResume> SaveForEmailImport(List<TempResume> TempResumeList);

        /// <summary>
        /// 更新临时简历
        /// </summary>
        /// <param name="TempResumeList">简历列表</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void Update(List<TempResume> TempResumeList);

        /// <summary>
        /// 删除简历
        /// </summary>
        /// <param name="TempResume">简历信息</param>
        /// <date>2008-9-1</date>
        [OperationContract]
        void Delete(TempResume TempResume);

        /// <summary>
        /// 找出临时的简历列表
        /// </summary>
        /// <param name="codeList">临时简历编号列表，若为null则取所有</param>
        /// <param name="islazy">如果是简单的列表显示设为true</param>
        /// <returns>简历列表</returns>
        /// <date>2008-9-1</date>
        [OperationContract]
        List<TempResume> GetByCodeList(List<string> codeList, bool islazy);

        /// <summary>
        /// 查看或者下载简历时候的存储数据 
        /// </summary>
        /// <param name="TempResumeList">简历列表</param>
        /// <param name="userid">userid</param>
        /// <param name="isDownload">isDownload</param>
        /// <param name="isPositionResume">isPositionResume</param>
        /// <returns>简历列表</returns>
        /// <date>2010-07-14</date>
        [OperationContract]
        List<TempResume> SaveWhenViewOrDownload(List<TempResume> TempResumeList, System.Guid userid, bool isDownload, bool isPositionResume);

        /// <summary>
        /// 添加入备案表(3MP专用)
        /// </summary>
        /// <param name="tempResume">简历信息</param>
        /// <param name="recordType">基本备案类型</param>
        /// <date>2013-3-19</date>
        [OperationContract]
        void FetchMailRecord(TempResume tempResume, int recordType);

        /// <summary>
        /// 保存外部网站的简历ID
        /// </summary>
        /// <param name="resume">简历</param>
        /// <param name="userid">收藏者</param>
        /// <returns>简历ID，如果返回为空，则说明已经收藏</returns>
        /// <date>2010.9.27</date>
        [OperationContract]
        Guid FavoriteOhter(TempResume resume, Guid userid);

        /// <summary>
        /// 获取除了波乐以外的外部网站收藏的波乐编号
        /// </summary>
        /// <param name="siteName">siteName</param>
        /// <param name="siteCode">siteCode</param>
        /// <returns>波乐编号</returns>
        /// <date>2011-3-24</date>
        [OperationContract]
        string GetOtherFavBoleCode(string siteName, string siteCode);
    }
}
