using System.Collections.Generic;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【版本管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface IVersionRepository
    {
        /// <summary>
        /// 得到系统版本
        /// </summary>
        /// <param name="connetString">数据库内取得系统版本</param>
        /// <returns>系统版本</returns>
        /// <date>2010-07-7</date>
        string GetAppVersion(string connetString = null);

        /// <summary>
        /// 得到系统所支持的语言版本
        /// </summary>
        /// <returns>系统所支持的语言版本</returns>
        /// <date>2010-07-7</date>
        Dictionary<string, string> GetAppEnVersion();
    }
}
