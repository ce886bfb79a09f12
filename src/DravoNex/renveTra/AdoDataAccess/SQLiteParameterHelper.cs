/*
 * Collects SQLiteParameters and their names in matching order. A caller can pass the array to a
 * command and join the names into SQL text, such as an IN list. AddRangle names each value
 * automatically from a counter that persists across calls on the same instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class SQLiteParameterHelper
    {
        private IList<SQLiteParameter> _sqlParameters;

        private IList<string> _parameterNames;

        private int _index;

        public SQLiteParameterHelper()
        {
            _sqlParameters = new List<SQLiteParameter>();
            _parameterNames = new List<string>();
        }

        public IList<SQLiteParameter> Parameters
        {
            get { return _sqlParameters; }
        }

        /// <summary>
        /// ToArray builds a new array on each read, whereas Parameters exposes the live list.
        /// </summary>
        public SQLiteParameter[] ParameterArray
        {
            get { return _sqlParameters.ToArray(); }
        }

        public IList<string> ParameterNames
        {
            get { return _parameterNames; }
        }

        public void Add(string name, DbType dbType, object value)
        {
            var parameter = new SQLiteParameter(name, dbType) { Value = value };
            _sqlParameters.Add(parameter);
            _parameterNames.Add(name);
        }

        public void AddRangle(DbType dbType, params object[] values)
        {
            var name = string.Empty;
            foreach (var value in values)
            {
                name = string.Format("@p{0}", _index);
                _index++;
                Add(name, dbType, value);
            }
        }

        public string GetJoinParameterName(string separator)
        {
            return string.Join(separator, _parameterNames.ToArray());
        }
    }
}
