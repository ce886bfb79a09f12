using System;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【简历上传参数设定】库操作接口
    /// </summary>
    public interface IUploadLogRepository
    {
        /// <summary>
        /// 保存{简历上传参数设定}信息
        /// </summary>
        /// <param name="log">简历参数信息</param>
        void Save(ResumeImportLog log);

        /// <summary>
        /// 取得指定用户的{简历上传参数设定}信息
        /// </summary>
        /// <param name="log">简历参数信息</param>
        /// <returns>GuId</returns>
        Guid Get(out ResumeImportLog log);

        /// <summary>
        /// 删除指定的{简历上传参数设定}信息
        /// </summary>
        /// <param name="id">id</param>
        void Delete(Guid id);
    }
}
