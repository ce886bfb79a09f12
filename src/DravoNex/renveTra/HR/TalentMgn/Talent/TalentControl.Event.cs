/*
 * Handles the talent control's buttons, keys and text events. Most handlers collect the selected
 * resumes through GetSelectedItems or GetselectedResumeCollection, open a modal dialog, write any
 * result through a repository and then rerun the search with tbArea_OnButtonClick or
 * IncrementalRefresh. The selection is fetched again at each use rather than stored. Dispose frees
 * the designer components and detaches the skin-change handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using Utility = DravoNex.renveTra.Entities.Utility;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl : UserControl
    {
        #region ²¹³ä²Ù×÷Àà
        /// <summary>
        /// Ë¢ÐÂ
        /// </summary>
        private void btnCompareResume_Click(object sender, EventArgs e)
        {
            // A comparison needs at least two selected items, so both a null selection and one
            // with fewer than two items show the same message and stop here.
            if (GetSelectedItems() == null)
            {
                MessBoxHelper.MessBoxInfo("ÅúÁ¿Ë«Ïò±È¶Ô<info>", "³¢ÊÔÓÅ»¯ÍØÔ¯Ê®ÈË£¬½¨ÒéÈËÑ¡Êý²»ÒªÐ¡ÓÚ2 ¡£</e>");
                return;
            }
            if (GetSelectedItems().Count == 0 || GetSelectedItems().Count < 2)
            {
                MessBoxHelper.MessBoxInfo("ÅúÁ¿Ë«Ïò±È¶Ô<info>", "³¢ÊÔÓÅ»¯ÍØÔ¯Ê®ÈË£¬½¨ÒéÈËÑ¡Êý²»ÒªÐ¡ÓÚ2 ¡£</e>");
                return;
            }

            var lis = GetSelectedItems();

            // The dialog gets the selection, the OnResumesCompared callback and this control. The
            // using block disposes it once the modal ShowDialog returns.
            using (var csform = new CompareResumeFormBS(lis, OnResumesCompared, this))
            {
                csform.ShowDialog();
            }


        }
        /// <summary>
        /// The old records are removed first. Then the passed resumes are dropped from the
        /// selection and the view is refreshed.
        /// </summary>
        void UpdateRecords(List<Resume> list)
        {
            RemoveOldresume(list);
            ShowUpdateResumeList(list);
        }

        void ShowUpdateResumeList(List<Resume> list)
        {
            if(GetSelectedItems() != null)
            {
                if(GetSelectedItems().Count > 0)
                {
                    foreach(var li in list)
                    {
                        // Items are matched by ResumeId, not by reference, and only the first
                        // match is removed for each resume. For example, a selection of A, B, C
                        // with a list holding B becomes A, C. Cast<Resume> expects every selected
                        // item to be a Resume.
                        if (GetSelectedItems().Cast<Resume>().Where(t => t.ResumeId == li.ResumeId).ToList().Count > 0)
                        {
                            GetSelectedItems().Remove(GetSelectedItems().Cast<Resume>().Where(t => t.ResumeId == li.ResumeId).ToList()[0]);
                        }
                    }

                }
            }
            // The refresh runs even when nothing was selected.
            IncrementalRefresh();
        }

        /// <summary>
        /// ÉèÖÃÌáÐÑ
        /// </summary>
        private void btnSetReminder_Click(object sender, EventArgs e)
        {
            btnSetReminder_Click(false);
        }

        private void btnSetReminder_Click(bool fromMenue = false)
        {
            // The click is logged before any selection check, so it is recorded even when the
            // action stops early.
            LogFactory.WriteClickLog(DataPointTypeEnum.GuaNianXing_D, UserManager.CurrentUser.UserId);
            var ResumeCollection = GetselectedResumeCollection(Lang.t("hr_talmgn_confirm_tip_four"), Lang.t("hr_talmgn_confirm_tip_four2"), fromMenue, true);
            if (ResumeCollection == null || ResumeCollection.Count == 0)
                return;
            // A reminder applies to one resume, so selecting more than one is rejected with a
            // message.
            if (ResumeCollection.Count > 1)
            {
                MessBoxHelper.MessBoxInfo(Lang.t("mess_info"), Lang.t("hr_talentcontrol_ChoiceOne"));
                return;
            }
            var resume = ResumeCollection[0];
            // ½âËøsearchÀïÃæÉèÖÃÌáÐÑµÄ¹¦ÄÜ
            var dlg = new SetReminder(resume.ResumeNotificationID, resume.ResumeId);
            // Only on OK is RefreshResult called. After that, the dialog's new notification id is
            // stored on the resume object taken before the refresh, saved through the repository,
            // and the selection label is updated.
            if(dlg.ShowDialog() == DialogResult.OK) {
                RefreshResult();
                resume.ResumeNotificationID = dlg.NotificationInfo.Infoid;
                _resumeRepository.UpdateResumeNotificationId(resume);
                UpdateSelectedLabe();
            }
        }

        /// <summary>
        /// »ñµÃÑ¡ÖÐÔÚÍøÒò²»ÔÚ¸ÚÁëÊ±¼äÄÚÓÃ»§µÄ¼òÀú
        /// </summary>
        private void btnGetResumeOutOfService_Click(object sender, EventArgs e)
        {
            GetResumeOutOfService(false);
        }

        private void cbResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter runs the same search as the area button,
            // with null event args.
            if (e.KeyChar == (char)13)
            {
                tbArea_OnButtonClick(sender, null);
            }
        }
        /// <summary>
        /// Ë¢ÐÂÊ÷½ÚµãÊÂ¼þ
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // The sort tree is rebuilt before the search reruns, so the search sees the current
            // tree.
            RefreshSortTree();
            tbArea_OnButtonClick(null, null);
        }

        /// <summary>
        /// Ë¢ÐÂÊ÷½Úµã
        /// </summary>
        private void RefreshResumeSortNode()
        {
            // Checks by FullPath whether the current sort still exists among the user's sorts. If
            // it does not, or if _resumeSort is null, the sort and the name box are cleared.
            bool isHit = false;
            IList<ResumeSort> sorts = _resumeSortRepository.GetUserAllResumeSort();
            foreach (ResumeSort sort in sorts)
            {
                if (_resumeSort != null && _resumeSort.FullPath == sort.FullPath)
                {
                    isHit = true;
                    break;
                }
            }
            if (!isHit)
            {
                _resumeSort = null;
                this.txtName.Text = "";
            }
        }
        /// <summary>
        /// ÉèÖÃ¼òÀú±êÇ©
        /// </summary>
        /// <param name="isBatchProcess">ÊÇ·ñÅúÁ¿²Ù×÷</param>
        private void SetResumeTagFlags(bool isBatchProcess)
        {
            // A null selection does nothing. An empty list still calls the delete with no ids and
            // then refreshes.
            List<Resume> ResumeCollection = this.GetselectedResumeCollection(Lang.t("hr_talmgn_confirm_tip_two"), Lang.t("hr_talmgn_confirm_tip_two2"), isBatchProcess, true);
            if (ResumeCollection != null)
            {
                List<Guid> resumeIds = ResumeCollection.Select(item => item.ResumeId).ToList<Guid>();
                // Flags are deleted for every selected resume id in one call.
                resumeTagFalgsOperate.DeleteResumeFlageByResumeId(resumeIds);
                tbArea_OnButtonClick(null, null);
            }
        }

        private void mnuResumeTagFlags_Click(object sender, EventArgs e)
        {
            // The returned selection is ignored, so the management form opens whatever is
            // selected.
            this.GetselectedResumeCollection(Lang.t("hr_talmgn_confirm_tip_three"), Lang.t("hr_talmgn_confirm_tip_three2"), true,false);
            var editTagForm = new TagFalgsManage();
            if (editTagForm.ShowDialog(this) == DialogResult.OK)
            {
                tbArea_OnButtonClick(null, null);
            }
        }

        /// <summary>
        /// ÅúÁ¿äÖÈ¾±êÇ©
        /// </summary>
        /// <param name="isBatchProcess"></param>
        private void RenderTagFlags(bool isBatchProcess)
        {
            List<Resume> resumes = this.GetselectedResumeCollection(Lang.t("hr_talentcontrol_TemplateRenderDescription"), Lang.t("hr_talentcontrol_TemplateRenderTitile"), isBatchProcess,false);
            var rentagForm = new TagFalgsDialog();
            rentagForm.Updated += delegate {
            };
            // The dialog is shown modally, owned by this control.
            rentagForm.ShowDialog(this);
        }

        private void TalentControl_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the control is hidden, so only the change to visible
            // calls OnControlShown.
            if (this.Visible)
            {
                OnControlShown();
            }
        }

        private void btnExportMht_Click(object sender, EventArgs e)
        {
            // Only the first selected resume is exported.
            List<Resume> resumelist = GetselectedResumeCollection(Lang.t("talent_control_confirm_exportmht"), Lang.t("i3_msg_title"), false, true);
            if (resumelist == null || resumelist.Count == 0)
            {
                return;
            }
            Resume resume = new Resume();
            resume = resumelist[0];
            // Education and work experience are loaded from the repository and assigned to the
            // selected resume object itself before the MHT export.
            resume.ResumeEduExperienceList = _resumeRepository.GetResumeEduExperience(resume);
            resume.ResumeWorkExperienceList = _resumeRepository.GetResumeWorkExperience(resume);
            ResumeExporter.ExportResumeToMht(resume as ResumeBase);
        }
        #endregion
        /// <summary>
        /// ¶þ´ÎæÙ¿ØÇøÓòÖØÔØ£¨ÊÍ·Å×ÊÔ´£©
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is detached on every call, including when disposing is false, so
            // SkinManager.Instance keeps no reference to this control.
            SkinManager.Instance.SkinChanged -= this.OnSkinChanged;
            base.Dispose(disposing);
        }
    }
}
