/*
 * Builds and caches clipped window background bitmaps keyed by form size, skin name and toolbar
 * visibility. SetFormBackImage is the entry point: it asks IsNeedChangedBackImage whether the
 * caller's current cache entry still matches. If it does not, GetChangedBackImageCacheInfo returns
 * a matching cached entry or renders, clips and stores a new one. All callers share one list
 * through the lazily created Instance, and the returned BackImageCacheInfo is what the caller
 * passes back as oldCacheInfo next time.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.SkinLoader;
using System.Windows.Forms;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.API
{
    public sealed class ContainerBackImageCache
    {
        //静态单例对象
        private static ContainerBackImageCache _instans;

        /// <summary>
        /// Searched linearly; nothing in this class removes entries, so each distinct size, skin
        /// and toolbar combination adds one bitmap.
        /// </summary>
        private List<BackImageCacheInfo> _backImageCacheList;


        /// <summary>
        /// 静态单例类
        /// </summary>
        private ContainerBackImageCache()
        {
            _backImageCacheList = new List<BackImageCacheInfo>();
        }

        /// <summary>
        /// 获取单例对象
        /// </summary>
        public static ContainerBackImageCache Instance
        {
            get
            {
                if (_instans == null)
                {
                    _instans = new ContainerBackImageCache();
                }
                return _instans;
            }
        }

        public List<BackImageCacheInfo> BackImageCacheList
        {
            get { return _backImageCacheList; }
            set { _backImageCacheList = value; }
        }





        /// <summary>
        /// 判定当前状态窗口背景状态是否已发生变化
        /// true:需更换背景; false: 无需更换背景
        /// </summary>
        /// <param name="oldCacheInfo"></param>
        /// <param name="newFormSize"></param>
        /// <returns></returns>
        public bool IsNeedChangedBackImage(BackImageCacheInfo oldCacheInfo, Size newFormSize, bool isToolBarVisible, string skinName)
        {
            // A zero or negative size means no change, even when oldCacheInfo is null, so
            // SetFormBackImage then returns oldCacheInfo as is.
            if (newFormSize.Width <= 0 || newFormSize.Height <= 0) { return false; }
            if (oldCacheInfo == null) { return true; }
            // Size compares width and height by value, and skin names compare ordinally, so a
            // change in any one of the three keys forces a new image.
            if (oldCacheInfo.Size == newFormSize && oldCacheInfo.SkinName == skinName
                && oldCacheInfo.IsToolBarVisible == isToolBarVisible)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取变更之后的 背景图缓存信息
        /// </summary>
        /// <param name="newFormSize"></param>
        /// <param name="isToolBarVisible"></param>
        /// <param name="skinName"></param>
        /// <returns></returns>
        public BackImageCacheInfo GetChangedBackImageCacheInfo(Size newFormSize, bool isToolBarVisible, string skinName)
        {
            //根据入参 从缓存找寻已存在的缓存
            BackImageCacheInfo info = BackImageCacheList.FirstOrDefault(x =>
                                        x.IsToolBarVisible == isToolBarVisible
                                        && x.SkinName == skinName
                                        && x.Size == newFormSize);

            // A hit hands back the same stored entry and bitmap instance.
            if (info != null) { return info; }

            //未在缓存中找到
            Bitmap formBackgroundImage = ExtFormSkinRenderer.GetFormBackground(new Rectangle(0, 0, newFormSize.Width, newFormSize.Height),
                                                                                                      2,
                                                                                                      isToolBarVisible ? 110 : 60,
                                                                                                      26,
                                                                                                      true,
                                                                                                      skinName);

            // The kept area drops 2 pixels at left and right, a top band of 110 pixels with the
            // toolbar shown or 60 without, and 26 pixels at the bottom: an 800x600 form with the
            // toolbar gives a 796x464 image placed at (2,110).
            Size imageSize = new System.Drawing.Size(newFormSize.Width - 4,
                                                                   newFormSize.Height - (isToolBarVisible ? 110 : 60) - 26);
            Point imagePoint = new Point(2, isToolBarVisible ? 110 : 60);


            //提取图片框中需要保留的图形
            formBackgroundImage = ClipImageHelper.ClipImage(formBackgroundImage, new Rectangle(imagePoint, imageSize));

            //创建指定状态的缓存信息
            info = new BackImageCacheInfo(newFormSize, formBackgroundImage, skinName, isToolBarVisible);


            //添加到缓存
            BackImageCacheList.Add(info);
            // The new entry is returned so the caller can keep it as oldCacheInfo for the next
            // call.
            return info;
        }


        /// <summary>
        /// Applies the matching background to control and returns the entry to keep; on any failure
        /// while building or assigning the image, it clears the background, fills with the skin's
        /// base colour and returns null, so the next call sees a null oldCacheInfo and tries again.
        /// </summary>
        public BackImageCacheInfo SetFormBackImage(Control control, BackImageCacheInfo oldCacheInfo, Size newFormSize, bool isToolBarVisible, string skinName)
        {
            if (IsNeedChangedBackImage(oldCacheInfo, newFormSize, isToolBarVisible, skinName))
            {
                try
                {
                    BackImageCacheInfo info = GetChangedBackImageCacheInfo(newFormSize, isToolBarVisible, skinName);
                    control.BackgroundImage = info.BackImage;
                    return info;
                }
                catch
                {
                    // With no skinName the current skin supplies the fallback colour.
                    var skinMapping = SkinManager.Instance.GetSkinMappingByName(skinName ?? SkinManager.CurrentSkin);
                    control.BackgroundImage = null;
                    control.BackColor = skinMapping.FormSkin.BaseColor.Value;
                    return null;
                }
            }

            //无需变更背景图时返回旧的缓存信息
            return oldCacheInfo;
        }
    }

    /// <summary>
    /// Holder pairing a bitmap with the three values it was rendered for; its setters let those
    /// values change after it is cached, which changes what later lookups match.
    /// </summary>
    public class BackImageCacheInfo
    {
        private Size _size;
        private Bitmap _backImage;
        private string _skinName;
        private bool _isToolBarVisible;

        public BackImageCacheInfo(Size size, Bitmap backImage, string skinName, bool isToolBarVisible)
        {
            this.Size = size;
            this.BackImage = backImage;
            this.SkinName = skinName;
            this.IsToolBarVisible = isToolBarVisible;
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public Bitmap BackImage
        {
            get { return _backImage; }
            set { _backImage = value; }
        }

        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }

        public bool IsToolBarVisible
        {
            get { return _isToolBarVisible; }
            set { _isToolBarVisible = value; }
        }
    }
}
