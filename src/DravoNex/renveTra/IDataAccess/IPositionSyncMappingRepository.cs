using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Links between positions and job-site postings, used to sync in both directions.
    /// </summary>
    public interface IPositionSyncMappingRepository
    {
        /// <summary>
        /// 获取关联的同步职位信息
        /// </summary>
        /// <param name="position">当前职位</param>
        /// <returns>相应的同步职位集合</returns>
        IList<PositionSyncMapping> GetsSync(Position position);

        /// <summary>
        /// 获取非关联的同步职位
        /// </summary>
        /// <param name="sites">网站点</param>
        /// <returns>相应的同步职位集合</returns>
        IList<PositionSyncMapping> GetsUnSync(string[] sites);

        /// <summary>
        /// 获取职位与网站的关联信息
        /// </summary>
        /// <param name="positions">职位集合</param>
        /// <returns>相应职位与网站的关联信息</returns>
        IList<PositionSyncMapping> Gets(IEnumerable<Position> positions);

        /// <summary>
        /// 保存职位与网站点的关联信息
        /// </summary>
        /// <param name="mapping">职位与网站的关联信息</param>
        void Save(PositionSyncMapping mapping);

        /// <summary>
        /// 更新职位与网站点的关联信息
        /// </summary>
        /// <param name="positionSyncMapping">职位与网站的关联信息</param>
        void Update(PositionSyncMapping positionSyncMapping);

        /// <summary>
        /// 删除职位与网站的关联信息
        /// </summary>
        /// <param name="positionSyncMapping">职位与网站的关联信息</param>
        void Delete(PositionSyncMapping positionSyncMapping);

        /// <summary>
        /// 获取特定职位特定网站下的职位同步信息
        /// </summary>
        /// <param name="position">职位信息</param>
        /// <param name="site">网站点名称</param>
        /// <returns>指定的职位同步信息</returns>
        PositionSyncMapping Get(Position position, string site);

        /// <summary>
        /// Looks up the mapping of one site by position name.
        /// </summary>
        PositionSyncMapping GetSync(string site, string positionName);

        /// <summary>
        /// 获取职位同步信息
        /// </summary>
        /// <returns>指定的职位同步信息</returns>
        IList<PositionSyncMapping> GetSyncs();
        /// <summary>
        /// Returns the mappings of one site.
        /// </summary>
        IList<PositionSyncMapping> GetSyncs(string siteName);
        /// <summary>
        /// mappingId is the site-side id.
        /// </summary>
        PositionSyncMapping Get(string site, string mappingId);

        /// <summary>
        /// Applies mappings downloaded from one site.
        /// </summary>
        void DownloadUpdate(string siteName,IList<PositionSyncMapping> mappings);
    }
}
