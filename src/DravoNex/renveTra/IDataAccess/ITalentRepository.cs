using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【人才管理】库操作接口
    /// </summary>
    [ServiceContract]
    public interface ITalentRepository 
    {
        /// <summary>
        /// 把公用库简历导入自有人才库
        /// </summary>
        /// <param name="resumeList">list</param>
        /// <returns>人才的Id</returns>
        /// <date>2010-07-15</date>
        [OperationContract]
        int ImportTalentFromTempResume(List<ResumeBase> resumeList);
    }
}
