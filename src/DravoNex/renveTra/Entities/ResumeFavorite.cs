using System;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历收藏 (TBL_TempResumeFavorite 的一行)
    /// </summary>
    public class ResumeFavorite
    {
        /// <summary>
        /// 简历编号
        /// </summary>
        public Guid ResumeId { get; set; }
        /// <summary>
        /// 收藏时间
        /// </summary>
        public DateTime FavoriteTime { get; set; }
        /// <summary>
        /// 收藏人
        /// </summary>
        public Guid UserId { get; set; }
    }
}
