/*
 * Data-access contract for interview job positions: create, list, search, fetch by ID, update and
 * delete.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IInterviewJobPositionRepository
    {
        #region Operation
        #region 新增职位
        void AddJobPosition(InterviewJobPosition interviewJobPosition);
        #endregion

        #region 取得所有职位列表

        /// <summary>
        /// 取得所有职位列表
        /// </summary>
        IList<InterviewJobPosition> GetAllJobPositionList();

        #endregion

        #region 取得所有模糊查询职位列表
        /// <summary>
        /// This overload takes a name argument; the parameterless version takes no filter.
        /// </summary>
        IList<InterviewJobPosition> GetAllJobPositionList(string name);
        #endregion

        #region 通过搜索关键词取得职位列表
        IList<InterviewJobPosition> GetPositionByCondition(string condition);
        #endregion

        #region 通过ID取得职位信息
        InterviewJobPosition GetPositionByID(Guid ID);
        #endregion

        #region 修改职位
        /// <summary>
        /// Unlike UpdateJobPositionDes, this takes the target ID as its own argument next to the
        /// entity that holds the new values.
        /// </summary>
        void UpdateJobPosition(Guid ID, InterviewJobPosition interviewJobPosition);
        #endregion

        #region 修改职位姓名和描述
        /// <summary>
        /// Only the entity is passed, so the position to change can only be identified from inside
        /// interviewJobPosition.
        /// </summary>
        void UpdateJobPositionDes(InterviewJobPosition interviewJobPosition);
        #endregion

        #region 刪除职位
        void DeletePosition(Guid ID);
        #endregion
        #endregion

    }
}
