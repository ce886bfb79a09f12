// A stand-in for the user level web service: there is no server here, so it answers the level the
// signed-in user already has, with no stars, moons, suns or credits and no member group.
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.WebService
{
    /// <summary>
    /// 在线用户信息
    /// </summary>
    public static class UserOnLine
    {
        /// <summary>
        /// 当前用户的等级
        /// </summary>
        public static LevelResult GetUserLevel()
        {
            LevelResult result = new LevelResult();
            result.level = UserManager.CurrentUser == null ? 0 : UserManager.CurrentUser.Level;
            result.group = string.Empty;
            return result;
        }
    }
}
