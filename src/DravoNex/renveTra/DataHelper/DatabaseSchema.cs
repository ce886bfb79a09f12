namespace DravoNex.renveTra.DataHelper
{
    /// <summary>
    /// 数据库结构（SQLite）：代码中的 SQL 用到的表和视图，只含用到的列。
    /// 程序打开数据库而文件不存在时，SQLLiteHelper 按此建库。
    /// SQL 里带架构名的表（Talentbase.、Staffing.、System.）指向同一文件：SQLLiteHelper 打开连接时把它以这些名字附加。
    /// </summary>
    public static class DatabaseSchema
    {
        /// <summary>
        /// 建库 SQL
        /// </summary>
        public const string Sql = @"
CREATE TABLE TBL_Resume (ResumeId GUID PRIMARY KEY, Code TEXT, Name TEXT, Gender TEXT, DateofBirth DATETIME, YrsofExperience TEXT, IdType TEXT, IdNumber TEXT, Residency TEXT, Email TEXT, CurrentSalary TEXT, MobilePhone TEXT, WorkTel TEXT, HomeTel TEXT, HuKou TEXT, CurSituation TEXT, Keyword TEXT, EmploymentType TEXT, DesiredLocation TEXT, DesiredIndustry TEXT, DesiredPosition TEXT, DesiredSalary TEXT, CanStart TEXT, SelfAssessment TEXT, Source TEXT, URL TEXT, UpdateTime DATETIME, PrefessionalSkill TEXT, LanguageSkill TEXT, WorkExperience TEXT, EduExperience TEXT, Training TEXT, BoleCode TEXT, Education TEXT, Boss TEXT, Married TEXT, CurrentPosition TEXT, WorkDetail TEXT, CreateTime DATETIME, GraduationColleges TEXT, Major TEXT, SortFullPathList TEXT, Remark TEXT, CreateType TEXT, ResumeNotificationID GUID, Credentials TEXT, Photo, SocureFilePath TEXT, InterviewPosition TEXT, WorkYearNumber INT, EducationEumn INT, ResumeSourceID INT, CreateUser TEXT);
CREATE TABLE TBL_ResumeWorkExperience (WorkExperienceId GUID PRIMARY KEY, DateFrom DATETIME, DateTo DATETIME, Position TEXT, Company TEXT, Saray TEXT, Description TEXT, ResumeId GUID);
CREATE TABLE TBL_ResumeEduExperience (EduExperienceId GUID PRIMARY KEY, SchoolName TEXT, BeginTime DATETIME, EndTime DATETIME, Major TEXT, Degree TEXT, Description TEXT, ResumeId GUID);
CREATE TABLE TBL_MailRecord (RecordId GUID PRIMARY KEY, ResumeId GUID, InterviewerId GUID, RecordType INT, RecordContent TEXT, RecordFrom TEXT, RecordTo TEXT, Remark TEXT, RecordTime DATETIME);
CREATE TABLE TBL_ResumeTagFalgs (ResumeId GUID, TagFalgId INT);
CREATE TABLE Tbl_TagFalgs (TagFalgId INT PRIMARY KEY, TagFalgName TEXT, TagFalgColor TEXT, RecentlyTime DATETIME, UsedTimes INT DEFAULT 0);
CREATE TABLE TBL_ResumeLocations (ResumeId GUID, Location TEXT);
CREATE TABLE TBL_ResumeSort (ResumeSortId TEXT PRIMARY KEY, SortName TEXT, ParentSortId TEXT, FullPath TEXT, SortIndex INT);
CREATE TABLE TBL_ResumeSortResumes (ResumeId GUID, ResumeSortId TEXT);
CREATE TABLE ResumeSort (ResumeSortId TEXT PRIMARY KEY, SortName TEXT, ParentSortId TEXT, FullPath TEXT, SortIndex INT);
CREATE TABLE TBL_VisitNumber (BoleCode TEXT, VisitNumber INT);
CREATE TABLE TBL_Invitor (InvitorId GUID PRIMARY KEY, Email TEXT);
CREATE TABLE TBL_InvitorBasic (InvitorId GUID, InvitorStatue TEXT);
CREATE TABLE Tbl_BlackList (""Identity"" TEXT, CanPublicPost INT, IsBlack INT);
CREATE TABLE Tbl_BlackListInfo (BoleCode TEXT, BlackListIdentity TEXT);
CREATE TABLE Test_Email (Email TEXT);
CREATE TABLE TBL_Candidate (CandidateID GUID PRIMARY KEY, ResumeId GUID, Status INT, InterviewJobId GUID, DeleteFlag INT, CreateTime DATETIME, InviteTime DATETIME, InviteContent TEXT, EmploymentTime DATETIME, EliminateTime DATETIME, deletetime DATETIME, InterviewOverall TEXT, MemoNotificationId GUID, InterviewNotificationId GUID);
CREATE TABLE TBL_Interview (InterviewId GUID PRIMARY KEY, CandidateID GUID, Type INT, CreateTime DATETIME, InterviewTime DATETIME, InterviewNumber INT, Location TEXT, Description TEXT, InterviewJobId GUID);
CREATE TABLE TBL_Interviewer (InterviewerId GUID PRIMARY KEY, DisplayName TEXT, Email TEXT, Phone TEXT, Enabled INT);
CREATE TABLE TBL_InterviewInterviewer (InterviewId GUID, InterviewerId GUID);
CREATE TABLE TBL_InterviewLocation (LocationId GUID PRIMARY KEY, Name TEXT, Description TEXT, Enabled INT);
CREATE TABLE TBL_EmailTemplate (EmailTemplateId GUID PRIMARY KEY, EmailTemplateName TEXT, EmailTemplateContent TEXT, EmailTemplateType TEXT, IsDefaultEmailTemplate INT, IsSystemEmailTemplate INT);
CREATE TABLE SBL_UserClickLog (Id GUID PRIMARY KEY, ClickType INT, UserId GUID, ClickTime DATETIME);
CREATE TABLE SBL_UserStatusLog (Id GUID PRIMARY KEY, StatusType INT, ItemValue TEXT, UserId GUID, LogTime DATETIME);
CREATE TABLE SBL_OperatorTime (Id GUID PRIMARY KEY, BeginTime DATETIME, EndTime DATETIME, SystemType INT, UserName TEXT, Args TEXT);
CREATE TABLE SBL_EmailOperatorLog (Id GUID PRIMARY KEY, LogTime DATETIME, Content TEXT);
CREATE TABLE TBL_CustomSites (Content TEXT, UpdateTime DATETIME);
CREATE TABLE TBL_CustomSiteUser (UserId GUID, SiteID INT, SiteContent TEXT, SiteDisplayName TEXT, SiteIndex INT);
CREATE TABLE TBL_TalentResumeFavorite (ResumeId GUID PRIMARY KEY, FavoriteTime DATETIME);
CREATE TABLE TBL_ResumeMail (MailId TEXT PRIMARY KEY, UserId GUID, MailAddress TEXT, ReceiveTime DATETIME, Status INT, IsDelete INT, FilterFlag INT, Content TEXT);
CREATE TABLE TBL_Notification (Infoid GUID PRIMARY KEY, InfoType INT, InfoCallTime DATETIME, InfoContext TEXT, InfoArgs TEXT);
CREATE TABLE Tbl_RecruitStatus (StatusId INT PRIMARY KEY, StatusName TEXT, StatusIndex INT, IsFixed INT);
CREATE TABLE TBL_Interview_JobPosition (ID GUID PRIMARY KEY, Name TEXT, Code TEXT, Description TEXT, Status INT, CreateTime DATETIME);
CREATE TABLE TBL_TempResume (ResumeId GUID PRIMARY KEY, Code TEXT, Name TEXT, Gender TEXT, DateofBirth DATETIME, YrsofExperience TEXT, IdType TEXT, IdNumber TEXT, Residency TEXT, Email TEXT, CurrentSalary TEXT, MobilePhone TEXT, WorkTel TEXT, HomeTel TEXT, HuKou TEXT, CurSituation TEXT, Keyword TEXT, EmploymentType TEXT, DesiredLocation TEXT, DesiredIndustry TEXT, DesiredPosition TEXT, DesiredSalary TEXT, CanStart TEXT, SelfAssessment TEXT, IsHasContact INT, Source TEXT, URL TEXT, UpdateTime DATETIME, PrefessionalSkill TEXT, LanguageSkill TEXT, WorkExperience TEXT, EduExperience TEXT, Training TEXT, BoleCode TEXT, Education TEXT, Boss TEXT, Married TEXT, CurrentPosition TEXT, WorkDetail TEXT, IsDelivery INT, CreateTime DATETIME, GraduationColleges TEXT, Major TEXT, CreateType TEXT, Credentials TEXT, Photo, SocureFilePath TEXT, IsOtherSite INT, SiteName TEXT, InterviewPosition TEXT);
CREATE TABLE TBL_TempResumeWorkExperience (ResumeDetailId GUID PRIMARY KEY, ResumeId GUID, DateFrom DATETIME, DateTo DATETIME, Position TEXT, Company TEXT, Saray TEXT, Description TEXT);
CREATE TABLE TBL_TempResumeEduExperience (Id GUID PRIMARY KEY, SchoolName TEXT, BeginTime DATETIME, EndTime DATETIME, Major TEXT, Degree TEXT, Description TEXT, ResumeId GUID);
CREATE TABLE TBL_TempMailRecord (RecordId GUID PRIMARY KEY, ResumeId GUID, InterviewerId GUID, RecordType INT, RecordContent TEXT, RecordFrom TEXT, RecordTo TEXT, Remark TEXT, RecordTime DATETIME);
CREATE TABLE TBL_TempResumeCourse (course_id INT, ResumeId GUID);
CREATE TABLE TBL_TempResumeFavorite (ResumeId GUID, FavoriteTime DATETIME, UserId GUID, FavoriteUserID GUID GENERATED ALWAYS AS (UserId) VIRTUAL);
CREATE TABLE TBL_TempResumeTagFalgs (ResumeId GUID, TagFalgId INT);
CREATE TABLE T_BaseSequence (SequenceName TEXT PRIMARY KEY, SequenceValue INT);
CREATE TABLE T_renveTra_CommonMemo (ID GUID PRIMARY KEY, MemoContent TEXT, TypeID INT, UserID GUID);
CREATE TABLE EmailConfig (EmailType TEXT PRIMARY KEY, IsSmtpSSL INT, IsSmtpTLS INT, IsSmtpAuth INT, IsPopSSL INT, POPAddr TEXT, POPPort INT, SMTPAddr TEXT, SMTPPort INT, IsUserNameEqualAddress INT);
CREATE TABLE MailReceivedRecord (ID GUID PRIMARY KEY, MailAddress TEXT, MailServerID TEXT, UserID GUID);
CREATE TABLE ResumeImportLog (LogId GUID PRIMARY KEY, ImportTime DATETIME, FileCount INT, SuccessCount INT, SimilarCount INT, NotNameOrMobileCount INT, NullCount INT, NotSupportCount INT, CancelCount INT, GiveUpCount INT, userid GUID);
CREATE TABLE T_renveTra_SiteUrl (ID GUID PRIMARY KEY, UserID GUID, Title TEXT, Enabled TEXT, Selected TEXT DEFAULT 'True', SID INT, Host TEXT, ConfigPath TEXT, Icon);
CREATE TABLE T_renveTra_SiteUrlSettings (SiteUrlID GUID, ""Key"" TEXT, ""Value"" TEXT, Enabled BOOLEAN);
CREATE TABLE TBL_Position_Sync_Mapping (Id GUID PRIMARY KEY, PositionId GUID, Site TEXT, MappingId TEXT, ""Action"" INT, Message TEXT, PostedResumeCount INT, PublishTime DATETIME, RefreshTime DATETIME, ExpireTime DATETIME, Status TEXT);
CREATE TABLE TBL_JobPosition (Id GUID PRIMARY KEY, Code TEXT, Name TEXT, Description TEXT, EmploymentType TEXT, Province TEXT, City TEXT, District TEXT, ""Function"" TEXT, FunctionType TEXT, Amount INT, WorkingYears TEXT, SalaryFrom TEXT, SalaryTo TEXT, Education TEXT, Language TEXT, EMail TEXT, PublishedDate DATETIME, RefreshedDate DATETIME, ExpiredDate DATETIME, Enabled INT, CreateTime DATETIME);
CREATE TABLE i3_EmailSetting (EmailSettingId GUID PRIMARY KEY, EmailType INT, EmailAddress TEXT, EmailPassWord TEXT, EmailUserName TEXT, DisplayName TEXT, SmtpUrl TEXT, SmtpPort INT, IsSmtpSSL INT, IsSmtpTLS INT, IsSmtpAuth INT, TotalSendCount INT, IsDefaultSendAccount INT, PopUrl TEXT, PopPort INT, IsPopSSL INT, TotalReceiveCount INT, IsDefaultReceiveAccount INT, Status TEXT, UserId GUID);
CREATE TABLE TBL_Searcher (SearcherId GUID PRIMARY KEY, Name TEXT, IsSiteCreate INT, userid GUID);
CREATE TABLE TBL_Searcher_Sync_Mapping (Id INT PRIMARY KEY, value TEXT, Site TEXT, SearcherId GUID);
CREATE TABLE TBL_SendEmailRecord (Id INTEGER PRIMARY KEY AUTOINCREMENT, SendEmailId INT, EmailId TEXT, Subject TEXT, Content TEXT, AttachFile TEXT, ""From"" TEXT, ""To"" TEXT, Cc TEXT, SendTime DATETIME, RecordType INT, Statue INT, UserId GUID);
CREATE TABLE TBL_Resume_Import_Log (Id GUID PRIMARY KEY, UserName TEXT, StartDate DATETIME, EndTime DATETIME, AppVersion TEXT, ImportType INT, ImportCount INT, Average REAL, Exception TEXT);
CREATE TABLE TBL_Resume_Import_Log_Detail (Id GUID PRIMARY KEY, IdImportLog TEXT, FileType TEXT, IsImport INT, ImportCount INT, StopCount INT, SuccessCount INT, AtSuccessCount INT, AtSimilarCount INT, AtDefaultCount INT, AtExceptionCount INT, EndSuccessCount INT, EndSimilarCount INT, EndSimilarGiveUp INT, EndDefaultCount INT, EndExceptionCount INT, FailureText TEXT);
CREATE TABLE SBL_OperatorLog (Id GUID PRIMARY KEY, ModuleType INT, OperatorType TEXT, Description TEXT, UserId GUID, OperatorDate DATETIME);
CREATE TABLE SBL_User (UserId GUID PRIMARY KEY, UserName TEXT, DisplayName TEXT, Password TEXT, Email TEXT, EmailPassword TEXT, Status INT);
CREATE TABLE SBL_ExceptionLog (Id GUID PRIMARY KEY, Message TEXT, ExceptionInfo TEXT, TimeStamp TEXT, ModuleType INT, LevelType INT, ProductVersion TEXT, UserName TEXT);
CREATE TABLE SBL_Setting (UserId GUID, Name TEXT, SettingKey TEXT, SettingValue TEXT, Encrypted INT, PRIMARY KEY (UserId, Name, SettingKey));
CREATE TABLE SBL_AppVersion (Language TEXT PRIMARY KEY, Version TEXT, IsDefault INT);
CREATE TABLE v_DepartmentRelations (CreateUser TEXT, theSortId TEXT);
CREATE TABLE PXUser (DepartmentId TEXT, UserName TEXT);
CREATE TABLE InterviewComment (CIId GUID PRIMARY KEY, InterviewId GUID, Comment TEXT, InterviewerId GUID, InterviewerName TEXT, CommentTime DATETIME);
CREATE VIEW v_Resume AS SELECT r.*, r.ResumeId AS v_ResumeId, r.Code AS v_Code, r.Name AS v_Name, r.Gender AS v_Gender, r.DateofBirth AS v_DateofBirth, r.YrsofExperience AS v_YrsofExperience, r.IdType AS v_IdType, r.IdNumber AS v_IdNumber, r.Residency AS v_Residency, r.Email AS v_Email, r.CurrentSalary AS v_CurrentSalary, r.MobilePhone AS v_MobilePhone, r.WorkTel AS v_WorkTel, r.HomeTel AS v_HomeTel, r.HuKou AS v_HuKou, r.CurSituation AS v_CurSituation, r.Keyword AS v_Keyword, r.EmploymentType AS v_EmploymentType, r.DesiredLocation AS v_DesiredLocation, r.DesiredIndustry AS v_DesiredIndustry, r.DesiredPosition AS v_DesiredPosition, r.DesiredSalary AS v_DesiredSalary, r.CanStart AS v_CanStart, r.SelfAssessment AS v_SelfAssessment, r.Source AS v_Source, r.URL AS v_URL, r.UpdateTime AS v_UpdateTime, r.PrefessionalSkill AS v_PrefessionalSkill, r.LanguageSkill AS v_LanguageSkill, r.WorkExperience AS v_WorkExperience, r.EduExperience AS v_EduExperience, r.Training AS v_Training, r.BoleCode AS v_BoleCode, r.Education AS v_Education, r.Boss AS v_Boss, r.Married AS v_Married, r.CurrentPosition AS v_CurrentPosition, r.WorkDetail AS v_WorkDetail, r.CreateTime AS v_CreateTime, r.GraduationColleges AS v_GraduationColleges, r.Major AS v_Major, r.SortFullPathList AS v_SortFullPathList, COALESCE((SELECT CASE WHEN s.ResumeSortId = s.ParentSortId AND s.SortIndex = 0 THEN '0' ELSE s.ResumeSortId END FROM ResumeSort s WHERE s.FullPath || '/' = r.SortFullPathList), '0') AS v_ResumeSortId, r.Remark AS v_Remark, r.CreateType AS v_CreateType, r.ResumeNotificationID AS v_ResumeNotificationID, r.Credentials AS v_Credentials, r.Photo AS v_Photo, r.SocureFilePath AS v_SocureFilePath, r.InterviewPosition AS v_InterviewPosition, r.WorkYearNumber AS v_WorkYearNumber, r.EducationEumn AS v_EducationEumn, r.ResumeSourceID AS v_ResumeSourceID, NULLIF((SELECT COUNT(*) FROM TBL_Invitor i WHERE i.Email = r.Email), 0) AS loginStatus, (SELECT b.InvitorStatue FROM TBL_Invitor i INNER JOIN TBL_InvitorBasic b ON i.InvitorId = b.InvitorId WHERE i.Email = r.Email LIMIT 1) AS ""L.InvitorStatue"" FROM TBL_Resume r;
CREATE VIEW v_ResumeWorkExperience AS SELECT * FROM TBL_ResumeWorkExperience;
CREATE VIEW v_ResumeEduExperience AS SELECT * FROM TBL_ResumeEduExperience;
CREATE VIEW v_MailRecord AS SELECT * FROM TBL_MailRecord;
CREATE VIEW vv_ResumeBySort AS SELECT ResumeId, SortFullPathList FROM TBL_Resume;
CREATE VIEW Resume AS SELECT r.ResumeId, s.ResumeSortId, s.FullPath FROM TBL_Resume r LEFT JOIN ResumeSort s ON s.FullPath || '/' = r.SortFullPathList OR (s.ResumeSortId = s.ParentSortId AND s.SortIndex = 0 AND NOT EXISTS (SELECT 1 FROM ResumeSort x WHERE x.FullPath || '/' = r.SortFullPathList));
CREATE TRIGGER Resume_Delete INSTEAD OF DELETE ON Resume BEGIN UPDATE TBL_Resume SET SortFullPathList = '未分类' WHERE ResumeId = OLD.ResumeId; END;
CREATE VIEW TAGFALGS AS SELECT * FROM Tbl_TagFalgs;
CREATE VIEW TEMPORARY_RESUME_TAGFALGS AS SELECT * FROM TBL_TempResumeTagFalgs;
CREATE TRIGGER TEMPORARY_RESUME_TAGFALGS_Insert INSTEAD OF INSERT ON TEMPORARY_RESUME_TAGFALGS BEGIN INSERT INTO TBL_TempResumeTagFalgs (ResumeId, TagFalgId) VALUES (NEW.ResumeId, NEW.TagFalgId); END;
CREATE TRIGGER TEMPORARY_RESUME_TAGFALGS_Delete INSTEAD OF DELETE ON TEMPORARY_RESUME_TAGFALGS BEGIN DELETE FROM TBL_TempResumeTagFalgs WHERE ResumeId = OLD.ResumeId AND TagFalgId = OLD.TagFalgId; END;
CREATE VIEW Interview AS SELECT * FROM TBL_Interview;
CREATE VIEW Interviewer AS SELECT InterviewId, InterviewerId FROM TBL_InterviewInterviewer;
CREATE VIEW Staff AS SELECT InterviewerId AS StaffId, DisplayName AS StaffName FROM TBL_Interviewer;
CREATE TRIGGER TAGFALGS_Update INSTEAD OF UPDATE ON TAGFALGS BEGIN UPDATE Tbl_TagFalgs SET TagFalgName = NEW.TagFalgName, TagFalgColor = NEW.TagFalgColor, RecentlyTime = NEW.RecentlyTime, UsedTimes = NEW.UsedTimes WHERE TagFalgId = OLD.TagFalgId; END;
INSERT INTO Tbl_RecruitStatus (StatusId, StatusName, StatusIndex, IsFixed) VALUES (1, '邀请', 1, 1), (2, '面试', 2, 1), (3, '录用', 3, 1), (4, '淘汰', 4, 1);
INSERT INTO ResumeSort (ResumeSortId, SortName, ParentSortId, FullPath, SortIndex) VALUES ('000', '未分类', '000', '000', 0);
INSERT INTO SBL_AppVersion (Language, Version, IsDefault) VALUES ('zh-CN', '1.0.0.0', 1);
";
    }
}
