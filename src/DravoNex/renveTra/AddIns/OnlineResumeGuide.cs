/*
 * Supplies the main client's left panel with a single entry that advertises batch resume search,
 * and clicking it routes into the online resume search add-in. The item array is built on the
 * first read of the property and kept in a field, so every later read returns the same array.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Sites.AddIns;

namespace DravoNex.renveTra.AddIns
{
    public class OnlineResumeGuide : IAddinSetting.ImainLeftPanelSetting, IAddin
    {
        private mainLeftPanelItem[] _mainLeftPanelItems;

        public mainLeftPanelItem[] mainLeftPanelItems
        {
            get
            {
                if (_mainLeftPanelItems == null)
                {
                    // Each click constructs a new OnlineResumeAddin, which also takes over
                    // OnlineResumeAddin.Instance. The click passes null event args, so the base
                    // handler falls back to an empty command.
                    _mainLeftPanelItems = new[]
                                   {
                                       new mainLeftPanelItem("简历一键秒搜")
                                           {
                                               PanImg = ResV2.简历一键秒搜80x80,
                                               PanTitle = "简历批量采集与投递",
                                               PanInfoList = new List<String>{
                                                   "一次发布, 智联人才网猎聘网同时投递",
                                                   "秒搜上千份简历, 电脑上创建人才储备库",
                                                   "招聘速度提升3倍, 四两拨千斤"},
                                               Click = (a, c) =>
                                                           new OnlineResumeAddin().OnButtonItemClick(a, null)
                                           }
                                   };
                }
                return _mainLeftPanelItems;
            }
        }
    }
}
