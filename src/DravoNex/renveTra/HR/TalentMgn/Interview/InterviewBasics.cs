/*
 * Gathers the prompts and small checks used by the recruitment interview list screens. Most public
 * methods pair a Chinese template with an action name and pass both to one of two private helpers.
 * The helper formats the action into the template and shows the text in an info box titled with
 * that action. Other methods open a candidate's resume as a tab, confirm and report removal, and
 * check a selection before interview notices: each resume needs a well-formed email, and each
 * candidate the same position. ChangePosition opens a dialog on the given candidates and reports
 * whether it was confirmed; the class holds no state beyond its constants.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.HR.API;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试管理模块的通用方法
    /// </summary>
    public static class InterviewBasics
    {
        /// <summary>
        /// A template with a {0} slot, which the helpers fill with one of the SideMsg action names
        /// below; the same name also titles the box. Only the nothing-selected prompts use this
        /// one, for actions such as remove, send notice, employ or eliminate.
        /// </summary>
        private const string MsgChoosePlease = "请选择需要{0}的简历！";

        /// <summary>
        /// 移除操作
        /// </summary>
        private const string MsgRemoveQuestion = "您确定要从招聘管理中移除选定的简历吗？";

        /// <summary>
        /// 移除成功
        /// </summary>
        private const string MsgRemoveSuccess = "您成功的从招聘管理中移除了【{0}】份简历";
        /// <summary>
        /// Title of the success box in RemovedSuccess, while the count fills the 【{0}】 slot of
        /// MsgRemoveSuccess.
        /// </summary>
        private const string MsgTitleRemoveSuccess = "简历移除成功";

        /// <summary>
        /// 选择简历，提示语
        /// </summary>
        private const string MsgChoosePlease1 = "请选择1份简历进行{0}！";

        /// <summary>
        /// 移除简历
        /// </summary>
        private const string SideMsgRemoveResume = "移除简历";

        /// <summary>
        /// 查看简历
        /// </summary>
        private const string SideMsgViewResume = "查看简历";

        /// <summary>
        /// 发送面试通知
        /// </summary>
        private const string SideMsgSendInterviewNotice = "发送面试通知";

        /// <summary>
        /// 改变职位
        /// </summary>
        private const string SideMsgChangePosition = "更改职位";

        /// <summary>
        /// 设置提醒
        /// </summary>
        private const string SideMsgReminder = "设置提醒";

        /// <summary>
        /// 备注简历
        /// </summary>
        private const string SideMsgMemoResume = "备注简历";

        /// <summary>
        /// 录用
        /// </summary>
        private const string SideMsgEmployResume = "录用";

        /// <summary>
        /// 淘汰
        /// </summary>
        private const string SideMsgEliminateResume = "淘汰";

        /// <summary>
        /// 新增面试评价
        /// </summary>
        private const string SideMsgAddInterviewComment = "新增面试评价";

        /// <summary>
        /// 查看面试评价
        /// </summary>
        private const string SideMsgViewInterviewComment = "查看面试评价";

        /// <summary>
        /// 导出列表
        /// </summary>
        private const string SideMsgExport = "导出列表";

        /// <summary>
        /// 改变入职时间
        /// </summary>
        private const string SideMsgChangeEmployTime = "更改入职时间";

        /// <summary>
        /// 改变面试时间
        /// </summary>
        private const string SideMsgChangeInterviewTime = "更改面试时间";

        /// <summary>
        /// 同意状态批量面试，职位不同
        /// </summary>
        private const string MsgSendNoticePositionsDiff = "您所选择简历的面试职位不一致，不可以进行批量面试通知！";

        /// <summary>
        /// 移动分类
        /// </summary>
        private const string SideMsgMoveClass = "移动分类";


        /// <summary>
        /// 未选中简历时的提示
        /// </summary>
        /// <param name="gerundStr">动名词</param>
        /// <param name="titleStr">标题</param>
        private static void TabPageNoSelectMsgShow(string gerundStr, string titleStr)
        {
            // Callers pass the template (MsgChoosePlease ...) first; the action named in the title
            // fills its {0} slot, so the text asks the user to pick resumes for that action.
            string mgsContent = string.Format(gerundStr, titleStr);
            // The box has only an OK button and an info icon, so the caller gets nothing back and
            // the user is just informed.
            MessBoxHelper.MessBoxInfo(mgsContent, titleStr, MessageBoxButtons.OK, MessBoxIcons.info);
        }

        /// <summary>
        /// 选中了多于1份简历时的提示
        /// </summary>
        /// <param name="gerundStr">动名词</param>
        /// <param name="titleStr">标题</param>
        private static void TabPageSelectMessageShow(string gerundStr, string titleStr)
        {
            // Same pattern for selections over one: the title fills {0} of the template passed
            // (MsgChoosePlease1).
            string mgsContent = string.Format(gerundStr, titleStr);
            // Callers decide that more than one resume was selected; this method only formats and
            // shows the text.
            MessBoxHelper.MessBoxInfo(mgsContent, titleStr, MessageBoxButtons.OK, MessBoxIcons.info);
        }
        /// <summary>
        /// 未选中简历提示语
        /// </summary>
        public static void RemovingNotSelect()
        {
            // Removal accepts several resumes, so the prompt uses the general template rather than
            // the one-resume text.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgRemoveResume);
        }

        /// <summary>
        /// 查看简历
        /// </summary>
        /// <param name="control"></param>
        /// <param name="parentControl"></param>
        public static void ViewRecruitInfo(InterviewViewList control, CandidatesControl parentControl)
        {
            // With no parent control there is nowhere to add a tab, so the call does nothing.
            if (parentControl != null)
            {
                // The title always comes from the first candidate, even for a batch: code A01 and
                // name " X " give 【A01】X. The list therefore needs at least one entry before this
                // line runs.
                var title = "【"+control.currentCandidateList[0].Resume.BoleCode + "】"  + control.currentCandidateList[0].CandidateName.Trim();
                if (control.currentCandidateList.Count > 1)
                {
                    // Batch tabs get a suffix marking them as a batch view and no icon.
                    parentControl.tabControlEx.AddTabPage(control, title + "(批量查看简历)", null);
                }
                else if (control.currentCandidateList.Count==1)
                {
                    // A single resume's tab shows the image ResumeInfoTabPageHelper returns for
                    // that resume.
                    parentControl.tabControlEx.AddTabPage(control, title, ResumeInfoTabPageHelper.GetResumeSiteIconImage(control.currentCandidateList[0].Resume));
                }
            }
        }

        /// <summary>
        /// 移除问题提示框
        /// </summary>
        /// <returns></returns>
        public static DialogResult RemoveQuestion()
        {
            // Returns the button pressed in an OK/Cancel question box titled with the remove
            // action.
            return MessBoxHelper.MessBoxQuestion(MsgRemoveQuestion, SideMsgRemoveResume, MessageBoxButtons.OKCancel, MessBoxIcons.question);
        }

        /// <summary>
        /// 简历移除成功
        /// </summary>
        /// <param name="ResumeNumber"></param>
        public static void RemovedSuccess(int ResumeNumber)
        {
            // With ResumeNumber 3, the message reads 您成功的从招聘管理中移除了【3】份简历.
            MessBoxHelper.MessBoxSuccess(string.Format(MsgRemoveSuccess, ResumeNumber), MsgTitleRemoveSuccess);
        }

        /// <summary>
        /// 未选中简历提示语
        /// </summary>
        public static void ViewNotSelect()
        {
            // Viewing uses the one-resume template even when nothing is selected.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgViewResume);
        }

        /// <summary>
        /// 未选中简历提示语
        /// </summary>
        public static void ImportNotSelect()
        {
            // The prompt names the export action, under the method name it has.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgExport);
        }

        /// <summary>
        /// 未选择备注简历 提示语
        /// </summary>
        public static void AddMemoNotSelect()
        {
            // Memo takes exactly one resume, so this prompt and the one in MemoSelectedDoubleData
            // use the same template and read alike.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgMemoResume);
        }

        /// <summary>
        /// 选择了多余1份简历
        /// </summary>
        public static void MemoSelectedDoubleData()
        {
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgMemoResume);
        }

        /// <summary>
        /// 未选择改变简历职位
        /// </summary>
        public static void ChangePositionNotSelect()
        {
            // Changing a position uses the one-resume template for both the empty and the over-one
            // cases.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgChangePosition);
        }

        /// <summary>
        /// 选择了多余1份简历
        /// </summary>
        public static void ChangePositionDoubleData()
        {
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgChangePosition);
        }

        /// <summary>
        /// 未选中简历提示语
        /// </summary>
        public static void SendInterviewNoticeNotSelect()
        {
            // Sending notices accepts a batch, so the empty selection gets the general template.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgSendInterviewNotice);
        }

        /// <summary>
        /// 选择了多余1份简历
        /// </summary>
        public static void SendInterviewNoticeDoubleData()
        {
            // Over-one selections still get the one-resume text, naming the send-notice action.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgSendInterviewNotice);
        }

        /// <summary>
        /// 判断简历"Email"是否为空，或者格式是否正确
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public static bool ResumeEmailIsEmpty(List<Resume> resume)
        {
            // Resumes are checked in order and the loop stops at the first failure, so at most one
            // box appears. An empty list returns true. Despite the name, true means every email is
            // present and valid.
            foreach (var item in resume)
            {
                // A null or blank address is reported as not set.
                if (string.IsNullOrWhiteSpace(item.Email))
                {
                    // The resume's code and name fill the Messages template, and the box is titled
                    // with the send-notice action.
                    MessBoxHelper.MessBoxInfo(string.Format(Messages.ResumeEmailIsNull, item.BoleCode, item.Name), InterviewBasics.SideMsgSendInterviewNotice);
                    return false;
                }
                else if (!Validation.EmailValidate(item.Email.Trim()))
                {
                    // The address is trimmed before validation, so leading or trailing spaces
                    // alone do not fail it.
                    MessBoxHelper.MessBoxInfo(string.Format(Messages.ResumeEmailIsError, item.BoleCode, item.Name), InterviewBasics.SideMsgSendInterviewNotice);
                    return false;
                }
            }
            // Reached only when every resume passed both checks.
            return true;
        }

        /// <summary>
        /// 未选中简历提示语
        /// </summary>
        public static void ReminderNotSelect()
        {
            // A reminder with nothing selected gets the general template.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgReminder);
        }

        /// <summary>
        /// 缺乏面试人信息
        /// </summary>
        public static void InterviewerNotSelect()
        {
            // The template comes from resources rather than this class and is formatted with the
            // add-comment action name.
            InterviewBasics.TabPageNoSelectMsgShow(Resources.Strings.NotInterviewerInfo, SideMsgAddInterviewComment);
        }

        /// <summary>
        /// 设置提醒时，选择了多余1份简历
        /// </summary>
        public static void ReminderSelectedDoubleData()
        {
            // Over-one prompt for reminders, with the one-resume template.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgReminder);
        }

        /// <summary>
        /// 面试评价时，选择了多余1份简历
        /// </summary>
        public static void InterviewerSelectedDoubleData()
        {
            // The over-one prompt for interview comments also takes its template from resources.
            InterviewBasics.TabPageSelectMessageShow(Resources.Strings.InterviewerSelectMatchingResume, SideMsgAddInterviewComment);
        }

        /// <summary>
        /// 未选择改变时间简历
        /// </summary>
        public static void ChangeEmployTimeNotSelect()
        {
            // Changing the entry time with nothing selected uses the general template.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgChangeEmployTime);
        }
        /// <summary>
        /// 修改入职时间，选择了多余1份简历
        /// </summary>
        public static void ChangeEmployTimeSelectDoubleData()
        {
            // Over-one prompt for changing the entry time.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgChangeEmployTime);
        }

        /// <summary>
        /// 未选择录用简历
        /// </summary>
        public static void EmployNotSelect()
        {
            // Employing with nothing selected uses the general template, matching
            // MoveStatusNotSelect for the same status.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgEmployResume);
        }
        /// <summary>
        /// 录用简历，选择了多余1份简历
        /// </summary>
        public static void EmploySelectDoubleData()
        {
            // Over-one prompt for employing.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgEmployResume);
        }

        /// <summary>
        /// 未选择淘汰简历
        /// </summary>
        public static void EliminateNotSelect()
        {
            // Eliminating with nothing selected uses the general template.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgEliminateResume);
        }

        /// <summary>
        /// 淘汰简历，选择了多余1份简历
        /// </summary>
        public static void EliminateSelectDoubleData()
        {
            // Over-one prompt for eliminating.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgEliminateResume);
        }

        /// <summary>
        /// 未选择改变时间简历
        /// </summary>
        public static void ChangeInterviewTimeNotSelect()
        {
            // Changing the interview time with nothing selected uses the general template.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, SideMsgChangeInterviewTime);
        }
        /// <summary>
        /// 修改面试时间，选择了多余1份简历
        /// </summary>
        public static void ChangeInterviewTimeSelectDoubleData()
        {
            // Over-one prompt for changing the interview time.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgChangeInterviewTime);
        }

        /// <summary>
        /// 选择无，查看面试评价，未选中简历提示
        /// </summary>
        public static void InterviewCommentNotSelect()
        {
            // Viewing interview comments uses the one-resume template for the empty case too.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgViewInterviewComment);
        }

        /// <summary>
        /// 选择无，查看面试评价，选择简历大于1份
        /// </summary>
        public static void InterviewCommentSelectDoubleData()
        {
            // Over-one prompt for viewing interview comments.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgViewInterviewComment);
        }

        /// <summary>
        /// 未选择面试信息修改简历
        /// </summary>
        public static void ResetInterviewNotSelect()
        {
            // A literal action name is used here instead of a constant; it fills the template and
            // titles the box.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease, "查看目标职位");
        }

        /// <summary>
        /// 选择修改面试信息简历，选择简历大于1份
        /// </summary>
        public static void ResetInterviewSelectDoubleData()
        {
            // Same literal as ResetInterviewNotSelect, so both boxes share a title.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, "查看目标职位");
        }

        /// <summary>
        /// 批量发面试通知时，所选简历职位不一致的提示信息
        /// </summary>
        public static void SendNoticeIsPositions()
        {
            // Fixed text with no formatting, titled with the send-notice action.
            MessBoxHelper.MessBoxInfo(MsgSendNoticePositionsDiff, SideMsgSendInterviewNotice);
        }

        /// <summary>
        /// 选择无，查看面试评价，未选中简历提示
        /// </summary>
        public static void ViewInterviewCommentNotSelect()
        {
            // The prompt names the add-comment action, not the view action.
            InterviewBasics.TabPageNoSelectMsgShow(MsgChoosePlease1, SideMsgAddInterviewComment);
        }

        /// <summary>
        /// 选择无，查看面试评价，选择简历大于1份
        /// </summary>
        public static void ViewInterviewCommentSelectDoubleData()
        {
            // Also names the add-comment action.
            InterviewBasics.TabPageSelectMessageShow(MsgChoosePlease1, SideMsgAddInterviewComment);
        }

        /// <summary>
        /// 选择“无”, 未选简历
        /// </summary>
        /// <param name="StatusName">录用/淘汰</param>
        public static void MoveStatusNotSelect(string StatusName)
        {
            // The status name fills the template's {0} slot and titles the box, as 录用 does.
            TabPageNoSelectMsgShow(MsgChoosePlease, StatusName);
        }

        /// <summary>
        /// 候选人优选
        /// </summary>
        public static void CandidateOptitioning()
        {
            // Both the text and the title come from outside this class, and the box offers only
            // OK.
            MessBoxHelper.MessBoxInfo(Messages.SorryCandidateOptioning, Resources.Strings.TitleCandidateOptioning, MessageBoxButtons.OK, MessBoxIcons.info);
        }

        /// <summary>
        /// 修改目标职位
        /// </summary>
        /// <param name="changeCandidate"></param>
        /// <param name="isSelect">批量拟定入职时间</param>
        /// <param name="isEliminate">批量淘汰</param>
        /// <returns></returns>
        public static bool ChangePosition(List<Candidate> changeCandidate,bool isSelect = false,bool isEliminate = false)
        {
            // Only the first candidate's position supplies the dialog's starting name; a null
            // position gives an empty string. The list must hold at least one entry.
            string postionName = ((changeCandidate[0].InterviewJobPosition) == null) ? string.Empty : changeCandidate[0].InterviewJobPosition.Name;
            ChangePosition changeObj = new ChangePosition(postionName,isSelect,isEliminate);
            // The dialog gets the full candidate list, not just the first candidate whose position
            // named it.
            changeObj.candidateIDList = changeCandidate; //全部候选人

            // True only when the dialog closes with OK; Cancel or any other result returns false.
            if (changeObj.ShowDialog() == DialogResult.OK)
            {
                return true;//批量改变职位
            }
            return false;
        }

        /// <summary>
        /// 校验候选人是否为同一职位
        /// </summary>
        /// <param name="selectItem"></param>
        /// <returns></returns>
        public static bool CheckPositionDiff(List<Candidate> selectItem, string operationName)
        {
            // The first candidate's position is the reference. The list needs at least one entry,
            // and each candidate needs a position, because ID is read on every item.
            InterviewJobPosition position = selectItem[0].InterviewJobPosition;
            // The first item is compared with itself, so a single candidate always passes.
            foreach (var item in selectItem)
            {
                if (!position.ID.Equals(item.InterviewJobPosition.ID))
                {
                    // operationName fills the template and titles the box, and the check stops at
                    // the first mismatch: position IDs 5, 5, 7 fail on the third.
                    MessBoxHelper.MessBoxInfo(string.Format(Messages.ResumePositionIsNotSame, operationName), operationName);
                    return false;
                }
            }
            // Reached only when every candidate shares the first one's position ID.
            return true;
        }
    }
}
