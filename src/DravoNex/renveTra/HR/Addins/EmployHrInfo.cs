/*
 * Builds one cached statistics tile whose count is read from HRSubSysManager.InitializeList under
 * key 3, or 0 when that key is absent. A click looks for the first CandidatesControl among the
 * direct children of the item's NeedOperatorMainControl, when that is a ContainerUc.
 * JumpToCandidateControl then switches that control's InterviewFormState to the recruit status
 * with id 3 and clears IsRaiseClickEvent. The same number serves as the dictionary key and as the
 * status id, so changing one without the other would show a count for a different list than the
 * one opened.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.Entities;
using System;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess.Factory;

namespace DravoNex.renveTra.HR.Addins
{
    public class EmployHrInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                if (null == _infoStatisticsItems)
                {
                    var statusCount = 0;
                    // The count is read once, when the array is first built. Later changes to
                    // InitializeList do not reach this instance.
                    if (HRSubSysManager.InitializeList.Keys.Contains(3))
                    {
                        statusCount = HRSubSysManager.InitializeList[3];
                    }
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("已录用");
                    item.Icon = ResV2.已录用;
                    item.info = "已录用简历（邀约面试）";
                    item.Count = statusCount;
                    item.Click += (o, e) =>
                    {
                        // If no matching control is found, neither the state nor IsRaiseClickEvent
                        // is touched, but the click log entry is still written.
                        if (_infoStatisticsItems[0].NeedOperatorMainControl != null
                            && _infoStatisticsItems[0].NeedOperatorMainControl is ContainerUc)
                        {
                            var containerUc = _infoStatisticsItems[0].NeedOperatorMainControl as ContainerUc;
                            foreach (var m in containerUc.Controls)
                            {
                                if (m is CandidatesControl)
                                {
                                    JumpToCandidateControl(m as CandidatesControl);
                                    _infoStatisticsItems[0].IsRaiseClickEvent = false;
                                    break;
                                }
                            }
                        }

                        AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.Unknown107, UserManager.CurrentUser.UserId);
                    };
                    item.Enable = true;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }

        private void JumpToCandidateControl(CandidatesControl candidateCtrl)
        {
            // Returning early when status 3 is already shown skips a repository query and avoids
            // reassigning the same state. InterviewFormState must be non-null here, since its
            // StatusId is read first.
            if (candidateCtrl.InterviewFormState.StatusId == 3)
            {
                return;
            }

            var iRecruitStatusRepos = Container.Default.Resolve<IRecruitStatusRepository>();
            candidateCtrl.InterviewFormState = iRecruitStatusRepos.QueryRecritStatu(3);
        }
    }
}
