/*
 * Data-access contract for candidate interview records: list them by interview state, save an
 * interview comment, and find the interviewers of one interview.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    public interface ICandidateInterviewRepository
    {
        IList<CandidateInterview> GetCandidateInterviews(int interViewStates);
        void CreateInterviewComment(CandidateInterview InterviewComment);
        //根据InterviewId 获取InterviewerId 线程安全
        List<Interviewer> GetCurrentInterviewer(Guid InterviewId);
    }
}
