// Stand-in for the ResourcesReader resources: no image file shipped, so the tool bar icons are
// blank placeholders (PlaceholderImage).
using System.Drawing;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 资源读取: tool bar icons and image clipping.
    /// </summary>
    public static class ResourcesReader
    {
        /// <summary>
        /// The part (x, y, width, height) of the image, as a new bitmap of that size; a part
        /// reaching past the image stays blank there.
        /// </summary>
        public static Bitmap ClipImage(Bitmap image, int x, int y, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            }
            return result;
        }

        public static Bitmap ToolBarIcon_hr宝库
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_主界面_简历导入
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_在线搜索
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_常用工具
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_应用宝库
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_应聘简历
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_快捷_人才库
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_报表统计
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_招聘管理
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_收藏夹
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_本地人才库
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_本地职位管理
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_设置
        {
            get { return PlaceholderImage.Create(32, 32); }
        }

        public static Bitmap ToolBarIcon_首页
        {
            get { return PlaceholderImage.Create(32, 32); }
        }
    }
}
