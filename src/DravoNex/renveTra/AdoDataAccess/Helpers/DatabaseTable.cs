using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AdoDataAccess.Helpers
{
    /// <summary>
    /// 实体与数据库表的对应：表名与列名
    /// </summary>
    public static class DatabaseTable
    {
        private static readonly Dictionary<Type, string> tableNames = new Dictionary<Type, string>
        {
            { typeof(OperatorLog), "SBL_OperatorLog" },
            { typeof(User), "SBL_User" },
            { typeof(ExceptionLog), "SBL_ExceptionLog" },
        };

        private static readonly Dictionary<Type, string> tableFields = new Dictionary<Type, string>
        {
            { typeof(OperatorLog), "Id,ModuleType,OperatorType,Description,UserId,OperatorDate" },
            { typeof(User), "UserId,UserName,DisplayName,Password,Email,EmailPassword,Status" },
            { typeof(ExceptionLog), "Id,Message,ExceptionInfo,TimeStamp,ModuleType,LevelType,ProductVersion,UserName" },
        };

        /// <summary>
        /// 实体对应的表名
        /// </summary>
        public static string GetTableName(Type type)
        {
            string name;
            return tableNames.TryGetValue(type, out name) ? name : type.Name;
        }

        /// <summary>
        /// 实体对应表的列（逗号分隔）
        /// </summary>
        public static string GetTableFields(Type type)
        {
            return tableFields[type];
        }

        /// <summary>
        /// 属性对应的列名
        /// </summary>
        public static string GetColumnName<T>(Expression<Func<T, object>> property)
        {
            Expression body = property.Body;
            UnaryExpression unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }
    }
}
