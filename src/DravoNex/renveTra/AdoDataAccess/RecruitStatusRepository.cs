using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 招聘状态库操作（Tbl_RecruitStatus，按 StatusIndex 排序）
    /// </summary>
    public class RecruitStatusRepository : IRecruitStatusRepository
    {
        private const string sql_Select = "SELECT StatusId,StatusName,StatusIndex,IsFixed FROM Tbl_RecruitStatus ";

        private static List<RecruitStatus> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<RecruitStatus> list = new List<RecruitStatus>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new RecruitStatus()
                    {
                        StatusId = Convert.ToInt32(dr["StatusId"]),
                        StatusName = Convert.IsDBNull(dr["StatusName"]) ? null : dr["StatusName"].ToString(),
                        StatusIndex = Convert.IsDBNull(dr["StatusIndex"]) ? 0 : Convert.ToInt32(dr["StatusIndex"]),
                        IsFixed = !Convert.IsDBNull(dr["IsFixed"]) && Convert.ToInt32(dr["IsFixed"]) != 0
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// 新增状态：编号用调用方算好的，序号取当前最大值加一
        /// </summary>
        public void AddRecruitStatus(RecruitStatus newRecruitStatus)
        {
            newRecruitStatus.StatusIndex = SQLLiteHelper.GetMaxID("StatusIndex", "Tbl_RecruitStatus");
            SQLLiteHelper.ExecuteSql("INSERT INTO Tbl_RecruitStatus(StatusId,StatusName,StatusIndex,IsFixed) VALUES(@StatusId,@StatusName,@StatusIndex,@IsFixed)",
                new SQLiteParameter("@StatusId", DbType.Int32) { Value = newRecruitStatus.StatusId },
                new SQLiteParameter("@StatusName", DbType.String) { Value = newRecruitStatus.StatusName },
                new SQLiteParameter("@StatusIndex", DbType.Int32) { Value = newRecruitStatus.StatusIndex },
                new SQLiteParameter("@IsFixed", DbType.Int32) { Value = newRecruitStatus.IsFixed ? 1 : 0 });
        }

        public void UpdateRecruitStatus(RecruitStatus exitRecruitStatus)
        {
            SQLLiteHelper.ExecuteSql("UPDATE Tbl_RecruitStatus SET StatusName=@StatusName WHERE StatusId=@StatusId",
                new SQLiteParameter("@StatusName", DbType.String) { Value = exitRecruitStatus.StatusName },
                new SQLiteParameter("@StatusId", DbType.Int32) { Value = exitRecruitStatus.StatusId });
        }

        /// <summary>
        /// 与前一个状态交换序号
        /// </summary>
        public void UpMoveRecruitStatus(RecruitStatus moveRecruitStatus)
        {
            Swap(moveRecruitStatus, -1);
        }

        /// <summary>
        /// 与后一个状态交换序号
        /// </summary>
        public void DownMoveRecruitStatus(RecruitStatus moveRecruitStatus)
        {
            Swap(moveRecruitStatus, 1);
        }

        private void Swap(RecruitStatus status, int direction)
        {
            List<RecruitStatus> list = QueryRecruitStatus();
            int index = list.FindIndex(s => s.StatusId == status.StatusId);
            int other = index + direction;
            if (index < 0 || other < 0 || other >= list.Count)
            {
                return;
            }
            string sql = "UPDATE Tbl_RecruitStatus SET StatusIndex=@StatusIndex WHERE StatusId=@StatusId";
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>(sql, new SQLiteParameter[] {
                    new SQLiteParameter("@StatusIndex", DbType.Int32) { Value = list[other].StatusIndex },
                    new SQLiteParameter("@StatusId", DbType.Int32) { Value = list[index].StatusId } }),
                new KeyValuePair<string, SQLiteParameter[]>(sql, new SQLiteParameter[] {
                    new SQLiteParameter("@StatusIndex", DbType.Int32) { Value = list[index].StatusIndex },
                    new SQLiteParameter("@StatusId", DbType.Int32) { Value = list[other].StatusId } })
            });
            status.StatusIndex = list[other].StatusIndex;
        }

        public void DeleteRecruitStatus(RecruitStatus moveRecruitStatus)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM Tbl_RecruitStatus WHERE StatusId=@StatusId AND IFNULL(IsFixed,0)=0",
                new SQLiteParameter("@StatusId", DbType.Int32) { Value = moveRecruitStatus.StatusId });
        }

        public List<RecruitStatus> QueryRecruitStatus()
        {
            return Read(sql_Select + "ORDER BY StatusIndex");
        }

        public RecruitStatus QueryRecritStatu(int StatusId)
        {
            return Read(sql_Select + "WHERE StatusId=@StatusId", new SQLiteParameter("@StatusId", DbType.Int32) { Value = StatusId }).FirstOrDefault();
        }

        /// <summary>
        /// 替换面试的面试官
        /// </summary>
        public void UpdateInterviewer(List<Interviewer> interviewerList, Guid interviewId)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_InterviewInterviewer WHERE InterviewId=@InterviewId",
                new SQLiteParameter[] { new SQLiteParameter("@InterviewId", DbType.Guid) { Value = interviewId } }));
            foreach (Interviewer interviewer in interviewerList)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO TBL_InterviewInterviewer(InterviewId,InterviewerId) VALUES(@InterviewId,@InterviewerId)",
                    new SQLiteParameter[] {
                        new SQLiteParameter("@InterviewId", DbType.Guid) { Value = interviewId },
                        new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = interviewer.InterviewerId } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }
    }
}
