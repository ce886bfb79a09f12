using System.Collections.Generic;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    ///  切换候选人的划归状态
    /// </summary>
    /// <param name="candidate"></param>
    /// <param name="status"></param>
    public delegate void UserSelfStatus(List<DravoNex.renveTra.Entities.Candidate> candidate, DravoNex.renveTra.Entities.RecruitStatus status);
}
