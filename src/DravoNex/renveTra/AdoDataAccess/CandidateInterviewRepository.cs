/*
 * Reads and writes candidate interview data in SQLite through SQLLiteHelper, building SQL text and
 * binding typed parameters for each call. The read queries join interview link rows or interviews
 * to related tables and pass the first returned DataTable to TalentBasics readers, which map rows
 * to entities. The comment insert goes straight through ExecuteSql. The class keeps no state
 * between calls, so its methods can be called in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.DataHelper;
using System;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// Candidate Interview repository
    /// </summary>
    public class CandidateInterviewRepository : ICandidateInterviewRepository
    {

        #region Inteview (Candidate Interview) (Candidate to Inteview)

        /// <summary>
        /// Get Inteviews
        /// </summary>
        /// <param name="interViewStates">interview state</param>
        public IList<CandidateInterview> GetCandidateInterviews(int interViewStates)
        {
            // The column lists come from TalentBasics strings, so their table aliases must match
            // the ci, ivw, jp, wl and cnd aliases used in the FROM clause below.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@" SELECT " + TalentBasics.CandidateInterviewResult 
                + "," + TalentBasics.InterviewResult
                + "," + TalentBasics.InterviewJobPositionResult
                + "," + TalentBasics.InterviewLocationResult
                + "," + TalentBasics.CandidateResult
            );

            // LEFT JOINs keep each link row even when its interview, position, location or
            // candidate row is missing; those columns then come back as nulls for the reader to
            // handle.
            sbSql.Append(@" FROM Talentbase.CandidateInterview ci "
            + " LEFT JOIN Talentbase.Interview ivw ON ci.InterviewId=ivw.InterviewId "
            + " LEFT JOIN Staffing.JobPosition jp ON ci.JobPositionId=jp.JobPositionId "
            + " LEFT JOIN Staffing.WorkLocation wl ON ci.WorkLocationId=wl.WorkLocationId "
            + " LEFT JOIN Staffing.Candidate cnd ON ci.CandidateId=cnd.CandidateId"
            );

            sbSql.Append(" WHERE ci.InterviewState=@interState ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@interState", DbType.Int16)};

            // GetHashCode on an int returns the value itself, so a state of 2 is bound as 2.
            parameters[0].Value = interViewStates.GetHashCode();
            List<CandidateInterview> pes = new List<CandidateInterview>();

            // Only the first table of the returned DataSet is read, and it is disposed once the
            // rows are mapped.
            using (DataTable dt = SQLLiteHelper.Query(sbSql.ToString(), parameters).Tables[0])
            {
                pes = TalentBasics.ReadCandidateInterviewList(dt);
            }
            return pes;
        }
        
        /// <summary>
        /// Create CandidateInterview
        /// </summary>
        /// <param name="InterviewComment"></param>
        public void CreateInterviewComment(CandidateInterview InterviewComment)
        {
            string Sql = @"INSERT INTO Talentbase.InterviewComment(CIId, InterviewId, Comment, InterviewerId,InterviewerName,CommentTime) " +
                "VALUES(@CIId, @InterviewId, @Comment, @InterviewerId,@InterviewerName,@CommentTime)";

            SQLiteParameter[] paraArray = {
				new SQLiteParameter("@CIId", DbType.Guid),
                new SQLiteParameter("@InterviewId", DbType.Guid),
				new SQLiteParameter("@Comment", DbType.String,2000),
                new SQLiteParameter("@InterviewerId", DbType.Guid),
				new SQLiteParameter("@InterviewerName", DbType.String,100),
                new SQLiteParameter("@CommentTime", DbType.DateTime)};
            
            // An empty CIId is replaced by a new Guid for the insert only; the generated id is not
            // written back to the passed entity.
            paraArray[0].Value = InterviewComment.CIId == Guid.Empty ? Guid.NewGuid() : InterviewComment.CIId;
            paraArray[1].Value = InterviewComment.Interview.InterviewId;
            paraArray[2].Value = InterviewComment.Comment;
            // Only the first interviewer is stored, so Interview must be set and Interviewers must
            // hold at least one entry, or this line throws before anything is inserted.
            paraArray[3].Value = InterviewComment.Interview.Interviewers[0].InterviewerId;
            paraArray[4].Value = InterviewComment.InterviewerName;
            paraArray[5].Value = InterviewComment.CommentTime;

            SQLLiteHelper.ExecuteSql(Sql, paraArray);
        }

        #endregion Inteview (Candidate Interview) (Candidate to Inteview)

        /// <summary>
        /// Get Current Interviewer
        /// </summary>
        /// <param name="InterviewId">Interview Id</param>
        public List<Interviewer> GetCurrentInterviewer(Guid InterviewId)
        {
            List<Interviewer> Ivers = new List<Interviewer>();
            // An empty id returns the empty list without touching the database.
            if (InterviewId == Guid.Empty)
            {
                return Ivers;
            }
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@" SELECT " + TalentBasics.InterviewerResult);
            // The INNER JOIN returns nothing for an interview with no interviewer rows, while the
            // LEFT JOIN to Staff keeps interviewers that have no matching staff record.
            sbSql.Append(@" FROM Talentbase.Interview ivw "
            + " INNER JOIN Talentbase.Interviewer ivwer ON ivw.InterviewId=ivwer.InterviewId "
            + " LEFT JOIN System.Staff stf ON ivwer.InterviewerId=stf.StaffId "
            + " WHERE ivw.InterviewId=@InterviewId"
            );

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@InterviewId", DbType.Guid)
        };

            parameters[0].Value = InterviewId;

            using (DataTable dt = SQLLiteHelper.Query(sbSql.ToString(), parameters).Tables[0])
            {
                // The reader's list replaces the empty list created at the start.
                Ivers =TalentBasics.ReadInterviewerBasicsList(dt);
            }
            return Ivers;
        }
    }
}
