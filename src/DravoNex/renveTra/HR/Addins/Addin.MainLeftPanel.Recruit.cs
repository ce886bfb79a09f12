/*
 * Supplies three left-navigation panel entries for the HR subsystem. Each class exposes a
 * one-element mainLeftPanelItem array through ImainLeftPanelSetting and IAddin. Each getter builds
 * its entry on first read and caches it, so later reads return the same array and item. An entry
 * carries a name key, an 80x80 image, a title, three info lines and a click handler. The handler
 * first calls SendMessageToProcess with AppDomainEnumType.Self, and only when that returns false
 * does it call the matching HRSubSysManager.HRAppInstance method to open the view.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.Resources;


namespace DravoNex.renveTra.HR.Addins
{
    /// <summary>
    /// 左侧主导航面板插件项，指派中立子系统的主导航面板插件项
    /// </summary>
    public class RecruitGuide  : ImainLeftPanelSetting, IAddin
    {
        /// <summary>
        /// Cache for the getter; it stays null until the first read, then holds exactly one item.
        /// </summary>
        private mainLeftPanelItem[] mainLeftPanelItemS;
        public mainLeftPanelItem[] mainLeftPanelItems
        {
            get
            {
                #region 插件项
                // The null check builds the entry once, so repeated reads keep the same instance
                // and the same click handler.
                if (mainLeftPanelItemS == null)
                {
                    mainLeftPanelItemS = new mainLeftPanelItem[1];
                    var item = new mainLeftPanelItem("RecruitFuncGuide");
                    item.PanImg=ResV2.招聘管理80x80;
                    item.PanTitle = "面试邀约";
                    // These three strings become the entry's info lines, in the order they are
                    // added.
                    var infoList = new System.Collections.Generic.List<string>();
                    infoList.Add("进度跟踪");
                    infoList.Add("提醒通知");
                    infoList.Add("人才管理");
                    item.PanInfoList=infoList;
                    // The lambda captures item itself, so the message is sent from this entry; on
                    // a false result the interview invitation view is opened directly through the
                    // HR app instance.
                    item.Click=(o, e) =>
                                   {
                                       if (!item.SendMessageToProcess(AppDomainEnumType.Self))
                                       {
                                           HRSubSysManager.HRAppInstance.ShowTalentInterviewInvite();
                                       }
                                   };
                    mainLeftPanelItemS[0] = item;
                }
                return mainLeftPanelItemS;
                #endregion
            }
        }
    }

    /// <summary>
    /// 左侧主导航面板插件项，指派中立子系统的主导航面板插件项
    /// </summary>
    public class ResumeImportGuide : ImainLeftPanelSetting, IAddin
    {
        /// <summary>
        /// The same lazy one-item cache as RecruitGuide, here for the resume import entry.
        /// </summary>
        private mainLeftPanelItem[] mainLeftPanelItemS;
        public mainLeftPanelItem[] mainLeftPanelItems
        {
            get
            {
                #region 插件项
                if (mainLeftPanelItemS == null)
                {
                    mainLeftPanelItemS = new mainLeftPanelItem[1];
                    var item = new mainLeftPanelItem("SearchResumeGuide");
                    item.PanImg = ResV2.简历导入80x80;
                    item.PanTitle = "智能简历导入";
                    var infoList = new System.Collections.Generic.List<string>();
                    infoList.Add("简易导入");
                    infoList.Add("数据检查");
                    infoList.Add("永久保存");
                    item.PanInfoList = infoList;
                    // Falls back to ShowResumeImport when SendMessageToProcess returns false;
                    // ResumeImportMenu's toolbar button reaches the same method.
                    item.Click = (o, e) =>
                    {
                        if (!item.SendMessageToProcess(AppDomainEnumType.Self))
                        {
                            HRSubSysManager.HRAppInstance.ShowResumeImport();
                        }
                    };
                    mainLeftPanelItemS[0] = item;
                }
                return mainLeftPanelItemS;
                #endregion
            }
        }
    }
        /// <summary>
    /// 左侧主导航面板插件项，指派中立子系统的主导航面板插件项
    /// </summary>
    public class TalentGuide : ImainLeftPanelSetting, IAddin
    {
        /// <summary>
        /// Lazy one-item cache for the talent pool entry, filled on the first read of
        /// mainLeftPanelItems.
        /// </summary>
        private mainLeftPanelItem[] mainLeftPanelItemS;
        public mainLeftPanelItem[] mainLeftPanelItems
        {
            get
            {
                #region 插件项
                if (mainLeftPanelItemS == null)
                {
                    mainLeftPanelItemS = new mainLeftPanelItem[1];
                    var item = new mainLeftPanelItem("TalentFuncGuide");
                    item.PanImg = ResV2.智能化人才库80x80;
                    item.PanTitle = "智能化人才库";
                    var infoList = new System.Collections.Generic.List<string>();
                    infoList.Add("人才管理");
                    infoList.Add("简历向导35种");
                    infoList.Add("人才动态追踪");
                    item.PanInfoList = infoList;
                    // ShowTalent runs only when sending the message returns false, the same as
                    // TalentMenu's toolbar click.
                    item.Click = (o, e) =>
                                   {
                                       if (!item.SendMessageToProcess(AppDomainEnumType.Self))
                                       {
                                           HRSubSysManager.HRAppInstance.ShowTalent();
                                       }
                                   };
                    mainLeftPanelItemS[0] = item;
                }
                return mainLeftPanelItemS;
                #endregion
            }
        }
    }
}
