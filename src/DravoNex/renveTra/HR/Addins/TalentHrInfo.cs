/*
 * Provides one cached statistics tile showing the total from
 * IResumeRepository.GetResumeTotalCount, with Enable set to false. Its click handler calls
 * AddinHelper.SendMessageToProcess and takes no action on either result.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using System.Drawing;

namespace DravoNex.renveTra.HR.Addins
{
    public class TalentHrInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                // The total is queried once per instance. Later reads return the same array and
                // count.
                if (null == _infoStatisticsItems)
                {
                    var resumeRepository = Container.Default.Resolve<IResumeRepository>();
                    var count = resumeRepository.GetResumeTotalCount();
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("本地人才库");
                    item.Icon = ResV2.本地人才库;
                    item.info = "本地新简历（群发邮件、网站发布、面试）";
                    item.Count = count;
                    item.Click += (o, e) =>
                        {
                            if (false == AddinHelper.SendMessageToProcess(item))
                            {
                            }
                        };
                    item.Enable = false;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }
    }
}
