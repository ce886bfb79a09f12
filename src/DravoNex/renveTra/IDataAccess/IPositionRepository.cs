using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Recruitment positions, exposed as a WCF service contract. Both date bounds of the advanced
    /// search are optional, and a null state means any state.
    /// </summary>
    [ServiceContract]
    public interface IPositionRepository
    {
        /// <summary>
        /// 获取指定的职位信息
        /// </summary>
        /// <param name="id">职位编号</param>
        /// <returns>职业信息</returns>
        [OperationContract]
        Position Get(Guid id);

        /// <summary>
        /// 按名称获取指定的职位信息
        /// </summary>
        /// <param name="name">职位名称</param>
        /// <returns>职位信息</returns>
        [OperationContract(Name = "GetByName")]
        Position Get(string name);

        /// <summary>
        /// 获取职位信息集合
        /// </summary>
        /// <returns>职位信息集合</returns>
        [OperationContract]
        IList<Position> Gets();

        /// <summary>
        /// 按职位名称获取模糊匹配的职位集合
        /// </summary>
        /// <param name="name">职位名称</param>
        /// <returns>职位信息集合</returns>
        [OperationContract(Name = "GetsByName")]
        IList<Position> Gets(string name);

        /// <summary>
        /// 获取职位描述信息为空的职位信息集合
        /// </summary>
        /// <returns>职位信息集合</returns>
        [OperationContract]
        IList<Position> GetDescIsNullOrWhiteSpace();

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="state">状态</param>
        /// <param name="branch">地域</param>
        /// <param name="name">职位名称</param>
        /// <param name="dtPublishStart">职位发布起始时间</param>
        /// <param name="dtPubishEnd">职位发布截至时间</param>
        /// <returns>职位信息集合</returns>
        [OperationContract(Name = "GetsBySearch")]
        IList<Position> Gets(PositionState? state,
                     Branch branch,
                     string name,
                     DateTime? dtPublishStart = default(DateTime?),
                     DateTime? dtPubishEnd = default(DateTime?));

        /// <summary>
        /// 保存职位信息
        /// </summary>
        /// <param name="position">职位信息</param>
        [OperationContract]
        void Save(Position position);

        /// <summary>
        /// 更新职位信息
        /// </summary>
        /// <param name="position">职位信息</param>
        [OperationContract]
        void Update(Position position);

        /// <summary>
        /// 删除职位信息
        /// </summary>
        /// <param name="position">职位信息</param>
        [OperationContract]
        void Delete(Position position);
    }
}
