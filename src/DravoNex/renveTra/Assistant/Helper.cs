/*
 * Supplies the assistant toolbar's items through a GDI screen-capture routine, the fixed set of
 * modules the toolbar monitors, and a lookup from each module to its icon resource.
 * UpdateAssistantItems tops up a caller's item list with an item for every monitored module it
 * lacks. GetAssistantItem builds each of those items from ThumbnailHelper and gives it an icon
 * from GetAssistantItemIcon. NeedMonitorModules is shared static state, set once by the static
 * constructor and read on every update.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinConfig;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Utilities.Constant;

namespace DravoNex.renveTra.Assistant
{
    public static class Helper
    {
        #region 截图windows Api

        [DllImport("gdi32.dll")]
        public static extern int BitBlt(IntPtr hdcDest,  //目标DC的句柄   
                                       int nXDest,     //目标DC的逻辑横坐标   
                                       int nYDest,     //目标DC的逻辑纵坐标   
                                       int nWidth,     //目标DC的逻辑宽度   
                                       int nHeight,     //目标DC的逻辑高度   
                                       IntPtr hdcSrc,   //源DC的句柄   
                                       int nXSrc,     //源DC的逻辑横坐标   
                                       int nYSrc,     //源DC的逻辑纵坐标   
                                       uint dwRop     //光栅的操作值   
                                       );

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateDC(
                                               string lpszDriver,  //驱动名称   
                                               string lpszDevice,  //设备名称   
                                               string lpszOutput,  //无用，可以设定位"NULL"
                                               int lpInitData   //任意的打印机数据   
                                               );

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(
                                                         IntPtr hdc//源DC   
                                                         );

        [DllImport("gdi32.dll")]
        //创建一个与指定设备环境相关的设备兼容的位图   
        public static extern IntPtr CreateCompatibleBitmap(
                                  IntPtr hdc,     //DC的句柄   
                                 int nWidth,     //位图宽度   
                                 int nHeight     //位图高度   
        );

        [DllImport("gdi32.dll")]
        //选定对象到指定的设备环境中，新的对象替换前一个相同类型的对象   
        public static extern IntPtr SelectObject(
                                    IntPtr hdc,      //DC句柄   
                                    IntPtr hgdiobj   //被选择的对象的句柄   
        );

        [DllImport("gdi32.dll")]
        //删除指定的设备环境   
        public static extern int DeleteDC(
                                    IntPtr hdc  //DC的句柄   
        );

        [DllImport("user32.dll")]
        public static extern bool ReleaseDC(
                      IntPtr hwnd,   //窗口句柄   
                      IntPtr hdc     //DC句柄   
        );

        [DllImport("gdi32.dll")]
        //删除一个逻辑笔，画笔，字体，位图，区域或者调色板，释放所有与该对象有关的系统资源，在对象被删除之后，指定的句柄也就失效了   
        public static extern bool DeleteObject(
                        IntPtr hdc         //图形对象句柄   
        );

        #endregion
        /// <summary>
        /// 全屏截图
        /// </summary>
        /// <param name="Width">屏幕宽度</param>
        /// <param name="Height">屏幕高度</param>
        /// <returns>截图图像</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap fullphoto(int Width, int Height, int x, int y)
        {
            // Copies a Width by Height rectangle whose top-left screen corner is (x, y) into a new
            // Bitmap. For Width 200, Height 100, x 50 and y 30, the result holds screen pixels 50
            // to 249 horizontally and 30 to 129 vertically.
            Bitmap image;
            // A display DC for the screen is the source; the memory DC and its compatible bitmap
            // of the requested size are the destination.
            IntPtr hscreendc = CreateDC(ScreenConstant.Screen, null, null, 0);
            IntPtr hmemorydc = CreateCompatibleDC(hscreendc);
            IntPtr hbitmap = CreateCompatibleBitmap(hscreendc, Width, Height);
            // SelectObject returns the bitmap previously in the memory DC, which is kept so it can
            // be put back after drawing.
            IntPtr holdbitmap = SelectObject(hmemorydc, hbitmap);
            // The region starting at x and y on the screen is copied to the top-left corner of
            // the bitmap.
            BitBlt(hmemorydc, 0, 0, Width, Height, hscreendc, x, y, 13369376u);
            // Selecting the old bitmap back detaches hbitmap, and SelectObject hands it back as
            // hbitmap2, so FromHbitmap reads the drawn pixels from a bitmap no longer selected
            // into a DC.
            IntPtr hbitmap2 = SelectObject(hmemorydc, holdbitmap);
            // FromHbitmap produces a GDI+ copy, which is why the GDI bitmap can be deleted below
            // while the returned image stays usable.
            image = System.Drawing.Image.FromHbitmap(hbitmap2);
            ReleaseDC(hbitmap, hscreendc);
            DeleteDC(hscreendc);
            DeleteDC(hmemorydc);
            DeleteDC(holdbitmap);
            DeleteObject(hbitmap);
            return image;
        }

        /// <summary>
        /// Runs before Helper is first used, so NeedMonitorModules is filled before
        /// UpdateAssistantItems reads it.
        /// </summary>
        static Helper()
        {
            // Seven modules; Favorite, Recruiter, InformalApplication and the other toolbar
            // entries are never added by UpdateAssistantItems.
            NeedMonitorModules = new List<AssistantTooBarEnum>()
            {
                AssistantTooBarEnum.HomePage,
                AssistantTooBarEnum.LocalResume,
                AssistantTooBarEnum.ImportResume,
                AssistantTooBarEnum.IntelliSearch,
                AssistantTooBarEnum.JobManage,
                AssistantTooBarEnum.Report,
                AssistantTooBarEnum.AppBox
            };
        }


        /// <summary>
        /// Public and mutable, so any caller that changes it also changes which modules later
        /// updates add.
        /// </summary>
        public static List<AssistantTooBarEnum> NeedMonitorModules;

        /// <summary>
        /// 更新3M应用宝箱Items
        /// </summary>
        /// <param name="AssistantItems"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAssistantItems(List<AssistantTooBarItem> AssistantItems)
        {
            // Only additions set this, because UpdateAssistantItem returns false for every item,
            // so existing items never count as a change.
            bool isChange = false;
            if (AssistantItems == null)
            {
                AssistantItems = new List<AssistantTooBarItem>();
            }

            // removeItems collects the modules already present, and the second loop skips those.
            List<AssistantTooBarEnum> removeItems = new List<AssistantTooBarEnum>();

            foreach (AssistantTooBarItem Item in AssistantItems)
            {
                if (Helper.UpdateAssistantItem(Item))
                {
                    isChange = true;
                }
                removeItems.Add(Item.TooBarItem);
            }

            // For example, with HomePage and Report already present, the other five modules are
            // looked up. If ThumbnailHelper yields items for three of them, those three are
            // appended in NeedMonitorModules order and true is returned.
            foreach (AssistantTooBarEnum item in NeedMonitorModules)
            {
                if (!removeItems.Contains(item))
                {
                    AssistantTooBarItem newItem = Helper.GetAssistantItem(item);
                    // A null item means the module is left out this time; the next call looks it
                    // up again.
                    if (newItem != null)
                    {
                        isChange = true;
                        AssistantItems.Add(newItem);
                    }
                }
            }

            return isChange;
        }

        /// <summary>
        /// 更新3M应用宝箱(单个按钮)
        /// </summary>
        /// <param name="AssistantItem"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateAssistantItem(AssistantTooBarItem AssistantItem)
        {
            // Returns false for every input, which callers read as the item being unchanged.
            return false;
        }

        /// <summary>
        /// 获取3M应用宝箱Item
        /// </summary>
        /// <param name="module"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AssistantTooBarItem GetAssistantItem(AssistantTooBarEnum module)
        {
            // The item itself comes from ThumbnailHelper; only its icon is filled in here, and a
            // null result is passed through unchanged.
            var item = ThumbnailHelper.GetThumbnail(module);
            if (item != null)
            {
                item.TooBarItemImage = GetAssistantItemIcon(module);
            }

            return item;
        }
        /// <summary>
        /// 获取3M应用宝箱Icon
        /// </summary>
        /// <param name="module"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetAssistantItemIcon(AssistantTooBarEnum module)
        {
            Image icon = null;

            // Every module with a case gets its own resource icon, None included.
            switch (module)
            {
                case AssistantTooBarEnum.HomePage:
                    icon = ResourcesReader.ToolBarIcon_首页;
                    break;
                case AssistantTooBarEnum.LocalResume:
                    icon = ResourcesReader.ToolBarIcon_本地人才库;
                    break;
                case AssistantTooBarEnum.ImportResume:
                    icon = ResourcesReader.ToolBarIcon_主界面_简历导入;
                    break;
                case AssistantTooBarEnum.IntelliSearch:
                    icon = ResourcesReader.ToolBarIcon_在线搜索;
                    break;
                case AssistantTooBarEnum.JobManage:
                    icon = ResourcesReader.ToolBarIcon_本地职位管理;
                    break;
                case AssistantTooBarEnum.Report:
                    icon = ResourcesReader.ToolBarIcon_报表统计;
                    break;
                case AssistantTooBarEnum.AppBox:
                    icon = ResourcesReader.ToolBarIcon_应用宝库;
                    break;
                case AssistantTooBarEnum.Setting: icon = ResV2.设置_48x48; break;
                case AssistantTooBarEnum.None:
                    icon = ResV2.请登录_48x48;
                    break;
                case AssistantTooBarEnum.Favorite:
                    icon = ResourcesReader.ToolBarIcon_收藏夹;
                    break;
                case AssistantTooBarEnum.Recruiter:
                    icon = ResourcesReader.ToolBarIcon_招聘管理;
                    break;
                    
                case AssistantTooBarEnum.InformalApplication: icon = ResourcesReader.ToolBarIcon_应聘简历; break;
                case AssistantTooBarEnum.SignUp: icon = ResV2.注册用户_48x48; break;
                case AssistantTooBarEnum.ChannelView: icon = ResV2.渠道分析_48x48; break;
                case AssistantTooBarEnum.ConversionView: icon = ResV2.转化分析_48x48; break;
                case AssistantTooBarEnum.Audit: icon = ResV2.审核任务_48x48; break;
                case AssistantTooBarEnum.HRData: icon = ResV2.招聘数据_48x48; break;
                case AssistantTooBarEnum.ControlWarning: icon = ResV2.监控任务_48x48; break;
                case AssistantTooBarEnum.ExitSystem: icon = ResV2.退出系统_48x48; break;
                    

                // Any other enum value throws ArgumentException, so GetAssistantItem also throws
                // for a module that has no case here.
                default:
                    throw new ArgumentException("该类型的按钮不存在");
            }

            return icon;
        }
    }
}
