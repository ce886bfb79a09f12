namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// A pluggable log-file exporter. LogTypeName names the category. CreateLogFile returns its
    /// data through out parameters, and filePath may be null.
    /// </summary>
    public interface ILogFileInheritRepository
    {
        /// <summary>
        /// 生成类别的名称
        /// </summary>
        string LogTypeName { get; }

        /// <summary>
        /// 创建日志文件
        /// </summary>
        /// <param name="createItems">客户端传递的选项值</param>
        /// <param name="logList">返回范型集合数据</param>
        /// <param name="filePath">返回文件的存放路径，可以为null</param>
        /// <param name="actionResult">返回是否操作成功给客户端提示</param>
        bool CreateLogFile(int createItems, out object logList, out string filePath, out string actionResult);
    }

}
