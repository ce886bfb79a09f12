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
    /// <summary>
    /// 【特殊项目设定】库操作：每个用户（user 为 null 时为全体共用）按名称保存一组键值（表 SBL_Setting）
    /// </summary>
    public class SettingRepository : ISettingRepository
    {
        private const string sql_Load = "select SettingKey,SettingValue,Encrypted from SBL_Setting where UserId=@UserId and Name=@Name";
        private const string sql_Save = "insert or replace into SBL_Setting(UserId,Name,SettingKey,SettingValue,Encrypted) values(@UserId,@Name,@SettingKey,@SettingValue,@Encrypted)";

        private ISymmetricProvider symmetricProvider;

        private ISymmetricProvider SymmetricProvider
        {
            get
            {
                if (symmetricProvider == null)
                {
                    symmetricProvider = Container.Default.Resolve<ISymmetricProvider>();
                }
                return symmetricProvider;
            }
        }

        private static string GetUserId(User user)
        {
            return (user == null ? Guid.Empty : user.UserId).ToString();
        }

        /// <summary>
        /// 加载设定值（没有时返回空字典，不返回 null）
        /// </summary>
        public IDictionary<string, string> Load(User user, string name)
        {
            IDictionary<string, string> items = new Dictionary<string, string>();
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@UserId", DbType.String) { Value = GetUserId(user) },
                new SQLiteParameter("@Name", DbType.String) { Value = name } };
            using (DataTable dt = SQLLiteHelper.Query(sql_Load, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string value = Convert.IsDBNull(dr["SettingValue"]) ? null : dr["SettingValue"].ToString();
                    if (value != null && Convert.ToInt32(dr["Encrypted"]) == 1)
                    {
                        value = SymmetricProvider.Decrypt(value);
                    }
                    items[dr["SettingKey"].ToString()] = value;
                }
            }
            return items;
        }

        /// <summary>
        /// 保存设定值
        /// </summary>
        public void Save(User user, string name, IDictionary<string, string> items)
        {
            Save(user, name, false, items);
        }

        /// <summary>
        /// 保存设定值（encrypted 为 true 时加密保存）
        /// </summary>
        public void Save(User user, string name, bool encrypted, IDictionary<string, string> items)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (KeyValuePair<string, string> item in items)
            {
                string value = item.Value;
                if (encrypted && value != null)
                {
                    value = SymmetricProvider.Encrypt(value);
                }
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql_Save, new SQLiteParameter[] {
                    new SQLiteParameter("@UserId", DbType.String) { Value = GetUserId(user) },
                    new SQLiteParameter("@Name", DbType.String) { Value = name },
                    new SQLiteParameter("@SettingKey", DbType.String) { Value = item.Key },
                    new SQLiteParameter("@SettingValue", DbType.String) { Value = value },
                    new SQLiteParameter("@Encrypted", DbType.Int32) { Value = encrypted ? 1 : 0 } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }
    }
}
