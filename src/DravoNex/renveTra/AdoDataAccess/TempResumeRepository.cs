/*
 * Stores, looks up, merges and deletes temporary resumes in SQLite, together with their
 * work-experience, education and mail-record child rows. Lookups run the one SELECT_TEMP_RESUME
 * join and hand the resulting DataSet to DataHelper.ConvertToTempResumeList. Save paths first
 * query stored rows by resume Code. They insert unmatched resumes with a BoleCode taken from
 * SequenceRepository and merge matched ones into the stored copy. A merge copies incoming non-null
 * properties onto the stored resume by reflection, deletes the stored child rows and writes the
 * merged child lists again before updating the main row. Each public save or delete opens its own
 * connection and transaction, while Insert and the Delete overloads take the caller's transaction
 * so their rows join that batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AdoDataAccess.Helpers;
using System.Reflection;
namespace DravoNex.renveTra.AdoDataAccess
{
    public class TempResumeRepository : ITempResumeRepository
    {
        /// <summary>
        /// Column list handed to SqlHelper.CreateUpdateSql when SaveWhenViewOrDownload rewrites a
        /// matched resume; Update passes a shorter list of its own instead.
        /// </summary>
        private const string TEMP_RESUME_COLUMNS =
      @"ResumeId, Code, Name, Gender, DateofBirth, YrsofExperience, IdType, IdNumber, 
      Residency, Email, CurrentSalary, MobilePhone, WorkTel, HomeTel, HuKou, 
      CurSituation, Keyword, EmploymentType, DesiredLocation, DesiredIndustry, 
      DesiredPosition, DesiredSalary, CanStart, SelfAssessment, IsHasContact, Source, 
      URL, UpdateTime, PrefessionalSkill, LanguageSkill, WorkExperience, EduExperience, 
      Training, BoleCode, Education, Boss, Married, CurrentPosition, WorkDetail,SiteName,isOtherSite,
      IsDelivery, CreateTime, GraduationColleges, Major, CreateType, Credentials,Photo,SocureFilePath,InterviewPosition ";       
  /// <summary>
  /// The three LEFT OUTER JOINs return one row per combination of a resume's work, mail and
  /// education rows. A resume with two work rows, three education rows and no mail record comes
  /// back as six rows, and a resume with no child rows still yields one row with null child
  /// columns. The edu prefix keeps edu.Major and edu.Description apart from resume.Major and
  /// worke.Description. The text ends with a space so callers can append a WHERE clause directly.
  /// </summary>
  private const string SELECT_TEMP_RESUME =
      @"SELECT resume.ResumeId, 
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
      FROM TBL_TempResume resume LEFT OUTER JOIN
      TBL_TempResumeWorkExperience worke ON 
      resume.ResumeId = worke.ResumeId LEFT OUTER JOIN
      TBL_TempMailRecord record ON resume.ResumeId = record.ResumeId 
      LEFT OUTER JOIN TBL_TempResumeEduExperience edu ON
      resume.ResumeId=edu.ResumeId ";

        /// <summary>
        /// Every placeholder here is filled by Insert, which adds one parameter per column under
        /// the same name, so a column added here needs a matching parameter there.
        /// </summary>
        private const string INSERT_TEMP_RESUME =
            @"insert into TBL_TempResume ( ResumeID,
      Code, Name, Gender, DateofBirth, 
      YrsofExperience, IdType, IdNumber, Residency, 
      Email, CurrentSalary, MobilePhone, WorkTel, 
      HomeTel, HuKou, CurSituation, Keyword, 
      EmploymentType, DesiredLocation, DesiredIndustry, 
      DesiredPosition, DesiredSalary, CanStart, 
      SelfAssessment, IsHasContact, Source, URL, 
      UpdateTime, PrefessionalSkill, LanguageSkill, 
      WorkExperience, EduExperience, Training, 
      BoleCode, Education, Boss, Married, 
      CurrentPosition, WorkDetail, IsDelivery, CreateTime, 
      GraduationColleges, Major, CreateType,Credentials,Photo,SocureFilePath,IsOtherSite,SiteName,InterviewPosition)
values
( @ResumeID,
      @Code, @Name, @Gender, @DateofBirth, 
      @YrsofExperience, @IdType, @IdNumber, @Residency, 
      @Email, @CurrentSalary, @MobilePhone, @WorkTel, 
      @HomeTel, @HuKou, @CurSituation, @Keyword, 
      @EmploymentType, @DesiredLocation, @DesiredIndustry, 
      @DesiredPosition, @DesiredSalary, @CanStart, 
      @SelfAssessment, @IsHasContact, @Source, @URL, 
      @UpdateTime, @PrefessionalSkill, @LanguageSkill, 
      @WorkExperience, @EduExperience, @Training, 
      @BoleCode, @Education, @Boss, @Married, 
      @CurrentPosition, @WorkDetail, @IsDelivery, @CreateTime, 
      @GraduationColleges, @Major, @CreateType, @Credentials,@Photo,@SocureFilePath,@IsOtherSite,@SiteName,@InterviewPosition)";

        /// <summary>
        /// Filled by InsertResumeWorkExperience, which always supplies a newly generated
        /// ResumeDetailId.
        /// </summary>
        private const string INSERT_TEMP_RESUME_WORK_EXPERIENCE =
            @"insert into TBL_TempResumeWorkExperience (ResumeDetailId, ResumeId, DateFrom, DateTo, Position, Company, Saray, 
      Description)
values(@ResumeDetailId, @ResumeId, @DateFrom, @DateTo, @Position, @Company, @Saray, 
      @Description)";

        private const string DELETE_TEMP_MAIL_RECORD =
            @"delete from TBL_TempMailRecord where ";
        private const string DELETE_TBL_TempResumeWorkExperience = @"delete  from TBL_TempResumeWorkExperience where ";
        private const string DELETE_TEMP_RESUME =
           @"delete from TBL_TempResume where ";
        /// <summary>
        /// Used by FetchMailRecord; returns the mail records of one resume filtered to a single
        /// RecordType.
        /// </summary>
        private const string SELECT_TEMPMAILRECORD =
          @"SELECT RecordId,ResumeId,InterviewerId,RecordType,RecordContent,RecordFrom,RecordTo,Remark,RecordTime FROM TBL_TempMailRecord
              WHERE ResumeId=@ResumeId AND RecordType=@RecordType";

        /// <summary>
        /// Filled by InsertTempResumeEduExperience with a new Id per row and the owning ResumeId.
        /// </summary>
        private const string INSERT_TEMP_RESUME_EDUAXPERIENCE =
            @"insert into TBL_TempResumeEduExperience (Id,SchoolName,BeginTime,EndTime,Major,Degree,Description,ResumeId)
                          values(@Id,@SchoolName,@BeginTime,@EndTime,@Major,@Degree,@Description,@ResumeId)";
        private const string DELETE_TBL_TempResumeEduExperience = @"delete from TBL_TempResumeEduExperience where ";
        /// <summary>
        /// "limit 0,1" means offset 0 and at most one row, so only the first matching BoleCode is
        /// read; GetOtherFavBoleCode runs the same text inline.
        /// </summary>
        private const string SELECT_OTHER_FAV_BOLECODE = @"select bolecode from TBL_TempResume where code=@code and sitename=@sitename limit 0,1";



        /// <summary>
        /// Returns resumes that match the conditions in dicCondition by appending those conditions
        /// to the joined SELECT.
        /// </summary>
        public List<TempResume> SearchByCondition(Dictionary<string, object> dicCondition)
        {
            StringBuilder searchSql = new StringBuilder();
            searchSql.Append(SELECT_TEMP_RESUME);

            // The helper appends the WHERE part to searchSql and returns its parameters; a null
            // result sends the query through the overload that takes no parameters.
            SQLiteParameter[] paras = Helpers.DataHelper.SetTempResumeSearchCoditions(searchSql, dicCondition, false);
            DataSet ds;
            if (paras != null)
            {
                ds = SQLLiteHelper.Query(searchSql.ToString(), paras);
            }
            else
            {
                ds = SQLLiteHelper.Query(searchSql.ToString());
            }

            // The whole DataSet, with its one row per child combination, goes to the helper, which
            // builds the TempResume objects.
            return Helpers.DataHelper.ConvertToTempResumeList(ds, false);
        }

        /// <summary>
        /// 根据Code List检索 临时简历记录
        /// </summary>
        /// <param name="codeList">简历编码的List</param>
        /// <param name="islazy">是否支持Linq查询</param>
        /// <returns>临时简历记录的List</returns>
        public List<TempResume> GetByCodeList(List<string> codeList, bool islazy = false)
        {
            List<TempResume> result = new List<TempResume>();
            // Duplicate codes are removed first, so each code is sent once. A null codeList throws
            // here, and an empty one skips the loop and returns an empty list.
            List<string> codes = codeList.Distinct().ToList();
            const int batchSize = 500;
            // Codes are queried 500 at a time, each bound as its own parameter. For example, 1200
            // distinct codes give three queries covering positions 0–499, 500–999 and 1000–1199,
            // and their results are concatenated in that order.
            for (int start = 0; start < codes.Count; start += batchSize)
            {
                List<string> batch = codes.Skip(start).Take(batchSize).ToList();
                SQLiteParameter[] paras = new SQLiteParameter[batch.Count];
                string[] names = new string[batch.Count];
                for (int i = 0; i < batch.Count; i++)
                {
                    // Names restart at @Code0 in each batch, and every batch gets a fresh command
                    // text and parameter array to match.
                    names[i] = "@Code" + i;
                    paras[i] = new SQLiteParameter(names[i], batch[i]);
                }
                // A batch of three codes yields "WHERE resume.Code IN (@Code0,@Code1,@Code2)",
                // appended after the trailing space of SELECT_TEMP_RESUME.
                string sql = SELECT_TEMP_RESUME + "WHERE resume.Code IN (" + string.Join(",", names) + ")";
                DataSet ds = SQLLiteHelper.Query(sql, paras);
                result.AddRange(Helpers.DataHelper.ConvertToTempResumeList(ds, false));
            }
            return result;
        }


        /// <summary>
        /// 保存临时简历记录，并检查批量导入中重复的简历数据
        /// </summary>
        public List<TempResume> SaveWhenViewOrDownload(List<TempResume> TempResumeList, Guid userid, bool isDownload, bool isPositionResume)
        {
            List<TempResume> IsNotExitList;
            List<TempResume> IsExistListUpdate;
            List<TempResume> addList;
            string boleCodeDownload;
            // Null or empty input returns the same reference at once, so a null list comes back as
            // null and no database work is done.
            if (TempResumeList == null || TempResumeList.Count == 0)
            {
                return TempResumeList;
            }
            //根据当前列表的求职者Code批量检索DB。若在DB中找到重复的Code，获取此候选人DB的resumeid，然后Update
            List<TempResume> isExistList = GetByCodeList(TempResumeList.Select(i => i.Code).Distinct().ToList());
            //对于没有检出可能重复的求职者数据，按之前的方式新增。
            IsNotExitList = TempResumeList.Where(i => isExistList.Count(x => x.Code == i.Code) == 0).ToList();
            // IsNotExitList, built above, matches by Code only, so an incoming resume counts as
            // new only when no stored resume of any Source has its Code.
            IsExistListUpdate = new List<TempResume>();
            addList = new List<TempResume>();
            List<string> isExistFavoriteCodeList = new List<string>();
            //获取新增求职者中已收藏的Code，后续收藏时跳过
            isExistFavoriteCodeList = IsNotExitList.Where(i => i.IsHasContact == 1).Select(i => i.Code).Distinct().ToList();
            // isExistFavoriteCodeList starts as the codes of new resumes flagged IsHasContact ==
            // 1. It is then narrowed to the codes SearchByCodList already finds, so it ends up
            // holding only codes that must not be collected again. For example, with new flagged
            // codes A and B and only B already found, it ends as [B].
            if (isExistFavoriteCodeList.Count > 0)
            {
                isExistFavoriteCodeList = new TempResumeFavoriteRepository().SearchByCodList(isExistFavoriteCodeList).Select(i => i.Code).ToList();
            }
            foreach (TempResume x in isExistList)
            {
                // A stored resume is matched to an incoming one only when both Code and Source
                // agree, and SingleOrDefault throws if the incoming list holds two resumes with
                // the same pair. An incoming resume whose Code is stored only under a different
                // Source falls into neither list. It is therefore neither inserted nor updated,
                // and is left out of the returned list.
                TempResume t = TempResumeList.Where(y => y.Code == x.Code && y.Source == x.Source).SingleOrDefault();
                if (t != null)
                {
                    // Taking the stored ResumeId makes the incoming object point at the existing
                    // row, which the update loop below looks up by that id.
                    t.ResumeId = x.ResumeId;
                    IsExistListUpdate.Add(t);
                }
            }
            // Numbers are requested only when there are new resumes; with none, sequence stays
            // null, but the insert loop that uses it never runs.
            Sequence sequence = null;
            if (IsNotExitList.Count > 0)
            {
                sequence = new SequenceRepository().BoleCodeSequence(IsNotExitList.Count);
            }
            TempResumeFavoriteRepository tempResumeFavoriteRepository = new TempResumeFavoriteRepository();
            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();

                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {

                    foreach (TempResume temp in IsNotExitList)
                    {
                        // Each new resume takes the next number after the value the sequence
                        // returned. For example, a returned value of 1000 and three new resumes
                        // give BoleCodes 1001, 1002 and 1003 in list order.
                        sequence.SequenceValue = sequence.SequenceValue + 1;
                        //序列号
                        temp.BoleCode = sequence.SequenceValue.ToString();
                        // CreateTime is set here rather than taken from the caller, and Insert
                        // also assigns a ResumeId when the resume has none.
                        temp.CreateTime = DateTime.Now;
                        Insert(temp, tran);
                    }
                    foreach (TempResume vUpdate in IsExistListUpdate)
                    {
                        // The stored copy is looked up by the ResumeId copied in above;
                        // SingleOrDefault throws if the converted list holds two entries with that
                        // ResumeId.
                        TempResume tmp = isExistList.SingleOrDefault(x => x.ResumeId == vUpdate.ResumeId);
                        if (tmp != null)
                        {
                            //把原来的两个子对象清空
                            tmp.TempResumeWorkExperienceList.Clear();
                            // Both stored child lists are emptied before the merge because
                            // UpdateTempResume appends the incoming items to them rather than
                            // replacing them.
                            tmp.TempResumeEduExperienceList.Clear();
                            //更新现有简历
                            UpdateTempResume(tmp, vUpdate);
                            // The incoming object takes the stored BoleCode, so callers see the
                            // number already on record instead of a new one.
                            vUpdate.BoleCode = tmp.BoleCode;
                            // Stored work and education rows are deleted and then written again
                            // from the merged lists, each with a new id; mail records are kept on
                            // this path.
                            CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeWorkExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tmp.ResumeId));
                            CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeEduExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tmp.ResumeId));
                            foreach (TempResumeWorkExperience w in tmp.TempResumeWorkExperienceList)
                            {
                                w.ResumeId = tmp.ResumeId;
                                InsertResumeWorkExperience(w, tran);
                            }
                            foreach (TempResumeEduExperience e in tmp.TempResumeEduExperienceList)
                            {
                                e.ResumeId = tmp.ResumeId;
                                InsertTempResumeEduExperience(e, tran);
                            }
                            List<SQLiteParameter> updateParams = new List<SQLiteParameter>();
                            // The helper builds the UPDATE for TBL_TempResume, keyed by ResumeId,
                            // from the merged object and fills updateParams, which is created
                            // fresh for each resume.
                            string updateSql = SqlHelper.CreateUpdateSql(tmp, updateParams, "TBL_TempResume", TEMP_RESUME_COLUMNS, "ResumeId");
                            CommandExecuteHelper.ExecuteNonQuery(updateSql, tran, updateParams.ToArray());
                        }
                    }
                    if (isPositionResume == false)
                    {
                        // Favorites are collected only for new resumes with IsHasContact == 1
                        // whose code is not in isExistFavoriteCodeList. For position resumes
                        // addList stays empty, so nothing is collected.
                        addList = IsNotExitList.Where(i => i.IsHasContact == 1 && !isExistFavoriteCodeList.Contains(i.Code)).ToList();
                    }
                    foreach (TempResume x in addList)
                    {
                        IList<TempResume> ls = new List<TempResume>();
                        // Each resume goes to CollectTempResumes on its own with the caller's
                        // userid; the BoleCode and list it returns through out parameters are not
                        // read here.
                        tempResumeFavoriteRepository.CollectTempResumes(new List<TempResume> { x }, userid, out boleCodeDownload, out ls);
                    }
                    // The commit covers the inserts and merges written through tran; any exception
                    // rolls them back and is thrown again.
                    tran.Commit();
                }
                catch (Exception e)
                {
                    tran.Rollback();
                    throw e;
                }
                finally
                {
                    if (conn != null)
                        conn.Dispose();
                }
            }

            //人才库业务处理
            {
                // Talent import runs after the commit, outside the transaction. New resumes with
                // IsHasContact == 1 are imported on every call, while matched ones are added only
                // when isDownload is true.
                if (isPositionResume == false)
                {
                    List<TempResume> talentUpdate = IsNotExitList.Where(i => i.IsHasContact == 1).ToList();
                    if (isDownload)
                    {
                        talentUpdate.AddRange(IsExistListUpdate.Where(i => i.IsHasContact == 1));
                    }
                    if (talentUpdate.Count > 0)
                    {
                        TalentRepository talentRepository = new TalentRepository();
                        // Each TempResume is handed over as its ResumeBase type.
                        talentRepository.ImportTalentFromTempResume(talentUpdate.Select(i => (ResumeBase)i).ToList());
                    }
                }
            }

            // The result lists new resumes first and then matched ones, so its order can differ
            // from the input order.
            List<TempResume> tempResumeListRet = new List<TempResume>();
            if (IsNotExitList.Count > 0)
            {
                tempResumeListRet.AddRange(IsNotExitList);
            }
            if (IsExistListUpdate.Count > 0)
            {
                tempResumeListRet.AddRange(IsExistListUpdate);
            }
            return tempResumeListRet;
        }

        #region private method of SaveWhenViewOrDownload

        /// <summary>
        /// Inserts one resume row through the caller's transaction and then its work and education
        /// rows, stamping each child with the resume's id. A resume whose ResumeId is Guid.Empty
        /// gets a new Guid written back onto the object. Both child lists must be non-null because
        /// their Count is read. Returns the ResumeId, or Guid.Empty when the main insert affects no
        /// row, in which case no child rows are written.
        /// </summary>
        public Guid Insert(TempResume tempResume, SQLiteTransaction tran)
        {

            SQLiteCommand commond = new SQLiteCommand(INSERT_TEMP_RESUME, tran.Connection);
            commond.Transaction = tran;
            if (tempResume.ResumeId == Guid.Empty)
            {
                tempResume.ResumeId = Guid.NewGuid();
            }
            commond.Parameters.Add(new SQLiteParameter("ResumeID", tempResume.ResumeId));
            // Many text values pass through StaticUtility.SetValue with a per-column number and a
            // flag before binding; the other values are bound as they are.
            commond.Parameters.Add(new SQLiteParameter("Code", Utilities.StaticUtility.SetValue(tempResume.Code, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("Name", Utilities.StaticUtility.SetValue(tempResume.Name, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Gender", tempResume.Gender));
            // A missing date of birth is bound as DBNull so the column stores NULL.
            if (tempResume.DateofBirth == null)
            {
                commond.Parameters.Add(new SQLiteParameter("DateofBirth", System.DBNull.Value));
            }
            else
            {
                commond.Parameters.Add(new SQLiteParameter("DateofBirth", tempResume.DateofBirth.Value));
            }
            commond.Parameters.Add(new SQLiteParameter("YrsofExperience", StaticUtility.SetValue(tempResume.YrsofExperience, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("IdType", tempResume.IdType));
            commond.Parameters.Add(new SQLiteParameter("IdNumber", StaticUtility.SetValue(tempResume.IdNumber, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Residency", StaticUtility.SetValue(tempResume.Residency, 100, true)));
            commond.Parameters.Add(new SQLiteParameter("Email", StaticUtility.SetValue(tempResume.Email, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("CurrentSalary", StaticUtility.SetValue(tempResume.CurrentSalary, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("MobilePhone", StaticUtility.SetValue(tempResume.MobilePhone, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("WorkTel", StaticUtility.SetValue(tempResume.WorkTel, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("HomeTel", StaticUtility.SetValue(tempResume.HomeTel, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("HuKou", StaticUtility.SetValue(tempResume.HuKou, 50, true)));
            commond.Parameters.Add(new SQLiteParameter("CurSituation", StaticUtility.SetValue(tempResume.CurSituation, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Keyword", StaticUtility.SetValue(tempResume.Keyword, 500, false)));
            commond.Parameters.Add(new SQLiteParameter("EmploymentType", StaticUtility.SetValue(tempResume.EmploymentType, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("DesiredLocation", StaticUtility.SetValue(tempResume.DesiredLocation, 50, true)));
            commond.Parameters.Add(new SQLiteParameter("DesiredIndustry", StaticUtility.SetValue(tempResume.DesiredIndustry, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("DesiredPosition", StaticUtility.SetValue(tempResume.DesiredPosition, 500, false)));
            commond.Parameters.Add(new SQLiteParameter("DesiredSalary", StaticUtility.SetValue(tempResume.DesiredSalary, 300, false)));
            commond.Parameters.Add(new SQLiteParameter("CanStart", StaticUtility.SetValue(tempResume.CanStart, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("SelfAssessment", tempResume.SelfAssessment));
            commond.Parameters.Add(new SQLiteParameter("IsHasContact", tempResume.IsHasContact));
            commond.Parameters.Add(new SQLiteParameter("Source", tempResume.Source));
            commond.Parameters.Add(new SQLiteParameter("URL", StaticUtility.SetValue(tempResume.URL, 200, false)));
            commond.Parameters.Add(new SQLiteParameter("UpdateTime", tempResume.UpdateTime));
            commond.Parameters.Add(new SQLiteParameter("PrefessionalSkill", tempResume.PrefessionalSkill));
            commond.Parameters.Add(new SQLiteParameter("LanguageSkill", tempResume.LanguageSkill));
            commond.Parameters.Add(new SQLiteParameter("WorkExperience", tempResume.WorkExperience));
            commond.Parameters.Add(new SQLiteParameter("EduExperience", tempResume.EduExperience));
            commond.Parameters.Add(new SQLiteParameter("Training", tempResume.Training));
            commond.Parameters.Add(new SQLiteParameter("BoleCode", StaticUtility.SetValue(tempResume.BoleCode, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Education", StaticUtility.SetValue(tempResume.Education, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Boss", StaticUtility.SetValue(tempResume.Boss, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("Married", tempResume.Married));
            commond.Parameters.Add(new SQLiteParameter("CurrentPosition", StaticUtility.SetValue(tempResume.CurrentPosition, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("WorkDetail", tempResume.WorkDetail));
            commond.Parameters.Add(new SQLiteParameter("IsDelivery", tempResume.IsDelivery));
            commond.Parameters.Add(new SQLiteParameter("CreateTime", tempResume.CreateTime));
            commond.Parameters.Add(new SQLiteParameter("GraduationColleges", StaticUtility.SetValue(tempResume.GraduationColleges, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("Major", tempResume.Major));
            commond.Parameters.Add(new SQLiteParameter("CreateType", tempResume.CreateType));
            commond.Parameters.Add(new SQLiteParameter("Credentials", StaticUtility.SetValue(tempResume.Credentials, 2000, false)));
            commond.Parameters.Add(new SQLiteParameter("Photo", tempResume.Photo));
            commond.Parameters.Add(new SQLiteParameter("SocureFilePath", StaticUtility.SetValue(tempResume.SocureFilePath, 200, false)));
            commond.Parameters.Add(new SQLiteParameter("IsOtherSite", tempResume.IsOtherSite));
            commond.Parameters.Add(new SQLiteParameter("SiteName", StaticUtility.SetValue(tempResume.SiteName, 100, false)));
            commond.Parameters.Add(new SQLiteParameter("InterviewPosition", StaticUtility.SetValue(tempResume.InterviewPosition, 200, false)));
            if (commond.ExecuteNonQuery() > 0)
            {
                commond.Dispose();

                if (tempResume.TempResumeWorkExperienceList.Count > 0)
                {
                    foreach (TempResumeWorkExperience i in tempResume.TempResumeWorkExperienceList)
                    {
                        // Children take the resume id here, which covers the case where the id was
                        // generated at the start of this method.
                        i.ResumeId = tempResume.ResumeId;
                        InsertResumeWorkExperience(i, tran);
                    }
                }
                if (tempResume.TempResumeEduExperienceList.Count > 0)
                {
                    foreach (TempResumeEduExperience i in tempResume.TempResumeEduExperienceList)
                    {
                        i.ResumeId = tempResume.ResumeId;
                        InsertTempResumeEduExperience(i, tran);
                    }
                }
                return tempResume.ResumeId;
            }
            else
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Inserts one work-experience row inside tran. A new ResumeDetailId replaces any id the
        /// object already held, and the object keeps it. Returns that id, or Guid.Empty when no row
        /// is affected.
        /// </summary>
        private Guid InsertResumeWorkExperience(TempResumeWorkExperience t, SQLiteTransaction tran)
        {
            SQLiteCommand commond = new SQLiteCommand(INSERT_TEMP_RESUME_WORK_EXPERIENCE, tran.Connection);
            commond.Transaction = tran;
            t.ResumeDetailId = Guid.NewGuid();
            commond.Parameters.Add(new SQLiteParameter("ResumeId", t.ResumeId));
            commond.Parameters.Add(new SQLiteParameter("ResumeDetailId", t.ResumeDetailId));
            commond.Parameters.Add(new SQLiteParameter("DateFrom", t.DateFrom));
            commond.Parameters.Add(new SQLiteParameter("DateTo", t.DateTo));
            commond.Parameters.Add(new SQLiteParameter("Position", StaticUtility.SetValue(t.Position, 200, false)));
            commond.Parameters.Add(new SQLiteParameter("Company", StaticUtility.SetValue(t.Company, 200, false)));
            commond.Parameters.Add(new SQLiteParameter("Saray", StaticUtility.SetValue(t.Saray, 50, false)));
            commond.Parameters.Add(new SQLiteParameter("Description", t.Description));
            if (commond.ExecuteNonQuery() > 0)
            {
                commond.Dispose();
                return t.ResumeDetailId;
            }
            else
            {
                return Guid.Empty;
            }
        }


        /// <summary>
        /// Inserts one education row inside tran and writes a new Id back to the object. Any
        /// exception is caught and dropped, so a failed row does not stop the caller's loop or
        /// transaction and no error reaches the caller.
        /// </summary>
        private void InsertTempResumeEduExperience(TempResumeEduExperience t, SQLiteTransaction tran)
        {
            try
            {
                SQLiteCommand commond = new SQLiteCommand(INSERT_TEMP_RESUME_EDUAXPERIENCE, tran.Connection);
                commond.Transaction = tran;
                t.Id = Guid.NewGuid();
                commond.Parameters.Add(new SQLiteParameter("Id", t.Id));
                commond.Parameters.Add(new SQLiteParameter("SchoolName", StaticUtility.SetValue(t.SchoolName, 200, false)));
                commond.Parameters.Add(new SQLiteParameter("BeginTime", t.BeginTime));
                commond.Parameters.Add(new SQLiteParameter("EndTime", t.EndTime));
                commond.Parameters.Add(new SQLiteParameter("Major", StaticUtility.SetValue(t.Major, 200, false)));
                commond.Parameters.Add(new SQLiteParameter("Degree", StaticUtility.SetValue(t.Degree, 200, false)));
                commond.Parameters.Add(new SQLiteParameter("Description", t.Description));
                commond.Parameters.Add(new SQLiteParameter("ResumeId", t.ResumeId));
                commond.ExecuteNonQuery();

            }
            catch { }
        }

        #endregion
        /// <summary>
        /// For each resume, deletes its mail records, then its work-experience rows, then the
        /// resume row, all inside tran, so child rows go first. The return value counts only resume
        /// rows deleted; for example, three resumes of which two exist return 2.
        /// </summary>
        public int Delete(List<TempResume> list, SQLiteTransaction tran)
        {
            int i = 0;
            foreach (TempResume tempResume in list)
            {
                //发送Email记录业务逻辑
                SQLiteCommand commond = new SQLiteCommand(DELETE_TEMP_MAIL_RECORD + "ResumeId=@ResumeId", tran.Connection);
                commond.Transaction = tran;
                commond.Parameters.Add(new SQLiteParameter("ResumeId", tempResume.ResumeId));
                commond.ExecuteNonQuery();
                commond.Dispose();
                //删除工作经历
                
                commond = new SQLiteCommand(DELETE_TBL_TempResumeWorkExperience + "ResumeId=@ResumeId", tran.Connection);
                commond.Transaction = tran;
                commond.Parameters.Add(new SQLiteParameter("ResumeId", tempResume.ResumeId));
                commond.ExecuteNonQuery();
                commond.Dispose();
                // 删除临时简历的业务逻辑
                commond = new SQLiteCommand(DELETE_TEMP_RESUME + "ResumeId=@ResumeId", tran.Connection);
                commond.Transaction = tran;
                commond.Parameters.Add(new SQLiteParameter("ResumeId", tempResume.ResumeId));
                i += commond.ExecuteNonQuery();
                commond.Dispose();
            }
            return i;
        }

        /// <summary>
        /// Counts rows for this resume in TBL_TempResumeCourse, passing null rather than tran to
        /// ExecuteReader. When the result converts to at most 1, the mail, education and work rows
        /// and then the resume row are deleted inside tran, and the resume-row count is returned. A
        /// count of 2 or more, or a null result, deletes nothing and returns -1.
        /// </summary>
        public int Delete(TempResume tempResume, SQLiteTransaction tran)
        {
            string sqlCheckOtherSqll = "SELECT count(course_id) as count FROM TBL_TempResumeCourse WHERE ResumeId=@ResumeId";
            var obj = CommandExecuteHelper.ExecuteReader(sqlCheckOtherSqll, null, new SQLiteParameter("@ResumeId", tempResume.ResumeId));
            if (obj != null && Convert.ToInt32(obj)<=1)
            {
                //发送Email记录业务逻辑
                CommandExecuteHelper.ExecuteNonQuery(DELETE_TEMP_MAIL_RECORD + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tempResume.ResumeId));
                //删除教育经历
                CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeEduExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tempResume.ResumeId));
                //删除工作经历
                CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeWorkExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tempResume.ResumeId));
                // 删除临时简历的业务逻辑
                return CommandExecuteHelper.ExecuteNonQuery(DELETE_TEMP_RESUME + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tempResume.ResumeId));
            }
            return -1;
        }

        /// <summary>
        /// Inserts every resume as new inside one transaction, with no check for stored duplicates.
        /// Any resume whose CreateType is not ResumeCreateType.Entity makes the call throw
        /// ArgumentException before a sequence is requested or any row written. BoleCodes are
        /// assigned in list order as in SaveWhenViewOrDownload. Only SQLiteException triggers the
        /// rollback here, and the same list is returned with BoleCode, CreateTime and any empty
        /// ResumeId filled in.
        /// </summary>
        public List<TempResume> SaveForEmailImport(List<TempResume> TempResumeList)
        {
            //只允许导入实体简历，否则抛出异常
            if (TempResumeList.Count(i => i.CreateType != ResumeCreateType.Entity) > 0)
            {
                throw new ArgumentException("Email导入服务只能导入实体简历");
            }
            Sequence sequence = new SequenceRepository().BoleCodeSequence(TempResumeList.Count);

            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();

                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {


                    foreach (TempResume temp in TempResumeList)
                    {
                        sequence.SequenceValue = sequence.SequenceValue + 1;
                        //序列号
                        temp.BoleCode = sequence.SequenceValue.ToString();
                        temp.CreateTime = DateTime.Now;
                        Insert(temp, tran);

                    }
                    tran.Commit();
                    conn.Close();
                }
                catch (SQLiteException sqle)
                {
                    tran.Rollback();
                    conn.Close();
                    throw sqle;
                }
            }

            return TempResumeList;
        }

        /// <summary>
        /// Inserts resumes whose Code and Source pair is not stored, merges the rest through Update
        /// and returns the input list. Matching here uses both Code and Source, so a resume stored
        /// under the same Code with another Source is inserted as new.
        /// </summary>
        public List<TempResume> Save(List<TempResume> TempResumeList)
        {
            //获取重复简历
            List<TempResume> isExistList = GetByCodeList(TempResumeList.Select(i => i.Code).Distinct().ToList(), false);

            //重复中必须更新
            List<TempResume> TempResumeUploadList = new List<TempResume>();

            // The count passed is the whole list, while only inserted resumes take numbers; with
            // five inputs of which two are stored, three values are used.
            Sequence sequence = new SequenceRepository().BoleCodeSequence(TempResumeList.Count);

            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();

                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (TempResume resume in TempResumeList)
                    {
                        if (isExistList.Count(i => i.Code == resume.Code && i.Source == resume.Source) > 0)
                        {
                            // When several stored resumes share the pair, the first one in the
                            // converted list supplies the ResumeId.
                            resume.ResumeId = isExistList.Where(i => i.Code == resume.Code && i.Source == resume.Source).ToList()[0].ResumeId;
                            TempResumeUploadList.Add(resume);
                        }
                        else
                        {

                            sequence.SequenceValue = sequence.SequenceValue + 1;
                            //序列号
                            resume.BoleCode = sequence.SequenceValue.ToString();
                            resume.CreateTime = DateTime.Now;
                            Insert(resume, tran);
                        }

                    }
                    // Only the inserts are committed here; merges run afterwards in Update's own
                    // transaction, so a failure there leaves the inserts in place.
                    tran.Commit();
                    conn.Close();
                }
                catch (SQLiteException sqle)
                {
                    tran.Rollback();
                    conn.Close();
                    throw sqle;
                }
            }
            //处理必须Update的记录
            if (TempResumeUploadList.Count > 0)
            {
                // Update writes each stored BoleCode back onto the queued objects.
                Update(TempResumeUploadList);
            }
            //重新设置上传
            foreach (TempResume resume in TempResumeUploadList)
            {
                // Copies that BoleCode to every input resume with the same Code and Source pair.
                foreach (TempResume resume2 in TempResumeList)
                {
                    if (resume2.Code == resume.Code && resume2.Source == resume.Source)
                    {
                        resume2.BoleCode = resume.BoleCode;
                    }
                }
            }

            return TempResumeList;
        }

        /// <summary>
        /// Merges each incoming resume into its stored copy, matched by ResumeId, inside one
        /// transaction, and skips resumes with no stored copy. This path also deletes the stored
        /// mail records. The main row is written with the column list
        /// "CreateTime,CreateType,IsHasContact,Source".
        /// </summary>
        public void Update(List<TempResume> TempResumeList)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The distinct ResumeIds are joined with "','" under the key "Code"; ids a and b give
            // the single string "a','b", which SearchByCondition receives.
            dic.Add("Code", String.Join("','", TempResumeList.Select(i => i.ResumeId.ToString()).Distinct().ToArray()));
            List<TempResume> isExistList = SearchByCondition(dic);

            List<SQLiteParameter> sqLiteParameterList = new List<SQLiteParameter>();
            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();

                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    foreach (TempResume tempResume in TempResumeList)
                    {
                        TempResume tmp = isExistList.SingleOrDefault(x => x.ResumeId == tempResume.ResumeId);
                        if (tmp != null)
                        {
                            //把原来的子对象清空
                            CommandExecuteHelper.ExecuteNonQuery(DELETE_TEMP_MAIL_RECORD + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tmp.ResumeId));
                            CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeEduExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tmp.ResumeId));
                            CommandExecuteHelper.ExecuteNonQuery(DELETE_TBL_TempResumeWorkExperience + "ResumeId=@ResumeId", tran, new SQLiteParameter("ResumeId", tmp.ResumeId));
                            tmp.TempResumeWorkExperienceList.Clear();
                            tmp.TempResumeEduExperienceList.Clear();
                            UpdateTempResume(tmp, tempResume);
                            // The caller's object receives the stored BoleCode, which Save then
                            // spreads to matching inputs.
                            tempResume.BoleCode = tmp.BoleCode;
                            foreach (TempResumeWorkExperience eWorkExperience in tmp.TempResumeWorkExperienceList)
                            {
                                eWorkExperience.ResumeId = tempResume.ResumeId;
                                InsertResumeWorkExperience(eWorkExperience, tran);
                            }
                            foreach (TempResumeEduExperience eWorkExperience in tmp.TempResumeEduExperienceList)
                            {
                                eWorkExperience.ResumeId = tempResume.ResumeId;
                                InsertTempResumeEduExperience(eWorkExperience, tran);
                            }
                            // The parameter list is shared across iterations, so it is cleared
                            // before each resume's UPDATE is built.
                            sqLiteParameterList.Clear();
                            string sql = SqlHelper.CreateUpdateSql(tmp, sqLiteParameterList, "TBL_TempResume", "CreateTime,CreateType,IsHasContact,Source", "ResumeId");


                            CommandExecuteHelper.ExecuteNonQuery(sql, tran, sqLiteParameterList.ToArray());
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure rolls back every merge in this call and is rethrown.
                    tran.Rollback();
                    throw ex;
                }
                finally
                {
                    if (conn != null)
                        conn.Dispose();
                }
            }
        }
        /// <summary>
        /// Copies incoming property values onto the stored resume tmp by reflection over tmp's
        /// runtime type, then appends copies of the incoming work and education items. Both objects
        /// are read through tmp's property list, so tempResume must expose the same properties.
        /// ResumeId, CreateTime and the two experience lists are never overwritten by the property
        /// loop.
        /// </summary>
        private void UpdateTempResume(TempResume tmp, TempResume tempResume)
        {
            Type type = tmp.GetType();
            PropertyInfo[] propertys = type.GetProperties();
            foreach (PropertyInfo pi in propertys)
            {
                // A property is copied only when the incoming value is non-null, so a null field
                // keeps what is already stored. Value-type properties box to non-null objects and
                // are therefore always copied, so a 0 or false in the incoming resume replaces the
                // stored value. The name tests use Contains, so any property whose name merely
                // includes lastupdatetime, createtype or ishascontact is skipped too. The two
                // experience lists are copied item by item below.
                if (pi.Name.ToLower() != "resumeid" &&
                    !pi.Name.ToLower().Contains("experiencelist") &&
                    pi.Name.ToLower() != "createtime" &&
                    !pi.Name.ToLower().Contains("lastupdatetime") &&
                    !pi.Name.ToLower().Contains("createtype") &&
                    !pi.Name.ToLower().Contains("ishascontact"))
                {
                    var p = type.GetProperty(pi.Name).GetValue(tmp, null);
                    var p2 = type.GetProperty(pi.Name).GetValue(tempResume, null);
                    if (p2 != null)
                    {
                        if (p == null || p != p2)
                        {
                            type.GetProperty(pi.Name).SetValue(tmp, p2, null);
                        }
                    }

                }
            }
            // Each item is copied into a new object without ResumeId or ResumeDetailId. Callers
            // set ResumeId afterwards, and InsertResumeWorkExperience gives each item a new id. A
            // null or empty incoming list adds nothing, leaving tmp's list as the caller left it.
            if (tempResume.TempResumeWorkExperienceList != null && tempResume.TempResumeWorkExperienceList.Count > 0)
            {
                foreach (var item in tempResume.TempResumeWorkExperienceList)
                {
                    TempResumeWorkExperience model = new TempResumeWorkExperience();
                    model.Company = item.Company;
                    model.DateFrom = item.DateFrom;
                    model.DateTo = item.DateTo;
                    model.Description = item.Description;
                    model.Position = item.Position;
                    model.Saray = item.Saray;
                    tmp.TempResumeWorkExperienceList.Add(model);
                }
            }

            // Education items are copied the same way, without Id or ResumeId, which the caller
            // and InsertTempResumeEduExperience fill in.
            if (tempResume.TempResumeEduExperienceList != null && tempResume.TempResumeEduExperienceList.Count > 0)
            {
                foreach (var item in tempResume.TempResumeEduExperienceList)
                {
                    TempResumeEduExperience model = new TempResumeEduExperience();
                    model.SchoolName = item.SchoolName;
                    model.BeginTime = item.BeginTime;
                    model.Degree = item.Degree;
                    model.Description = item.Description;
                    model.EndTime = item.EndTime;
                    model.Major = item.Major;
                    tmp.TempResumeEduExperienceList.Add(model);
                }
            }
        }

        /// <summary>
        /// Runs the transaction-taking Delete in its own connection and transaction and commits.
        /// That call's return value, including -1 when nothing is deleted, is not passed back. Any
        /// exception rolls back and is rethrown.
        /// </summary>
        public void Delete(TempResume TempResume)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    Delete(TempResume, tran);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 获取异动记录
        /// </summary>
        public void FetchMailRecord(TempResume tempResume, int recordType)
        {
            // Loads the mail records with the given recordType and replaces
            // tempResume.TempMailRecordList with them; when the query returns no table, the
            // existing list is left unchanged.
            IList<SQLiteParameter> paraList = new List<SQLiteParameter>();
            paraList.Add(new SQLiteParameter("ResumeId", tempResume.ResumeId));
            paraList.Add(new SQLiteParameter("RecordType", recordType));

            DataSet ds = SQLLiteHelper.Query(SELECT_TEMPMAILRECORD, paraList.ToArray());
            if (ds == null || ds.Tables.Count == 0) return;

            IList<TempMailRecord> list = new List<TempMailRecord>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TempMailRecord mailRecord = new TempMailRecord();
                // Interviewer and TempResume stay null; only the record's own columns are copied.
                mailRecord.Interviewer = null;
                mailRecord.RecordContent = row["RecordContent"] as string;
                mailRecord.RecordFrom = row["RecordFrom"] as string;
                // RecordId is cast directly, so the column must hold a Guid, while the text and
                // time columns use as and become null for DBNull.
                mailRecord.RecordId = (Guid)row["RecordId"];
                mailRecord.RecordTime = row["RecordTime"] as DateTime?;
                mailRecord.RecordTo = row["RecordTo"] as string;
                // A DBNull RecordType maps to null; otherwise the stored integer is converted to
                // EmailRecordType.
                mailRecord.RecordType = Convert.IsDBNull(row["RecordType"]) ? (EmailRecordType?)null : (EmailRecordType)Convert.ToInt32(row["RecordType"]);
                mailRecord.Remark = row["Remark"] as string;
                mailRecord.TempResume = null;
                list.Add(mailRecord);
            }
            tempResume.TempMailRecordList = list;
        }



        /// <summary>
        /// Inserts the resume as a new other-site resume and records a favorite for userid, both in
        /// one transaction. One sequence value is requested, the resume takes the next number as
        /// its BoleCode, and IsOtherSite is forced to true. Returns the id from Insert, which is
        /// Guid.Empty if the resume insert affects no row.
        /// </summary>
        public Guid FavoriteOhter(TempResume resume, Guid userid)
        {
            Guid resumeId = Guid.Empty;
            Sequence sequence = new SequenceRepository().BoleCodeSequence(1);
            using (SQLiteConnection conn = new SQLiteConnection(DataHelper.SQLLiteHelper.Conn))
            {
                conn.Open();
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    sequence.SequenceValue = sequence.SequenceValue + 1;
                    //序列号
                    resume.BoleCode = sequence.SequenceValue.ToString();
                    resume.CreateTime = DateTime.Now;
                    resume.IsOtherSite = true;
                    resumeId = Insert(resume, tran);
                    //插入
                    var sql = "insert into tbl_tempresumefavorite (ResumeId,FavoriteTime,UserId) values(@ResumeId,@FavoriteTime,@UserId)";
                    SQLiteCommand commond = new SQLiteCommand(sql);
                    // Insert has already set resume.ResumeId, so the favorite row refers to the
                    // resume just written.
                    commond.Parameters.Add(new SQLiteParameter("ResumeId", resume.ResumeId));
                    commond.Parameters.Add(new SQLiteParameter("FavoriteTime", DateTime.Now));
                    commond.Parameters.Add(new SQLiteParameter("UserId", userid));
                    //记录关注时间
                    commond.Connection = conn;
                    commond.Transaction = tran;
                    commond.ExecuteNonQuery();
                    tran.Commit();
                    conn.Close();
                }
                catch (SQLiteException sqle)
                {
                    tran.Rollback();
                    conn.Close();
                    throw sqle;
                }
            }
            return resumeId;
        }

        /// <summary>
        /// Returns the BoleCode of the first stored resume with the given code and site name, or an
        /// empty string when there is no such row or its BoleCode is NULL.
        /// </summary>
        public string GetOtherFavBoleCode(string siteName, string siteCode)
        {
            // Both parameters are declared as strings with sizes 50 and 20, and their values are
            // assigned just below.
            SQLiteParameter[] sqlParams = new SQLiteParameter[]{
                new SQLiteParameter("CODE",DbType.String,50),
                new SQLiteParameter("SITENAME",DbType.String,20)
            };

            sqlParams[0].Value = siteCode;
            sqlParams[1].Value = siteName;
            string retstr = string.Empty;
            using (DataTable table = SQLLiteHelper.Query("select BoleCode from TBL_TempResume where code=@code and sitename=@sitename limit 0,1", sqlParams).Tables[0])
            {
                if (table != null && table.Rows.Count > 0)
                {
                    retstr = Convert.IsDBNull(table.Rows[0]["BoleCode"]) ? string.Empty : table.Rows[0]["BoleCode"].ToString();
                }
            }
            return retstr;


        }
    }
}
