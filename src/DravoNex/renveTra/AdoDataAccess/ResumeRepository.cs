/*
 * Reads and writes resume records in a SQLite database through SQLLiteHelper. It covers the main
 * resume row, its work and education experience rows, the folder paths stored in SortFullPathList,
 * tag links and keyword searches. Writes of a resume's main columns go through one shared
 * parameter array that FillResumeParameters fills by position, and both Update and InsertOnSubmit
 * reuse that array. Multi-statement changes, such as replacing experiences or deleting resumes,
 * are queued as pairs of SQL text and parameters and run together by ExecuteSqlTran. Searches
 * build SQL text from a dictionary of conditions, bind keyword patterns as parameters, and turn
 * result rows into entities with the TalentBasics readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using System.Data.SQLite;
using System.Data;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// Entity data access helper
    /// </summary>
    public class ResumeRepository : IResumeRepository
    {
        /// <summary>
        /// database command
        /// </summary>
        private const string UPDATEComResume = "update TBL_Resume Set Code = @Code, Name = @Name, Gender = @Gender, DateofBirth = @DateofBirth,YrsofExperience = @YrsofExperience,WorkYearNumber=@WorkYearNumber,IdType = @IdType, IdNumber = @IdNumber, Residency = @Residency, Email = @Email,CurrentSalary = @CurrentSalary, MobilePhone = @MobilePhone, WorkTel = @WorkTel, HomeTel = @HomeTel, HuKou = @HuKou,CurSituation = @CurSituation, Keyword = @Keyword, EmploymentType = @EmploymentType, DesiredLocation = @DesiredLocation, DesiredIndustry = @DesiredIndustry, DesiredPosition = @DesiredPosition, DesiredSalary = @DesiredSalary, CanStart = @CanStart,SelfAssessment = @SelfAssessment, Source = @Source, URL = @URL, UpdateTime = @UpdateTime, PrefessionalSkill = @PrefessionalSkill,LanguageSkill = @LanguageSkill, WorkExperience = @WorkExperience, EduExperience = @EduExperience, Training = @Training,Education = @Education, Boss = @Boss, Married = @Married, CurrentPosition = @CurrentPosition,WorkDetail = @WorkDetail, GraduationColleges = @GraduationColleges, Major = @Major,SortFullPathList = @SortFullPathList, Remark = @Remark, CreateType = @CreateType, ResumeNotificationID = @ResumeNotificationID, Credentials=@Credentials, Photo=@Photo, SocureFilePath=@SocureFilePath,InterviewPosition=@InterviewPosition,EducationEumn=@EducationEumn where ResumeId = @ResumeId";
     
        /// <summary>
        /// SQL清楚：简历
        /// </summary>
        private const string ClearMemoryResume = " SELECT ResumeId FROM TBL_Candidate WHERE Status=@Status ";

        /// <summary>
        /// SQL清楚：简历
        /// </summary>
        private const string ClearMemoryResumeFlag = " SELECT zdkeys.ResumeId FROM TBL_ResumeTagFalgs zdkeys WHERE zdkeys.TagFalgId=@TagFalgId ";



        #region------------------SQL条件运用  搜索条件按字段名-------该方式用于SQL2005---------

        /// <summary>
        /// 简历 全部
        /// </summary>
        private const string ALLResume = " SELECT a.ResumeId FROM Tbl_Resume as a ";

        /// <summary>
        /// 简历 带搜索条件
        /// </summary>
        private const string ResumeCondition = " SELECT zdkey.ResumeId FROM ({0}) as zdkey LEFT OUTER JOIN Tbl_Resume a ON zdkey.ResumeId=a.ResumeId ";
        /// <summary>
        /// 简历模糊条件
        /// </summary>
        private const string ResumeFuzzyQuery = "(resume.Name like {0} OR resume.Gender like {0} or resume.Residency like {0} or resume.Email  like {0} or resume.MobilePhone like {0} or resume.WorkTel like {0} or resume.HomeTel like {0} or resume.HuKou like {0} or resume.CurSituation like {0} or resume.Keyword like {0} or resume.EmploymentType like {0} or resume.DesiredLocation like {0}  or resume.SelfAssessment like {0} or resume.PrefessionalSkill like {0} or resume.LanguageSkill like {0} or resume.Training like {0} or resume.BoleCode like {0} or resume.Boss like {0} or resume.CurrentPosition like {0} or resume.Remark like {0} or resume.InterviewPosition like {0})";
        /// <summary>
        /// 工作经历
        /// </summary>
        private const string ResumeWorkExperience = "(work.Position like {0} or work.Company like {0} or work.Description like {0})";
        /// <summary>
        /// 教育经历
        /// </summary>
        private const string ResumeEducationExperience = "(edu.SchoolName like {0} or  edu.Major like {0} or edu.Description like {0})";
        /// <summary>
        /// 简历标签
        /// </summary>
        private const string ResumeTagName = " tag.TagFalgName like {0}";
        /// <summary>
        /// 简历合并
        /// </summary>
        private const string ResumeAll = " SELECT resume.ResumeId FROM ({0}) as TempResume LEFT OUTER JOIN Tbl_Resume resume ON TempResume.ResumeId=resume.ResumeId WHERE {1}  UNION SELECT work.ResumeId FROM ({5}) as TempResume LEFT OUTER JOIN TBL_ResumeWorkExperience work ON TempResume.ResumeId=work.ResumeId WHERE {2}  UNION SELECT edu.ResumeId FROM ({6}) as TempResume LEFT OUTER JOIN TBL_ResumeEduExperience edu ON TempResume.ResumeId=edu.ResumeId WHERE {3}  UNION SELECT acddd.ResumeId FROM( SELECT falg.ResumeId,count(falg.ResumeId) resumeExp1 FROM ({7}) as TempResume LEFT OUTER JOIN TBL_ResumeTagFalgs falg ON TempResume.ResumeId=falg.ResumeId  LEFT OUTER JOIN Tbl_TagFalgs tag ON falg.TagFalgId=tag.TagFalgId WHERE {4} GROUP BY falg.ResumeId) AS acddd WHERE acddd.resumeExp1>tagkeynumber ";

        #endregion

        #region---------SQL条件运用     搜索条件按字段索引-----该方式用于sqlite数据库-------

        /// <summary>
        /// 简历合并
        /// </summary>
        private const string ResumeAllsq  = " SELECT ResumeId FROM Tbl_Resume as resume WHERE {0} UNION SELECT ResumeId FROM TBL_ResumeWorkExperience as work WHERE {1}  UNION SELECT ResumeId FROM TBL_ResumeEduExperience as edu WHERE {2}  UNION SELECT acddd.ResumeId FROM(SELECT ResumeId,count(ResumeId) resumeExp1 FROM TBL_ResumeTagFalgs a LEFT OUTER JOIN Tbl_TagFalgs tag on a.TagFalgId=tag.TagFalgId WHERE {3} GROUP BY a.ResumeId) AS acddd WHERE acddd.resumeExp1>tagkeynumber "; 
 
        #endregion

        /// <summary>
        /// 简历查询关联表
        /// </summary>
        private const string ResumeJoins = @" LEFT  JOIN TBL_VisitNumber  TBL_InvitorNumber on Tbl_Resume.BoleCode = TBL_InvitorNumber.BoleCode
                                                LEFT JOIN TBL_Candidate  TBL_INTERVIEWERSCHEDULE on TBL_INTERVIEWERSCHEDULE.ResumeId=Tbl_Resume.ResumeId
						                        LEFT JOIN TBL_Invitor  on Tbl_Resume.Email=TBL_Invitor.Email 
						                        LEFT JOIN TBL_InvitorBasic  L on TBL_Invitor.InvitorId=L.InvitorId 
						                        LEFT JOIN TBL_ResumeWorkExperience  v_ResumeWorkExperience on Tbl_Resume.ResumeId = v_ResumeWorkExperience.ResumeId and v_ResumeWorkExperience.DateTo>=date('now') 
						                        LEFT JOIN TBL_ResumeEduExperience  v_ResumeEduExperience on Tbl_Resume.ResumeId = v_ResumeEduExperience.ResumeId and v_ResumeEduExperience.EndTime>=date('now') ";

        /// <summary>
        /// 简历参数
        /// </summary>
        private SQLiteParameter[] parametersres = new SQLiteParameter[]{
							new SQLiteParameter("@Code", System.Data.DbType.String),
							new SQLiteParameter("@Name", System.Data.DbType.String),
							new SQLiteParameter("@Gender", System.Data.DbType.String),
							new SQLiteParameter("@DateofBirth", System.Data.DbType.DateTime),
							new SQLiteParameter("@YrsofExperience", System.Data.DbType.String),
                            new SQLiteParameter("@IdType", System.Data.DbType.Int16),
							new SQLiteParameter("@IdNumber", System.Data.DbType.String),
							new SQLiteParameter("@Residency", System.Data.DbType.String),
							new SQLiteParameter("@Email", System.Data.DbType.String),
							new SQLiteParameter("@CurrentSalary", System.Data.DbType.String),
							new SQLiteParameter("@MobilePhone", System.Data.DbType.String),
							new SQLiteParameter("@WorkTel", System.Data.DbType.String),
							new SQLiteParameter("@HomeTel", System.Data.DbType.String),
							new SQLiteParameter("@HuKou", System.Data.DbType.String),
							new SQLiteParameter("@CurSituation", System.Data.DbType.String),
							new SQLiteParameter("@Keyword", System.Data.DbType.String),
							new SQLiteParameter("@EmploymentType", System.Data.DbType.String),
							new SQLiteParameter("@DesiredLocation", System.Data.DbType.String),
							new SQLiteParameter("@DesiredIndustry", System.Data.DbType.String),
							new SQLiteParameter("@DesiredPosition", System.Data.DbType.String),
							new SQLiteParameter("@DesiredSalary", System.Data.DbType.String),
							new SQLiteParameter("@CanStart", System.Data.DbType.String),
                            new SQLiteParameter("@SelfAssessment", System.Data.DbType.String),
							new SQLiteParameter("@Source", System.Data.DbType.Int16),
                            new SQLiteParameter("@URL", System.Data.DbType.String),
							new SQLiteParameter("@UpdateTime", System.Data.DbType.DateTime),
                            new SQLiteParameter("@PrefessionalSkill", System.Data.DbType.String),
                            new SQLiteParameter("@LanguageSkill", System.Data.DbType.String),
                            new SQLiteParameter("@WorkExperience", System.Data.DbType.String),
                            new SQLiteParameter("@EduExperience", System.Data.DbType.String),
                            new SQLiteParameter("@Training", System.Data.DbType.String),
							new SQLiteParameter("@BoleCode", System.Data.DbType.String),
							new SQLiteParameter("@Education", System.Data.DbType.String),
							new SQLiteParameter("@Boss", System.Data.DbType.String),
                            new SQLiteParameter("@Married", System.Data.DbType.Int16),
							new SQLiteParameter("@CurrentPosition", System.Data.DbType.String),
                            new SQLiteParameter("@WorkDetail", System.Data.DbType.String),
							new SQLiteParameter("@CreateTime", System.Data.DbType.DateTime),
							new SQLiteParameter("@GraduationColleges", System.Data.DbType.String),
							new SQLiteParameter("@Major", System.Data.DbType.String),
							new SQLiteParameter("@SortFullPathList", System.Data.DbType.String),
							new SQLiteParameter("@Remark", System.Data.DbType.String),
                            new SQLiteParameter("@CreateType", System.Data.DbType.Int16),
                            new SQLiteParameter("@ResumeNotificationID", System.Data.DbType.Guid),
                            new SQLiteParameter("@Credentials", System.Data.DbType.String,2000), 
                            new SQLiteParameter("@ResumeId", System.Data.DbType.Guid),
                            new SQLiteParameter("@Photo", System.Data.DbType.Binary), 
							new SQLiteParameter("@SocureFilePath", System.Data.DbType.String),
                            new SQLiteParameter("@InterviewPosition", System.Data.DbType.String), 
                            new SQLiteParameter("@WorkYearNumber", System.Data.DbType.String), 
                            new SQLiteParameter("@EducationEumn", System.Data.DbType.Int16),
                            new SQLiteParameter("@ResumeSourceID", System.Data.DbType.Int16)};






        /// <summary>
        /// Fill the resume parameters
        /// </summary>
        /// <param name="parameters">parameters to fill</param>
        /// <param name="resume">resume</param>
        private void FillResumeParameters(ref SQLiteParameter[] parameters, Resume resume)
        {
            // Indexes 0 to 51 must follow the order of parametersres, because values are written
            // by position and not by name. Adding a parameter in the middle of that array would
            // shift every later value onto the wrong column. String fields go through
            // StaticUtility.SetValue with a length argument. Dates, enums, the long text fields
            // and Photo are copied as they are.
            parameters[0].Value = StaticUtility.SetValue(resume.Code, 100, false);
            parameters[1].Value = StaticUtility.SetValue(resume.Name, 50, false);
            parameters[2].Value = resume.Gender;
            parameters[3].Value = resume.DateofBirth;
            parameters[4].Value = StaticUtility.SetValue(resume.YrsofExperience, 50, false);
            parameters[5].Value = resume.IdType;
            parameters[6].Value = StaticUtility.SetValue(resume.IdNumber, 50, false);
            parameters[7].Value = StaticUtility.SetValue(resume.Residency, 100, true);
            parameters[8].Value = StaticUtility.SetValue(resume.Email, 100, false);
            parameters[9].Value = StaticUtility.SetValue(resume.CurrentSalary, 50, false);
            parameters[10].Value = StaticUtility.SetValue(resume.MobilePhone, 50, false);
            parameters[11].Value = StaticUtility.SetValue(resume.WorkTel, 50, false);
            parameters[12].Value = StaticUtility.SetValue(resume.HomeTel, 50, false);
            parameters[13].Value = StaticUtility.SetValue(resume.HuKou, 50, false);
            parameters[14].Value = StaticUtility.SetValue(resume.CurSituation, 50, false);
            parameters[15].Value = StaticUtility.SetValue(resume.Keyword, 500, false);
            parameters[16].Value = StaticUtility.SetValue(resume.EmploymentType, 50, false);
            parameters[17].Value = StaticUtility.SetValue(resume.DesiredLocation, 100, false);
            parameters[18].Value = StaticUtility.SetValue(resume.DesiredIndustry, 500, false);
            parameters[19].Value = StaticUtility.SetValue(resume.DesiredPosition, 300, false);
            parameters[20].Value = StaticUtility.SetValue(resume.DesiredSalary, 50, false);
            parameters[21].Value = StaticUtility.SetValue(resume.CanStart, 50, false);
            parameters[22].Value = resume.SelfAssessment;
            parameters[23].Value = resume.Source;
            parameters[24].Value = StaticUtility.SetValue(resume.URL, 200, false);
            parameters[25].Value = resume.UpdateTime;
            parameters[26].Value = resume.PrefessionalSkill;
            parameters[27].Value = resume.LanguageSkill;
            parameters[28].Value = resume.WorkExperience;
            parameters[29].Value = resume.EduExperience;
            parameters[30].Value = resume.Training;
            parameters[31].Value = StaticUtility.SetValue(resume.BoleCode, 50, false);
            parameters[32].Value = StaticUtility.SetValue(resume.Education, 50, false);
            parameters[33].Value = StaticUtility.SetValue(resume.Boss, 100, false);
            parameters[34].Value = resume.Married;
            parameters[35].Value = StaticUtility.SetValue(resume.CurrentPosition, 100, false);
            parameters[36].Value = resume.WorkDetail;
            // CreateTime and BoleCode are filled here, but UPDATEComResume has no placeholders for
            // them. Only the insert in InsertOnSubmit writes these columns, and Update leaves
            // their stored values unchanged.
            parameters[37].Value = resume.CreateTime;
            parameters[38].Value = StaticUtility.SetValue(resume.GraduationColleges, 100, false);
            parameters[39].Value = StaticUtility.SetValue(resume.Major, 100, false);
            // A null or empty folder path is stored as 未分类. The paged search compares against this
            // same literal when it keeps only filed resumes.
            parameters[40].Value = String.IsNullOrEmpty(resume.SortFullPathList) ? "未分类" : StaticUtility.SetValue(resume.SortFullPathList, 60, false);
            parameters[41].Value = resume.Remark;
            parameters[42].Value = resume.CreateType;
            parameters[43].Value = resume.ResumeNotificationID;
            parameters[44].Value = StaticUtility.SetValue(resume.Credentials, 2000, false);
            // ResumeId sits at index 45 and is what UPDATEComResume matches on, so it must be set
            // on the resume before this method is called.
            parameters[45].Value = resume.ResumeId;
            parameters[46].Value = resume.Photo;
            parameters[47].Value = StaticUtility.SetValue(resume.SocureFilePath, 200, false);
            parameters[48].Value = StaticUtility.SetValue(resume.InterviewPosition, 200, false);
            // WorkYearNumber and EducationEumn have no entity fields of their own here. They are
            // derived from YrsofExperience and Education, so a change to either source value also
            // changes these columns on the next write.
            parameters[49].Value = StaticUtility.GetWorkYearNumber(resume.YrsofExperience);
            parameters[50].Value = StaticUtility.GetEducationEnum(resume.Education);
            // ResumeSourceID is filled from Source, the same value already bound at index 23.
            parameters[51].Value = resume.Source;
        }


        /// <summary>
        /// Update the work experiences of a resume
        /// </summary>
        /// <param name="resume"></param>
        /// <param name="ResumeWorkExperienceList"></param>
        private void UpdateResumeWorkExperience(DravoNex.renveTra.Entities.Resume resume, IList<DravoNex.renveTra.Entities.ResumeWorkExperience> ResumeWorkExperienceList)
        {
            // The delete and all inserts go into one list so that ExecuteSqlTran runs them as one
            // batch. The delete is queued first, so the new rows inserted below are not removed
            // along with the old ones.
            List<KeyValuePair<string, SQLiteParameter[]>> listExecuteSql = new List<KeyValuePair<string, SQLiteParameter[]>>();
            //delete experiences
            string cmd = "delete from TBL_ResumeWorkExperience where ResumeId=@ResumeId";

            SQLiteParameter[] parameterss = new SQLiteParameter[] { 
                    new SQLiteParameter("@ResumeId",System.Data.DbType.Guid)};
            // Old rows are matched only by ResumeId. Every existing work experience for this
            // resume is therefore replaced, not merged with the new list.
            parameterss[0].Value = resume.ResumeId;
            listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(cmd, parameterss));

            // One SQL string is shared by every insert, and only the parameter array changes from
            // row to row.
            string CmdInsert_Resume_WorkExperience = "insert into TBL_ResumeWorkExperience (WorkExperienceId,DateFrom,DateTo,Position,Company,Saray,Description,ResumeId) values (@WorkExperienceId,@DateFrom,@DateTo,@Position,@Company,@Saray,@Description,@ResumeId)";
            // A null list throws here, before ExecuteSqlTran is reached, so in that case nothing
            // is deleted. An empty list leaves only the queued delete, which clears all of the
            // resume's work experiences.
            foreach (DravoNex.renveTra.Entities.ResumeWorkExperience ResumeWorkExperience in ResumeWorkExperienceList)
            {
                // A new parameter array is built for each row because each queued command keeps a
                // reference to its own array until the batch runs.
                SQLiteParameter[] parameterms = new SQLiteParameter[] { 
                    new SQLiteParameter("@WorkExperienceId",System.Data.DbType.Guid),
					new SQLiteParameter("@DateFrom",System.Data.DbType.Date),
					new SQLiteParameter("@DateTo",System.Data.DbType.Date),
					new SQLiteParameter("@Position",System.Data.DbType.String),
					new SQLiteParameter("@Company",System.Data.DbType.String),
					new SQLiteParameter("@Saray",System.Data.DbType.String),
					new SQLiteParameter("@Description",System.Data.DbType.String),
					new SQLiteParameter("@ResumeId",System.Data.DbType.Guid)};
                // Each row gets a fresh id on every save, so WorkExperienceId values read earlier
                // do not survive an update.
                parameterms[0].Value = Guid.NewGuid();
                parameterms[1].Value = ((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).DateFrom;
                parameterms[2].Value = ((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).DateTo;
                parameterms[3].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).Position, 200, false);
                parameterms[4].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).Company, 200, false);
                parameterms[5].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).Saray, 50, false);
                parameterms[6].Value = ((DravoNex.renveTra.Entities.WorkExperienceBase)ResumeWorkExperience).Description;
                parameterms[7].Value = resume.ResumeId;

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(CmdInsert_Resume_WorkExperience, parameterms));
            }

            // Nothing is written before this call, so the replacement takes effect as a whole
            // inside the helper's transaction.
            SQLLiteHelper.ExecuteSqlTran(listExecuteSql);
        }



        /// <summary>
        /// Update the education experiences of a resume
        /// </summary>
        /// <param name="Resume"></param>
        /// <param name="ResumeEduExperienceList"></param>
        public void UpdateResumeEduExperience(DravoNex.renveTra.Entities.Resume Resume, IList<DravoNex.renveTra.Entities.ResumeEduExperience> ResumeEduExperienceList)
        {
            // Works the same way as the work-experience replacement: the delete of every row for
            // the resume is queued first, then one insert per list item, and everything runs in
            // one ExecuteSqlTran batch.
            List<KeyValuePair<string, SQLiteParameter[]>> listExecuteSql = new List<KeyValuePair<string, SQLiteParameter[]>>();
            //delete experiences
            string cmd = "delete from TBL_ResumeEduExperience where ResumeId=@ResumeId";

            SQLiteParameter[] parameterss = new SQLiteParameter[] { 
                    new SQLiteParameter("@ResumeId",System.Data.DbType.Guid)};
            parameterss[0].Value = ((DravoNex.renveTra.Entities.ResumeBase)Resume).ResumeId;
            listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(cmd, parameterss));

            string CmdInsert_Resume_WorkExperience = "insert into TBL_ResumeEduExperience (EduExperienceId,SchoolName,BeginTime,EndTime,Major,Degree,Description,ResumeId) values (@EduExperienceId,@SchoolName,@BeginTime,@EndTime,@Major,@Degree,@Description,@ResumeId)";
            // A null list throws before anything runs, while an empty list only clears the
            // resume's education rows.
            foreach (DravoNex.renveTra.Entities.ResumeEduExperience ResumeWorkExperience in ResumeEduExperienceList)
            {
                SQLiteParameter[] parameterms = new SQLiteParameter[] { 
                    new SQLiteParameter("@EduExperienceId",System.Data.DbType.Guid),
					new SQLiteParameter("@SchoolName",System.Data.DbType.String),
					new SQLiteParameter("@BeginTime",System.Data.DbType.Date),
					new SQLiteParameter("@EndTime",System.Data.DbType.Date),
					new SQLiteParameter("@Major",System.Data.DbType.String),
					new SQLiteParameter("@Degree",System.Data.DbType.String),
					new SQLiteParameter("@Description",System.Data.DbType.String),
					new SQLiteParameter("@ResumeId",System.Data.DbType.Guid)};
                // EduExperienceId is regenerated on every save, so ids from earlier reads are not
                // kept.
                parameterms[0].Value = Guid.NewGuid();
                parameterms[1].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).SchoolName, 200, false);
                parameterms[2].Value = ((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).BeginTime;
                parameterms[3].Value = ((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).EndTime;
                parameterms[4].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).Major, 200, false);
                parameterms[5].Value = StaticUtility.SetValue(((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).Degree, 200, false);
                parameterms[6].Value = ((DravoNex.renveTra.Entities.EduExperienceBase)ResumeWorkExperience).Description;
                parameterms[7].Value = ((DravoNex.renveTra.Entities.ResumeBase)Resume).ResumeId;

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(CmdInsert_Resume_WorkExperience, parameterms));
            }

            // Because this method is public, it can be called without the main-row update; it only
            // touches TBL_ResumeEduExperience.
            SQLLiteHelper.ExecuteSqlTran(listExecuteSql);
        }


        /// <summary>
        /// 分割文本
        /// </summary>
        /// <param name="input">字符串</param>
        /// <param name="separator">分割符</param>
        /// <param name="options">参数</param>
        /// <returns>结果</returns>
        private List<string> SplitKeywords(string input, char[] separator = null, StringSplitOptions options = StringSplitOptions.RemoveEmptyEntries)
        {
            // Null, empty or whitespace-only input yields an empty list, so callers that loop over
            // the result add no keyword conditions.
            if (string.IsNullOrWhiteSpace(input))
            {
                return new List<string>();
            }

            if (separator == null)
            {
                // The default separators are comma and space. Together with RemoveEmptyEntries,
                // "java, sql" gives "java" and "sql" with no empty item between the comma and the
                // space.
                separator = new[] { ',', ' ' };
            }

            // Other separators and options can be passed in, but both search methods call this
            // with the defaults.
            string[] items = input.Split(separator, options);

            if (items == null || items.Count() == 0)
            {
                return new List<string>();
            }

            // Distinct keeps the first occurrence and compares with exact case. "java sql java"
            // yields two keywords, and "Java java" also yields two.
            return items.Distinct().ToList();
        }
    

        /// <summary>
        /// 根据简历ID获取邮件记录
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        private List<MailRecord> GetMailRecords(DravoNex.renveTra.Entities.Resume resume)
        {
            // The column list comes from TalentBasics.MailRecordResult and the rows are read by
            // TalentBasics.ReadMailRecordBasicsList, so both must describe the same columns of
            // v_MailRecord.
            string sql = "SELECT " + TalentBasics.MailRecordResult + " FROM v_MailRecord WHERE resumeid=@resumeid;";

            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] { new  System.Data.SQLite.SQLiteParameter("@resumeid", System.Data.DbType.Guid) };
            // Only ResumeId is read from the resume, so a resume holding just its id is enough.
            parameters[0].Value = resume.ResumeId;

            // Only the first table of the returned DataSet is used. The using block disposes the
            // DataTable once the list has been built from it.
            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                return TalentBasics.ReadMailRecordBasicsList(dt);
            }
        }


        /// <summary>
        /// 根据简历ID获取工作经历
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public List<ResumeWorkExperience> GetResumeWorkExperience(DravoNex.renveTra.Entities.Resume resume)
        {
            // Reads from the view v_ResumeWorkExperience, using the same column list that the
            // search queries add next to the resume columns.
            string sql = "SELECT " + TalentBasics.ResumeWorkExperienceResult + " FROM v_ResumeWorkExperience WHERE resumeid=@resumeid;";

            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] { new  System.Data.SQLite.SQLiteParameter("@resumeid", System.Data.DbType.Guid) };
            parameters[0].Value = ((DravoNex.renveTra.Entities.ResumeBase)resume).ResumeId;

            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                // Returns whatever the reader builds, so a resume with no experiences gets that
                // reader's result for an empty table.
                return TalentBasics.ReadResumeWorkExperienceBasicsList(dt);
            }
        }


        /// <summary>
        /// 根据简历ID获取教育经历
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public List<ResumeEduExperience> GetResumeEduExperience(DravoNex.renveTra.Entities.Resume resume)
        {
            // Reads from v_ResumeEduExperience by ResumeId. GetResumeById does not call it, so
            // only callers that need education rows pay for this query.
            string sql = "SELECT " + TalentBasics.ResumeEduExperienceResult + " FROM v_ResumeEduExperience WHERE resumeid=@resumeid;";

            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[] { new  System.Data.SQLite.SQLiteParameter("@resumeid", System.Data.DbType.Guid) };
            parameters[0].Value = ((DravoNex.renveTra.Entities.ResumeBase)resume).ResumeId;

            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                return TalentBasics.ReadResumeEduExperienceBasicsList(dt);
            }
        }

        /// <summary>
        /// Update resume
        /// </summary>
        /// <param name="resume"></param>
        public void Update(DravoNex.renveTra.Entities.Resume resume)
        {
            // parametersres is an instance field and is filled in place, not copied. Each call
            // therefore overwrites the values left by any earlier Update or InsertOnSubmit on the
            // same repository instance.
            string cmdText = UPDATEComResume; 
            SQLiteParameter[] parameters = parametersres;
            FillResumeParameters(ref parameters, resume);
            // The main row is written on its own, outside the experience transactions that follow.
            // BoleCode, CreateTime and ResumeSourceID are not part of this statement.
            int result = SQLLiteHelper.ExecuteSql(cmdText, parameters);

            // Experiences are replaced only when ExecuteSql does not return -1. Each replacement
            // is its own transaction, so a failure in the education step leaves the main row and
            // the work experiences already saved.
            if (result != -1)
            {
                // Both lists on the resume are written as they are, so a resume loaded without its
                // experiences would have its stored experiences cleared or reduced here.
                this.UpdateResumeWorkExperience(resume, resume.ResumeWorkExperienceList);
                this.UpdateResumeEduExperience(resume, resume.ResumeEduExperienceList);
            }
        }

        /// <summary>
        /// 删除文件夹时，更新简历的文件夹路径
        /// </summary>
        /// <param name="sort">The sort.</param>
        public void UpdateSortFullPathListWhenDeleteSort(DravoNex.renveTra.Entities.ResumeSort sort)
        {

            // Example: a sort with FullPath /A/B gives the text /A/B/. The LIKE then matches sorts
            // whose FullPath plus a slash starts with /A/B/, which means /A/B itself and every
            // folder below it.
            string fullpath = sort.FullPath + "/";
            // REPLACE removes every occurrence of that path text from the SortFullPathList of
            // resumes linked to the matched sorts through TBL_ResumeSortResumes. The sort rows
            // themselves are not deleted by this statement.
            string cmdText = "UPDATE TBL_Resume SET SortFullPathList=REPLACE(SortFullPathList,@SortFullPathList,'') WHERE ResumeId IN(SELECT ResumeId FROM TBL_ResumeSortResumes WHERE ResumeSortId IN(SELECT ResumeSortId FROM TBL_ResumeSort WHERE FullPath||'/' LIKE @SortFullPathList||'%'))";
            SQLiteParameter[] parameters = new SQLiteParameter[] { 
                    new SQLiteParameter("@SortFullPathList",System.Data.DbType.String)};
            parameters[0].Value = fullpath;

            // The count returned by ExecuteSql is discarded.
            SQLLiteHelper.ExecuteSql(cmdText, parameters);
        }

        /// <summary>
        /// Get the resume sorts which string isn't null. 
        /// </summary>
        /// <returns></returns>
        public IList<string> GetResumeSortString()
        {
            IList<string> sortString = new List<string>();
            // DISTINCT returns each stored SortFullPathList value once, so several resumes in the
            // same folder produce a single entry.
            string cmdText = " SELECT DISTINCT SortFullPathList FROM TBL_Resume  ";

            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(cmdText).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[0] != null)
                    {
                        sortString.Add(dr[0].ToString());
                    }
                }
            }

            // The list keeps the order in which the rows came back; the query has no ORDER BY.
            return sortString;
        }

        /// <summary>
        /// 批量更新简历未分类文件夹字段
        /// </summary>
        /// <param name="listResumes"></param>
        /// <returns></returns>
        public string UpdateResumeSortFullPathList(List<DravoNex.renveTra.Entities.Resume> listResumes)
        {
            string result = string.Empty;

            // An empty list returns an empty string before any query runs.
            if(listResumes.Count <= 0)
            {
                return result;
            }

            // CheckBoleCodes returns a non-empty message when any BoleCode in the list is not
            // found in TBL_Resume. In that case the message is returned instead of a row count and
            // nothing is updated.
            result = CheckBoleCodes(listResumes);

            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }

            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            StringBuilder updateSql = new StringBuilder();

            updateSql.Append(@"Update TBL_Resume set SortFullPathList = 
                                        CASE  ");
            // Only the first resume's SortFullPathList becomes a parameter, and it defaults to 未分类
            // when empty. After the first pass of the loop the template is rewritten to always use
            // @SortFullPathList0, so every listed BoleCode receives this one path.
            SQLiteParameter parameterName = new SQLiteParameter("@SortFullPathList0", DbType.String, 500);
            parameterName.Value = String.IsNullOrEmpty(listResumes[0].SortFullPathList) ? "未分类" : listResumes[0].SortFullPathList;

            parameters.Add(parameterName);

            string temp = @"WHEN BoleCode=@BoleCode{1} THEN @{0} ";

            // Example with three resumes: CASE WHEN BoleCode=@BoleCode0 THEN @SortFullPathList0
            // WHEN BoleCode=@BoleCode1 THEN @SortFullPathList0 WHEN BoleCode=@BoleCode2 THEN
            // @SortFullPathList0 ELSE SortFullPathList END.
            for (int i = 0; i < listResumes.Count; i++)
            {
                updateSql.Append(string.Format(temp, @"SortFullPathList"+i, i));

                // Each BoleCode is bound under its own numbered name, so the code text itself
                // never enters the SQL string.
                SQLiteParameter parameter = new SQLiteParameter("@BoleCode" + i.ToString(), DbType.String, 50);
                parameter.Value = listResumes[i].BoleCode;
                parameters.Add(parameter);

                if (i < 1)
                    temp = @"WHEN BoleCode=@BoleCode{1} THEN @SortFullPathList0 ";
            }
            // The statement has no WHERE clause. The ELSE branch writes each unlisted row's own
            // value back, so those rows keep their path.
            updateSql.Append(@" ELSE SortFullPathList END");


            // On success the result is ExecuteSql's return value converted to a string. Callers
            // can tell it apart from the text returned by CheckBoleCodes, which always ends in
            // Chinese characters.
            result = SQLLiteHelper.ExecuteSql(updateSql.ToString(), parameters.ToArray()).ToString();

            return result;
        }

        /// <summary>
        /// 检查简历代码，返回不存在的简历代码
        /// </summary>
        /// <param name="listResumes"></param>
        /// <returns></returns>
        private string CheckBoleCodes(List<DravoNex.renveTra.Entities.Resume> listResumes)
        {
            // Expects a non-empty list, because listResumes[0] is read before the loop. The method
            // builds SELECT BoleCode FROM TBL_Resume WHERE BoleCode IN
            // (@BoleCode0,@BoleCode1,...), with one bound parameter per resume.
            string result = string.Empty;
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(@"SELECT BoleCode FROM TBL_Resume
                                    WHERE BoleCode IN (");

            SQLiteParameter parameterName = new SQLiteParameter("@SortFullPathList0", DbType.String, 500);
            parameterName.Value = listResumes[0].SortFullPathList;

            parameters.Add(parameterName);

            string temp = @"@BoleCode{1}";

            for (int i = 0; i < listResumes.Count; i++)
            {
                selectSql.Append(string.Format(temp, @"SortFullPathList" + i, i));

                SQLiteParameter parameter = new SQLiteParameter("@BoleCode" + i.ToString(), DbType.String, 50);
                parameter.Value = listResumes[i].BoleCode;

                parameters.Add(parameter);

                // After the first item the template gains a leading comma, so two items produce
                // @BoleCode0,@BoleCode1 inside the parentheses.
                if (i < 1)
                    temp = @",@BoleCode{1}";
            }            

            selectSql.Append(@")");

            // This list starts with every requested code. Codes found in the table are removed
            // below, and whatever remains was not found.
            List<string> boleCodes  = listResumes.Select(resume => resume.BoleCode).ToList();

            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(selectSql.ToString(), parameters.ToArray()).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // NULL BoleCode values in the result are skipped, since they cannot match a
                    // requested code.
                    if (!Convert.IsDBNull(dr["BoleCode"]))
                    {
                        // Remove drops only the first matching entry. It compares the trimmed
                        // database value with the untrimmed input. Example: inputs A, A and B,
                        // with A and B stored, leave one A in the list.
                        boleCodes.Remove(dr["BoleCode"].ToString().Trim());
                    }
                }

                foreach (string item in boleCodes)
                {
                    // The remaining codes are trimmed and joined with commas; for example, B and C
                    // give "B,C".
                    result += (string.IsNullOrEmpty(result) ? "" : ",") + item.Trim();
                }
            }
            if (!string.IsNullOrEmpty(result))
            {
                // The suffix 简历代码重复 is added after the joined codes, so the message for B and C is
                // "B,C简历代码重复". An empty result means every requested code was found.
                return result + "简历代码重复";
            }

            return result;
        }

        /// <summary>
        /// 批量删除简历
        /// </summary>
        /// <param name="resumes"></param>
        /// <param name="strMess"></param>
        public void Delete(IList<DravoNex.renveTra.Entities.Resume> resumes, out string strMess)
        {
            // strMess stays empty when the resumes are deleted. When deletion is refused, it holds
            // a comma-separated list of BoleCodes.
            strMess = "";

            List<string> lstMess = new List<string>();
            CandidateRepository cr = new CandidateRepository();
            // CandidateRepository returns the BoleCodes among these resumes that it finds in its
            // candidate data. Any hit blocks the whole batch, not only the resumes concerned.
            IList<string> listReturnBoleCode = cr.GetCandidateListBoleCodeList(resumes.Select(i => i.BoleCode).ToList());

            if (listReturnBoleCode != null && listReturnBoleCode.Count > 0)
            {
                // Duplicates are dropped so that each blocking code appears once in the message.
                foreach (string str in listReturnBoleCode)
                {
                    if (!lstMess.Contains(str))
                    {
                        lstMess.Add(str);
                    }
                }
                strMess = String.Join(",", lstMess);
                // The early return leaves every resume in place; no delete is queued.
                return;
            }


            List<KeyValuePair<string, SQLiteParameter[]>> listExecuteSql = new List<KeyValuePair<string, SQLiteParameter[]>>();

            // Five deletes are queued for each resume: locations, work experience, education
            // experience, the resume row and its tag links. All of them run later in one
            // ExecuteSqlTran call, so a failure rolls back the batch in the helper's transaction.
            foreach (DravoNex.renveTra.Entities.Resume resume in resumes)
            {
                string cmd_DelResumeLocations = @"DELETE FROM TBL_ResumeLocations WHERE ResumeId=@Id";

                SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@Id", System.Data.DbType.Guid) };
                parameters[0].Value = resume.ResumeId;

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(cmd_DelResumeLocations, parameters));

                string cmd_DelWorkExperience = "DELETE FROM TBL_ResumeWorkExperience WHERE ResumeId=@Id";

                SQLiteParameter[] parameters2 = new SQLiteParameter[] { new SQLiteParameter("@Id", System.Data.DbType.Guid) };
                parameters2[0].Value = resume.ResumeId;

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(cmd_DelWorkExperience, parameters2));

                string cmd_DelResumeEduExperience = "DELETE FROM TBL_ResumeEduExperience WHERE ResumeId=@Id";

                SQLiteParameter[] parameters3 = new SQLiteParameter[] { new SQLiteParameter("@Id", System.Data.DbType.Guid) };
                parameters3[0].Value = resume.ResumeId;

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>(cmd_DelResumeEduExperience, parameters3));

                // Array.Clone is shallow, so these two commands share the SQLiteParameter object
                // of the locations delete and only the arrays differ. The bound value is this
                // resume's ResumeId in every case.
                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_Resume Where ResumeId=@Id", (SQLiteParameter[])parameters.Clone()));

                listExecuteSql.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_ResumeTagFalgs Where ResumeId=@Id", (SQLiteParameter[])parameters.Clone()));

            }

            // An empty resume list reaches this call with an empty batch.
            SQLLiteHelper.ExecuteSqlTran(listExecuteSql);
            return;
        }

        /// <summary>
        /// Search resumes by coditions
        /// </summary>
        /// <param name="dicCoditions">Keywords to search.</param>
        /// <returns></returns>
        public IList<Resume> SearchByCoditions(Dictionary<string, object> dicCoditions)
        {
            // Conditions are collected as SQL fragments that each start with AND, because the
            // final statement begins with WHERE 1=1. The matching parameters are gathered in
            // paraList at the same time.
            List<SQLiteParameter> paraList = new List<SQLiteParameter>();
            SQLiteParameter parameters = null;

            string searchCondition = string.Empty;

            #region 多条件查询
            // The sqlAllCondition key only switches this branch on; its value is not read.
            // isAllChildrensSort must hold a bool and ResumeSort must hold a ResumeSort or null,
            // or the casts fail.
            if (dicCoditions.ContainsKey("sqlAllCondition"))
            {
                bool isAllChildrensSort = (bool)dicCoditions["isAllChildrensSort"];
                ResumeSort sort = (ResumeSort)dicCoditions["ResumeSort"];
                if (sort != null)
                {
                    // A sort that is its own parent and has SortIndex 0 is treated as the root.
                    // Instead of a path match, the search then keeps resumes whose CreateType is
                    // 1, 2, 3, 4 or 52.
                    if (sort.ParentSortId == sort.ResumeSortId && sort.SortIndex == 0)
                    {
                        searchCondition += @" AND CreateType in (1,2,3,4,52)";
                    }
                    else
                    {
                        if (isAllChildrensSort)
                        {
                            searchCondition += @" AND (SortFullPathList|| '/') LIKE @SortFullPathList";
                            parameters = new SQLiteParameter("@SortFullPathList", System.Data.DbType.String, 50);
                            // Adding a slash to the stored path and wrapping the sort's path in %
                            // lets one LIKE find the folder anywhere in the stored value. For
                            // FullPath /A/B the pattern is %/A/B/%.
                            parameters.Value = "%" + sort.FullPath + "/%";
                            paraList.Add(parameters);
                        }
                        else
                        {
                            searchCondition += @" AND (SortFullPathList || '/') LIKE @SortFullPathList";
                            parameters = new SQLiteParameter("@SortFullPathList", System.Data.DbType.String, 50);
                            // With no wildcard, this LIKE works as an equality test on the stored
                            // path plus a slash. For FullPath /A/B the pattern is /A/B//, which
                            // matches only a SortFullPathList of exactly /A/B/, so subfolders are
                            // left out.
                            parameters.Value = sort.FullPath + "//";
                            paraList.Add(parameters);
                        }
                    }
                }
            }
            #endregion

            #region 模糊查询

            if (dicCoditions.ContainsKey("KeyWords"))
            {
                // Keywords come from SplitKeywords, so duplicates and empty items are already
                // gone.
                List<String> keyWordList = this.SplitKeywords(dicCoditions["KeyWords"].ToString(), null, StringSplitOptions.RemoveEmptyEntries);

                // The {0} placeholder in the three fragments receives the same parameter name for
                // every column. One bound pattern is therefore compared against all listed resume,
                // work and education columns.
                string fuzzyMohu = " AND Tbl_Resume.ResumeId IN (SELECT resume.ResumeId FROM Tbl_Resume as resume WHERE " + ResumeFuzzyQuery +
                    " UNION SELECT work.ResumeId FROM TBL_ResumeWorkExperience as work WHERE " + ResumeWorkExperience +
                    " UNION SELECT edu.ResumeId FROM TBL_ResumeEduExperience as edu WHERE " + ResumeEducationExperience + ")";

                for (int i = 0; i < keyWordList.Count; i++)
                {
                    // Only the first eight keywords add conditions; the rest are ignored. Each
                    // keyword adds its own AND ... IN clause, so a resume must match every
                    // keyword, each one in any of the three tables. Example: "java sql" binds
                    // @name0 = %java% and @name1 = %sql%.
                    if (i < 8)
                    {
                        searchCondition += string.Format(fuzzyMohu, "@name" + i.ToString());

                        parameters = new SQLiteParameter("@name" + i.ToString(), System.Data.DbType.String, 50);
                        // The % on both sides makes each keyword a substring match, and % or _
                        // typed by the user act as LIKE wildcards.
                        parameters.Value = "%" + keyWordList[i] + "%";

                        paraList.Add(parameters);
                    }
                }
            }
            #endregion

            #region 最近天数
            if (dicCoditions.ContainsKey("RecentDays"))
            {
                // AddDays(1 - N) makes the window include today. RecentDays 7 gives a start six
                // days before today, at midnight.
                DateTime beginDate = DateTime.Today.AddDays(1 - Convert.ToInt32(dicCoditions["RecentDays"]));
                string beginTime = beginDate.ToString("yyyy-MM-dd") + " 00:00:00";
                searchCondition += " AND Tbl_Resume.CreateTime>=@RecentDate";
                parameters = new SQLiteParameter("@RecentDate", System.Data.DbType.DateTime);
                // The start is bound as text in the form yyyy-MM-dd 00:00:00, although the
                // parameter is declared DateTime.
                parameters.Value = beginTime;
                paraList.Add(parameters);
            }

            if (dicCoditions.ContainsKey("SqlFolderCondition"))
            {
                // SqlFolderCondition is added as raw SQL text after AND, not as a parameter, so
                // the caller must supply a complete condition.
                searchCondition = searchCondition + " AND " + dicCoditions["SqlFolderCondition"].ToString();
            }
            #endregion

            // v_Resume is aliased as Tbl_Resume so that the fragments above and ResumeJoins can
            // refer to Tbl_Resume columns. The joins can return several rows per resume, for
            // example one per current work or education entry.
            string sql = " SELECT " + TalentBasics.ResumeResult + ", " + TalentBasics.ResumeWorkExperienceResult + " FROM v_Resume Tbl_Resume " + ResumeJoins + " WHERE 1=1 " + searchCondition;

            List<Resume> resumeList = new List<Resume>();
            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, paraList.ToArray()).Tables[0])
            {
                Resume resume = null;
                foreach (DataRow dr in dt.Rows)
                {
                    resume = TalentBasics.ReadResumeBasic(dr);
                    // Each row carries at most one work experience from the join, which only
                    // includes entries whose DateTo is today or later.
                    ResumeWorkExperience workExperience = TalentBasics.ReadResumeWorkExperienceBasics(dr);
                    if (workExperience != null)
                    {
                        resume.ResumeWorkExperienceList = new List<ResumeWorkExperience>();
                        resume.ResumeWorkExperienceList.Add(workExperience);
                    }
                    // The invitation status comes from the joined TBL_InvitorBasic row. When it is
                    // empty but loginStatus is above zero, the resume is labelled 注册未填写.
                    resume.InvitorStatue = Convert.IsDBNull(dr["L.InvitorStatue"]) ? "" : dr["L.InvitorStatue"].ToString();
                    if (!Convert.IsDBNull(dr["loginStatus"]) && Convert.ToInt32(dr["loginStatus"]) > 0 && resume.InvitorStatue == "")
                    {
                        resume.InvitorStatue = "注册未填写";
                    }

                    // Because the joins can repeat a resume, only the first row for each ResumeId
                    // is kept, together with the work experience from that row. Each check scans
                    // the whole list built so far.
                    if (resumeList.Where(x => x.ResumeId == resume.ResumeId).ToList().Count == 0)
                    {
                        resumeList.Add(resume);
                    }
                }
            }

            return resumeList;
        }


        /// <summary>
        /// 根据文件夹获取简历总数
        /// </summary>
        /// <param name="fullPath">The full path.</param>
        /// <returns></returns>
        public int GetRusumeCountBySortPath(string fullPath)
        {
            string strCmd = string.Empty;
            // The empty array keeps the call shape the same whether or not a filter is bound.
            SQLiteParameter[] parameters = new SQLiteParameter[0];

            // "/" means every folder, so no filter is applied. Otherwise a fullPath of /A matches
            // stored paths starting with /A/, which includes subfolders such as /A/B/.
            if (fullPath == "/")
            {
                strCmd = "SELECT COUNT(*) AS result FROM vv_ResumeBySort";
            }
            else
            {
                strCmd = @"SELECT COUNT(*) AS result FROM vv_ResumeBySort WHERE SortFullPathList LIKE @SortFullPathList ";
                parameters = new SQLiteParameter[] { new SQLiteParameter("@SortFullPathList", System.Data.DbType.String) };
                parameters[0].Value = fullPath + "/%";
            }

            // The first row's result column is parsed as an int. COUNT(*) always returns exactly
            // one row.
            return int.Parse(DataHelper.SQLLiteHelper.Query(strCmd, parameters).Tables[0].Rows[0]["result"].ToString());
        }

        /// <summary>
        /// 更新简历评价
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public int UpdateResumeRemark(Resume resume)
        {
            // Resumes are matched by BoleCode, not ResumeId, so every row that shares the code is
            // updated. The return value is whatever ExecuteSql reports.
            string cmdText = "UPDATE TBL_Resume SET Remark=@Remark WHERE BoleCode=@BoleCode";

            SQLiteParameter[] parameters = new SQLiteParameter[]{ 
                    new SQLiteParameter("@Remark", System.Data.DbType.String),
                    new SQLiteParameter("@BoleCode",System.Data.DbType.String)};

            parameters[0].Value = resume.Remark;
            parameters[1].Value = resume.BoleCode;

            return SQLLiteHelper.ExecuteSql(cmdText, parameters);
        }

        /// <summary>
        /// 修改简历的操作时间
        /// </summary>
        /// <param name="resume">需要更新的简历</param>
        /// <returns></returns>
        public int UpdateResumeNotificationId(Resume resume)
        {
            // The <> test skips rows that already hold this id, so the returned count is 0 when
            // nothing changes. Under SQL comparison rules, a row whose ResumeNotificationID is
            // NULL also fails the test and is not updated.
            string cmdText = "UPDATE TBL_Resume SET ResumeNotificationID=@ResumeNotificationID WHERE BoleCode=@BoleCode AND ResumeNotificationID<>@ResumeNotificationID";

            SQLiteParameter[] parameters = new SQLiteParameter[]{ 
                    new SQLiteParameter("@ResumeNotificationID", System.Data.DbType.Guid),
                    new SQLiteParameter("@BoleCode",System.Data.DbType.String),
                    new SQLiteParameter("@ResumeId",System.Data.DbType.Guid)};

            parameters[0].Value = resume.ResumeNotificationID;
            parameters[1].Value = resume.BoleCode;
            parameters[2].Value = resume.ResumeId;

            return SQLLiteHelper.ExecuteSql(cmdText, parameters);
        }


        /// <summary>
        /// 根据简历ID获取简历
        /// </summary>
        /// <param name="resumeId"></param>
        /// <returns></returns>
        public Resume GetResumeById(Guid resumeId)
        {
            Resume resume = null;

            // Guid.Empty returns null without running a query. An id with no matching row also
            // returns null.
            if (resumeId == Guid.Empty)
            {
                return resume;
            }

            string cmdText = "SELECT " + TalentBasics.ResumeResult + " FROM v_Resume WHERE ResumeId=@ResumeId ";

            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@ResumeId", System.Data.DbType.Guid) };

            parameters[0].Value = resumeId;

            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(cmdText, parameters).Tables[0])
            {
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is used. Work experiences and mail records are loaded
                    // with two more queries, while ResumeEduExperienceList is not filled here.
                    resume = TalentBasics.ReadResumeBasic(dt.Rows[0]);
                    resume.ResumeWorkExperienceList = (IList<ResumeWorkExperience>)GetResumeWorkExperience(resume);
                    resume.MailRecordList = (IList<MailRecord>)GetMailRecords(resume);
                }
            }

            return resume;
        }

        /// <summary>
        /// 查询简历总数
        /// </summary>
        /// <returns>返回简历总数</returns>
        public int GetResumeTotalCount()
        {
            string sqlSelectResumeCount = "SELECT COUNT(ResumeId) FROM Tbl_Resume";

            // Counts rows straight from Tbl_Resume, not from a view, so filters applied by views
            // do not affect this total.
            object obj = SQLLiteHelper.GetSingle(sqlSelectResumeCount);

            // A null from GetSingle counts as zero. Otherwise the scalar is parsed from its string
            // form.
            if (obj != null)
            {
                return int.Parse(obj.ToString());
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改文件夹路劲,修改简历的文件夹路径
        /// </summary>
        /// <param name="OldHasResumeSortList"></param>
        /// <param name="NewHasResumeSortList"></param>
        public void UpdateResumeSortFullPathWhenMoveSort(List<ResumeSort> OldHasResumeSortList, List<ResumeSort> NewHasResumeSortList)
        {
            // Each old sort runs its own ExecuteSql, so the updates do not form one transaction. A
            // failure part way through leaves the earlier folders already rewritten.
            foreach (DravoNex.renveTra.Entities.ResumeSort oldItem in OldHasResumeSortList)
            {
                // The resumes to change are chosen through TBL_ResumeSortResumes, while REPLACE
                // rewrites the path text inside each chosen resume's SortFullPathList.
                string cmdText = "UPDATE TBL_Resume SET SortFullPathList=REPLACE(SortFullPathList,@OldFullPath,@NewFullPath) WHERE ResumeId IN(SELECT ResumeId FROM TBL_ResumeSortResumes WHERE ResumeSortId IN(SELECT ResumeSortId FROM TBL_ResumeSort WHERE FullPath LIKE @OldFullPath||'/%'))";

                SQLiteParameter[] parameters = new SQLiteParameter[] { 
                    new SQLiteParameter("@OldFullPath",System.Data.DbType.String),
                    new SQLiteParameter("@NewFullPath", System.Data.DbType.String)
                };

                // Both paths get a trailing slash so that REPLACE swaps whole path segments. With
                // old /A and new /X/A, the text /A/ becomes /X/A/ in the stored value.
                parameters[0].Value = oldItem.FullPath + "/";

                foreach (DravoNex.renveTra.Entities.ResumeSort newItem in NewHasResumeSortList)
                {
                    // The new path is found by matching ResumeSortId. If no new sort shares the
                    // id, @NewFullPath keeps no value for this statement.
                    if (oldItem.ResumeSortId == newItem.ResumeSortId)
                    {
                        parameters[1].Value = newItem.FullPath + "/";
                        break;
                    }
                }

                SQLLiteHelper.ExecuteSql(cmdText, parameters);
            }
        }

        /// <summary>
        /// 有相似度判断是否有重复的简历,姓名相同且邮件或者手机号相同,即认为是相似简历
        /// </summary>
        /// <param name="resume">简历</param>
        /// <param name="similars">相似简历</param>
        /// <returns>是否有相似简历</returns>
        public bool HasSimilarResumes(Resume resume, out List<Resume> similars)
        {
            similars = new List<Resume>();
            // A matching name alone never counts. With neither an email nor a mobile number, no
            // query runs and the result is false.
            if (String.IsNullOrEmpty(resume.Email) && String.IsNullOrEmpty(resume.MobilePhone)) return false;

            string cmdText = "SELECT " + TalentBasics.ResumeResult + " FROM v_Resume WHERE Name=@Name ";
            List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
            SQLiteParameter parameterName = new SQLiteParameter("@Name", System.Data.DbType.String, 50);
            // The name is compared with = and not LIKE, so case and spacing must match the stored
            // value exactly.
            parameterName.Value = resume.Name;
            parameterList.Add(parameterName);
            if (!String.IsNullOrEmpty(resume.Email))
            {
                // The pieces below build Name=@Name AND (Email=@Email Or
                // MobilePhone=@MobilePhone). With only one contact field, the parentheses hold
                // just that test, for example Name=@Name AND (MobilePhone=@MobilePhone ).
                cmdText += "AND (Email=@Email ";
                SQLiteParameter parameterEmail = new SQLiteParameter("@Email", System.Data.DbType.String, 100);
                parameterEmail.Value = resume.Email;
                parameterList.Add(parameterEmail);
            }
            if (!String.IsNullOrEmpty(resume.MobilePhone))
            {
                // The opening parenthesis is added here only when no email clause has opened it
                // yet.
                cmdText += (String.IsNullOrEmpty(resume.Email) ? "AND (" : "Or ") + "MobilePhone=@MobilePhone ";
                SQLiteParameter parameterMobilePhone = new SQLiteParameter("@MobilePhone", System.Data.DbType.String, 50);
                parameterMobilePhone.Value = resume.MobilePhone;
                parameterList.Add(parameterMobilePhone);
            }
            // The closing parenthesis is always needed, since the early return guarantees that one
            // of the two branches above opened it.
            cmdText += ")";
            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(cmdText, parameterList.ToArray()).Tables[0])
            {
                Resume recresume = null;
                foreach (DataRow dr in dt.Rows)
                {
                    recresume = TalentBasics.ReadResumeBasic(dr);
                    // Each match costs one more query to load its work experiences.
                    recresume.ResumeWorkExperienceList = (IList<ResumeWorkExperience>)GetResumeWorkExperience(recresume);
                    similars.Add(recresume);
                }
            }
            return similars.Count > 0;
        }

        /// <summary>
        /// 导入简历数据
        /// </summary>
        /// <param name="resumeList"></param>
        /// <returns></returns>
        public int ImportResumes(List<ResumeBase> resumeList)
        {
            int count = 0;
            //获取当天的BoleCode
            SequenceRepository sequenceRepository = new SequenceRepository();
            sequenceRepository.BoleCodeSequence(resumeList.Count);

            IList<string> boleCodeList = resumeList.Select(i => i.BoleCode).Distinct().ToList();
            //导入的重复的简历对象
            IList<Resume> repeatResumeList = GetResumesByBoleCodes(boleCodeList);

            GetResumesByCodes(resumeList.Select(o => o.Code).Distinct().ToList());

            return count;
        }

        /// <summary>
        /// 验证简历简历是否可以转化
        /// </summary>
        /// <param name="proName"></param>
        /// <returns></returns>
        public static bool ValiIsNeedWhenResumeCanvert(string proName)
        {
            // Lowercasing makes the checks ignore case. A null name throws here.
            proName = proName.ToLower();
            // Four names must match exactly, while the others only need to appear anywhere in the
            // name. "JobId" and "EduMajor" both return false, whereas "jobidx" and "Name" return
            // true.
            if ("id".Equals(proName)
                || "how".Equals(proName)
                || "tabname".Equals(proName)
                || "jobid".Equals(proName)
                || proName.Contains("schoolname")
                || proName.Contains("major")
                || proName.Contains("saray")
                || proName.Contains("description")
                || proName.Contains("sarayid")
                || proName.Contains("sortfullpathlist")
                )
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 插入简历
        /// </summary>
        /// <param name="resumeBase"></param>
        /// <param name="trans"></param>
        public void InsertOnSubmit(ResumeBase resumeBase, System.Data.SQLite.SQLiteTransaction trans)
        {
            #region 添加简历主表信息
            string sql = "INSERT INTO Tbl_Resume(ResumeId,Code,Name,Gender,DateofBirth,YrsofExperience,IdType,IdNumber,Residency,Email,CurrentSalary,MobilePhone,WorkTel,HomeTel,HuKou,CurSituation,Keyword,EmploymentType,DesiredLocation,DesiredIndustry,DesiredPosition,DesiredSalary,CanStart,SelfAssessment,Source,URL,UpdateTime,PrefessionalSkill,LanguageSkill,WorkExperience,EduExperience,Training,BoleCode,Education,Boss,Married,CurrentPosition,WorkDetail,CreateTime,GraduationColleges,Major,SortFullPathList,Remark,CreateType,ResumeNotificationID,Credentials,Photo,SocureFilePath,InterviewPosition,WorkYearNumber,EducationEumn,ResumeSourceID)values(@ResumeId,@Code,@Name,@Gender,@DateofBirth,@YrsofExperience,@IdType,@IdNumber,@Residency,@Email,@CurrentSalary,@MobilePhone,@WorkTel,@HomeTel,@HuKou,@CurSituation,@Keyword,@EmploymentType,@DesiredLocation,@DesiredIndustry,@DesiredPosition,@DesiredSalary,@CanStart,@SelfAssessment,@Source,@URL,@UpdateTime,@PrefessionalSkill,@LanguageSkill,@WorkExperience,@EduExperience,@Training,@BoleCode,@Education,@Boss,@Married,@CurrentPosition,@WorkDetail,@CreateTime,@GraduationColleges,@Major,@SortFullPathList,@Remark,@CreateType,@ResumeNotificationID,@Credentials,@Photo,@SocureFilePath,@InterviewPosition,@WorkYearNumber,@EducationEumn,@ResumeSourceID)";

            // The id is assigned before the parameters are filled, because index 45 reads it.
            // Writing it back to resumeBase lets the caller use the new id for child rows.
            resumeBase.ResumeId = resumeBase.ResumeId == Guid.Empty ? Guid.NewGuid() : resumeBase.ResumeId;
            SQLiteParameter[] parametersResume = parametersres;
            // resumeBase must be a Resume. Otherwise the as cast returns null and the fill would
            // dereference null.
            this.FillResumeParameters(ref parametersResume, resumeBase as Resume);
            // Without a transaction, the insert runs on its own through ExecuteSql. With one,
            // PrepareCommand binds the command to the transaction's connection, and committing or
            // rolling back is left to the caller.
            if (trans == null)
                SQLLiteHelper.ExecuteSql(sql, parametersResume);
            else
            {
                SQLiteCommand command = new SQLiteCommand();
                SQLLiteHelper.PrepareCommand(command, trans.Connection, trans, sql, parametersResume);
                command.ExecuteNonQuery();
            }
            #endregion
        }

        /// <summary>
        /// 根据简历代码获取简历
        /// </summary>
        /// <param name="boleCodeList">The codes.</param>
        /// <returns></returns>
        private IList<Resume> GetResumesByBoleCodes(IList<string> boleCodeList)
        {
            IList<Resume> list = new List<Resume>();

            // An empty list returns an empty list without querying, which also avoids sending an
            // empty IN () clause.
            if (boleCodeList.Count > 0)
            {
                List<SQLiteParameter> lstParms = new List<SQLiteParameter>();
                StringBuilder sb = new StringBuilder();

                sb.Append(@"SELECT " + TalentBasics.ResumeResult);
                sb.Append(@" FROM v_Resume");
                sb.Append(@" WHERE BoleCode in(");

                string join = "";
                for (int i = 0; i < boleCodeList.Count; i++)
                {
                    sb.Append(string.Format("{0}@BoleCode{1}", join, i));

                    SQLiteParameter parameter = new SQLiteParameter("@BoleCode" + i.ToString(), DbType.String, 50);
                    parameter.Value = boleCodeList[i];
                    lstParms.Add(parameter);

                    // join becomes a comma after the first item, so three codes give
                    // IN(@BoleCode0,@BoleCode1,@BoleCode2).
                    if (i < 1)
                        join = ",";
                }
                sb.Append(@")");

                using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sb.ToString(), lstParms.ToArray()).Tables[0])
                {
                    Resume findresume;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Only the basic resume columns are read; no experiences or mail records
                        // are attached.
                        findresume = TalentBasics.ReadResumeBasic(dr);
                        list.Add(findresume);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 根据简历编码获取简历
        /// </summary>
        /// <param name="codeList">The codes.</param>
        /// <returns></returns>
        private IList<Resume> GetResumesByCodes(IList<string> codeList)
        {
            IList<Resume> list = new List<Resume>();

            // Same shape as GetResumesByBoleCodes, but it matches the Code column. An empty list
            // skips the query and returns an empty list.
            if (codeList.Count > 0)
            {
                List<SQLiteParameter> lstParms = new List<SQLiteParameter>();
                StringBuilder sb = new StringBuilder();

                sb.Append(@"SELECT " + TalentBasics.ResumeResult);
                sb.Append(@" FROM v_Resume");
                sb.Append(@" WHERE Code IN (");

                string join = "";
                for (int i = 0; i < codeList.Count; i++)
                {
                    // The first pass adds no comma and later passes do, for example IN
                    // (@Code0,@Code1).
                    sb.Append(string.Format("{0}@Code{1}", join, i));

                    SQLiteParameter parameter = new SQLiteParameter("@Code" + i.ToString(), DbType.String, 50);
                    parameter.Value = codeList[i];
                    lstParms.Add(parameter);

                    if (i < 1)
                        join = ",";
                }
                sb.Append(@")");

                using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sb.ToString(), lstParms.ToArray()).Tables[0])
                {
                    Resume findresume;
                    foreach (DataRow dr in dt.Rows)
                    {
                        findresume = TalentBasics.ReadResumeBasic(dr);
                        list.Add(findresume);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 根据条件搜索符合条件的简历
        /// </summary>
        /// <param name="dicCoditions"></param>
        /// <returns></returns>
        public IList<Resume> SearchByCoditions(Dictionary<string, object> dicCoditions, string orderByField, bool isDesc, int pageCount, int pageIndex, out int resumeTotalCount, out int pageTotalCount)
        {
            // Without keywords, SortId is removed, so the folder filter below only applies to
            // keyword searches. The caller's dictionary is modified by this removal.
            if (!dicCoditions.ContainsKey("KeyWords"))
            {
                dicCoditions.Remove("SortId");
            }

            // Pages are numbered from 1, and zero or a negative number becomes 1.
            if (pageIndex <= 0)
            {
                pageIndex = 1;
            }

            // orderByField is concatenated into ORDER BY rather than bound. Anything other than
            // letters, digits, underscores and dots therefore falls back to CreateTime;
            // "CreateTime desc" contains a space and is replaced.
            if (String.IsNullOrWhiteSpace(orderByField) || !orderByField.Trim().All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.'))
            {
                orderByField = "CreateTime";
            }

            resumeTotalCount = 0;
            pageTotalCount = 0;

            StringBuilder searchCondition = new StringBuilder();
            StringBuilder countSql = new StringBuilder();
            List<SQLiteParameter> paraList = new List<SQLiteParameter>();

            SQLiteParameter parameters = null;

            #region 库龄或投递期间

            // The filter block runs only when the dictionary holds at least one key besides
            // KeyWords.
            if ((!dicCoditions.ContainsKey("KeyWords") && dicCoditions.Count > 0) || (dicCoditions.ContainsKey("KeyWords") && dicCoditions.Count > 1)) 
            {
                // Ages and Ages2 each hold a day offset. The date expression takes today in local
                // time, shifts it by the offset, moves forward to Saturday (or stays if the day is
                // already a Saturday) and then goes back seven days. The result is the latest
                // Saturday before the shifted day. With both keys, CreateTime must fall strictly
                // between the two dates.
                if (dicCoditions.ContainsKey("Ages") && dicCoditions.ContainsKey("Ages2"))
                {
                    string tdName = "";

                    tdName = "CreateTime";
                    searchCondition.AppendFormat(" {0}>(DATE('now','localtime', 'start of day', '+' || @TD  || ' day', 'weekday 6', '-7 day')) and {0}<(DATE('now','localtime', 'start of day', '+' || @TD2 || ' day', 'weekday 6', '-7 day'))", tdName);
                    parameters = new SQLiteParameter("@TD", System.Data.DbType.Int16);
                    // Convert.ToInt16 throws when the value is outside -32768 to 32767 or cannot
                    // be converted.
                    parameters.Value = Convert.ToInt16(dicCoditions["Ages"]);
                    paraList.Add(parameters);
                    parameters = new SQLiteParameter("@TD2", System.Data.DbType.Int16);
                    parameters.Value = Convert.ToInt16(dicCoditions["Ages2"]);
                    paraList.Add(parameters);
                }
                else if (dicCoditions.ContainsKey("Ages"))
                {
                    // With only Ages, its value is bound to @TD2, and CreateTime must be after
                    // that Saturday.
                    searchCondition.AppendFormat(" {0}>(DATE('now','localtime', 'start of day', '+' || @TD2  || ' day', 'weekday 6', '-7 day'))", "CreateTime");
                    parameters = new SQLiteParameter("@TD2", System.Data.DbType.Int16);
                    parameters.Value = Convert.ToInt16(dicCoditions["Ages"]);
                    paraList.Add(parameters);
                }
                else if (dicCoditions.ContainsKey("Ages2"))
                {
                    string tdName = "";

                    tdName = "CreateTime";
                    // With only Ages2, CreateTime must be on or before that Saturday's date.
                    searchCondition.AppendFormat(" {0}<=(DATE('now','localtime', 'start of day', '+' || @TD2 || ' day', 'weekday 6', '-7 day'))", tdName);
                    parameters = new SQLiteParameter("@TD2", System.Data.DbType.Int16);
                    parameters.Value = Convert.ToInt16(dicCoditions["Ages2"]);
                    paraList.Add(parameters);
                }
                else if (dicCoditions.ContainsKey("IsSaveToFolder"))
                {
                    // These branches exclude the Ages keys and each other. IsSaveToFolder keeps
                    // resumes filed anywhere other than 未分类. IsStopped keeps BoleCodes in
                    // blacklist rows where CanPublicPost and IsBlack are both 1. Only the presence
                    // of the key matters, not its value.
                    searchCondition.AppendFormat(" {0} ", "SortFullPathList<>'未分类'");
                }
                else if (dicCoditions.ContainsKey("IsStopped"))
                {
                    searchCondition.AppendFormat(" {0} ", "BoleCode in (SELECT b.BoleCode FROM Tbl_BlackList a LEFT OUTER JOIN Tbl_BlackListInfo b ON a.Identity=b.BlackListIdentity WHERE CanPublicPost=1 and IsBlack=1 )");
                }
                else
                {
                    // 1=1 gives the AND clauses that follow something to attach to.
                    searchCondition.Append(@" 1=1");
                }

                StringBuilder sbFolderCondition = new StringBuilder();
                // SortId only turns the folder filter on; the sort itself comes from ResumeSort.
                // isAllChildrensSort must also be present as a bool, although this overload does
                // not use its value.
                if (dicCoditions.ContainsKey("SortId"))
                {
                    bool isAllChildrensSort = (bool)dicCoditions["isAllChildrensSort"];
                    ResumeSort sort = (ResumeSort)dicCoditions["ResumeSort"];
                    if (sort != null)
                    {
                        if (sort.ParentSortId == sort.ResumeSortId && sort.SortIndex == 0)
                        {
                            sbFolderCondition.Append("  CreateType in (1,2,3,4,52) ");
                        }
                        else
                        {
                            sbFolderCondition.Append("  SortFullPathList=@SortFullPathList ");
                            parameters = new SQLiteParameter("@SortFullPathList", System.Data.DbType.String, 50);
                            // An exact match on FullPath plus a slash, so /A/B matches only
                            // resumes stored under /A/B/ and not those in its subfolders.
                            parameters.Value = sort.FullPath + "/";
                            paraList.Add(parameters);
                        }
                    }
                }

                if (dicCoditions.ContainsKey("RecentDays"))
                {
                    // Each clause checks whether sbFolderCondition already holds text and adds a
                    // connector only then, so the first clause starts bare.
                    sbFolderCondition.AppendFormat(" {0} CreateTime>=@RecentDate ", sbFolderCondition.Length == 0 ? "" : "AND");
                    DateTime beginDate = DateTime.Today.AddDays(1 - Convert.ToInt32(dicCoditions["RecentDays"]));
                    string beginTime = beginDate.ToString("yyyy-MM-dd") + " 00:00:00";
                    parameters = new SQLiteParameter("@RecentDate", System.Data.DbType.DateTime);
                    parameters.Value = beginTime;
                    paraList.Add(parameters);
                }

                if (dicCoditions.ContainsKey("SqlFolderCondition"))
                {
                    // SqlFolderCondition is raw SQL joined with OR instead of AND, so it widens
                    // the folder and date clauses that come before it. With nothing before it, it
                    // stands alone.
                    sbFolderCondition.AppendFormat(" {0} " + dicCoditions["SqlFolderCondition"].ToString(), sbFolderCondition.Length == 0 ? "" : "OR");
                }

                if (dicCoditions.ContainsKey("BLACK_LIST"))
                {
                    if (bool.Parse(dicCoditions["BLACK_LIST"].ToString()))
                    {
                        // BLACK_LIST true keeps resumes whose email appears in Test_Email, and
                        // false keeps those whose email does not.
                        sbFolderCondition.AppendFormat(" {0} TBL_Resume.Email in (select Email from Test_Email) ", sbFolderCondition.Length == 0 ? "" : "AND");
                    }
                    else
                    {
                        sbFolderCondition.AppendFormat(" {0} TBL_Resume.Email not in (select Email from Test_Email) ", sbFolderCondition.Length == 0 ? "" : "AND");
                    }
                }

                if (dicCoditions.ContainsKey("IsNotified"))
                {
                    if (bool.Parse(dicCoditions["IsNotified"].ToString()))
                    {
                        // IsNotified compares ResumeNotificationID with Guid.Empty, so true means
                        // an id has been set and false means it is still empty.
                        sbFolderCondition.AppendFormat(" {0} ResumeNotificationID<>@EmptyGuid ", sbFolderCondition.Length == 0 ? "" : "AND");
                    }
                    else
                    {
                        sbFolderCondition.AppendFormat(" {0} ResumeNotificationID=@EmptyGuid ", sbFolderCondition.Length == 0 ? "" : "AND");
                    }
                    // The @EmptyGuid parameter is added once and is shared by whichever of the two
                    // clauses was chosen.
                    parameters = new SQLiteParameter("@EmptyGuid", System.Data.DbType.Guid);
                    parameters.Value = Guid.Empty;
                    paraList.Add(parameters);
                }

                if (dicCoditions.ContainsKey("Username"))
                {
                    // Username limits CreateUser to users linked through v_DepartmentRelations to
                    // the departments of the named user in PXUser.
                    sbFolderCondition.AppendFormat(" {0}  CreateUser IN (SELECT CreateUser   FROM v_DepartmentRelations  WHERE theSortId IN(SELECT DepartmentId FROM PXUser WHERE UserName=@Username)) ", sbFolderCondition.Length == 0 ? "" : "AND");
                    parameters = new SQLiteParameter("@Username", System.Data.DbType.String);
                    parameters.Value = dicCoditions["Username"].ToString();
                    paraList.Add(parameters);
                }

                if (dicCoditions.ContainsKey("SqlCondition"))
                {
                    // SqlCondition and SqlFilter are raw SQL text joined with AND; their content
                    // is not checked.
                    sbFolderCondition.AppendFormat(" {0} " + dicCoditions["SqlCondition"].ToString(), sbFolderCondition.Length == 0 ? "" : "AND");
                }

                if (dicCoditions.ContainsKey("SqlFilter"))
                {
                    sbFolderCondition.AppendFormat(" {0} " + dicCoditions["SqlFilter"].ToString(), sbFolderCondition.Length == 0 ? "" : "AND");
                }

                if (sbFolderCondition.Length > 0)
                {
                    // The folder clauses are added as one block after AND, without surrounding
                    // parentheses, so an OR from SqlFolderCondition follows normal SQL precedence.
                    searchCondition.Append(string.Concat(@" AND ", sbFolderCondition));
                }
            }
            #endregion

            #region 模糊查询
            // Each keyword adds one OR-joined term to each of four builders: resume columns, work
            // experience, education experience and tag names. All four use the same @varkeynameN
            // parameter for that keyword.
            StringBuilder resumeSearchCondition = new StringBuilder();
            StringBuilder workSearchCondition = new StringBuilder();
            StringBuilder eduSearchCondition = new StringBuilder();
            StringBuilder fuzzySearchCondition = new StringBuilder();
            int tagkeynumber = 0;

            if (dicCoditions.ContainsKey("KeyWords"))
            {
                List<String> keyWordList = this.SplitKeywords(dicCoditions["KeyWords"].ToString(), null, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < keyWordList.Count; i++)
                {
                    // Only the first eight keywords are used. Within each table the terms are
                    // joined with OR, so unlike the single-argument overload, matching any one
                    // keyword is enough there.
                    if (i < 8)
                    {
                        resumeSearchCondition.AppendFormat((resumeSearchCondition.Length == 0 ? "" : " OR ") + ResumeFuzzyQuery, "@varkeyname" + i.ToString());
                        workSearchCondition.AppendFormat((workSearchCondition.Length == 0 ? "" : " OR ") + ResumeWorkExperience, "@varkeyname" + i.ToString());
                        eduSearchCondition.AppendFormat((eduSearchCondition.Length == 0 ? "" : " OR ") + ResumeEducationExperience, "@varkeyname" + i.ToString());
                        fuzzySearchCondition.AppendFormat((fuzzySearchCondition.Length == 0 ? "" : " OR ") + ResumeTagName, "@varkeyname" + i.ToString());

                        parameters = new SQLiteParameter("@varkeyname" + i.ToString(), System.Data.DbType.String, 50);
                        parameters.Value = "%" + keyWordList[i] + "%";

                        paraList.Add(parameters);

                        // tagkeynumber counts the keywords used. The tag branch later keeps
                        // resumes with more than tagkeynumber - 1 matching tag rows, which means
                        // at least one per keyword. Example: two keywords produce the test
                        // resumeExp1>1.
                        tagkeynumber = tagkeynumber + 1;
                    }
                }
            }
            #endregion

            StringBuilder sbSql = new StringBuilder();
            // With keywords plus other filters, ResumeAll runs each of the four keyword searches
            // only over resumes that pass the filters. resumeCondition fills placeholders {0},
            // {5}, {6} and {7}.
            if (dicCoditions.ContainsKey("KeyWords") && searchCondition.Length > 0)
            {
                // ALLResume aliases the table as a, so table prefixes in the filter text are
                // rewritten to a. The two Replace calls cover both spellings used above.
                string resumeCondition = ALLResume + " WHERE " + searchCondition.ToString().Replace("Tbl_Resume.", "a.").Replace("TBL_Resume.", "a.");

                // The id query is ordered by the checked field and limited to pageIndex *
                // pageCount rows. It therefore returns every row up to the end of the requested
                // page, not just that page: page 3 with 10 per page gives LIMIT 30.
                sbSql.AppendFormat(string.Concat(" SELECT zdkey.ResumeId FROM (" + ResumeAll + ") as zdkey LEFT OUTER JOIN Tbl_Resume a ON zdkey.ResumeId=a.ResumeId ORDER BY a.", orderByField.Trim(), (isDesc ? " desc" : ""), " LIMIT ", (pageIndex * pageCount).ToString()),
                    resumeCondition, resumeSearchCondition, workSearchCondition, eduSearchCondition, fuzzySearchCondition, resumeCondition, resumeCondition, resumeCondition);
                // The count uses the same union without ordering or limit, so resumeTotalCount
                // covers every match.
                countSql.AppendFormat("SELECT COUNT(*) FROM (" + ResumeAll + ")",
                    resumeCondition, resumeSearchCondition, workSearchCondition, eduSearchCondition, fuzzySearchCondition, resumeCondition, resumeCondition, resumeCondition);
            }
            else if (dicCoditions.ContainsKey("KeyWords"))
            {
                // Keywords alone use ResumeAllsq, which searches the four tables directly with no
                // filter subquery.
                sbSql.AppendFormat(string.Concat(" SELECT zdkey.ResumeId FROM (" + ResumeAllsq + ") as zdkey LEFT OUTER JOIN Tbl_Resume a ON zdkey.ResumeId=a.ResumeId ORDER BY a.", orderByField.Trim(), (isDesc ? " desc" : ""), " LIMIT ", (pageIndex * pageCount).ToString()),
                    resumeSearchCondition, workSearchCondition, eduSearchCondition, fuzzySearchCondition);
                countSql.AppendFormat("SELECT COUNT(*) FROM (" + ResumeAllsq + ")",
                    resumeSearchCondition, workSearchCondition, eduSearchCondition, fuzzySearchCondition);
            }
            else if (searchCondition.Length > 0)
            {
                // Filters without keywords select ids straight from Tbl_Resume, with the same
                // ordering and limit.
                sbSql.AppendFormat(@" SELECT  Tbl_Resume.ResumeId FROM Tbl_Resume WHERE {0} ORDER BY " + orderByField.Trim() + (isDesc ? " desc" : "") + " LIMIT " + (pageIndex * pageCount).ToString(), searchCondition);
                countSql.Append(string.Concat(" SELECT COUNT(*) FROM Tbl_Resume WHERE ", searchCondition, " "));
            }
            else
            {
                // This branch is reached only when the dictionary is empty. Only the count is
                // built here, and the row query further down reads from the view directly.
                countSql.Append(" SELECT COUNT(*) FROM Tbl_Resume");
            }

            List<Resume> resumeList = new List<Resume>();
            // The placeholder word tagkeynumber in the SQL text is replaced with the keyword count
            // minus one before the query runs. Without keywords it becomes -1, and no tag branch
            // is present in that SQL.
            object oparameresult = DravoNex.renveTra.DataHelper.SQLLiteHelper.GetSingle(countSql.Replace("tagkeynumber", (tagkeynumber - 1).ToString()).ToString(), paraList.ToArray());
            resumeTotalCount = int.Parse(oparameresult.ToString());

            // This is rounding-up division: 25 resumes at 10 per page give 2 + 1 = 3 pages. A
            // pageCount of 0 throws DivideByZeroException here.
            pageTotalCount = (resumeTotalCount / pageCount) + (resumeTotalCount % pageCount == 0 ? 0 : 1);

            // With nothing to show, the row query and tag loading are skipped, and the out values
            // are 0 and 0.
            if (resumeTotalCount == 0)
            {
                return resumeList;
            }

            if (sbSql.Length > 0)
            {
                // The id query becomes a subquery joined back to v_Resume and ResumeJoins, so that
                // full rows are read only for the resumes it selected.
                string tempSql = @" SELECT " + TalentBasics.ResumeResult + ", " + TalentBasics.ResumeWorkExperienceResult + @"  
                                                  FROM ({0}) as t1
						                        JOIN v_Resume Tbl_Resume on t1.ResumeId=Tbl_Resume.ResumeId " + ResumeJoins;

                //where条件跟着索引走
                searchCondition.Clear();
                // searchCondition is cleared and reused to hold the final SQL text.
                searchCondition.AppendFormat(tempSql, sbSql);
            }
            else
            {
                //orderby条件跟着索引走
                searchCondition.Append(" SELECT " + TalentBasics.ResumeResult + ", " + TalentBasics.ResumeWorkExperienceResult + " FROM v_Resume Tbl_Resume " + ResumeJoins +
                    " ORDER BY Tbl_Resume." + orderByField.Trim() + (isDesc ? " desc" : "") + " LIMIT " + (pageIndex * pageCount).ToString() + " ");
            }

            // The placeholder is replaced again, and the same paraList is bound, since every
            // parameter named in the text came from it.
            using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(searchCondition.Replace("tagkeynumber", (tagkeynumber - 1).ToString()).ToString(), paraList.ToArray()).Tables[0])
            {
                Resume resume = null;
                foreach (DataRow dr in dt.Rows)
                {
                    resume = TalentBasics.ReadResumeBasic(dr);
                    ResumeWorkExperience workExperience = TalentBasics.ReadResumeWorkExperienceBasics(dr);
                    if (workExperience != null)
                    {
                        resume.ResumeWorkExperienceList = new List<ResumeWorkExperience>();
                        resume.ResumeWorkExperienceList.Add(workExperience);
                    }
                    resume.InvitorStatue = Convert.IsDBNull(dr["L.InvitorStatue"]) ? "" : dr["L.InvitorStatue"].ToString();
                    // Here any non-null loginStatus causes an empty invitation status to be
                    // labelled 注册未填写.
                    if (!Convert.IsDBNull(dr["loginStatus"]) && resume.InvitorStatue == "")
                    {
                        resume.InvitorStatue = "注册未填写";
                    }
                    // Rows with Guid.Empty as ResumeId are skipped. Rows repeated by the joins are
                    // not merged in this overload.
                    if (resume.ResumeId != Guid.Empty)
                    {
                        resumeList.Add(resume);
                    }
                }
            }

            //获取简历的标签
            LoadResumeTags(resumeList);

            return resumeList;
        }

        /// <summary>
        /// 获取简历标签
        /// </summary>
        /// <param name="resumeList"></param>
        private void LoadResumeTags(List<Resume> resumeList)
        {
            // No query runs for an empty list.
            if (resumeList.Count > 0)
            {
                // Every tag is loaded together with its resume links, not only those for the
                // listed resumes, and the matching happens in memory. Tags linked to no resume
                // give a NULL resumeId and are skipped.
                string cmdtext = "SELECT a.TagFalgId,a.TagFalgName,a.TagFalgColor,b.resumeId FROM Tbl_TagFalgs a LEFT OUTER JOIN TBL_ResumeTagFalgs b ON a.TagFalgId=b.TagFalgId";

                using (DataTable dt = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(cmdtext).Tables[0])
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!Convert.IsDBNull(dr["resumeId"]) && !Convert.IsDBNull(dr["TagFalgId"]))
                        {
                            // Ids are compared as strings: the Guid's ToString against the
                            // column's text. Each row runs a linear Find.
                            Resume res = resumeList.Find(o => o.ResumeId.ToString() == dr["resumeId"].ToString());
                            if (res != null)
                            {
                                TagFalgs tagFalgs = new TagFalgs();
                                // TagFalgId is parsed as an int from its text, so a non-numeric
                                // value throws here.
                                tagFalgs.TagFalgId = int.Parse(dr["TagFalgId"].ToString());
                                tagFalgs.TagFalgName = dr["TagFalgName"].ToString();
                                tagFalgs.TagFalgColor = dr["TagFalgColor"].ToString();
                                // Relies on ResumeTagFalgList already holding a list on each
                                // resume. A resume listed more than once in resumeList only
                                // receives tags on the first copy that Find returns.
                                res.ResumeTagFalgList.Add(tagFalgs);
                            }
                        }
                    }
                }

            }
        }
    }
}
