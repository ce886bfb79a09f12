/*
 * Data-access contract for interviews: load one by ID for commenting, insert a new one, and change
 * its time.
 */
using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IInterviewRepository
    {
        Interview GetCommentingInterview(Guid InterviewId);

        void InsertInterviewInfo(Interview interviewInfo);

        void UpdateInterviewTime(DateTime InterviewTime, Guid InterviewId);
    }
}
