// Stand-in for the Guide resources: no .resx or image file shipped. Images are blank placeholders
// (PlaceholderImage); texts are written from how the code uses them.
using System.Drawing;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 新手引导图片
    /// </summary>
    public static class Guide
    {
        public static Bitmap 人才库_首次进入_没有人才719x301
        {
            get { return PlaceholderImage.Create(719, 301); }
        }

        public static Bitmap 在线搜索_高级搜索_点击这里返回146x21
        {
            get { return PlaceholderImage.Create(146, 21); }
        }

        public static Bitmap 报表统计_简历来源渠道_没有数据883x372
        {
            get { return PlaceholderImage.Create(883, 372); }
        }

        public static Bitmap 报表统计_首次进入_没有数据883x428
        {
            get { return PlaceholderImage.Create(883, 428); }
        }

        public static Bitmap 新手引导_工作安排_入职人员292x23
        {
            get { return PlaceholderImage.Create(292, 23); }
        }

        public static Bitmap 新手引导_工作安排_备忘提醒427x23
        {
            get { return PlaceholderImage.Create(427, 23); }
        }

        public static Bitmap 新手引导_招聘管理776x305
        {
            get { return PlaceholderImage.Create(776, 305); }
        }

        public static Bitmap 邮件导入_首次导入_没有设置邮箱810x329
        {
            get { return PlaceholderImage.Create(810, 329); }
        }

        public static Bitmap 收藏夹_首次进入_没有收藏871x294
        {
            get { return PlaceholderImage.Create(871, 294); }
        }
    }
}
