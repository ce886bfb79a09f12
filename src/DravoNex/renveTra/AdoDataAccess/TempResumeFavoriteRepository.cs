/*
 * Stores and reads a user's favourite temp resumes in SQLite. SearchPageResult pages the
 * favourites in one of two ways. Either a shared helper builds one filter for count and page SQL,
 * or, past 20 in-codes, GetResumeListByCodeCondition runs batched queries and the page is cut from
 * memory. In both cases the page's child rows (work experience, mail records, education, tags) are
 * then filled by four IN queries on its resume ids. CollectTempResumes screens a list against
 * existing favourites and writes resume and favourite rows in one transaction, while Delete
 * removes favourite rows, and optionally the resumes, in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

using DravoNex.renveTra.AdoDataAccess.Helpers;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Pagination;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// Repository for tempResume
    /// </summary>
    public class TempResumeFavoriteRepository : ITempResumeFavoriteRepository
    {
        /// <summary>
        /// SQL for search favourite resume
        /// </summary>
        private const string sql_Search = @"SELECT favorite.ResumeId, favorite.FavoriteTime, 
      resume.Code, resume.Name, resume.Gender, resume.DateofBirth, 
      resume.YrsofExperience, resume.IdType, resume.IdNumber, resume.Residency, 
      resume.Email, resume.CurrentSalary, resume.MobilePhone, resume.WorkTel, 
      resume.HomeTel, resume.HuKou, resume.CurSituation, resume.Keyword, 
      resume.EmploymentType, resume.DesiredLocation, resume.DesiredIndustry, 
      resume.DesiredPosition, resume.DesiredSalary, resume.CanStart, 
      resume.SelfAssessment, resume.IsHasContact, resume.Source, resume.URL, 
      resume.UpdateTime, resume.PrefessionalSkill, resume.LanguageSkill, 
      resume.WorkExperience, resume.EduExperience, resume.Training, 
      resume.BoleCode, resume.Education, resume.Boss, resume.Married, 
      resume.CurrentPosition, resume.WorkDetail, resume.IsDelivery, resume.CreateTime, 
      resume.GraduationColleges, resume.Major, resume.CreateType, resume.Credentials,resume.Photo,resume.SocureFilePath,resume.InterviewPosition,
      worke.ResumeDetailId, worke.DateFrom, worke.DateTo, 
      worke.Position, worke.Company, worke.Saray, worke.Description, record.RecordId, 
      record.InterviewerId, record.RecordType, 
      record.RecordContent, record.RecordFrom, record.RecordTo, record.Remark, 
      record.RecordTime,
      edu.Id eduId ,edu.SchoolName eduSchoolName,edu.BeginTime eduBeginTime,edu.EndTime eduEndTime,
      edu.Major eduMajor,edu.Degree eduDegree,edu.Description eduDescription
      FROM TBL_TempResumeFavorite favorite INNER JOIN
      TBL_TempResume resume ON 
      favorite.ResumeId = resume.ResumeId LEFT OUTER JOIN
      TBL_TempResumeWorkExperience worke ON 
      favorite.ResumeId = worke.ResumeId LEFT OUTER JOIN
      TBL_TempMailRecord record ON favorite.ResumeId = record.ResumeId LEFT OUTER JOIN
      TBL_TempResumeEduExperience edu ON
      favorite.ResumeId=edu.ResumeId";


        /// <summary>
        /// SQL for delete favourite resume
        /// </summary>
        private const string sql_Delete = @"delete from TBL_TempResumeFavorite where ResumeId = @ResumeId and userid = @userid";

        /// <summary>
        /// SQL for add favourite resume
        /// </summary>
        public const string sql_InsertFavorite = @"insert into TBL_TempResumeFavorite (ResumeId, FavoriteTime, userid) values (@ResumeId, @FavoriteTime, @FavoriteUserID) ";

        /// <summary>
        /// SQL for search favourite resume
        /// </summary>
        private const string sGetFavoriteResumeCount = @"select count(*) as SumPageCount from 
      (SELECT DISTINCT favorite.ResumeId
      FROM TBL_TempResumeFavorite favorite INNER JOIN
      TBL_TempResume resume ON 
      favorite.ResumeId = resume.ResumeId LEFT OUTER JOIN
      TBL_TempResumeWorkExperience worke ON 
      favorite.ResumeId = worke.ResumeId LEFT OUTER JOIN
      TBL_TempResumeTagFalgs flag ON
      favorite.ResumeId = flag.ResumeId LEFT OUTER JOIN
	  Tbl_TagFalgs TF on flag.TagFalgId = TF.TagFalgId 
      {0}) as sqlGetFavoriteResumeCount";

        /// <summary>
        /// Counts every distinct favourited resume id with no filter. SearchPageResult uses it in
        /// place of sGetFavoriteResumeCount when the helper builds an empty condition, which skips
        /// the work-experience and tag joins.
        /// </summary>
        private const string sGetFavoriteResumeNoConditonCount = @"select count(*) as SumPageCount from 
      (SELECT DISTINCT favorite.ResumeId
      FROM TBL_TempResumeFavorite favorite INNER JOIN
      TBL_TempResume resume ON 
      favorite.ResumeId = resume.ResumeId)";
        /// <summary>
        /// SQL for search favourite resume
        /// </summary>
        private const string sSearch = @"SELECT  
      fa.ResumeId, fa.FavoriteTime, re.Code, re.Name, 
      re.Gender, re.DateofBirth, re.YrsofExperience, re.IdType, 
      re.IdNumber, re.Residency, re.Email, re.CurrentSalary, 
      re.MobilePhone, re.WorkTel, re.HomeTel, re.HuKou, 
      re.CurSituation, re.Keyword, re.EmploymentType, 
      re.DesiredLocation, re.DesiredIndustry, re.DesiredPosition, 
      re.DesiredSalary, re.CanStart, re.SelfAssessment, 
      re.IsHasContact, re.Source, re.URL, re.UpdateTime, 
      re.PrefessionalSkill, re.LanguageSkill, re.WorkExperience, 
      re.EduExperience, re.Training, re.BoleCode, re.Education, 
      re.Boss, re.Married, re.CurrentPosition, re.WorkDetail, 
      re.IsDelivery, re.CreateTime, re.GraduationColleges, re.Major, 
      re.CreateType, re.Credentials,re.Photo,re.SocureFilePath ,re.SiteName,re.IsOtherSite,re.InterviewPosition
      FROM TBL_TempResumeFavorite fa INNER JOIN
      TBL_TempResume re ON 
      fa.ResumeId = re.ResumeId  
      WHERE fa.ResumeId in(select ResumeId from (SELECT DISTINCT 
      favorite.ResumeId
      FROM TBL_TempResumeFavorite favorite INNER JOIN
      TBL_TempResume resume ON 
      favorite.ResumeId = resume.ResumeId LEFT OUTER JOIN
      TBL_TempResumeWorkExperience worke ON 
      favorite.ResumeId = worke.ResumeId LEFT OUTER JOIN
      TBL_TempResumeTagFalgs flag ON
      favorite.ResumeId = flag.ResumeId LEFT OUTER JOIN
	  Tbl_TagFalgs TF on flag.TagFalgId = TF.TagFalgId
	  {0}  order by favorite.FavoriteTime desc limit @pageStart,@pageNum))";


        /// <summary>
        /// Unfiltered page query, chosen when the condition is blank. Here the limit applies
        /// straight to the favourite-resume join, newest FavoriteTime first, so pageStart and
        /// pageNum bind the same way as in sSearch.
        /// </summary>
        private const string sSearchNoConditon = @"SELECT  
      fa.ResumeId, fa.FavoriteTime, re.Code, re.Name, 
      re.Gender, re.DateofBirth, re.YrsofExperience, re.IdType, 
      re.IdNumber, re.Residency, re.Email, re.CurrentSalary, 
      re.MobilePhone, re.WorkTel, re.HomeTel, re.HuKou, 
      re.CurSituation, re.Keyword, re.EmploymentType, 
      re.DesiredLocation, re.DesiredIndustry, re.DesiredPosition, 
      re.DesiredSalary, re.CanStart, re.SelfAssessment, 
      re.IsHasContact, re.Source, re.URL, re.UpdateTime, 
      re.PrefessionalSkill, re.LanguageSkill, re.WorkExperience, 
      re.EduExperience, re.Training, re.BoleCode, re.Education, 
      re.Boss, re.Married, re.CurrentPosition, re.WorkDetail, 
      re.IsDelivery, re.CreateTime, re.GraduationColleges, re.Major, 
      re.CreateType, re.Credentials,re.Photo,re.SocureFilePath ,re.InterviewPosition
      FROM TBL_TempResumeFavorite fa INNER JOIN
      TBL_TempResume re ON 
      fa.ResumeId = re.ResumeId  order by fa.FavoriteTime desc limit @pageStart,@pageNum";

        /// <summary>
        /// SQL for search education experience 
        /// </summary>
        private const string sql_SearchExperienceEdu = @" select Id eduId ,SchoolName eduSchoolName,BeginTime eduBeginTime,EndTime eduEndTime,
      Major eduMajor,Degree eduDegree,Description eduDescription,ResumeId from TBL_TempResumeEduExperience where ";

        /// <summary>
        /// search by page
        /// </summary>
        /// <param name="dicCondition"></param>
        /// <param name="pageIndex">page index</param>
        /// <param name="pageNum">page size</param>
        /// <param name="isGetSumResultCount">true:需要使用返回值，false;不需要使用返回值</param>
        /// <param name="sumResultCount">total result</param>
        /// <returns></returns>
        public IList<TempResume> SearchPageResult(Dictionary<string, object> dicCondition, Int32 pageIndex, Int32 pageNum, bool isGetSumResultCount, out Int32 sumResultCount)
        {
            // Set first so every return path, including the early empty return and the batched
            // path with isGetSumResultCount false, leaves a defined total of zero or more.
            sumResultCount = 0;
            // Converts a 1-based page index to a row offset: pageIndex 3 with pageNum 10 gives 20,
            // so rows 20 to 29 are returned.
            int pageStart = (pageIndex - 1) * pageNum;
            List<TempResume> listTempResumes = new List<TempResume>();
            StringBuilder condition = new StringBuilder();
            // The helper appends the WHERE text to condition and returns its parameters. The same
            // text fills the {0} slot in both the count and the page SQL, so both see the same
            // filter.
            SQLiteParameter[] list = Helpers.DataHelper.SetTempResumeSearchCoditions(condition, dicCondition, false);
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            List<string> strInCondition = new List<string>();
            // StrIntInCondition is a comma-separated code list. Only its item count is checked
            // here, to choose between the single-query path and the batched path.
            if (dicCondition.ContainsKey("StrIntInCondition"))
            {
                strInCondition = Helpers.DataHelper.SplitToList(dicCondition["StrIntInCondition"].ToString());
            }
            // More than 20 codes switch to batched queries of 20 codes each. Paging is then done
            // in memory over the merged, de-duplicated list rather than with SQL limit.
            if (strInCondition.Count > 20)
            {
                //执行两个查询条件的SQL语句
                List<TempResume> lstResume = GetResumeListByCodeCondition(dicCondition); ;
                if (isGetSumResultCount)
                {
                    // The total is the full merged list length, taken before the page slice.
                    sumResultCount = lstResume.Count;
                }
                // Copies items from pageStart up to pageStart + pageNum - 1. With 25 results,
                // pageIndex 3 and pageNum 10 the loop starts at 20 and stops at 24; a pageStart
                // past the end yields an empty page.
                for (int i = pageStart; i < lstResume.Count; i++)
                {
                    if (i >= pageStart + pageNum)
                    {
                        break;
                    }
                    listTempResumes.Add(lstResume[i]);
                }
            }
            else
            {
                string strSqlNoLimit = string.Empty;
                // The filter parameters go in before the count query runs, because its {0} text
                // refers to them; @pageStart and @pageNum are only added later for the page query.
                parameters.AddRange(list);
                if (isGetSumResultCount)
                {
                    strSqlNoLimit = string.Format(sGetFavoriteResumeCount, condition.ToString());
                    //没有查询条件时调用总数特殊接口
                    if (string.IsNullOrWhiteSpace(condition.ToString().Trim()))
                        strSqlNoLimit = sGetFavoriteResumeNoConditonCount;

                    DataSet countds = SQLLiteHelper.Query(strSqlNoLimit, parameters.ToArray());
                    // The count SQL returns one row with one column, read as the total.
                    sumResultCount = Convert.ToInt32(countds.Tables[0].Rows[0][0]);
                    // When the total is zero the page query and the child-table loads are skipped.
                    if (sumResultCount == 0)
                    {
                        return new List<TempResume>();
                    }
                }
                parameters.Add(new SQLiteParameter("@pageStart", pageStart));
                parameters.Add(new SQLiteParameter("@pageNum", pageNum));

                // In sSearch the limit sits inside the DISTINCT id subquery, so a page holds
                // pageNum distinct resumes even when the work-experience or tag joins yield
                // several rows per resume.
                strSqlNoLimit = string.Format(sSearch, condition.ToString());
                //没有查询条件时调用总数特殊接口
                if (string.IsNullOrWhiteSpace(condition.ToString().Trim()))
                    strSqlNoLimit = sSearchNoConditon;
                // The page query reuses the filter parameters plus the two paging ones; the helper
                // maps the rows to TempResume objects.
                listTempResumes = Helpers.DataHelper.ConvertToTempResumeList(SQLLiteHelper.Query(strSqlNoLimit, parameters.ToArray()), true);
            }
            //加载简历关联子表的数据
            if (listTempResumes.Count > 0)
            {
                // The parameter list and the condition builder are cleared and reused to hold an
                // IN clause on the page's resume ids only.
                parameters.Clear();
                condition.Clear();
                // One IN clause over the page's ResumeId values is built once and appended to four
                // separate queries. Each query therefore has to end ready to accept this condition
                // text, as sql_SearchExperienceEdu does with its trailing "where ".
                SqlHelper.AppendIn(condition, parameters, listTempResumes.Select(i => i.ResumeId.ToString()).ToList(), "ResumeId", "@ResumeId", true);
                //加载工作经验
                DataSet workExptbl = SQLLiteHelper.Query(WorkExperienceRepository.sql_SearchExperience + condition.ToString(), parameters.ToArray());
                // Work experience rows are attached to the matching resumes in listTempResumes.
                Helpers.DataHelper.ConvertWorkExperienceList(workExptbl, listTempResumes);
                //加载沟通记录
                DataSet resultTemp = SQLLiteHelper.Query(MailRecordRepository.sql_Search + condition.ToString(), parameters.ToArray());
                // Mail records come from MailRecordRepository's search SQL, filtered by the same
                // id list.
                Helpers.DataHelper.ConvertMailRecordList(resultTemp, listTempResumes);
                //加载教育经历
                workExptbl = SQLLiteHelper.Query(sql_SearchExperienceEdu + condition.ToString(), parameters.ToArray());
                // workExptbl is reused for the education rows; each query replaces the previous
                // DataSet.
                Helpers.DataHelper.ConvertEduExperienceList(workExptbl, listTempResumes);
                workExptbl = SQLLiteHelper.Query(TempResumeTagFlgsRepository.sql_SearchExperience + condition.ToString(), parameters.ToArray());
                // Tag flag rows from TempResumeTagFlgsRepository's SQL complete the child data for
                // the page.
                Helpers.DataHelper.ConvertResumeFlagList(workExptbl, listTempResumes);
            }

            return listTempResumes;
        }
        /// <summary>
        /// 执行两个查询条件的SQL语句
        /// </summary>
        /// <param name="dicCondition"></param>
        /// <returns></returns>
        private List<TempResume> GetResumeListByCodeCondition(Dictionary<string, object> dicCondition)
        {
            // Collects results from all batches before de-duplication.
            List<TempResume> lstResume = new List<TempResume>();
            //要先执行codte in限定，再执行其他条件，
            List<string> StrIntInConditionList = Helpers.DataHelper.SplitToList(dicCondition["StrIntInCondition"].ToString());
            // Holds the codes of the current batch, each one followed by a comma.
            string StrInCode = string.Empty;
            for (int j = 0; j < StrIntInConditionList.Count; j++)
            {
                StrInCode = StrInCode + StrIntInConditionList[j] + ',';
                // Every 20th code closes a batch. With 45 codes, queries run after codes 20 and
                // 40, and the last 5 are handled after the loop.
                if ((j + 1) % 20 == 0)
                {
                    // Each batch is passed by overwriting StrIntInCondition in the caller's
                    // dictionary, so after this method the dictionary holds only the last batch.
                    dicCondition["StrIntInCondition"] = StrInCode;
                    StrInCode = string.Empty;
                    // SearchByCondition applies the other filters from dicCondition together with
                    // the current code batch.
                    lstResume.AddRange(SearchByCondition(dicCondition).ToList());
                }
            }
            // Runs the leftover codes when the count is not a multiple of 20; with exactly 40
            // codes StrInCode is empty here and no extra query runs.
            if (!string.IsNullOrEmpty(StrInCode))
            {
                dicCondition["StrIntInCondition"] = StrInCode;
                StrInCode = string.Empty;
                lstResume.AddRange(SearchByCondition(dicCondition).ToList());
            }
            //去重
            List<TempResume> lstResume1 = new List<TempResume>();
            // Keeps the first resume seen for each ResumeId. Batches and the outer joins in
            // sql_Search can return the same resume more than once.
            foreach (TempResume resume in lstResume)
            {
                // FindIndex searches the kept list for each item, so the cost grows with the
                // square of the result count.
                int i = lstResume1.FindIndex(o => o.ResumeId == resume.ResumeId);
                if (i < 0)
                {
                    lstResume1.Add(resume);
                }
            }

            return lstResume1;
        }
        /// <summary>
        /// search by condition
        /// </summary>
        /// <param name="dicCondition"></param>
        /// <returns></returns>
        public IList<TempResume> SearchByCondition(Dictionary<string, object> dicCondition)
        {
            StringBuilder condition = new StringBuilder();

            // generate common seach 

            condition.Append(sql_Search);
            // The condition already starts with sql_Search, so the helper's WHERE text is appended
            // directly after its joins.
            SQLiteParameter[] parameters = Helpers.DataHelper.SetTempResumeSearchCoditions(condition, dicCondition, false);

            DataSet ds;
            // A null parameter array means the helper added no bound values, and the query runs
            // without parameters.
            if (parameters != null)
            {
                ds = SQLLiteHelper.Query(condition.ToString(), parameters);
            }
            else
            {
                ds = SQLLiteHelper.Query(condition.ToString());
            }

            // Rows come from sql_Search's left joins, so one resume can appear on several rows
            // joined with work experience, mail records and education.
            return Helpers.DataHelper.ConvertToTempResumeList(ds, false);
        }

        /// <summary>
        /// 根据文件编号查询简历
        /// </summary>
        /// <param name="codeList">codes</param>
        /// <returns></returns>
        public IList<TempResume> SearchByCodList(List<string> codeList)
        {
            // The codes are joined with commas into StrIntInCondition, the same key
            // SearchPageResult checks, and filtered by SearchByCondition in one query with no
            // batching.
            Dictionary<string, object> dicCondition = new Dictionary<string, object>
            {
                { "StrIntInCondition", string.Join(",", codeList.ToArray()) }
            };
            return SearchByCondition(dicCondition);
        }

        /// <summary>
        /// 返回指定人ID已经收藏的简历Code
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        private IList<string> GetFavouritedCodes(Guid userid)
        {
            // Lists the distinct resume codes that this user has in the favourite table.
            const string sql = " SELECT DISTINCT RE.Code FROM TBL_TempResume RE,TBL_TempResumeFavorite COL WHERE RE.ResumeId=COL.ResumeId AND COL.FavoriteUserID=@Userid ";
            SQLiteParameter par = new SQLiteParameter("@Userid", DbType.Guid) { Value = userid };
            DataSet ds = SQLLiteHelper.Query(sql, new SQLiteParameter[] { par });

            // Returns null when the query yields no DataSet or no table, and an empty list when
            // the table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {

                // Each row's Code value is read as text.
                return ds.Tables[0].Rows.Cast<DataRow>().Select(i => i["Code"].ToString()).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 收藏临时简历简历，返回收藏的数量
        /// </summary>
        /// <remarks>
        /// 收藏操作，会自动保存该收藏简历在收藏表中
        /// </remarks>
        /// <returns>成功返回受影响行数，否则抛出异常</returns>
        /// <param name="resumelist" type="List&lt;TempResume&gt;">
        ///   <para>
        ///      被收藏的简历
        ///   </para>
        ///   <para>
        ///    List&lt;TempResume&gt;
        ///   </para>
        /// </param>
        /// <param name="userid" type="System.Guid">
        ///   <para>
        ///     收藏人ID
        ///   </para>
        ///   <para>
        ///     System.Guid
        ///   </para>
        /// </param>
        /// <param name="beforeCollectedCodes" type="string">
        ///   <para>
        ///     被收藏之前的code，收藏时有多份，总有某些不会被收藏，此时就把这些台无法收藏的personCode,调用者将利用这个保存本次收藏过程发生的缺陷
        ///   </para>
        ///   <para>
        ///     string
        ///   </para>
        ///   <para>
        ///     output
        ///   </para>
        /// </param>
        /// <param name="collectedResumelist" type="IList&lt;TempResume&gt;">
        ///   <para>
        ///     真实被收藏的列表，会用这个结果执行重新索引操作
        ///   </para>
        ///   <para>
        ///     IList&lt;TempResume&gt;
        ///   </para>
        ///   <para>
        ///     output
        ///   </para>
        /// </param>
        /// <exception cref="System.Data.SQLite.SQLiteException">
        /// 数据库插入异常，收藏失败
        /// </exception>
        /// <exception cref="System.Exception">
        /// 收藏失败异常
        /// </exception>
        /// <example>
        /// <code>
        /// string beforeCollectedCodes;    //  用于保存收藏时无法收藏的code集合
        /// IList&lt;TempResume&gt; collectedList;  //  用于保存已经收藏的人才列表，主要用于后期的重新索引操作
        /// int re=TempResumeFavoriteRepository.CollectTempResumes(resumelist,Guid.Parse("Userid"),out beforeCollectedCodes,out collectedList);
        /// </code>
        /// </example>
        [MethodImpl(MethodImplOptions.NoInlining)]//add by 20161226 避免过度优化 加的特性
        public int CollectTempResumes(IList<TempResume> resumelist, Guid userid, out string beforeCollectedCodes,
            out IList<TempResume> collectedResumelist)
        {

            Int32 rows = 0;

            // Starts empty; rejected codes are appended with a trailing comma and trimmed at the
            // end.
            beforeCollectedCodes = "";
            collectedResumelist = new List<TempResume>();

            // The user's favourited codes are later compared with each resume code, ignoring case.
            IList<string> hadfavouritedcodes = GetFavouritedCodes(userid);     //  获取人才之前已经收藏的Code

            // Looks up, by distinct code, resumes returned by the favourite search SQL; a match
            // needs the same Code and Source as the incoming resume.
            List<TempResume> hadCollectList = SearchByCodList(resumelist.Select(i => i.Code).Distinct().ToList()).ToList();//查找已经在人才库中的人才


            TempResumeRepository repository = new TempResumeRepository();
            // Builds a ResumeId filter from the distinct incoming ids. It is used to find which of
            // them TempResumeRepository already holds, so those rows are not inserted twice.
            Dictionary<string, object> dicCondition = new Dictionary<string, object>
            {
                { "ResumeId", string.Join(",", resumelist.Select(i => i.ResumeId.ToString()).Distinct().ToArray()) }
            };
            List<TempResume> hadInTempResumeList = repository.SearchByCondition(dicCondition);  // 查找已经在人才库里的要提交人才
            // This is a deferred query over hadInTempResumeList, evaluated again on each Contains
            // call inside the loop.
            var hadCollectListIds = hadInTempResumeList.Select(i => i.ResumeId);
            // Favourite inserts are built as commands first and run after the screening loop, on
            // the same connection and transaction.
            List<SQLiteCommand> collectCmds = new List<SQLiteCommand>();

            using (SQLiteConnection conn = new SQLiteConnection(SQLLiteHelper.Conn))
            {
                conn.Open();
                // The resume inserts and the favourite inserts share this transaction, so a
                // SQLiteException rolls back both.
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {

                    foreach (TempResume resume in resumelist)
                    {
                        // A resume is rejected only when both tests hold: a matching Code and
                        // Source is in the favourite search results, and the user already
                        // favourited that code. Either test alone does not reject it.
                        if (hadCollectList.Count(i => i.Code == resume.Code && i.Source == resume.Source) > 0
                            && hadfavouritedcodes.Count(x => x.ToLower() == resume.Code.ToLower()) > 0)    //在人才资料库中已经存在且已近收藏,则认为不合格
                        {
                            beforeCollectedCodes = beforeCollectedCodes + resume.Code + ",";
                        }
                        else
                        {
                            // Resumes with an empty BoleCode are neither rejected nor collected;
                            // they leave no trace in either output.
                            if (resume != null && !string.IsNullOrEmpty(resume.BoleCode))
                            {
                                // The resume row is inserted only when its id was not found in
                                // TempResumeRepository.
                                if (!hadCollectListIds.Contains(resume.ResumeId))
                                {
                                    repository.Insert(resume, tran);   //  将人才资料移动至人才资料库
                                }
                                // Collected resumes are returned through collectedResumelist
                                // whether or not their resume row was inserted here.
                                collectedResumelist.Add(resume);

                                SQLiteCommand collectCmd = new SQLiteCommand(sql_InsertFavorite);
                                collectCmd.Parameters.Add(new SQLiteParameter("@ResumeId", resume.ResumeId));
                                // The favourite time is the local clock at the moment the command
                                // is built.
                                collectCmd.Parameters.Add(new SQLiteParameter("@FavoriteTime", DateTime.Now));
                                collectCmd.Parameters.Add(new SQLiteParameter("@FavoriteUserID", userid));

                                collectCmds.Add(collectCmd);
                            }

                        }
                    }
                    foreach (SQLiteCommand collectCmd in collectCmds)
                    {

                        try
                        {
                            collectCmd.Transaction = tran;
                            collectCmd.Connection = conn;
                            // Counts only inserts that changed at least one row, so rows can be
                            // smaller than collectedResumelist.
                            if (collectCmd.ExecuteNonQuery() > 0)
                            {
                                rows++;
                            }
                            collectCmd.Dispose();
                        }
                        catch { }
                    }
                    // Committed only after all favourite commands have run.
                    tran.Commit();
                }
                catch (SQLiteException sqlex)
                {
                    // On a SQLiteException the count is reset and the transaction rolled back
                    // before the exception is rethrown, so no partial collection remains.
                    rows = 0;
                    tran.Rollback();
                    throw sqlex;
                }
            }
            if (beforeCollectedCodes != "")
            {
                // Drops the trailing comma: "A1,B2," becomes "A1,B2".
                beforeCollectedCodes = beforeCollectedCodes.Substring(0, beforeCollectedCodes.Length - 1);
            }
            // The return value counts successful favourite inserts, not resume-row inserts.
            return rows;
        }

        /// <summary>
        /// 从收藏箱里删除该人才资料,
        /// </summary>
        /// <param name="resumeList">修改后的实体</param>
        /// <param name="userid">用户id</param>
        /// <param name="isAutoDeleteTempResume">是否删除人才资料表里面的人才</param>
        [MethodImpl(MethodImplOptions.NoInlining)]//add by 20161226 避免过度优化 加的特性
        public void Delete(IList<TempResume> resumeList, Guid userid, bool isAutoDeleteTempResume = true)
        {

            using (SQLiteConnection conn = new SQLiteConnection(SQLLiteHelper.Conn))
            {
                conn.Open();
                // Each favourite delete and optional resume delete runs in one transaction, so a
                // failure on any resume rolls back the whole list.
                SQLiteTransaction tran = conn.BeginTransaction();

                try
                {
                    TempResumeRepository repository = new TempResumeRepository();
                    foreach (TempResume resume in resumeList)
                    {
                        // Each command is bound to the transaction's connection and transaction
                        // before it executes.
                        SQLiteCommand delCmd = new SQLiteCommand(sql_Delete, tran.Connection);
                        delCmd.Transaction = tran;
                        // The delete matches both the resume id and the user, so other users'
                        // favourites of the same resume stay.
                        delCmd.Parameters.Add(new SQLiteParameter("@ResumeId", resume.ResumeId));
                        delCmd.Parameters.Add(new SQLiteParameter("@userid", userid));
                        delCmd.ExecuteNonQuery();
                        delCmd.Dispose();
                        // With the default true, the resume itself is also deleted through
                        // TempResumeRepository in the same transaction.
                        if (isAutoDeleteTempResume)
                        {
                            repository.Delete(resume, tran);
                        }
                    }
                    // Commit happens only after every resume in the list has been processed.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception rolls back all deletes from this call and is then rethrown to
                    // the caller.
                    tran.Rollback();
                    throw ex;
                }
            }
        }
    }
}
