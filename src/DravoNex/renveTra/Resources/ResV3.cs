// Stand-in for the ResV3 resources: no .resx or image file shipped. Images are blank placeholders
// (PlaceholderImage); texts are written from how the code uses them.
using System.Drawing;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 招聘端资源 (V3)
    /// </summary>
    public static class ResV3
    {
        public static Bitmap logo_48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 在线简历_关闭15x15
        {
            get { return PlaceholderImage.Create(15, 15); }
        }

        public static Bitmap 在线简历_关闭_点击15x15
        {
            get { return PlaceholderImage.Create(15, 15); }
        }

        public static Bitmap 在线简历_关闭_经过15x15
        {
            get { return PlaceholderImage.Create(15, 15); }
        }

        public static Bitmap 在线简历_其它网站_弹出框480x140
        {
            get { return PlaceholderImage.Create(480, 140); }
        }

        public static Bitmap 在线简历_其它网站_查看推荐网站_点击状态124x25
        {
            get { return PlaceholderImage.Create(124, 25); }
        }

        public static Bitmap 在线简历_其它网站_查看推荐网站_鼠标经过状态124x25
        {
            get { return PlaceholderImage.Create(124, 25); }
        }

        public static Bitmap 在线简历_刷新28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_刷新_点击28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_刷新_禁用28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_刷新_经过28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_右箭头28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_右箭头_点击28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_右箭头_禁用28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_右箭头_经过28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_左箭头28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_左箭头_点击28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_左箭头_禁用28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_左箭头_经过28x28
        {
            get { return PlaceholderImage.Create(28, 28); }
        }

        public static Bitmap 在线简历_搜索76x30
        {
            get { return PlaceholderImage.Create(76, 30); }
        }

        public static Bitmap 在线简历_搜索_按下76x30
        {
            get { return PlaceholderImage.Create(76, 30); }
        }

        public static Bitmap 在线简历_搜索_禁用76x30
        {
            get { return PlaceholderImage.Create(76, 30); }
        }

        public static Bitmap 在线简历_搜索_经过76x30
        {
            get { return PlaceholderImage.Create(76, 30); }
        }

        public static Bitmap 在线简历_搜索框304x32
        {
            get { return PlaceholderImage.Create(304, 32); }
        }

        public static Bitmap 在线简历_问号16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 备注16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 备注_禁用16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 头像光影
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 应聘简历
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 引导_新建的分类放在这里253x95
        {
            get { return PlaceholderImage.Create(253, 95); }
        }

        public static Bitmap 添加48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 添加其它网站引导
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 添加网站图标
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 管理招聘分类图标16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 首页向右的小三角
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 简历导入_过滤邮件22x18
        {
            get { return PlaceholderImage.Create(22, 18); }
        }

        public static Bitmap qqOnline
        {
            get { return PlaceholderImage.Create(100, 50); }
        }

        public static Bitmap 今日要点16x16
        {
            get { return PlaceholderImage.Create(16, 16); }
        }

        public static Bitmap 今日要点_最新16x18
        {
            get { return PlaceholderImage.Create(16, 18); }
        }

        public static Bitmap 本地人才库48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }

        public static Bitmap 人才库_未分类48x48
        {
            get { return PlaceholderImage.Create(48, 48); }
        }
    }
}
