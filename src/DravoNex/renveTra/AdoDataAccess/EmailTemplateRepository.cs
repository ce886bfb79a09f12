using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 邮件模板库操作（TBL_EmailTemplate）；条件按模板类型（及名称）筛选，每种类型一个默认模板
    /// </summary>
    public class EmailTemplateRepository : IEmailTemplateRepository
    {
        private const string sql_Select = "SELECT EmailTemplateId,EmailTemplateName,EmailTemplateContent,EmailTemplateType,IsDefaultEmailTemplate,IsSystemEmailTemplate FROM TBL_EmailTemplate ";

        private static List<EmailTemplate> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<EmailTemplate> list = new List<EmailTemplate>();
            using (DataSet ds = SQLLiteHelper.Query(sql, parameters))
            {
                list.AddRange(Helpers.DataHelper.ConvertToEntityList<EmailTemplate>(ds, "TBL_EmailTemplate"));
            }
            return list;
        }

        private static SQLiteParameter[] Parameters(EmailTemplate t)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@EmailTemplateId", DbType.Guid) { Value = t.EmailTemplateId },
                new SQLiteParameter("@EmailTemplateName", DbType.String) { Value = t.EmailTemplateName },
                new SQLiteParameter("@EmailTemplateContent", DbType.String) { Value = t.EmailTemplateContent },
                new SQLiteParameter("@EmailTemplateType", DbType.String) { Value = t.EmailTemplateType == null ? null : t.EmailTemplateType.ToString() },
                new SQLiteParameter("@IsDefaultEmailTemplate", DbType.Int32) { Value = t.IsDefaultEmailTemplate ? 1 : 0 },
                new SQLiteParameter("@IsSystemEmailTemplate", DbType.Int32) { Value = t.IsSystemEmailTemplate ? 1 : 0 } };
        }

        /// <summary>
        /// 条件：模板类型（有时）与名称（有时）
        /// </summary>
        private static string Where(EmailTemplate condition, List<SQLiteParameter> parameters)
        {
            StringBuilder where = new StringBuilder(" WHERE 1=1");
            if (condition != null && condition.EmailTemplateType != null)
            {
                where.Append(" AND EmailTemplateType=@EmailTemplateType");
                parameters.Add(new SQLiteParameter("@EmailTemplateType", DbType.String) { Value = condition.EmailTemplateType.ToString() });
            }
            if (condition != null && !string.IsNullOrEmpty(condition.EmailTemplateName))
            {
                where.Append(" AND EmailTemplateName=@EmailTemplateName");
                parameters.Add(new SQLiteParameter("@EmailTemplateName", DbType.String) { Value = condition.EmailTemplateName });
            }
            return where.ToString();
        }

        public void Add(EmailTemplate emailTemplate)
        {
            if (emailTemplate.EmailTemplateId == Guid.Empty)
            {
                emailTemplate.EmailTemplateId = Guid.NewGuid();
            }
            SQLLiteHelper.ExecuteSql("INSERT INTO TBL_EmailTemplate(EmailTemplateId,EmailTemplateName,EmailTemplateContent,EmailTemplateType,IsDefaultEmailTemplate,IsSystemEmailTemplate) VALUES(@EmailTemplateId,@EmailTemplateName,@EmailTemplateContent,@EmailTemplateType,@IsDefaultEmailTemplate,@IsSystemEmailTemplate)", Parameters(emailTemplate));
        }

        public void Update(EmailTemplate emailTemplate)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_EmailTemplate SET EmailTemplateName=@EmailTemplateName,EmailTemplateContent=@EmailTemplateContent,EmailTemplateType=@EmailTemplateType,IsDefaultEmailTemplate=@IsDefaultEmailTemplate,IsSystemEmailTemplate=@IsSystemEmailTemplate WHERE EmailTemplateId=@EmailTemplateId", Parameters(emailTemplate));
        }

        public void Remove(EmailTemplate emailTemplate)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_EmailTemplate WHERE EmailTemplateId=@EmailTemplateId", new SQLiteParameter("@EmailTemplateId", DbType.Guid) { Value = emailTemplate.EmailTemplateId });
        }

        /// <summary>
        /// 设为其类型的默认模板（同类型的其它模板不再是默认）
        /// </summary>
        public void SetDefault(EmailTemplate emailTemplate)
        {
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>("UPDATE TBL_EmailTemplate SET IsDefaultEmailTemplate=0 WHERE EmailTemplateType=(SELECT EmailTemplateType FROM TBL_EmailTemplate WHERE EmailTemplateId=@EmailTemplateId)",
                    new SQLiteParameter[] { new SQLiteParameter("@EmailTemplateId", DbType.Guid) { Value = emailTemplate.EmailTemplateId } }),
                new KeyValuePair<string, SQLiteParameter[]>("UPDATE TBL_EmailTemplate SET IsDefaultEmailTemplate=1 WHERE EmailTemplateId=@EmailTemplateId",
                    new SQLiteParameter[] { new SQLiteParameter("@EmailTemplateId", DbType.Guid) { Value = emailTemplate.EmailTemplateId } })
            });
            emailTemplate.IsDefaultEmailTemplate = true;
        }

        public EmailTemplate Get(Guid emailTemplateId)
        {
            return Read(sql_Select + "WHERE EmailTemplateId=@EmailTemplateId", new SQLiteParameter("@EmailTemplateId", DbType.Guid) { Value = emailTemplateId }).FirstOrDefault();
        }

        public List<EmailTemplate> GetList(EmailTemplate condition)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            string where = Where(condition, parameters);
            return Read(sql_Select + where + " ORDER BY IsSystemEmailTemplate DESC, EmailTemplateName", parameters.ToArray());
        }

        public bool IsSystemTemplate(EmailTemplate emailTemplate)
        {
            EmailTemplate stored = Get(emailTemplate.EmailTemplateId);
            return stored != null && stored.IsSystemEmailTemplate;
        }

        public bool HasSystemTemplate(EmailTemplate condition)
        {
            return GetList(condition).Any(t => t.IsSystemEmailTemplate);
        }

        public bool HasDefaultTemplate(EmailTemplate condition)
        {
            return GetDefaultTemplate(condition) != null;
        }

        public EmailTemplate GetDefaultTemplate(EmailTemplate condition)
        {
            return GetList(condition).FirstOrDefault(t => t.IsDefaultEmailTemplate);
        }
    }
}
