using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Text;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AdoDataAccess.Helpers
{
    /// <summary>
    /// 数据转换与查询条件帮助类：按列名（不分大小写）给实体属性赋值，按条件字典拼接参数化的 WHERE 条件
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        /// 按分隔符拆分字符串
        /// </summary>
        public static List<string> SplitToList(string value, char[] separator, StringSplitOptions options)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new List<string>();
            }
            return value.Split(separator, options).Select(v => v.Trim()).Where(v => options != StringSplitOptions.RemoveEmptyEntries || v.Length > 0).ToList();
        }

        /// <summary>
        /// 按逗号拆分字符串（去掉空项）
        /// </summary>
        public static List<string> SplitToList(string value)
        {
            return SplitToList(value, new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 把行中与属性同名（不分大小写）的列值赋给对象的属性
        /// </summary>
        public static void SetObjectValue(DataRow row, object obj, PropertyInfo property)
        {
            if (!property.CanWrite)
            {
                return;
            }
            DataColumn column = FindColumn(row.Table, property.Name);
            if (column == null)
            {
                return;
            }
            object value = row[column];
            if (value == null || value == DBNull.Value)
            {
                return;
            }
            property.SetValue(obj, ChangeType(value, property.PropertyType), null);
        }

        /// <summary>
        /// 把第一个表的行转换为实体列表
        /// </summary>
        public static List<T> ConvertToEntityList<T>(DataSet ds, string alias) where T : new()
        {
            List<T> list = new List<T>();
            DataTable table = ds.Tables.Contains(alias) ? ds.Tables[alias] : ds.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                list.Add(ConvertToEntity<T>(row, alias));
            }
            return list;
        }

        /// <summary>
        /// 把一行转换为实体（列名可带 "alias." 前缀）
        /// </summary>
        public static T ConvertToEntity<T>(DataRow row, string alias) where T : new()
        {
            T entity = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (!property.CanWrite)
                {
                    continue;
                }
                DataColumn column = FindColumn(row.Table, alias + "." + property.Name) ?? FindColumn(row.Table, property.Name);
                if (column == null || row[column] == DBNull.Value)
                {
                    continue;
                }
                property.SetValue(entity, ChangeType(row[column], property.PropertyType), null);
            }
            return entity;
        }

        /// <summary>
        /// 转换临时简历列表
        /// </summary>
        /// <param name="ds">查询结果</param>
        /// <param name="isFavorite">是否为收藏查询结果（含 FavoriteTime）</param>
        public static List<TempResume> ConvertToTempResumeList(DataSet ds, bool isFavorite)
        {
            List<TempResume> list = new List<TempResume>();
            if (ds == null || ds.Tables.Count == 0)
            {
                return list;
            }
            PropertyInfo[] properties = typeof(TempResume).GetProperties();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Guid id = ToGuid(row["ResumeId"]);
                if (list.Any(r => r.ResumeId == id))
                {
                    continue;
                }
                TempResume resume = new TempResume();
                foreach (PropertyInfo property in properties)
                {
                    SetObjectValue(row, resume, property);
                }
                list.Add(resume);
            }
            return list;
        }

        /// <summary>
        /// 把工作经历加到对应的临时简历
        /// </summary>
        public static void ConvertWorkExperienceList(DataSet ds, List<TempResume> resumes)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TempResume resume = FindResume(resumes, row);
                if (resume == null)
                {
                    continue;
                }
                TempResumeWorkExperience item = ConvertToEntity<TempResumeWorkExperience>(row, null);
                resume.TempResumeWorkExperienceList.Add(item);
            }
        }

        /// <summary>
        /// 把沟通记录加到对应的临时简历
        /// </summary>
        public static void ConvertMailRecordList(DataSet ds, List<TempResume> resumes)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TempResume resume = FindResume(resumes, row);
                if (resume == null)
                {
                    continue;
                }
                if (resume.TempMailRecordList == null)
                {
                    resume.TempMailRecordList = new List<TempMailRecord>();
                }
                TempMailRecord item = ConvertToEntity<TempMailRecord>(row, null);
                item.TempResume = resume;
                resume.TempMailRecordList.Add(item);
            }
        }

        /// <summary>
        /// 把教育经历（列名带 "edu" 前缀）加到对应的临时简历
        /// </summary>
        public static void ConvertEduExperienceList(DataSet ds, List<TempResume> resumes)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TempResume resume = FindResume(resumes, row);
                if (resume == null)
                {
                    continue;
                }
                TempResumeEduExperience item = ConvertToEntity<TempResumeEduExperience>(row, null);
                foreach (PropertyInfo property in typeof(TempResumeEduExperience).GetProperties())
                {
                    DataColumn column = FindColumn(row.Table, "edu" + property.Name);
                    if (column != null && property.CanWrite && row[column] != DBNull.Value)
                    {
                        property.SetValue(item, ChangeType(row[column], property.PropertyType), null);
                    }
                }
                resume.TempResumeEduExperienceList.Add(item);
            }
        }

        /// <summary>
        /// 把标签加到对应的临时简历
        /// </summary>
        public static void ConvertResumeFlagList(DataSet ds, List<TempResume> resumes)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TempResume resume = FindResume(resumes, row);
                if (resume == null)
                {
                    continue;
                }
                if (resume.ResumeTagFalgList == null)
                {
                    resume.ResumeTagFalgList = new List<TagFalgs>();
                }
                resume.ResumeTagFalgList.Add(ConvertToEntity<TagFalgs>(row, null));
            }
        }

        /// <summary>
        /// 按条件字典生成临时简历查询条件（参数化）。
        /// 键 "ResumeId"：逗号分隔的简历 ID；"StrIntInCondition"/"Code"：逗号分隔的编码；"Xxx_Equal"、"Xxx_NotEqual"、"Xxx_Like"：对列 Xxx 的比较；"creatoruserid"/"OwnerId_Equal"：收藏者；"SearchResultSource_Equal"/"_NotEqual"：简历来源（创建方式）；"direct"：是否投递；"FilterCTime"：发送时间范围；其余键：列等于值。
        /// </summary>
        /// <param name="sql">条件追加到此</param>
        /// <param name="dicCondition">条件</param>
        /// <param name="hasWhere">sql 已以 where 结尾时为 true</param>
        /// <returns>参数；没有条件时为空数组</returns>
        public static SQLiteParameter[] SetTempResumeSearchCoditions(StringBuilder sql, Dictionary<string, object> dicCondition, bool hasWhere)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            List<string> conditions = new List<string>();
            // 接在临时简历查询（表别名 resume）之后时，列名前加别名
            string prefix = hasWhere ? "" : "resume.";
            if (dicCondition != null)
            {
                int index = 0;
                foreach (KeyValuePair<string, object> pair in dicCondition)
                {
                    if (pair.Value == null)
                    {
                        continue;
                    }
                    if (pair.Key == "ResumeId")
                    {
                        List<string> ids = SplitToList(pair.Value.ToString().Replace("'", ""));
                        if (ids.Count == 0)
                        {
                            continue;
                        }
                        List<string> idNames = new List<string>();
                        foreach (string id in ids)
                        {
                            string name = "@id" + index++;
                            idNames.Add(name);
                            parameters.Add(new SQLiteParameter(name, DbType.Guid) { Value = new Guid(id) });
                        }
                        conditions.Add(prefix + "ResumeId IN (" + string.Join(",", idNames) + ")");
                        continue;
                    }
                    if (pair.Key == "StrIntInCondition" || pair.Key == "Code")
                    {
                        List<string> codes = SplitToList(pair.Value.ToString().Replace("'", ""));
                        if (codes.Count == 0)
                        {
                            continue;
                        }
                        List<string> names = new List<string>();
                        foreach (string code in codes)
                        {
                            string name = "@code" + index++;
                            names.Add(name);
                            parameters.Add(new SQLiteParameter(name, code.Trim()));
                        }
                        conditions.Add(prefix + "Code IN (" + string.Join(",", names) + ")");
                        continue;
                    }
                    string column = pair.Key;
                    string op = "=";
                    object value = pair.Value;
                    if (column == "creatoruserid" || column == "OwnerId_Equal")
                    {
                        // 收藏者（收藏表别名 favorite）
                        string name = "@p" + index++;
                        conditions.Add("favorite.UserId = " + name);
                        parameters.Add(new SQLiteParameter(name, DbType.Guid) { Value = value });
                        continue;
                    }
                    if (column == "SearchResultSource_Equal" || column == "SearchResultSource_NotEqual")
                    {
                        // 简历的来源 (如 "Email": 邮件导入) 是其创建方式 CreateType, 存为 ResumeCreateType 的数值
                        string name = "@p" + index++;
                        int createType = (int)(ResumeCreateType)Enum.Parse(typeof(ResumeCreateType), value.ToString(), true);
                        conditions.Add(column == "SearchResultSource_Equal"
                            ? prefix + "CreateType = " + name
                            : "(" + prefix + "CreateType IS NULL OR " + prefix + "CreateType <> " + name + ")");
                        parameters.Add(new SQLiteParameter(name, DbType.Int32) { Value = createType });
                        continue;
                    }
                    if (column == "FilterCTime")
                    {
                        // 发送时间的范围 "@yyyy-MM-dd@,@yyyy-MM-dd@"
                        string[] days = value.ToString().Split(new char[] { '@', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        string begin = "@p" + index++, end = "@p" + index++;
                        conditions.Add(prefix + "SendTime BETWEEN " + begin + " AND " + end);
                        parameters.Add(new SQLiteParameter(begin, DbType.DateTime) { Value = DateTime.Parse(days[0]) });
                        parameters.Add(new SQLiteParameter(end, DbType.DateTime) { Value = DateTime.Parse(days[1]) });
                        continue;
                    }
                    if (column == "direct")
                    {
                        // 是否为投递的简历
                        column = "IsDelivery";
                    }
                    if (column.EndsWith("_NotEqual"))
                    {
                        column = column.Substring(0, column.Length - "_NotEqual".Length);
                        op = "<>";
                    }
                    else if (column.EndsWith("_Equal"))
                    {
                        column = column.Substring(0, column.Length - "_Equal".Length);
                    }
                    else if (column.EndsWith("_Like"))
                    {
                        column = column.Substring(0, column.Length - "_Like".Length);
                        op = "LIKE";
                        value = "%" + value + "%";
                    }
                    if (!column.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.'))
                    {
                        continue;
                    }
                    string parameterName = "@p" + index++;
                    conditions.Add((column.Contains(".") ? "" : prefix) + column + " " + op + " " + parameterName);
                    parameters.Add(new SQLiteParameter(parameterName, value is Guid ? value.ToString() : value));
                }
            }
            if (conditions.Count == 0)
            {
                if (hasWhere)
                {
                    sql.Append(" 1=1 ");
                }
                return new SQLiteParameter[0];
            }
            sql.Append(hasWhere ? " " : " WHERE ").Append(string.Join(" AND ", conditions)).Append(" ");
            return parameters.ToArray();
        }

        /// <summary>
        /// 按条件字典生成发送邮件记录查询条件（参数化，总以 " WHERE 1=1" 开头）
        /// </summary>
        public static SQLiteParameter[] SetSendEmailRecordSearchCoditions(StringBuilder sql, Dictionary<string, object> dicCondition)
        {
            StringBuilder condition = new StringBuilder();
            SQLiteParameter[] parameters = SetTempResumeSearchCoditions(condition, dicCondition, true);
            sql.Append(" WHERE 1=1 ");
            if (parameters.Length == 0)
            {
                return parameters;
            }
            sql.Append(" AND ").Append(condition.ToString());
            return parameters;
        }

        private static TempResume FindResume(List<TempResume> resumes, DataRow row)
        {
            DataColumn column = FindColumn(row.Table, "ResumeId");
            if (column == null || row[column] == DBNull.Value)
            {
                return null;
            }
            Guid id = ToGuid(row[column]);
            return resumes.FirstOrDefault(r => r.ResumeId == id);
        }

        private static DataColumn FindColumn(DataTable table, string name)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (string.Equals(column.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        private static Guid ToGuid(object value)
        {
            if (value is Guid)
            {
                return (Guid)value;
            }
            if (value is byte[])
            {
                return new Guid((byte[])value);
            }
            return new Guid(value.ToString());
        }

        /// <summary>
        /// 把数据库值转换为属性类型（Guid、枚举、可空类型、bool 等）
        /// </summary>
        internal static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(Guid))
            {
                return ToGuid(value);
            }
            if (target.IsEnum)
            {
                if (value is string)
                {
                    return Enum.Parse(target, (string)value, true);
                }
                return Enum.ToObject(target, Convert.ToInt64(value));
            }
            if (target == typeof(bool))
            {
                if (value is string)
                {
                    string s = (string)value;
                    return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
                }
                return Convert.ToInt64(value) != 0;
            }
            if (target == typeof(string))
            {
                return value.ToString();
            }
            if (target == typeof(DateTime) && value is string)
            {
                return DateTime.Parse((string)value);
            }
            if (value is IConvertible)
            {
                return Convert.ChangeType(value, target);
            }
            return null;
        }
    }
}
