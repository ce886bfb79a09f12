/*
 * Builds parameterized SQLite insert and update statements from an object's public properties, and
 * appends LIKE and IN condition fragments to a StringBuilder. Every placeholder a builder writes
 * gets a matching SQLiteParameter added to the caller's list, so the returned SQL text and that
 * list must go to the same command. Property values are looked up by matching each field name to a
 * property name, ignoring case. Field names come from the caller or from DatabaseTable.
 */
using DravoNex.renveTra.DataHelper;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace DravoNex.renveTra.AdoDataAccess.Helpers
{
    public static class SqlHelper
    {

        /// <summary>
        /// 创建插入SQL并且赋值参数
        /// </summary>
        public static string CreateInsertSql(this object entity,
            List<SQLiteParameter> parames, string tableName, string fileds)
        {

            // Brackets are stripped so each name works both as a column and as a "@name"
            // placeholder. For example, "[Id],[Name]" becomes "Id,Name", which yields " insert
            // into T (Id,Name)  values(@Id,@Name)".
            fileds = fileds.Replace("[", "").Replace("]", "");

            var vList = DataHelper.SplitToList(fileds, new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder sqlStr = new StringBuilder();

            sqlStr.Append(@" insert into ");
            sqlStr.Append(tableName);
            sqlStr.Append(@" (").Append(fileds).Append(@") ");
            sqlStr.Append(@" values(");
            var entityType = entity.GetType();
            var properties = entityType.GetProperties();
            for (int i = 0; i < vList.Count; i++)
            {
                sqlStr.Append(@"@").Append(vList[i]).Append(@"");
                if (i != vList.Count - 1)
                {
                    sqlStr.Append(@",");
                }

                // First() throws InvalidOperationException when no property matches the field
                // name. Parameters are added in field-list order.
                parames.Add(new SQLiteParameter(@"@" + vList[i],
                    properties.Where(x => x.Name.ToLower() == vList[i].ToLower()).First().GetValue(entity, null)));
            }

            sqlStr.Append(@")");

            return sqlStr.ToString();
        }

        /// <summary>
        /// 创建插入SQL并且赋值参数（表名与列取自 DatabaseTable）
        /// </summary>
        public static string CreateInsertSql(this object entity, List<SQLiteParameter> parames)
        {
            Type type = entity.GetType();
            // The table name and field list are taken from DatabaseTable for the entity's runtime
            // type, not its declared type.
            return CreateInsertSql(entity, parames, DatabaseTable.GetTableName(type), DatabaseTable.GetTableFields(type));
        }

        /// <summary>
        /// 创建插入Update并且赋值参数
        /// </summary>
        public static string CreateUpdateSql(this object entity,
            List<SQLiteParameter> parames, string tableName, string fileds, string idfildName)
        {

            fileds = fileds.Replace("[", "").Replace("]", "");

            var vList = DataHelper.SplitToList(fileds, new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder sqlStr = new StringBuilder();

            sqlStr.Append(@" update ");
            sqlStr.Append(tableName);
            sqlStr.Append(@" set ");

            var entityType = entity.GetType();
            var properties = entityType.GetProperties();

            // The id field can sit anywhere in the list and is skipped here, so this flag puts
            // commas only between the assignments that are actually written.
            bool isFirstSet = true;
            for (int i = 0; i < vList.Count; i++)
            {
                if (vList[i].ToLower() != idfildName.ToLower())
                {
                    if (!isFirstSet)
                    {
                        sqlStr.Append(@",");
                    }
                    isFirstSet = false;
                    sqlStr.Append(vList[i]).Append(@"=@").Append(vList[i]).Append(@"");
                    parames.Add(new SQLiteParameter(@"@" + vList[i],
                        properties.Where(x => x.Name.ToLower() == vList[i].ToLower()).First().GetValue(entity, null)));
                }

            }
            // For fields "Id,Name" and id "Id", the result is " update T set Name=@Name where
            // Id=@Id". The @Id parameter is added last. It is looked up even when "Id" is not in
            // the field list.
            sqlStr.Append(@" where ").Append(idfildName).Append(@"=@").Append(idfildName);
            parames.Add(new SQLiteParameter(@"@" + idfildName,
                        properties.Where(x => x.Name.ToLower() == idfildName.ToLower()).First().GetValue(entity, null)));
            return sqlStr.ToString();
        }

        /// <summary>
        /// 用法：stringbuider.AppendLike("@keyword_Fill", "nr.Fill");
        /// </summary>
        public static void AppendLike(this StringBuilder stringbuider, string keyword, string filedFullName, bool isFirst = false)
        {
            // Passing isFirst omits the leading " and " for the first condition of a clause. The
            // keyword is only a placeholder name, so the caller must add the matching parameter,
            // including any wildcards in its value.
            if (!isFirst)
            {
                stringbuider.Append(@" and ");
            }

            stringbuider.Append(@" ").Append(filedFullName).Append(@" like ").Append(keyword).Append(@" ");
        }

        /// <summary>
        /// 用法：stringbuilder.AppendIn(parames, inCoditionslist, "subject_id", "@subject_id_in_");
        /// </summary>
        public static void AppendIn(this StringBuilder stringbuider, List<SQLiteParameter> parames, List<string> inCoditionslist,
            string filedFullName, string paramName, bool isGuid)
        {
            stringbuider.Append(@" ").Append(filedFullName).Append(@" in ( ");

            // Adds the "@" prefix so the written placeholders match the parameter names. For
            // paramName "subject_id_in_" with two items, the fragment written is " subject_id in (
            // @subject_id_in_0,@subject_id_in_1 )". No " and " is written, so the caller supplies
            // any connector.
            if (!paramName.StartsWith(@"@"))
            {
                paramName = @"@" + paramName;
            }


            for (int i = 0; i < inCoditionslist.Count; i++)
            {
                stringbuider.Append(@"").Append(paramName).Append(@"").Append(i);

                if (isGuid)
                {
                    // new Guid throws FormatException when an item is not in a GUID format.
                    parames.Add(new SQLiteParameter(paramName + i, new Guid(inCoditionslist[i])));

                }
                else
                {
                    parames.Add(new SQLiteParameter(paramName + i, inCoditionslist[i]));

                }


                if (i != inCoditionslist.Count - 1)
                {
                    stringbuider.Append(@",");
                }
            }

            stringbuider.Append(@" )");
        }



    }
}
