/*
 * Data-access contract for bringing talents into recruitment: import them as candidates for a
 * position, check which are already imported, transfer candidates to another position, update
 * interview details, and save comments.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IRecruitmentRepository
    {
        void ImportCandidate(IList<Talent> talents, Position position);
        void SaveComment(Guid Ciid, String strComment);

        #region 转职位
        /// <summary>
        /// Reports its outcome through the strMessage out parameter rather than a return value.
        /// </summary>
        void TransferJobPosition(IList<RecruitmentSelectedCandidate> lstCandidate, Position position, out string strMessage);
        #endregion

        #region 更新候选人面试信息

        /// <summary>
        /// 更新候选人面试信息
        /// </summary>
        /// <param name="interview">面试信息</param>
        /// <param name="candidate">候选人</param> 
        void UpdateInterview(Interview interview, RecruitmentSelectedCandidate candidate);

        #endregion

        IList<Talent> ValidateIsImported(IList<Talent> talents, Position position); 
    }
}
