/*
 * Builds one cached statistics tile whose count comes from HRSubSysManager.InitializeList under
 * key 2, falling back to 0 when the key is missing. When the item's NeedOperatorMainControl is a
 * ContainerUc, a click finds the first CandidatesControl among its direct children.
 * JumpToCandidateControl then sets that control's InterviewFormState to recruit status 2 and
 * IsRaiseClickEvent is cleared. Because key 2 and status id 2 must match, both literals have to
 * change together.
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
    public class InterviewHrInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                if (null == _infoStatisticsItems)
                {
                    var statusCount = 0;
                    // The count is captured on the first getter call only. Updates to
                    // InitializeList afterwards are not reflected in this tile.
                    if (HRSubSysManager.InitializeList.Keys.Contains(2))
                    {
                        statusCount = HRSubSysManager.InitializeList[2];
                    }
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("面试中");
                    item.Icon = ResV2.面试中;
                    item.info = "面试中简历（邀约面试）";
                    item.Count = statusCount;
                    item.Click += (o, e) =>
                    {
                        // With no ContainerUc or no CandidatesControl, the click changes nothing
                        // except writing the log entry below.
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

                        AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.Unknown106, UserManager.CurrentUser.UserId);
                    };
                    item.Enable = true;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }

        private void JumpToCandidateControl(CandidatesControl candidateCtrl)
        {
            // When the control already shows status 2, the repository is not queried. This line
            // reads InterviewFormState.StatusId, so InterviewFormState is expected to be set.
            if (candidateCtrl.InterviewFormState.StatusId == 2)
            {
                return;
            }

            var iRecruitStatusRepos = Container.Default.Resolve<IRecruitStatusRepository>();
            candidateCtrl.InterviewFormState = iRecruitStatusRepos.QueryRecritStatu(2);
        }
    }
}
