/*
 * Handles the talent control's actions on a set of selected resumes: building a side-by-side
 * comparison list of at most five entries, and opening the invite, arrange-interview and
 * notify-interviewer dialogs. Each action logs a click, gets the user's selection through
 * GetSelectedResumeList, and returns early when nothing is selected. The invite and interview
 * paths then check candidate status and block the batch if the repository reports bole codes for
 * resumes owned by other staff. They let CheckSendResumeList drop resumes with history, load
 * education and work experience, and open a dialog; on OK they refresh data, notify the talent
 * form and reload the statistics. The comparison list is kept in Resumes, and InitResumeBar
 * redraws its panel after every change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Controls.ExtNavbar;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl : UserControl
    {
    
    /// <summary>
    /// Adds every selected resume to the comparison list at once, unlike bt添加简历对比_Onlick, which
    /// takes only the first selected resume.
    /// </summary>
    private void button_AddAppraisalResume_Click(object sender, EventArgs e)
    {
        LogFactory.WriteClickLog(DataPointTypeEnum.LibencodeComparisonTab, UserManager.CurrentUser.UserId);
        List<Resume> resumes = GetSelectedResumeList(@"简历库_选择对比简历", @"请选择需要进行简历对比的简历", true, true);

        if (resumes == null || resumes.Count == 0)
        {
            return;
        }

        // The backing list starts out null, so it is created on first use before any Count or Add
        // below.
        if (Resumes == null)
        {
            Resumes = new List<Resume>();
        }
        // A full list (five entries) is rejected at once; the combined check further down keeps
        // the list from ever growing past five.
        if (Resumes.Count == 5)
        {
            MessBoxHelper.MessBoxInfo("最多涞贾兑操?个个人简历。" + Environment.NewLine + "如果需要添加新的简历，请先删除对比窗口中已有的简历！", "涞贾兑操?简历超过上限", MessageBoxButtons.OK, MessBoxIcons.Information);
        }
        else
        {
            if (resumes != null && resumes.Count > 0)
            {             
                List<Resume> resumeAdd = new List<Resume>();
                // Only resumes whose ResumeId is not already in the comparison list are collected,
                // so duplicates are skipped silently and do not count toward the limit. Example:
                // the list holds 3 entries including A; selecting A, B and C gives resumeAdd = {B,
                // C}.
                foreach (Resume t in resumes)
                {
                    if (Resumes.Cast<Resume>().ToList().Where(
                        item => item.ResumeId == t.ResumeId).ToList().Count == 0)
                    {
                        resumeAdd.Add(t);
                    }
                }
                // The check is all-or-nothing: if the new entries would pass five, none are added.
                // Example: 4 existing + 2 new = 6 shows the message and leaves the list unchanged,
                // while 3 + 2 = 5 is allowed.
                if (Resumes.Count + resumeAdd.Count > 5)
                {
                    MessBoxHelper.MessBoxInfo("无伟剿忻ò。涞贾兑操?个个人简历。" + Environment.NewLine + "请删除对比窗口中已有部分简历！", "涞贾兑操?简历超过上限", MessageBoxButtons.OK, MessBoxIcons.Information);
                    return;
                }

                // Education and work experience are loaded only for resumes that actually enter
                // the list, so the comparison view has them without loading rejected ones.
                foreach (Resume t in resumeAdd)
                {
                    t.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(t);
                    t.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(t);
                    Resumes.Add(t);
                }
                // Redraws the comparison bar so the new entries show up.
                InitResumeBar();
            }
        }
    }

    //邀请面试
    private void button_AddInviteResume_Click(object sender, EventArgs e)
    {
        // Forwards false as the flag that InitInvite passes on to GetSelectedResumeList.
        InitInvite(false);
    }

    //安排面试
    private void button_AddInterviewResume_Click(object sender, EventArgs e)
    {
        InitInterview(false);
    }

    /// <summary>
    /// Arranges interviews. The order of steps is status check, ownership check, history filter,
    /// experience load and then the dialog; a failure at any step stops the whole batch.
    /// </summary>
    private void InitInterview( bool interview = false)
    {
        LogFactory.WriteClickLog(DataPointTypeEnum.ArrangeInterviewButton, UserManager.CurrentUser.UserId);
        List<Resume> resumes = GetSelectedResumeList(@"隼忻ㄌ际一脖", @"请选择需要安排面试的简?", interview, true);
        if (resumes == null || resumes.Count == 0)
        {
            return;
        }
        // Continues only when CheckCandidateStatuValid accepts the selection; otherwise it returns
        // with no message from this method.
        if (CheckCandidateStatuValid(resumes))
        {
            if (resumes != null)
            {
                // Any code returned here blocks every selected resume. The message lists the codes
                // joined by commas, and no dialog is opened.
                IList<string> resumeBoleList = GetInterviewResumeBoleList(resumes);
                if (resumeBoleList.Count > 0)
                {
                    MessBoxHelper.MessBoxInfo(string.Format("$?R{0}?BJ?|波行赛此荬?、此荬?己付?A?2?此荬?暂时不能安排初?蚨GLb。", string.Join(",", resumeBoleList.ToArray())), @"隼忻ㄌ际一脖", MessageBoxButtons.OK, MessBoxIcons.Information);
                }
                else
                {
                    // CheckSendResumeList may remove resumes from this same list in place, so the
                    // loop below sees only the kept ones. False means the user's choices removed
                    // all of them.
                    if (!CheckSendResumeList(resumes,@"隼忻ㄌ际一脖"))
                    {
                        return;
                    }
                    List<Resume> lstResume = new List<Resume>();
                    foreach (var resume in resumes)
                    {
                        resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
                        resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
                        lstResume.Add(resume);
                    }
                    InterviewNoticeForm form = new InterviewNoticeForm(lstResume, null, false);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, the grid is refreshed and the talent form gets a
                        // ChangeNewWantedCount event carrying the number of successfully sent
                        // resumes. The invite and interview counters are then reloaded.
                        RefreshData();
                        HRSubSysManager.SendTalentForm(this.FindForm(), new HRSubSysManager.HrEventArgs(HRSubSysManager.HrArgs.ChangeNewWantedCount, null,
                                                               form.SuccessSendResumeList.Count, true));
                        ResetInviteAndInterviewStatistic();
                    }

                }
            }
        }
    }

    /// <summary>
    /// Resets both counters from fresh repository counts instead of adjusting them, so they match
    /// the stored records after any send.
    /// </summary>
    private void ResetInviteAndInterviewStatistic()
    {
        HRSubSysManager.HRAppInstance.ResetInviteStatistic(_candidateRepository.GetInviteRecordNumber(),false);
        HRSubSysManager.HRAppInstance.ResetInterviewStatistic(_candidateRepository.GetInterviewRecordNumber(), false);
    }

    /// <summary>
    /// ?选中的?分?化判。
    /// </summary>
    /// <param name="selectResumes">选中的??簏N</param>
    /// <param name="btnText">当前操作的按?重</param>
    /// <returns></returns>
    private bool CheckSendResumeList(List<Resume> selectResumes,string btnText)
    {
        // The repository returns a dictionary keyed by bole code. A value of 3 puts a key in the
        // first group and any other value in the second. An empty dictionary skips every prompt
        // and returns true with the list untouched.
        var dic = _candidateRepository.HistoryCandidateResume(selectResumes);
        if (dic.Count > 0)
        {


            // Each group keeps a comma-joined string for the prompt and a code list for removal.
            // Codes are matched against item.BoleCode.ToString().
            string employBole = string.Empty;
            List<string> employBoleCode = new List<string>();
            string eliminateBole = string.Empty;
            List<string> eliminateBoleCode = new List<string>();
            foreach (var item in dic)
            {
                if (item.Value == 3)
                {
                    employBole += item.Key + ",";
                    employBoleCode.Add(item.Key);
                }
                else
                {
                    eliminateBole += item.Key + ",";
                    eliminateBoleCode.Add(item.Key);
                }
            }


            //没有合作记?的简?

            if (!string.IsNullOrEmpty(employBole))
            {
                // The trailing comma is cut before formatting, e.g. "A1,B2," becomes "A1,B2".
                // Cancel removes that group's resumes from the caller's list; OK keeps them.
                DialogResult result = MessBoxHelper.MessBoxQuestion(string.Format("上^入:$?R{0}?BJ?|我?人才测试,在非合作?, 瘢?\r\n您想把此?留在合作中吗？瘢?\r\n——不想,? \"取?\"。 Therefore,?? \"取?\"。\r\n——想, 按?\"?\"。\r\n聪?想再次和客?沟通,?? \"取?\"。", employBole.Substring(0, employBole.Length - 1), btnText), btnText, MessageBoxButtons.OKCancel, MessBoxIcons.Question);
                if (result == DialogResult.Cancel)
                {
                    selectResumes.RemoveAll(item => employBoleCode.Contains(item.BoleCode.ToString()));
                }
            }

            //被否决的简?
            if (!string.IsNullOrEmpty(eliminateBole))
            {
                // Same handling for the second group. The prompts run one after the other, so a
                // user can keep one group and drop the other.
                DialogResult result = MessBoxHelper.MessBoxQuestion(string.Format("?{0}你的简历已被筛?, 瘢?\r\n客?有客? \r\n被解雇的我? \r\nIf商讨解雇?? \r\n将继?沟通, 请按?取?。\r\n浣^欢喜。想重?考虑被否决的?? \r\n你可? 的简?类?。可以看。 。", eliminateBole.Substring(0, eliminateBole.Length - 1), btnText), btnText, MessageBoxButtons.OKCancel, MessBoxIcons.Question);
                if (result == DialogResult.Cancel)
                {
                    selectResumes.RemoveAll(item => eliminateBoleCode.Contains(item.BoleCode.ToString()));
                }
            }
            // False is returned only when history existed and the user's cancellations emptied the
            // list.
            if (selectResumes.Count <= 0)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// ?取被指派的招聘者列表
    /// </summary>
    /// <param name="resumeList">简?列表</param>
    /// <returns>招聘者列表</returns>
    private IList<string> GetInviteResumeBoleList(List<Resume> resumeList)
    {
        //只要选中简历的?人人就提示 
        var values = resumeList.Where(item => item.StaffID != UserManager.CurrentUser.UserId).Distinct().Select(
            item => item.BoleCode).ToList();
        // Only resumes whose StaffID differs from the current user are checked, so the user's own
        // resumes never reach the repository. Callers treat any non-empty result as blocking.
        return _candidateRepository.GetCandidateListBoleCodeList(values);
    }

    /// <summary>
    /// Uses the same filter and repository call as GetInviteResumeBoleList for the
    /// arrange-interview path.
    /// </summary>
    private IList<string> GetInterviewResumeBoleList(List<Resume> resumeList)
    {
        //只要选中简历的?人人就提示 
        var values = resumeList.Where(item => item.StaffID != UserManager.CurrentUser.UserId).Distinct().Select(
            item => item.BoleCode).ToList();
        return _candidateRepository.GetCandidateListBoleCodeList(values);
    }





    //发??痰约荣?邀??
    private void button_AddInterviewCall_Click(object sender, EventArgs e)
    {
        // Forwards false as the interview flag to InitInterviewCall.
        InitInterviewCall(false);
    }


    /// <summary>
    /// 邀??
    /// </summary>
    /// <param name="interview"></param>
    private void InitInvite(bool interview = true)
    {
        // Same flow as InitInterview, but it opens SendInvitationForm. The default flag is true,
        // while the shown caller passes false.
        LogFactory.WriteClickLog(DataPointTypeEnum.ArrangeInvitationButton, UserManager.CurrentUser.UserId);
        List<Resume> resumes = GetSelectedResumeList(@"简?涞繁狙缁", @"请选择需要邀??模舻氖简?", interview, true);
        if (resumes == null || resumes.Count == 0)
        {
            return;
        }
        if (CheckCandidateStatuValid(resumes))
        {
            //资源共享的简历，不能进行邀??
            IList<string> resumeBoleList = GetInviteResumeBoleList(resumes);
            // Any returned code blocks the whole invitation batch and only shows the list of
            // codes.
            if (resumeBoleList.Count > 0)
            {
                MessBoxHelper.MessBoxInfo(string.Format("$?R{0}?BJ不是你的荬?、资源共享的荬?，不能?糇?..", string.Join(",", resumeBoleList.ToArray())), @"简?涞繁狙缁", MessageBoxButtons.OK, MessBoxIcons.Information);
            }
            else
            {
                if (!CheckSendResumeList(resumes, @"简?涞繁狙缁"))
                {
                    return;
                }


                List<Resume> lstResume = new List<Resume>();
                foreach (var resume in resumes)
                {
                    resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
                    resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
                    lstResume.Add(resume);
                }
                // The form receives the history-filtered resumes with their experience lists
                // already loaded.
                SendInvitationForm form = new SendInvitationForm(lstResume);
                if (form.ShowDialog() == DialogResult.OK)
                {

                    RefreshData();
                    // On OK, the same follow-up as the interview path runs: refresh, the
                    // ChangeNewWantedCount event with the success count, and a counter reset.
                    HRSubSysManager.SendTalentForm(this.FindForm(), new HRSubSysManager.HrEventArgs(HRSubSysManager.HrArgs.ChangeNewWantedCount, null, form.SuccessSendResumeList.Count, true));
                    ResetInviteAndInterviewStatistic();
                }
            }
        }
    }

    /// <summary>
    /// ???--通知面试官
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void button_NoticeInterview_Click(object sender, EventArgs e)
    {

        GetNoticeNoticeResume(false);
    }

    /// <summary>
    /// 通知面试官
    /// </summary>
    /// <param name="interview"></param>
    private void GetNoticeNoticeResume(bool interview = false)
    {
        // Skips the status, ownership and history checks used by the invite and interview paths.
        LogFactory.WriteClickLog(DataPointTypeEnum.NoticeInterviewButton, UserManager.CurrentUser.UserId);

        List<Resume> resumes = GetSelectedResumeList(@"简?涞繁佬捅娼", @"请选择需要通知面试官的简?", interview, true);
        if (resumes == null || resumes.Count == 0)
        {
            return;
        }
        List<Resume> lisResume = new List<Resume>();
        foreach (var resume in resumes)
        {
            resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
            resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
            lisResume.Add(resume);
        }
        // On OK only the data is refreshed; no talent-form event is sent and the counters are not
        // reset.
        SendResumeToInterviewerForm form = new SendResumeToInterviewerForm(lisResume);
        if (form.ShowDialog() == DialogResult.OK)
        {

            RefreshData();
        }
    }

    /// <summary>
    /// Shared comparison list read and changed by the add, remove and clear handlers and drawn by
    /// InitResumeBar. It may be null until a handler creates it.
    /// </summary>
    private IList<Resume> Resumes
    {
        get { return _resumes; }
        set { _resumes = value; }
    }

    /// <summary>
    /// 添加简历对比
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bt添加简历对比_Onlick(object sender, EventArgs e)
    {
        if (Resumes == null)
        {
            Resumes = new List<Resume>();
        }
        List<Resume> resumes = GetSelectedResumeList(@"简历库", @"请先单击一份简历", false, true);
        if (resumes == null || resumes.Count == 0)
        {
            return;
        }


        // Only the first selected resume is used, even if more are returned.
        Resume resume = resumes[0];
        // There are three outcomes: the list is full, the resume is already present by ResumeId,
        // or it is loaded and added.
        if (Resumes.Count == 5)
        {
            MessBoxHelper.MessBoxInfo("最多涞贾兑操?个个人简历。" + Environment.NewLine + "如果需要添加新的简历，请移除右侧窗口中已有的简历！", "涞贾兑操?简历超过上限", MessageBoxButtons.OK, MessBoxIcons.Information);
        }
        else if(Resumes.Cast<Resume>().ToList().Where(resume1 => resume1.ResumeId == resume.ResumeId).ToList().Count > 0)
        {
            MessBoxHelper.MessBoxInfo("当前简历已在对比窗口。", "添加简历失败", MessageBoxButtons.OK, MessBoxIcons.Information);
        }
        else
        {
            resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
            resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
            Resumes.Add(resume);
            InitResumeBar();
        }
        
    }

    private void InitResumeBar()
    {
        // A null or empty list hides the whole comparison panel in the else branch.
        if (Resumes != null && Resumes.Count > 0)
        {
            borderPanel_ResumeCompare.Visible = true;
            // The panel is emptied and rebuilt on every call, so it always mirrors Resumes. Items
            // are created in reverse list order and docked left.
            borderPanel_ResumeCompareList.Controls.Clear();
            foreach (Resume resume in Resumes.Reverse())
            {
                BorderPanel itemPanel = new BorderPanel();
                itemPanel.BorderColor = SystemColors.GradientInactiveCaption;
                itemPanel.BorderStyle = BorderStyle.None;
                itemPanel.Dock = DockStyle.Left;
                itemPanel.IsNeedBorder = false;
                itemPanel.IsNeedSmooth = false;
                itemPanel.Name = "borderPanel_ResumeItem";
                itemPanel.Width = 103;
                itemPanel.SmoothRadius = 8;
                // The panel, delete box and button all carry the same Resume instance in Tag, and
                // the click handlers read it back from there.
                itemPanel.Tag = resume;

                PictureBox deleteBox = new PictureBox();
                deleteBox.Name = "pictureBox_DeleteResume";
                deleteBox.Tag = resume;
                deleteBox.Image = ResV2.删除_缺省;
                deleteBox.Size = new Size(20, 17);
                // Clicking the delete image removes this entry; clicking the button opens the
                // resume.
                deleteBox.Click += bt删除对比单个简历_Onlick;
                deleteBox.Dock = DockStyle.Left;
                itemPanel.Controls.Add(deleteBox);

                ExtButton resumeButton = new ExtButton();
                resumeButton.Name = "button_ResumeItem";
                resumeButton.BackColor = Color.FromArgb(255, 241, 212);
                resumeButton.Location = new Point(12, 5);
                resumeButton.Text = resume.BoleCode + resume.Name;
                resumeButton.Tag = resume;
                resumeButton.Size = new Size(75, 26);
                resumeButton.Dock = DockStyle.Left;
                resumeButton.Click += basicInfo_Content_Click;
                itemPanel.Controls.Add(resumeButton);

                borderPanel_ResumeCompareList.Controls.Add(itemPanel);
            }
        }
        else
        {
            borderPanel_ResumeCompare.Visible = false;
        }
    }
    
    private void bt删除对比单个简历_Onlick(object sender, EventArgs e)
    {
        // The cast relies on this handler being attached only to the PictureBox created in
        // InitResumeBar.
        Resume resume = (sender as PictureBox).Tag as Resume;
        // Presence is tested by ResumeId, but Remove is given the Tag object itself, which is the
        // same instance InitResumeBar took from Resumes.
        if (Resumes.Cast<Resume>().ToList().Where(resume1 =>
          resume1.ResumeId == resume.ResumeId).ToList().Count > 0)
        {
            Resumes.Remove(resume);
        }
        // Redraws the bar; when the last entry is removed, the panel is hidden.
        InitResumeBar();
    }
    
    private void bt添加简历对比清空_Onlick(object sender, EventArgs e)
    {
        if (Resumes != null)
        {
            // Clearing keeps the list object, so later adds reuse it. The redraw that follows
            // hides the panel.
            Resumes.Clear();
        }
        InitResumeBar();
    }
    #region slick 
    private void basicInfo_Content_Click(object sender, EventArgs e)
    {
        // The button's Tag holds the Resume set in InitResumeBar.
        Resume resume = (sender as ExtButton).Tag as Resume;
        List<Resume> lstResume = new List<Resume>();
        lstResume.Add(resume);
        if (lstResume == null || lstResume.Count == 0)
        {
            return;
        }
        // Opens the single resume through OpenResumeList with the SendResult data source.
        OpenResumeList(lstResume, ResumeGridDataSource.SendResult);
    }
    #endregion

    }
}
