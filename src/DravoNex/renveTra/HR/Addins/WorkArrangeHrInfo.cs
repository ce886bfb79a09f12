/*
 * Offers one cached statistics tile with no repository query and its count hidden through
 * IsDisplayCount. When AddinHelper.SendMessageToProcess returns false, a click opens the
 * work-arrangement view through HRSubSysManager.HRAppInstance. IsRaiseClickEvent is cleared and a
 * click log entry is written in either case.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using System;

namespace DravoNex.renveTra.HR.Addins
{
    public class WorkArrangeHrInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                if (null == _infoStatisticsItems)
                {
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("工作安排");
                    item.Icon = ResV2.工作安排;
                    item.info = "工作安排";
                    item.IsDisplayCount = false;
                    item.Enable = true;
                    item.Click += (o, e) =>
                    {
                        if (false == AddinHelper.SendMessageToProcess(item))
                        {
                            // The sender doubles as a flag: only a boxed true passes true to
                            // ShowWorkArrange. Null, false or any other object passes false.
                            var istrue = false;
                            if(o != null && o.Equals(true))
                                istrue = true;
                            HRSubSysManager.HRAppInstance.ShowWorkArrange(istrue);
                        }
                        item.IsRaiseClickEvent = false;
                        AdoDataAccess.Factory.LogFactory.WriteClickLog(DravoNex.renveTra.Entities.DataPointTypeEnum.Unknown104, UserManager.CurrentUser.UserId);
                    };
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }
    }
}
