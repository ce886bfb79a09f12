using System.IO;

namespace DravoNex.renveTra.HR.Util
{
    /// <summary>
    /// 路径
    /// </summary>
    public static class PathHelper
    {
        /// <summary>合并路径，并在目录不存在时创建它</summary>
        public static string Combine(string path1, string path2)
        {
            string path = Path.Combine(path1, path2);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }
    }
}
