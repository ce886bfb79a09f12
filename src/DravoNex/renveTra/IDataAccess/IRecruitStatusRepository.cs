/*
 * Data-access contract for recruitment statuses: add, update, move up or down, delete, list, and
 * fetch one by its integer ID. It also updates the interviewer list of an interview.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IRecruitStatusRepository
    {

        #region 添加招聘状态
        void AddRecruitStatus(RecruitStatus newRecruitStatus);
        #endregion

        #region 修改招聘状态
        void UpdateRecruitStatus(RecruitStatus exitRecruitStatus);
        #endregion

        #region 上移招聘状态
        void UpMoveRecruitStatus(RecruitStatus moveRecruitStatus);
        #endregion

        #region 下移招聘状态
        void DownMoveRecruitStatus(RecruitStatus moveRecruitStatus);
        #endregion

        #region 删除招聘状态
        void DeleteRecruitStatus(RecruitStatus moveRecruitStatus);
        #endregion

        #region 查看招聘状态
        List<RecruitStatus> QueryRecruitStatus();
        RecruitStatus QueryRecritStatu(int StatusId);

        /// <summary>
        /// Keyed by an interview Guid rather than by a status, and takes the full interviewer list
        /// for that interview.
        /// </summary>
        void UpdateInterviewer(List<Interviewer> interviewerList, Guid interviewId);


        #endregion

    }
}
