/*
 * Stores and reads a user's common memo texts in an SQLite table through the shared SQLLiteHelper.
 * GetCommonMemo loads all of one user's rows into a Hashtable keyed by user and type. InsertSubmit
 * adds a row whose TypeID comes from the helper's GetMaxID over that table, and DeleteSubmit
 * removes a row by its ID. The class holds no state, so its methods can be called in any order.
 */
using System;
using System.Collections;
using System.Data;

using DravoNex.renveTra.DataHelper;
using SQLiteParameter = System.Data.SQLite.SQLiteParameter;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// Keeps the common memo texts of each user in T_renveTra_CommonMemo.
    /// </summary>
    public class CommonMemoRepository : ICommonMemoRepository
    {
        /// <summary>
        /// Builds each key from the row's own UserID and TypeID, so a row with TypeID 3 gives
        /// "&lt;userid&gt;_3". A user with no rows gets an empty Hashtable.
        /// </summary>
        public Hashtable GetCommonMemo(Guid userid)
        {
            Hashtable memotable = new Hashtable();
            string strSql = @"SELECT MemoContent, TypeID, UserID FROM T_renveTra_CommonMemo WHERE UserID=@UserID;";
            SQLiteParameter userIDParameter =
                new SQLiteParameter("@UserID", DbType.Guid);
            userIDParameter.Value = userid;

            DataTable dtMemo =
                SQLLiteHelper.Query(strSql, userIDParameter).Tables[0];

            using (dtMemo)
            {
                string key;
                string value;
                foreach (DataRow dr in dtMemo.Rows)
                {
                    
                    // A NULL memo becomes an empty string, so callers never see DBNull in the
                    // values.
                    value = Convert.IsDBNull(dr["MemoContent"]) == true ? "" : dr["MemoContent"].ToString();

                    key = dr["UserID"].ToString() + "_" + dr["TypeID"].ToString();

                    // The indexer overwrites instead of throwing as Add would, so when two rows
                    // share a key the later row's text wins.
                    memotable[key] = value;
                    
                }
            }

            return memotable;
        }


        /// <summary>
        /// 得到最大o值
        /// </summary>
        /// <returns></returns>
        private int GetMaxID()
        {
            return SQLLiteHelper.GetMaxID("TypeID", "T_renveTra_commonMemo");
        }


        public void InsertSubmit(Guid id, string memoContent, Guid userid)
        {
            string strSql = @"INSERT INTO T_renveTra_CommonMemo (ID, MemoContent, TypeID, UserID) VALUEs (@ID, @MemoContent, @TypeID, @UserID);";
            SQLiteParameter[] parameters = {
                                               new SQLiteParameter("@ID", DbType.Guid),
                                               new SQLiteParameter("@MemoContent", DbType.String, 200),
                                               new SQLiteParameter("@TypeID", DbType.Int32),
                                               new SQLiteParameter("@UserID", DbType.Guid)
                                           };
            parameters[0].Value = id;
            parameters[1].Value = memoContent;
            // The caller does not supply TypeID; it is whatever GetMaxID returns for the TypeID
            // column at the moment of the insert.
            parameters[2].Value = this.GetMaxID();
            parameters[3].Value = userid;

            SQLLiteHelper.ExecuteSql(strSql, parameters);
        }


        public void DeleteSubmit(Guid id)
        {
            string strSql = @"DELETE FROM T_renveTra_CommonMemo WHERE ID=@ID";
            SQLiteParameter[] parameters = {
                                               new SQLiteParameter("@ID", DbType.Guid)

                                           };

            // A row is matched only by its own ID, not by user, and an ID with no row deletes
            // nothing.
            parameters[0].Value = id;

            SQLLiteHelper.ExecuteSql(strSql, parameters);
        }
    }
}
