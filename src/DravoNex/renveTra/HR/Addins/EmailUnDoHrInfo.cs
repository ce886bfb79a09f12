/*
 * Supplies one statistics tile, built on first access and then cached, whose count comes from
 * IResumeMailRepository.GetUnDoMailCount for the current user. When the item's
 * NeedOperatorMainControl is a ContainerUc, a click searches its controls for the first
 * ResumeImportControl. JumpToEmailControl then sets that control's SelectEmailImport to 1. The
 * count is taken once per instance and never refreshed.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.TalentMgn.Talent;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.ResumeImport;

namespace DravoNex.renveTra.HR.Addins
{
    public class EmailUnDoHrInfo : IAddinSetting.IInfoStatisticsSetting
    {
        private InfoStatisticsItem[] _infoStatisticsItems;
        public InfoStatisticsItem[] InfoStatisticsItems
        {
            get
            {
                if (null == _infoStatisticsItems)
                {
                    var resumeMailRepository = Container.Default.Resolve<IResumeMailRepository>();
                    var count = resumeMailRepository.GetUnDoMailCount(UserManager.CurrentUser.UserId);
                    _infoStatisticsItems = new InfoStatisticsItem[1];
                    var item = new InfoStatisticsItem("简历邮件");
                    item.Icon = ResV2.简历邮件;
                    item.info = "简历邮件处理";
                    item.Count = count;
                    item.Click += (o, e) =>
                    {
                        // The handler reads the item back through _infoStatisticsItems[0], which
                        // holds the same object as the local once the getter has stored it. If
                        // NeedOperatorMainControl is null or not a ContainerUc, or has no
                        // ResumeImportControl, nothing is switched and IsRaiseClickEvent keeps its
                        // value. The click log is still written in every case.
                        if (_infoStatisticsItems[0].NeedOperatorMainControl != null
                            && _infoStatisticsItems[0].NeedOperatorMainControl is ContainerUc)
                        {
                            var containerUc = _infoStatisticsItems[0].NeedOperatorMainControl as ContainerUc;
                            foreach (var m in containerUc.Controls)
                            {
                                // Only direct children are searched, and the loop stops at the
                                // first match.
                                if (m is ResumeImportControl)
                                {
                                    JumpToEmailControl(m as ResumeImportControl);
                                    _infoStatisticsItems[0].IsRaiseClickEvent = false;
                                    break;
                                }
                            }
                        }

                        AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.Unknown108, UserManager.CurrentUser.UserId);
                    };
                    item.Enable = true;
                    _infoStatisticsItems[0] = item;
                }
                return _infoStatisticsItems;
            }
        }

        private void JumpToEmailControl(ResumeImportControl importCtrl)
        {
            importCtrl.SelectEmailImport = 1;
        }
    }
}
