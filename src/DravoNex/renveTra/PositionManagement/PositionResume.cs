using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 应聘简历：网站上为职位投递来的简历
    /// </summary>
    public class PositionResume
    {
        /// <summary>
        /// 网站
        /// </summary>
        public string Site { get; set; }

        /// <summary>
        /// 应聘的职位
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 简历
        /// </summary>
        public TempResume Resume { get; set; }
    }
}
