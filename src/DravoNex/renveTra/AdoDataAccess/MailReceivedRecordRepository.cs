/*
 * Stores, deletes and reads mail-received records in a SQLite table through the SQLLiteHelper
 * wrapper, always with bound parameters. Each query is scoped to a user ID. Reads are returned as
 * a DataTable, and each row is turned into a record by MailImportBasics.
 */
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
    public class MailReceivedRecordRepository : IMailReceivedRecordRepository
    {

        /// <summary>
        /// Builds one record per row in table order, so an empty table gives an empty list.
        /// </summary>
        private IList<MailReceivedRecord> LoadMailReceivedRecord(DataTable data)
        {
            var infos = new List<MailReceivedRecord>();
            foreach (DataRow row in data.Rows)
            {
                var info = LoadMailReceivedRecord(row);
                infos.Add(info);
            }
            return infos;
        }

        private MailReceivedRecord LoadMailReceivedRecord(DataRow data)
        {
            return MailImportBasics.GetMailReceivedRecord(data);
        }

        public void Add(MailReceivedRecord record)
        {
            string query = "INSERT INTO [MailReceivedRecord]([ID],[MailAddress],[MailServerID],[UserID]) VALUES(@ID,@MailAddress,@MailServerID,@UserID)";

            SQLiteParameter[] param = { new SQLiteParameter("@ID",DbType.Guid),new SQLiteParameter("@MailAddress", DbType.String,50),new SQLiteParameter("@MailServerID",DbType.String,50),new SQLiteParameter("@UserID",DbType.Guid)};

            // A new Guid is made for every insert, so the stored ID never comes from the record
            // passed in.
            param[0].Value = Guid.NewGuid();
            param[1].Value = record.MailAddress;
            param[2].Value = record.MailServerID;
            param[3].Value = record.UserID;

            SQLLiteHelper.ExecuteSql(query, param);
        }

        /// <summary>
        /// Deletes only rows that match the address, the user and one of the listed server IDs.
        /// </summary>
        public void Delete(IList<string> mailServerIds, string mailAddress, Guid userid)
        {
            string query = "DELETE FROM [MailReceivedRecord] where [MailAddress]=@MailAddress and [MailServerID] in ({0}) and [UserID]=@UserID ";
            var inText = new StringBuilder();
            var idParams = new List<SQLiteParameter>();
            foreach (var id in mailServerIds)
            {
                // The name's suffix is the count so far, so names stay unique. For example, two
                // IDs give "@MailServerID0,@MailServerID1" inside the IN list.
                string name = "@MailServerID" + idParams.Count;
                inText.Append(",").Append(name);
                idParams.Add(new SQLiteParameter(name, DbType.String) { Value = id });
            }
            // Drops the leading comma. An empty ID list leaves nothing to remove, so callers must
            // pass at least one ID.
            inText.Remove(0, 1);
            SQLiteParameter[] param = { 
                new SQLiteParameter("@MailAddress",DbType.String,50),
                new SQLiteParameter("@UserID",DbType.Guid)};

            param[0].Value = mailAddress;
            param[1].Value = userid;

            // The fixed parameters and the per-ID parameters are joined into one array for a
            // single call.
            SQLLiteHelper.ExecuteSql(string.Format(query, inText), param.Concat(idParams).ToArray());
        }

        public IList<MailReceivedRecord> GetByMailAddress(string address, Guid userid)
        {
            List<SQLiteParameter> paramList = new List<SQLiteParameter>();
            string query = "select * FROM [MailReceivedRecord] WHERE [MailAddress]=@MailAddress AND [UserID]=@UserID";
            paramList.Add(new SQLiteParameter("@MailAddress", DbType.String, 50) { Value = address });
            paramList.Add(new SQLiteParameter("@UserID", DbType.Guid) { Value = userid });


            // Reads the first table of the returned DataSet.
            DataTable dt = SQLLiteHelper.Query(query, paramList.ToArray()).Tables[0];

            IList<MailReceivedRecord> list = new List<MailReceivedRecord>();
            list = LoadMailReceivedRecord(dt);

            return list;
        }
    }
}
