// A stand-in for the user level web service: there is no server here, so no level is answered
// (callers then show the default level).
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.WebService
{
    /// <summary>
    /// 在线用户信息
    /// </summary>
    public static class UserOnLine
    {
        /// <summary>
        /// 当前用户的等级；取不到时为 null
        /// </summary>
        public static LevelResult GetUserLevel()
        {
            return null;
        }
    }
}
