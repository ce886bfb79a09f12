/*
 * Persists per-user site entries and their key/value settings in SQLite. A static Rijndael-based
 * provider, shared by all instances, encrypts setting values and the site's enabled flag. Each
 * public method checks the user, builds parameters with _P and runs one of the static SQL texts
 * through SQLLiteHelper. Reads use a LEFT JOIN that yields one row per setting, which _list folds
 * back into one SiteSetting per site ID, with each SiteInfo's paths resolved under the application
 * base directory. Save finds a site by user and title, creates it when missing, then inserts or
 * updates each of its setting keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

using SQLiteParameter = System.Data.SQLite.SQLiteParameter;

namespace DravoNex.renveTra.AdoDataAccess
{

    /// <summary>
    /// Reads and writes per-user site rows in T_renveTra_SiteUrl, each with key/value settings in
    /// T_renveTra_SiteUrlSettings. Setting values are stored encrypted with the shared Rijndael
    /// provider.
    /// </summary>
    public class SiteRepository : ISiteRepository
    {
        #region FIELDS

        /// <summary>
        /// 对称加密
        /// </summary>
        private static SymmetricAlgorithm _algorithm = new RijndaelManaged();

        /// <summary>
        /// 对称加解密提供器
        /// </summary>
        private static ISymmetricProvider _cryptoProvider = new SymmetricAlgorithmProvider(_algorithm);

        /// <summary>
        /// Counts every site row of the user with no filter on Selected; Union turns this count
        /// into its answer.
        /// </summary>
        private static string _isSelectedSql = @"SELECT COUNT(*) FROM [T_renveTra_SiteUrl]
            WHERE [UserID]=@UserId";

        /// <summary>
        /// Selected is matched against the plain string "True" but enabled against the encrypted
        /// form of "True", so both callers pass the flag already encrypted.
        /// </summary>
        private static string _isEnabledSql = @"SELECT COUNT(*) FROM [T_renveTra_SiteUrl]
            WHERE [UserID]=@UserId AND [Selected]=@Selected AND [enabled]=@enabled";

        /// <summary>
        /// The LEFT JOIN returns one row per setting, or a single row with NULL Key, Value and
        /// Enabled for a site without settings; _list handles both shapes.
        /// </summary>
        private static string _singleSql = @"SELECT [T_renveTra_SiteUrl].*,
            [T_renveTra_SiteUrlSettings].[Enabled],
            [T_renveTra_SiteUrlSettings].[Key],
            [T_renveTra_SiteUrlSettings].[Value]
            FROM [T_renveTra_SiteUrl]
            LEFT JOIN [T_renveTra_SiteUrlSettings]
            ON [T_renveTra_SiteUrl].[ID]=[T_renveTra_SiteUrlSettings].[SiteUrlID]
            WHERE [T_renveTra_SiteUrl].[UserID]=@UserId
            AND [T_renveTra_SiteUrl].[Title]=@Title";

        private static string _listSql = @"SELECT [T_renveTra_SiteUrl].*,
            [T_renveTra_SiteUrlSettings].[Enabled],
            [T_renveTra_SiteUrlSettings].[Key],
            [T_renveTra_SiteUrlSettings].[Value]
            FROM [T_renveTra_SiteUrl] 
            LEFT JOIN [T_renveTra_SiteUrlSettings]
            ON [T_renveTra_SiteUrl].[ID]=[T_renveTra_SiteUrlSettings].[SiteUrlID]
            WHERE [T_renveTra_SiteUrl].[UserID]=@UserId";

        private static string _enabledListSql = @"SELECT [T_renveTra_SiteUrl].*,
            [T_renveTra_SiteUrlSettings].[Enabled],
            [T_renveTra_SiteUrlSettings].[Key],
            [T_renveTra_SiteUrlSettings].[Value]
            FROM [T_renveTra_SiteUrl]
            LEFT JOIN [T_renveTra_SiteUrlSettings]
            ON [T_renveTra_SiteUrl].[ID]=[T_renveTra_SiteUrlSettings].[SiteUrlID]
            WHERE [T_renveTra_SiteUrl].[UserID]=@UserId
            AND [T_renveTra_SiteUrl].[Selected]=@Selected
            AND [T_renveTra_SiteUrl].[enabled]=@enabled";

        private static string _insertSql = @"INSERT INTO [T_renveTra_SiteUrl]
            (
                [ID],
                [UserID],
                [Title],
                [Enabled]
            ) VALUES (
                @ID,
                @UserID,
                @Title,
                @Enabled
            )";

        private static string _insertSettingSql = @"INSERT INTO [T_renveTra_SiteUrlSettings]
            (
                [SiteUrlID],
                [Key],
                [Value]
            ) VALUES (
                @SiteUrlId,
                @Key,
                @Value
            )";

        /// <summary>
        /// Matches on both site ID and key, so only that site's rows for the key change; Save calls
        /// it only for keys it has just read back for the site.
        /// </summary>
        private static string _upDateSettingSql = @"UPDATE [T_renveTra_SiteUrlSettings] 
            SET
                [Key]=@Key, 
                [Value]=@Value
            WHERE 
                [SiteUrlID]=@SiteUrlId
            AND 
                [Key]=@Key";

        #endregion

        private static string _parameterName(string name)
        {
            return "@" + name;
        }

        /// <summary>
        /// Builds one typed parameter; the name given here must match a placeholder in the SQL it
        /// is executed with.
        /// </summary>
        private static SQLiteParameter _P(
            string name,
            DbType dbType,
            object value)
        {
            return new SQLiteParameter
            {
                ParameterName = _parameterName(name),
                DbType = dbType,
                Value = value
            };
        }

        /// <summary>
        /// True when the user has two or more site rows: a count of 1 gives false and a count of 3
        /// gives true. Convert.ToInt32 turns the COUNT scalar into an int.
        /// </summary>
        public bool Union(User user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var result = SQLLiteHelper.GetSingle(
                _isSelectedSql,
                userIdParameter);

            return Convert.ToInt32(result) >= 2;
        }

        /// <summary>
        /// True only when exactly one of the user's rows is both selected and enabled; zero or two
        /// matches both give false. The scalar is cast straight to long, the type SQLite gives
        /// COUNT.
        /// </summary>
        public bool Enabled(User user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var selectedParameter = _P(
                "Selected",
                DbType.String,
                bool.TrueString);

            // The stored flag is compared as ciphertext, so a match needs Encrypt to produce the
            // same text now as when Save wrote the row.
            var enabledParameter = _P(
                "enabled",
                DbType.String,
                _cryptoProvider.Encrypt(bool.TrueString));

            long result = (long)SQLLiteHelper.GetSingle(
                _isEnabledSql,
                userIdParameter,
                selectedParameter,
                enabledParameter);

            return result == 1;
        }

        /// <summary>
        /// Returns the first site the user has with exactly this title, or null when there is none,
        /// with its settings already decrypted by _list.
        /// </summary>
        public SiteSetting Single(
            User user,
            string title)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var titleParameter = _P(
                "Title",
                DbType.String,
                title);

            DataSet dataset = SQLLiteHelper.Query(
                _singleSql,
                userIdParameter,
                titleParameter);

            return _single(dataset);
        }

        /// <summary>
        /// Returns every site of the user with all of its settings, or an empty list when the user
        /// has none.
        /// </summary>
        public IList<SiteSetting> List(User user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var dataset = SQLLiteHelper.Query(
                _listSql,
                userIdParameter);

            return _list(dataset);
        }

        /// <summary>
        /// Uses the same filters as Enabled, but returns the matching sites rather than checking
        /// that exactly one matches.
        /// </summary>
        public IList<SiteSetting> ListEnabled(User user)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var selectedParameter = _P(
                "Selected",
                DbType.String,
                bool.TrueString);

            var enabledParameter = _P(
                "enabled",
                DbType.String,
                _cryptoProvider.Encrypt(bool.TrueString));

            var dataset = SQLLiteHelper.Query(
                _enabledListSql,
                userIdParameter,
                selectedParameter,
                enabledParameter);

            return _list(dataset);
        }

        /// <summary>
        /// Upserts one site for the user, matched by title, then writes each entry of
        /// siteSetting.Settings. Keys that the stored site has but the new settings lack are left
        /// in place.
        /// </summary>
        public void Save(User user, SiteSetting siteSetting)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user", "用户为空。");
            }

            // A null siteSetting and a null SiteInfo both stop here, since the title used for the
            // lookup is read from SiteInfo.
            if (siteSetting == null ||
                siteSetting.SiteInfo == null)
            {
                throw new ArgumentNullException(
                    "siteSetting.SiteInfo",
                    "要保存的智联 Site 站点不存在。");
            }

            var userIdParameter = _P(
                "UserId",
                DbType.Guid,
                user.UserId);

            var titleParameter = _P(
                "Title",
                DbType.String,
                siteSetting.SiteInfo.Title);

            DataSet dataset = SQLLiteHelper.Query(
                _singleSql,
                userIdParameter,
                titleParameter);

            SiteSetting existSiteSetting = _single(dataset);

            SQLiteParameter siteUrlIdParameter;
            // A new row gets a fresh Guid and Enabled set to the encrypted "True" that Enabled and
            // ListEnabled compare with. The empty SiteSetting then sends every key below down the
            // insert path.
            if (existSiteSetting == null)
            {
                // 如果不存在，直接插入新的 Siteurl 记录。
                siteUrlIdParameter = _P(
                    "ID",
                    DbType.Guid,
                    Guid.NewGuid());

                var selectedParameter = _P(
                    "Enabled",
                    DbType.String,
                    _cryptoProvider.Encrypt(bool.TrueString));

                SQLLiteHelper.ExecuteSql(
                    _insertSql,
                    siteUrlIdParameter,
                    userIdParameter,
                    titleParameter,
                    selectedParameter);
                // The settings SQL names its site placeholder @SiteUrlId, so the new Guid is
                // carried into a parameter under that name.
                siteUrlIdParameter = _P("SiteUrlId", DbType.Guid, siteUrlIdParameter.Value);

                existSiteSetting = new SiteSetting();
            }
            else
            {
                // 如果存在，获取原有 Siteurl 的 ID。
                siteUrlIdParameter = _P(
                    "SiteUrlId",
                    DbType.Guid,
                    existSiteSetting.Id);
            }

            // 1. 比较两个 dictionary，有不同的地方。
            //   1.1 把现在有的，而之前没有的，插入。 
            SQLiteParameter keyParameter;
            SQLiteParameter valueParameter;
            foreach (var kv in siteSetting.Settings)
            {
                keyParameter = _P(
                    "Key",
                    DbType.String,
                    kv.Key);

                // Each value is encrypted before it is written; _setting decrypts it on read when
                // that row's Enabled column is true.
                valueParameter = _P(
                    "Value",
                    DbType.String,
                    _cryptoProvider.Encrypt(kv.Value));

                // A key the site has already is updated, whatever its old value.
                if (!existSiteSetting.Settings.Any(o => o.Key == kv.Key))
                {
                    SQLLiteHelper.ExecuteSql(
                        _insertSettingSql,
                        siteUrlIdParameter,
                        keyParameter,
                        valueParameter);
                }
                else
                {
                    SQLLiteHelper.ExecuteSql(
                        _upDateSettingSql,
                        siteUrlIdParameter,
                        keyParameter,
                        valueParameter);
                }
            }
        }

        /// <summary>
        /// Takes the first site that _list produced, or null when the query returned no rows.
        /// </summary>
        private SiteSetting _single(DataSet dataset)
        {
            var siteSettings = _list(dataset);
            return siteSettings.Count > 0 ? siteSettings[0] : null;
        }

        /// <summary>
        /// Folds joined rows into sites: the first row with a given ID creates the SiteSetting, and
        /// every row with a non-NULL Key adds one setting to it. For example, rows (A,k1), (A,k2)
        /// and (B,NULL) give site A with two settings and site B with none.
        /// </summary>
        private IList<SiteSetting> _list(DataSet dataset)
        {
            IDictionary<Guid, SiteSetting> dic =
                new Dictionary<Guid, SiteSetting>();

            Guid id;
            SiteSetting siteSetting;
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                // ID is cast without a DBNull check, so every row has to carry a site ID.
                id = (Guid)dr["ID"];
                if (!dic.TryGetValue(id, out siteSetting))
                {
                    siteSetting = _siteSetting(dr);
                    dic.Add(id, siteSetting);
                }

                if (dr["Key"] != DBNull.Value)
                {
                    var setting = _setting(dr);
                    siteSetting.Settings.Add(setting);
                }
            }

            return dic.Values.ToList();
        }

        private SiteSetting _siteSetting(DataRow dataRow)
        {
            var siteSetting = new SiteSetting();
            // Id 可能为 null。
            if (dataRow["ID"] != DBNull.Value)
            {
                siteSetting.Id = (Guid)dataRow["ID"];
            }

            siteSetting.SiteInfo = _siteInfo(dataRow);

            return siteSetting;
        }

        /// <summary>
        /// Expects the site row to hold SID, Title, Host, ConfigPath and Icon. ConfigPath and Icon
        /// are stored relative to the application base directory and are joined to it here.
        /// </summary>
        private SiteInfo _siteInfo(DataRow dataRow)
        {
            SiteInfo siteInfo = new SiteInfo();
            siteInfo.Id = (int)dataRow["SID"];
            siteInfo.Title = (string)dataRow["Title"];
            siteInfo.Host = (string)dataRow["Host"];

            var appDir = AppDomain.CurrentDomain.BaseDirectory;
            siteInfo.ConfigPath =
                Path.Combine(appDir, (string)dataRow["ConfigPath"]);

            var iconPath = Path.Combine(appDir, (string)dataRow["Icon"]);
            // The icon is loaded from disk for each site row that is read, so a missing image file
            // makes the whole read throw.
            siteInfo.Icon = Image.FromFile(iconPath);
            return siteInfo;
        }

        private KeyValuePair<string, string> _setting(DataRow dataRow)
        {
            // The joined settings row's Enabled column decides whether Value is ciphertext; when
            // it is false, the stored text is returned as it is.
            var encrypted = (bool)dataRow["Enabled"];
            var key = (string)dataRow["Key"];
            var value = (string)dataRow["Value"];

            if (encrypted)
            {
                value = _cryptoProvider.Decrypt(value);
            }

            return new KeyValuePair<string, string>(key, value);
        }
    }
}
