/*
 * Supplies three top-toolbar buttons for the HR subsystem, each class returning a one-element
 * topButtonItem array that opens the report, resume import or talent pool view. Each click handler
 * calls SendMessageToProcess with AppDomainEnumType.Self first, and calls the
 * HRSubSysManager.HRAppInstance method only when that returns false. ReportMenu also keeps a
 * per-user flag under the key ReportMgn_ReferralStatistics, using an ISettingRepository resolved
 * in its constructor. ReportMenu and TalentMenu cache their array, while ResumeImportMenu builds a
 * new one on every read.
 */
using System;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.Addins
{
    /// <summary>
    /// 顶部工具栏插件项，指派中立子系统的顶部工具栏插件项
    /// </summary>
    public class ReportMenu : ItopButtionSetting, IAddin
    {
        /// <summary>
        /// Set in the constructor; both setting helpers use it, so it is in place before either can
        /// run.
        /// </summary>
        ISettingRepository dal;
        private topButtonItem[] topButtonItemS;
        public topButtonItem[] topButtonItemItems
        {
            get
            {
                #region 插件项
                if (topButtonItemS == null)
                {
                    topButtonItemS = new topButtonItem[1];
                    topButtonItem reportMgn = new topButtonItem("ReportMgn");
                    reportMgn.ButtonImage=ResourcesReader.ToolBarIcon_报表统计;
                    reportMgn.Text = "报表统计";
                    reportMgn.IsNew = false;
                    reportMgn.ButtonType = AddInButtonEnumType.App;
                    // The report opens first, then AutoShowRefCand is saved as False, so a failed
                    // save throws only after the report is already showing.
                    reportMgn.Click = (o, e) =>
                    {
                        if (!reportMgn.SendMessageToProcess(AppDomainEnumType.Self))
                        {
                            HRSubSysManager.HRAppInstance.ShowReport();
                            SetAutoShowRefCandToShow(false);
                        }
                    };
                    topButtonItemS[0] = reportMgn;
                }
                return topButtonItemS;
                #endregion
            }
        }

        /// <summary>
        /// Reads AutoShowRefCand for the current user. With no saved entries it stores True and
        /// returns true; otherwise the stored text goes through bool.Parse, so "False" gives false.
        /// Any exception, including text other than True or False, yields false.
        /// </summary>
        private bool GetAutoShowRefCandState()
        {
            try
            {
                var exs = dal.Load(UserManager.CurrentUser, "ReportMgn_ReferralStatistics");
                if (exs.Count == 0)
                {
                    SetAutoShowRefCandToShow(true);
                    return true;
                }
                var settingUtil = new SettingUtil(exs);
                var v = settingUtil.Get<string>("AutoShowRefCand");
                return bool.Parse(v);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 登陆后第一次不弹出为提醒用户点击，以后直接弹出
        /// </summary>
        /// <param name="isShow"></param>
        private void SetAutoShowRefCandToShow(bool isShow)
        {
            try
            {
                // Saves one entry whose value comes from bool.ToString(), which is "True" or
                // "False", the form bool.Parse in GetAutoShowRefCandState reads back.
                var exs = new System.Collections.Generic.Dictionary<string, string>();
                exs.Add("AutoShowRefCand", isShow.ToString());
                dal.Save(UserManager.CurrentUser, "ReportMgn_ReferralStatistics", exs);
            }
            catch (Exception ex)
            {
                // Any repository failure is rethrown as ArgumentException, with the original
                // message appended to the text.
                throw new ArgumentException("无法设置统计报表直接显示推荐统计" + ex.Message);
            }
        }

        public ReportMenu()
        {
            dal = Container.Default.Resolve<ISettingRepository>();
        }
    }

    /// <summary>
    /// 顶部工具栏插件项，指派中立子系统的顶部工具栏插件项
    /// </summary>
    public class ResumeImportMenu : ItopButtionSetting, IAddin
    {
        private topButtonItem[] topButtonItemS;
        public topButtonItem[] topButtonItemItems
        {
            get
            {
                // There is no null check here, so every read allocates a new array and a new
                // button with a new click handler, replacing the previous field value.
                topButtonItemS = new topButtonItem[1];
                topButtonItem resumeImport = new topButtonItem("ResumeImport");
                resumeImport.Text = "简历导入";
                resumeImport.ButtonImage = ResourcesReader.ToolBarIcon_主界面_简历导入;
                resumeImport.Click = (o, e) =>
                {
                    if (!resumeImport.SendMessageToProcess(AppDomainEnumType.Self))
                    {
                        HRSubSysManager.HRAppInstance.ShowResumeImport();
                    }
                };
                resumeImport.ButtonType = AddInButtonEnumType.HR;
                topButtonItemS[0] = resumeImport;
                return topButtonItemS;
            }
        }
    }

    /// <summary>
    /// 顶部工具栏插件项，指派中立子系统的顶部工具栏插件项
    /// </summary>
    public class TalentMenu : ItopButtionSetting, IAddin
    {
        /// <summary>
        /// Cached after the first read, like ReportMenu's array; this button's type is Talent
        /// rather than App or HR.
        /// </summary>
        private topButtonItem[] topButtonItemS;
        public topButtonItem[] topButtonItemItems
        {
            get
            {
                #region 插件项
                if (topButtonItemS == null)
                {
                    topButtonItemS = new topButtonItem[1];
                    topButtonItem talentMgn = new topButtonItem("TalentMgn");
                    talentMgn.ButtonImage=ResourcesReader.ToolBarIcon_快捷_人才库;
                    talentMgn.Text = "智能化人才库";
                    talentMgn.ButtonType = AddInButtonEnumType.Talent;
                    // Opens the talent pool only when SendMessageToProcess returns false.
                    talentMgn.Click = (o, e) =>
                    {
                        if (!talentMgn.SendMessageToProcess(AppDomainEnumType.Self))
                        {
                            HRSubSysManager.HRAppInstance.ShowTalent();
                        }
                    };
                    topButtonItemS[0] = talentMgn;
                }
                return topButtonItemS;
                #endregion
            }
        }
    }
}
