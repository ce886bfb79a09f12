/*
 * Builds one statistics tile that shows how many emails the current user has sent, with a composed
 * icon, and opens the send-record view when clicked. The InfoStatisticsItems getter queries
 * ISendEmailRecordRepository once, caches the one-element array and wires the click handler.
 * ComposeSentAndNewIcon draws the icon, and ShowSendEmailRecord forwards to
 * HRSubSysManager.HRAppInstance.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using System.Drawing;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Utilities;
namespace DravoNex.renveTra.HR.Addins
{
    public class AllSendEmailRecordInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                // The count is read only on the first access. Later reads return the cached array,
                // so this instance never queries the repository again.
                if (null == _infoStatisticsItems)
                {
                    var sendEmailRepository = Container.Default.Resolve<ISendEmailRecordRepository>();
                    var count = sendEmailRepository.GetSendEmailCountByUserId(UserManager.CurrentUser.UserId);
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("已发送邮件");
                    item.Icon = ComposeSentAndNewIcon();
                    item.info = "已发送邮件（群发邮件）";
                    item.Count = count;
                    item.Click += (o, e) =>
                    {
                        // The record view opens only when AddinHelper.SendMessageToProcess returns
                        // false. Either way, IsRaiseClickEvent is cleared and a click log entry is
                        // written.
                        if (false == AddinHelper.SendMessageToProcess(item))
                        {
                            ShowSendEmailRecord();
                        }
                        item.IsRaiseClickEvent = false;
                        AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.Unknown109, UserManager.CurrentUser.UserId);
                    };
                    item.Enable = true;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }

        /// <summary>
        /// 已发送邮件图表（在人才下面需加“新”字）
        /// </summary>
        /// <returns></returns>
        private Bitmap ComposeSentAndNewIcon()
        {
            Bitmap im = ResV2.已发送邮件;
            Bitmap im_new = ResV2.新;
            // Draws onto a new 32x32 canvas cleared to transparent. The sent-mail image is placed
            // 3 pixels down, and the overlay is drawn last at the origin, so it sits on top of it.
            Bitmap bit = new Bitmap(32, 32);
            Graphics g = Graphics.FromImage(bit);
            g.Clear(Color.Transparent);
            g.DrawImage(im, 0, 3);
            g.DrawImage(im_new, 0, 0);
            g.Dispose();
            return bit;
        }

        private void ShowSendEmailRecord()
        {
            HRSubSysManager.HRAppInstance.ShowSendEmailRecord();
        }
    }
}
