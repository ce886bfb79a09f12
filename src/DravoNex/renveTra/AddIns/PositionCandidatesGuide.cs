/*
 * Lazily builds the single statistics item this add-in exposes, whose count is hidden and whose
 * click sends a candidates-guide message to the recruit add-in process.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Resources;
using System;
using System.Drawing;

namespace DravoNex.renveTra.AddIns
{
    /// <summary>
    /// 职位候选人及引导页
    /// </summary>
    public class PositionCandidatesGuide : IAddinSetting.IInfoStatisticsSetting, IAddin
    {
        private AddinItem.InfoStatisticsItem[] _infoStatisticsItems;

        #region IAddinSetting.IInfoStatisticsSetting 成员
        /// <summary>
        /// 候选人及引导页
        /// </summary>
        public AddinItem.InfoStatisticsItem[] InfoStatisticsItems
        {          
            get 
            {
                // The array is built on first read and then cached, so every later read returns
                // the same item and its click handler is attached only once.
                if (_infoStatisticsItems == null)
                {
                    _infoStatisticsItems = new AddinItem.InfoStatisticsItem[1];
                    AddinItem.InfoStatisticsItem item = new DravoNex.renveTra.AddinAccess.AddinItem.InfoStatisticsItem("引导页");
                    item.Icon = ResV3.应聘简历;
                    item.info = "";
                    item.IsDisplayCount = false;
                    // The delegate captures the item itself, so each click sends that item's
                    // current MessageProtocolCode and then clears IsRaiseClickEvent on the same
                    // object.
                    item.Click += delegate(object o, EventArgs e)
                    {
                        AddinHelper.SendMessageToProcess(AppDomainEnumType.RecruitAddIn, Utilities.ProcessMessageType.CandidatesGuide, item.MessageProtocolCode);
                        item.IsRaiseClickEvent = false;
                    }; 

                    item.Enable = true;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;

            }
            
        }
        #endregion
      
                              
    }
}
