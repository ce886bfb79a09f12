/*
 * Reads email server settings from the SQLite EmailConfig table and turns each row into an
 * EmailConfig object. Both public lookups run their query through SQLLiteHelper and pass each row
 * to GetEmailConfigFromDataRow. That method copies the columns across and skips any that hold
 * NULL, so the entity keeps its default values there. GetByMailType returns at most one config, or
 * null, while GetEmailConfigs returns every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class EmailConfigRepository : IEmailConfigRepository
    {
        public EmailConfig GetByMailType(string mailType)
        {
            string sql = "select * from EmailConfig where EmailType=@EmailType";
            // mailType is bound as a string parameter of size 50 instead of being pasted into the
            // SQL text.
            SQLiteParameter parameter = new SQLiteParameter("@EmailType", DbType.String, 50)
            {
                Value = mailType
            };
            DataSet ds = SQLLiteHelper.Query(sql, new SQLiteParameter[] { parameter });
            // If several rows share the same type, only the first row returned is used. No match
            // gives null rather than an exception.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return GetEmailConfigFromDataRow(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        public IList<EmailConfig> GetEmailConfigs()
        {
            IList<EmailConfig> configs = new List<EmailConfig>();
            string sql = "select * from EmailConfig";
            DataSet ds = SQLLiteHelper.Query(sql);
            // An empty table yields an empty list, not null.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                EmailConfig config = GetEmailConfigFromDataRow(row);
                configs.Add(config);
            }
            return configs;
        }

        private EmailConfig GetEmailConfigFromDataRow(DataRow dr)
        {
            EmailConfig result = new EmailConfig();
            // Using `as string` turns a DBNull text column into null, so text columns need no
            // DBNull check.
            result.EmailType = dr["EmailType"] as string;
            // Each nullable flag or port column is converted only when it is not DBNull, because
            // Convert.ToBoolean and Convert.ToInt32 throw on DBNull. A NULL column leaves the
            // property at its default value.
            if (dr["IsSmtpSSL"] != DBNull.Value)
            {
                result.IsSmtpSSL = Convert.ToBoolean(dr["IsSmtpSSL"]);
            }
            if (dr["IsSmtpTLS"] != DBNull.Value)
            {
                result.IsSmtpTLS = Convert.ToBoolean(dr["IsSmtpTLS"]);
            }
            if (dr["IsSmtpAuth"] != DBNull.Value)
            {
                result.IsSmtpAuth = Convert.ToBoolean(dr["IsSmtpAuth"]);
            }
            if (dr["IsPopSSL"] != DBNull.Value)
            {
                result.IsPopSSL = Convert.ToBoolean(dr["IsPopSSL"]);
            }
            result.POPAddr = dr["POPAddr"] as string;
            if (dr["POPPort"] != DBNull.Value)
            {
                result.POPPort = Convert.ToInt32(dr["POPPort"]);
            }

            result.SMTPAddr = dr["SMTPAddr"] as string;
            if (dr["SMTPPort"] != DBNull.Value)
            {
                result.SMTPPort = Convert.ToInt32(dr["SMTPPort"]);
            }
            if (dr["IsUserNameEqualAddress"] != DBNull.Value)
            {
                result.IsUserNameEqualAddress = Convert.ToBoolean(dr["IsUserNameEqualAddress"]);
            }
            return result;
        }
    }
}
