/*
 * Saves and loads each user's mail account settings in an SQLite table, keeping passwords
 * encrypted at rest. The symmetric provider is resolved once per instance: Save and Update encrypt
 * the password on the way in, and both GetEmailSettings overloads decrypt it on the way out, so
 * callers only ever handle plain text. Reads run a parameterised select, map the first result
 * table through TalentBasics.ReadEmailSettingBasicsList and then dispose that table. The two
 * default-account setters queue a clear-all update and then a set-one update, and pass both to
 * SQLLiteHelper.ExecuteSqlTran.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
	public class EmailSettingRepository : IEmailSettingRepository
	{
		public EmailSettingRepository()
		{
			// The provider resolved here is shared by every read and write on this instance, so
			// rows written with one provider configuration must be read back with the same one.
			this._symmetricProvider = Container.Default.Resolve<ISymmetricProvider>();
		}

		public IList<EmailSetting> GetEmailSettings(Guid userid)
		{
			// Only the table name from TalentBasics.EmailSetting goes into the text; the user id
			// is bound as a parameter.
			string sql = "select * from " + TalentBasics.EmailSetting + " where UserId=@UserId";
			SQLiteParameter parameter;
			(parameter = new SQLiteParameter("@UserId", DbType.Guid)).Value = userid;
			// Query returns a DataSet and only its first table is used. This call sits outside the
			// try, so if it throws there is no table to dispose.
			DataTable dataTable = SQLLiteHelper.Query(sql, new SQLiteParameter[]
			{
				parameter
			}).Tables[0];
			IList<EmailSetting> result;
			try
			{
				// The stored password column holds ciphertext, and each mapped row's password is
				// replaced in place with its decrypted value before the list is returned.
				result = TalentBasics.ReadEmailSettingBasicsList(dataTable);
				foreach (EmailSetting item in result)
					item.EmailPassWord = this._symmetricProvider.Decrypt(item.EmailPassWord);
			}
			finally
			{
				if (dataTable != null)
				{
					// The finally disposes the table whether mapping or decryption succeeds or
					// throws.
					dataTable.Dispose();
				}
			}
			return result;
		}

		public void Save(EmailSetting emailSettingInfo, Guid userid)
		{
			string sql = "insert into " + TalentBasics.EmailSetting + " (EmailSettingId,EmailType,EmailAddress,EmailPassWord,EmailUserName,DisplayName,SmtpUrl,SmtpPort,IsSmtpSSL,IsSmtpTLS,IsSmtpAuth,TotalSendCount,IsDefaultSendAccount,PopUrl,PopPort,IsPopSSL,TotalReceiveCount,IsDefaultReceiveAccount,[Status],UserId)values(@EmailSettingId,@EmailType,@EmailAddress,@EmailPassWord,@EmailUserName,@DisplayName,@SmtpUrl,@SmtpPort,@IsSmtpSSL,@IsSmtpTLS,@IsSmtpAuth,@TotalSendCount,@IsDefaultSendAccount,@PopUrl,@PopPort,@IsPopSSL,@TotalReceiveCount,@IsDefaultReceiveAccount,@Status,@UserId )";
			// Values are assigned by index below, so the order of this array is binding: 0 is
			// EmailSettingId, 3 the password, 18 Status and 19 UserId. A new column needs an entry
			// here and at the matching index.
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@EmailSettingId", DbType.Guid),
				new SQLiteParameter("@EmailType", DbType.String),
				new SQLiteParameter("@EmailAddress", DbType.String),
				new SQLiteParameter("@EmailPassWord", DbType.String),
				new SQLiteParameter("@EmailUserName", DbType.String),
				new SQLiteParameter("@DisplayName", DbType.String),
				new SQLiteParameter("@SmtpUrl", DbType.String),
				new SQLiteParameter("@SmtpPort", DbType.Int16),
				new SQLiteParameter("@IsSmtpSSL", DbType.Boolean),
				new SQLiteParameter("@IsSmtpTLS", DbType.Boolean),
				new SQLiteParameter("@IsSmtpAuth", DbType.Boolean),
				new SQLiteParameter("@TotalSendCount", DbType.Int32),
				new SQLiteParameter("@IsDefaultSendAccount", DbType.Boolean),
				new SQLiteParameter("@PopUrl", DbType.String),
				new SQLiteParameter("@PopPort", DbType.Int16),
				new SQLiteParameter("@IsPopSSL", DbType.Boolean),
				new SQLiteParameter("@TotalReceiveCount", DbType.Int32),
				new SQLiteParameter("@IsDefaultReceiveAccount", DbType.Boolean),
				new SQLiteParameter("@Status", DbType.Boolean),
				new SQLiteParameter("@UserId", DbType.Guid)
			};
			parameters[0].Value = emailSettingInfo.EmailSettingId;
			parameters[1].Value = emailSettingInfo.EmailType;
			parameters[2].Value = emailSettingInfo.EmailAddress;
			// This is the only encrypted field, and it is the column the read paths decrypt.
			parameters[3].Value = this._symmetricProvider.Encrypt(emailSettingInfo.EmailPassWord);
			parameters[4].Value = emailSettingInfo.EmailUserName;
			parameters[5].Value = emailSettingInfo.DisplayName;
			parameters[6].Value = emailSettingInfo.SmtpUrl;
			parameters[7].Value = emailSettingInfo.SmtpPort;
			parameters[8].Value = emailSettingInfo.IsSmtpSSL;
			parameters[9].Value = emailSettingInfo.IsSmtpTLS;
			parameters[10].Value = emailSettingInfo.IsSmtpAuth;
			parameters[11].Value = emailSettingInfo.TotalSendCount;
			parameters[12].Value = emailSettingInfo.IsDefaultSendAccount;
			parameters[13].Value = emailSettingInfo.PopUrl;
			parameters[14].Value = emailSettingInfo.PopPort;
			parameters[15].Value = emailSettingInfo.IsPopSSL;
			parameters[16].Value = emailSettingInfo.TotalReceiveCount;
			parameters[17].Value = emailSettingInfo.IsDefaultReceiveAccount;
			// Status is not taken from the entity; every inserted row gets Status true.
			parameters[18].Value = true;
			// UserId comes from the argument rather than the entity, and it is the column both
			// GetEmailSettings overloads filter on.
			parameters[19].Value = userid;
			SQLLiteHelper.ExecuteSql(sql, parameters);
		}

		public void Update(EmailSetting emailSettingInfo)
		{
			// Rows are matched on EmailSettingId alone, and UserId is not in the set list, so an
			// update never moves a row to another user.
			string sql = "update " + TalentBasics.EmailSetting + " set EmailType=@EmailType,EmailAddress=@EmailAddress,EmailPassWord=@EmailPassWord,EmailUserName=@EmailUserName,DisplayName=@DisplayName,SmtpUrl=@SmtpUrl,SmtpPort=@SmtpPort,IsSmtpSSL=@IsSmtpSSL,IsSmtpTLS=@IsSmtpTLS,IsSmtpAuth=@IsSmtpAuth,TotalSendCount=@TotalSendCount,IsDefaultSendAccount=@IsDefaultSendAccount,PopUrl=@PopUrl,PopPort=@PopPort,IsPopSSL=@IsPopSSL,TotalReceiveCount=@TotalReceiveCount,IsDefaultReceiveAccount=@IsDefaultReceiveAccount,[Status]=@Status where EmailSettingId=@EmailSettingId";
			// This has the same layout as Save without UserId: 19 parameters, with 0 as
			// EmailSettingId and 18 as Status.
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@EmailSettingId", DbType.Guid),
				new SQLiteParameter("@EmailType", DbType.String),
				new SQLiteParameter("@EmailAddress", DbType.String),
				new SQLiteParameter("@EmailPassWord", DbType.String),
				new SQLiteParameter("@EmailUserName", DbType.String),
				new SQLiteParameter("@DisplayName", DbType.String),
				new SQLiteParameter("@SmtpUrl", DbType.String),
				new SQLiteParameter("@SmtpPort", DbType.Int16),
				new SQLiteParameter("@IsSmtpSSL", DbType.Boolean),
				new SQLiteParameter("@IsSmtpTLS", DbType.Boolean),
				new SQLiteParameter("@IsSmtpAuth", DbType.Boolean),
				new SQLiteParameter("@TotalSendCount", DbType.Int32),
				new SQLiteParameter("@IsDefaultSendAccount", DbType.Boolean),
				new SQLiteParameter("@PopUrl", DbType.String),
				new SQLiteParameter("@PopPort", DbType.Int16),
				new SQLiteParameter("@IsPopSSL", DbType.Boolean),
				new SQLiteParameter("@TotalReceiveCount", DbType.Int32),
				new SQLiteParameter("@IsDefaultReceiveAccount", DbType.Boolean),
				new SQLiteParameter("@Status", DbType.Boolean)
			};
			parameters[0].Value = emailSettingInfo.EmailSettingId;
			parameters[1].Value = emailSettingInfo.EmailType;
			parameters[2].Value = emailSettingInfo.EmailAddress;
			// The password is encrypted again on every update, so the entity must carry the plain
			// text returned by a read. Passing the stored ciphertext would encrypt it a second
			// time.
			parameters[3].Value = this._symmetricProvider.Encrypt(emailSettingInfo.EmailPassWord);
			parameters[4].Value = emailSettingInfo.EmailUserName;
			parameters[5].Value = emailSettingInfo.DisplayName;
			parameters[6].Value = emailSettingInfo.SmtpUrl;
			parameters[7].Value = emailSettingInfo.SmtpPort;
			parameters[8].Value = emailSettingInfo.IsSmtpSSL;
			parameters[9].Value = emailSettingInfo.IsSmtpTLS;
			parameters[10].Value = emailSettingInfo.IsSmtpAuth;
			// Send and receive totals are overwritten with the entity's values. An Update built
			// from an older read therefore replaces counts written since then by the counter
			// methods.
			parameters[11].Value = emailSettingInfo.TotalSendCount;
			parameters[12].Value = emailSettingInfo.IsDefaultSendAccount;
			parameters[13].Value = emailSettingInfo.PopUrl;
			parameters[14].Value = emailSettingInfo.PopPort;
			parameters[15].Value = emailSettingInfo.IsPopSSL;
			parameters[16].Value = emailSettingInfo.TotalReceiveCount;
			parameters[17].Value = emailSettingInfo.IsDefaultReceiveAccount;
			// Status is forced to true, as in Save.
			parameters[18].Value = true;
			SQLLiteHelper.ExecuteSql(sql, parameters);
		}

		public void Delete(EmailSetting emailSettingInfo)
		{
			// Deletion is by EmailSettingId only, with no check on UserId.
			string sql = "delete from " + TalentBasics.EmailSetting + " where EmailSettingId=@EmailSettingId";
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@EmailSettingId", DbType.Guid)
			};
			parameters[0].Value = emailSettingInfo.EmailSettingId;
			SQLLiteHelper.ExecuteSql(sql, parameters);
		}

		public IList<EmailSetting> GetEmailSettings(EmailSetting condition, Guid userid)
		{
			List<SQLiteParameter> list = new List<SQLiteParameter>();
			string sql = "select * from " + TalentBasics.EmailSetting + " where UserId=@UserId ";
			list.Add(new SQLiteParameter("@UserId", DbType.Guid)
			{
				Value = userid
			});
			if (condition.EmailSettingId != Guid.Empty)
			{
				sql += " And EmailSettingId=@EmailSettingId";
				list.Add(new SQLiteParameter("@EmailSettingId", DbType.Guid)
				{
					Value = condition.EmailSettingId
				});
			}
			if (condition.IsDefaultReceiveAccount)
			{
				sql += " And IsDefaultReceiveAccount=@IsDefaultReceiveAccount";
				list.Add(new SQLiteParameter("@IsDefaultReceiveAccount", DbType.Boolean)
				{
					Value = condition.IsDefaultReceiveAccount
				});
			}
			if (condition.IsDefaultSendAccount)
			{
				sql += " And IsDefaultSendAccount=@IsDefaultSendAccount";
				list.Add(new SQLiteParameter("@IsDefaultSendAccount", DbType.Boolean)
				{
					Value = condition.IsDefaultSendAccount
				});
			}
			if (!string.IsNullOrEmpty(condition.EmailAddress))
			{
				sql += " And EmailAddress=@EmailAddress ";
				list.Add(new SQLiteParameter("@EmailAddress", DbType.String)
				{
					Value = condition.EmailAddress
				});
			}
			DataTable dataTable = SQLLiteHelper.Query(sql, list.ToArray()).Tables[0];
			IList<EmailSetting> result;
			try
			{
				// Passwords are decrypted here the same way as in the single-argument overload.
				result = TalentBasics.ReadEmailSettingBasicsList(dataTable);
				foreach (EmailSetting item in result)
					item.EmailPassWord = this._symmetricProvider.Decrypt(item.EmailPassWord);
			}
			finally
			{
				if (dataTable != null)
				{
					dataTable.Dispose();
				}
			}
			return result;
		}

		public void SetDefaultReceiveEmail(EmailSetting emailSettingInfo, Guid userid)
		{
			List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();
			// The first statement clears the receive-default flag on every row belonging to the
			// user.
			string clearDefaultSql = "update " + TalentBasics.EmailSetting + " set IsDefaultReceiveAccount=@IsDefaultReceiveAccount where UserId=@UserId ";
			SQLiteParameter[] clearDefaultParameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@IsDefaultReceiveAccount", DbType.Boolean),
				new SQLiteParameter("@UserId", DbType.Guid)
			};
			clearDefaultParameters[0].Value = false;
			clearDefaultParameters[1].Value = userid;
			list.Add(new KeyValuePair<string, SQLiteParameter[]>(clearDefaultSql, clearDefaultParameters));
			// The second statement sets the named row's flag to the entity's value. If that value
			// is false, the user ends up with no default receive account. It must run after the
			// clear, or the clear would wipe it.
			string sql = "update " + TalentBasics.EmailSetting + " set IsDefaultReceiveAccount=@IsDefaultReceiveAccount where EmailSettingId=@EmailSettingId";
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@EmailSettingId", DbType.Guid),
				new SQLiteParameter("@IsDefaultReceiveAccount", DbType.Boolean)
			};
			parameters[0].Value = emailSettingInfo.EmailSettingId;
			parameters[1].Value = emailSettingInfo.IsDefaultReceiveAccount;
			list.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, parameters));
			// Both statements go to ExecuteSqlTran as one list in clear-then-set order.
			SQLLiteHelper.ExecuteSqlTran(list);
		}

		public void SetDefaultSendEmail(EmailSetting emailSettingInfo, Guid userid)
		{
			List<KeyValuePair<string, SQLiteParameter[]>> list = new List<KeyValuePair<string, SQLiteParameter[]>>();
			// This repeats the clear-then-set sequence of SetDefaultReceiveEmail for
			// IsDefaultSendAccount, and the same order matters.
			string clearDefaultSql = "update " + TalentBasics.EmailSetting + " set IsDefaultSendAccount=@IsDefaultSendAccount where UserId=@UserId ";
			SQLiteParameter[] clearDefaultParameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@IsDefaultSendAccount", DbType.Boolean),
				new SQLiteParameter("@UserId", DbType.Guid)
			};
			clearDefaultParameters[0].Value = false;
			clearDefaultParameters[1].Value = userid;
			list.Add(new KeyValuePair<string, SQLiteParameter[]>(clearDefaultSql, clearDefaultParameters));
			string sql = "update " + TalentBasics.EmailSetting + " set IsDefaultSendAccount=@IsDefaultSendAccount where EmailSettingId=@EmailSettingId";
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@EmailSettingId", DbType.Guid),
				new SQLiteParameter("@IsDefaultSendAccount", DbType.Boolean)
			};
			parameters[0].Value = emailSettingInfo.EmailSettingId;
			parameters[1].Value = emailSettingInfo.IsDefaultSendAccount;
			list.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, parameters));
			// Both statements go to ExecuteSqlTran as one list in clear-then-set order.
			SQLLiteHelper.ExecuteSqlTran(list);
		}

		public void UpdateSendEmailTotalCount(Guid EmailId, int Number)
		{
			string sql = string.Empty;
			// Number replaces TotalSendCount rather than being added to it: passing 5 leaves the
			// column at 5 whatever it held before. The table name is written literally in this
			// statement.
			sql = "Update i3_EmailSetting set  TotalSendCount=@Number where EmailSettingId=@EmailId";
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@Number", DbType.Int16),
				new SQLiteParameter("@EmailId", DbType.Guid)
			};
			parameters[0].Value = Number;
			parameters[1].Value = EmailId;
			SQLLiteHelper.ExecuteSql(sql, parameters);
		}

		public void UpdateReveiveEmailTotalCount(Guid EmailId, int Number)
		{
			string sql = string.Empty;
			// Number replaces TotalReceiveCount outright, in the same way as the send counter.
			sql = "Update i3_EmailSetting set  TotalReceiveCount=@Number where EmailSettingId=@EmailId";
			SQLiteParameter[] parameters = new SQLiteParameter[]
			{
				new SQLiteParameter("@Number", DbType.Int16),
				new SQLiteParameter("@EmailId", DbType.Guid)
			};
			parameters[0].Value = Number;
			parameters[1].Value = EmailId;
			SQLLiteHelper.ExecuteSql(sql, parameters);
		}

		/// <summary>
		/// This is set once in the constructor and never reassigned.
		/// </summary>
		private ISymmetricProvider _symmetricProvider;
	}
}
