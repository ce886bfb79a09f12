/*
 * Holds the helper and event-handler methods that drive the resume favorites control's two grids,
 * dgvFavorites and dgvFavoritesOther, and the tab control that switches between them. Handlers for
 * grid type and row size set column visibility and row heights, save the display style per user,
 * and build row icons and tooltips from a TempResume's contact, delivery and view flags.
 * initSearchParamter builds a filter dictionary from the active combo boxes, a date range, the
 * user id and m_filterConditions. It relies on currentDataGridView() and the selected tab to
 * decide which controls to read. Other handlers center guide pictures, write click logs and pass
 * viewed or downloaded resumes to the repository.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Sites;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class ResumeFavoriteUserControl : UserControl
    {
        // Methods
        private static void btnCallPhone_Click(object sender, EventArgs e)
        {
            // Only writes a click log under the current user's id. The method is static, so it
            // touches no instance state.
            LogFactory.WriteClickLog(DataPointTypeEnum.寄简历判断能否操作导出按钮, UserManager.CurrentUser.UserId);
        }

        private void centerTCTPanel(object sender, EventArgs e)
        {
            // Halves the size difference to center the picture. For example, a 400x300 panel and a
            // 100x50 picture give (150, 125). Integer division drops the half pixel on odd
            // differences, and a picture larger than the panel gets negative coordinates.
            this.pictureBoxGuide.Location = new System.Drawing.Point((this.panelGuide.Width - this.pictureBoxGuide.Width) / 2, (this.panelGuide.Height - this.pictureBoxGuide.Height) / 2);
        }

        private void centerTCTPanelV2(object sender, EventArgs e)
        {
            // Uses the same centering arithmetic as centerTCTPanel, applied to the other tab's
            // panel and picture.
            this.pictureBoxGuideOther.Location = new System.Drawing.Point((this.panelGuideOther.Width - this.pictureBoxGuideOther.Width) / 2, (this.panelGuideOther.Height - this.pictureBoxGuideOther.Height) / 2);
        }

        private void CV_btnBatchCancelInvite_Click(object sender, EventArgs e)
        {
            // Applies site login settings with this control, a null argument, true and
            // extButtonEx2's current text, and only then writes the click log.
            ExtButtonExHelper.SettingSitesLoginInfos(this, null, true, this.extButtonEx2.Text);
            LogFactory.WriteClickLog(DataPointTypeEnum.寄简历_刷新邮件, UserManager.CurrentUser.UserId);
        }

        private ExtDataGridView currentDataGridView()
        {
            // Any tab other than tabPageFavorites, including none, selects dgvFavoritesOther.
            if (this.tabControlFavorites.SelectedExtTab != this.tabPageFavorites)
            {
                return this.dgvFavoritesOther;
            }
            return this.dgvFavorites;
        }

        private static Guid GetResumeId(TempResume resume)
        {
            // A static key selector that reads the property without a null check, so a null
            // argument throws NullReferenceException.
            return resume.ResumeId;
        }

        private static int getTagFalgId(TagFalgs tag)
        {
            return tag.TagFalgId;
        }

        private static int getOperatorTagFalgId(TagFalgs tag)
        {
            return tag.TagFalgId;
        }

        private void dataGridViewType_ChangedExOther(ExtDataGridViewType oldType, ExtDataGridViewType newType)
        {
            // Simple maps to GridViewOnlySimple, and every other grid type maps to
            // GridViewOnlyExpand. The choice is saved for the current user under the
            // DataGridViewOld category.
            GridViewDisplayStyle displayType = (newType == ExtDataGridViewType.Simple) ? GridViewDisplayStyle.GridViewOnlySimple : GridViewDisplayStyle.GridViewOnlyExpand;
            this.resumeGridViewSettingRepository.Save(UserManager.CurrentUser, GridViewCategory.DataGridViewOld, displayType);
        }

        private string descriptionButtonTextValueGetter(ExtDataGridView.DescriptionMember descriptionMember, DataGridViewCellPaintingEventArgs e)
        {
            // For the tag description member, the button text is returned only when the row's
            // resume has at least one tag. A missing resume or an empty or null tag list yields an
            // empty string, and all other members fall through to the bound-item lookup.
            if (descriptionMember.MemberTitleString == @"簡歴タグ")
            {
                TempResume resume = this.dgvFavorites.GetItemInstance<TempResume>(e.RowIndex);
                if ((resume != null) && ((resume.ResumeTagFalgList != null) && (resume.ResumeTagFalgList.Count > 0)))
                {
                    return @"タグを編集する";
                }
                return "";
            }
            object boundItem = null;
            try
            {
                boundItem = this.dgvFavorites.Rows[e.RowIndex].DataBoundItem;
            }
            catch
            {
                try
                {
                    // Repeats the same DataBoundItem read once after the first throws, and
                    // swallows a second exception.
                    boundItem = this.dgvFavorites.Rows[e.RowIndex].DataBoundItem;
                }
                catch
                {
                }
            }
            // boundItem stays null if both reads of DataBoundItem throw, and it is passed to
            // GetPropertyValue as null.
            return this.dgvFavorites.GetPropertyValue(descriptionMember, boundItem);
        }

        private bool descriptionColumnDecision(DataGridViewRow row)
        {
            // Only Expand mode sets heights: 80 when the row has no resume or no tags, and 0x68
            // (104) when tags exist, so tagged rows get 24 extra pixels. It returns true in that
            // case; any other mode leaves the row untouched and returns false.
            if (this.dgvFavorites.DataGridViewType == ExtDataGridViewType.Expand)
            {
                TempResume item = this.dgvFavorites.GetItemInstance<TempResume>(this.dgvFavorites.Rows.IndexOf(row));
                if ((item == null) || ((item.ResumeTagFalgList == null) || (item.ResumeTagFalgList.Count == 0)))
                {
                    row.Height = 80;
                }
                else
                {
                    row.Height = 0x68;
                }
                return true;
            }
            return false;
        }

        private void dataGridViewRowsHeight_Changed(object sender, EventArgs e)
        {
            if (this.dgvFavorites.DataGridViewType == ExtDataGridViewType.Expand)
            {
                // Row heights are recomputed only in Expand mode; rows in Simple mode keep their
                // current heights.
                this.dgvFavorites.UpdateRowsHeight();
            }
        }

        private void extDataGridViewExV21_DataGridViewTypeChanged(ExtDataGridViewType oldType, ExtDataGridViewType newType)
        {
            // Columns 3 through 9 are shown in Simple mode and hidden in Expand mode. Any other
            // ExtDataGridViewType value leaves their visibility as it is.
            switch (newType)
            {
                case ExtDataGridViewType.Simple:
                    this.dataGridViewTextBoxColumn3.Visible = true;
                    this.dataGridViewTextBoxColumn4.Visible = true;
                    this.dataGridViewTextBoxColumn5.Visible = true;
                    this.dataGridViewTextBoxColumn6.Visible = true;
                    this.dataGridViewTextBoxColumn7.Visible = true;
                    this.dataGridViewTextBoxColumn8.Visible = true;
                    this.dataGridViewTextBoxColumn9.Visible = true;
                    return;

                case ExtDataGridViewType.Expand:
                    this.dataGridViewTextBoxColumn3.Visible = false;
                    this.dataGridViewTextBoxColumn4.Visible = false;
                    this.dataGridViewTextBoxColumn5.Visible = false;
                    this.dataGridViewTextBoxColumn6.Visible = false;
                    this.dataGridViewTextBoxColumn7.Visible = false;
                    this.dataGridViewTextBoxColumn8.Visible = false;
                    this.dataGridViewTextBoxColumn9.Visible = false;
                    return;
            }
        }

        private KeyValuePair<List<Image>, string> extDataGridViewExV21_ImageGetterHandler(object value, int column1, int rowIndex)
        {
            // Returns a two-image list of a status icon plus the site image, paired with the
            // mail-attachment text. The checks run in order: contact 1 with delivery 0, then
            // contact 1 with delivery 1, then view 1, else unopened. So contact 1 with delivery 2
            // and view 1 gets the viewed icon. A null resume sets no tooltip and uses the unopened
            // icon.
            TempResume resumeDetail = this.dgvFavorites.GetItemInstance<TempResume>(rowIndex);
            // リンクしたメールの数をチェック
            string mailOpenResumeStr = "简历无邮件附件";
            if (resumeDetail != null && resumeDetail.TempMailRecordList != null && resumeDetail.TempMailRecordList.Count > 0)
            {
                // With three linked mail records the count 3 is formatted into the text. A null or
                // empty list keeps the no-attachment text.
                mailOpenResumeStr = string.Format("简历有{0}封邮件附件", resumeDetail.TempMailRecordList.Count);
            }
            Image siteImage = ResumeSourceFactory.GetSiteImage(resumeDetail != null ? resumeDetail.Source : (ResumeSource?)null);
            if (resumeDetail == null)
            {
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.邮件未打开16x16, siteImage }, mailOpenResumeStr);
            }
            if (resumeDetail.IsHasContact == 1 && resumeDetail.IsDelivery == 0)
            {
                this.dgvFavorites.Rows[rowIndex].Cells[column1].ToolTipText = "简历近期导入ATS，下载简历";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已下载16x16, siteImage }, mailOpenResumeStr);
            }
            else if (resumeDetail.IsHasContact == 1 && resumeDetail.IsDelivery == 1)
            {
                this.dgvFavorites.Rows[rowIndex].Cells[column1].ToolTipText = "简历已查看并下载";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已下载16x16, siteImage }, mailOpenResumeStr);
            }
            else if (resumeDetail.IsHasView == 1)
            {
                this.dgvFavorites.Rows[rowIndex].Cells[column1].ToolTipText = "该简历已查看";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已查看, siteImage }, mailOpenResumeStr);
            }
            else
            {
                this.dgvFavorites.Rows[rowIndex].Cells[column1].ToolTipText = "简历近期反馈未查看，点击查看";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.邮件未打开16x16, siteImage }, mailOpenResumeStr);
            }
        }

        private TempResume GetCurrentDataGridViewItem(DataGridViewRow row)
        {
            // Looks up row.Index in dgvFavorites whichever grid the row came from, so callers must
            // pass a row of that grid.
            return this.dgvFavorites.GetItemInstance<TempResume>(row.Index);
        }

        private TempResume GetDetailResumeFromDataGridViewRowV2(DataGridViewRow row)
        {
            // Uses row.Index against dgvFavoritesOther, so the row must belong to that grid.
            return this.dgvFavoritesOther.GetItemInstance<TempResume>(row.Index);
        }

        private void InfoContent_Load()
        {
            // Each tab has its own search icon and text box, so only the active tab's box is
            // cleared before AdjustKeywordsFilter runs.
            if (this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites)
            {
                this.pictureBox1.Image = ResV2.搜索标识_14x14;
                this.label3.Text = "";
                AdjustKeywordsFilter();
            }
            else
            {
                this.pictureBox2.Image = ResV2.搜索标识_14x14;
                this.label9.Text = "";
                AdjustKeywordsFilter();
            }
        }

        private static DataGridViewColumnHeaderCell initColumnHeaderCell(DataGridViewColumn column)
        {
            return column.HeaderCell;
        }

        private Dictionary<string, object> initSearchParamter()
        {
            // The source text comes from cmbPositionName or cmbJobPositionName depending on the
            // current grid's name. A fixed text value in either box turns into an empty string,
            // which adds no source filter.
            string source = null;
            if (!this.currentDataGridView().Name.Contains(@"最新"))
            {
                source = (this.cmbPositionName.Text.Trim() == @"全部シース") ? "" : this.cmbPositionName.Text.Trim();
            }
            else
            {
                source = (this.cmbJobPositionName.Text.Trim() == @"全てソース") ? "" : this.cmbJobPositionName.Text.Trim();
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            if (!(string.IsNullOrEmpty(source) || (source == @"請選擇來源站點")))
            {
                // Full-width commas become ASCII commas, so "a，b" is stored as "a,b". The entry is
                // added only when the source is non-empty and differs from the second fixed text.
                dictionary.Add(@"経験キーワード", source.Replace('，', ','));
            }
            if (this.tabControlFavorites.SelectedExtTab == this.tabPageFavorites)
            {
                // Only one status entry is ever added, because the id branch needs a TagFalgs in
                // Tag and the text branch needs Tag to be null, so Dictionary.Add never sees a
                // duplicate key. The first tab uses separate keys for the id and the boolean-like
                // text, while the other tab puts both under one key.
                if ((this.cmbTagFlag.Tag != null) && (this.cmbTagFlag.Tag is TagFalgs))
                {
                    int tagFalgId = (this.cmbTagFlag.Tag as TagFalgs).TagFalgId;
                    dictionary.Add(@"履歴書の状態リスト", tagFalgId);
                }
                if ((this.cmbTagFlag.Tag == null) && !string.IsNullOrEmpty(this.cmbTagFlag.Text.Trim()))
                {
                    if (this.cmbTagFlag.Text.Trim() == @"管理リストにない")
                    {
                        dictionary.Add(@"リストを管理するかどうか", @"Ｆａｌｓｅ");
                    }
                    else
                    {
                        dictionary.Add(@"リストを管理するかどうか", @"Ｔｒｕｅ");
                    }
                }
            }
            else
            {
                if ((this.cmbTagFlagOther.Tag != null) && (this.cmbTagFlagOther.Tag is TagFalgs))
                {
                    int tagFalgId = (this.cmbTagFlagOther.Tag as TagFalgs).TagFalgId;
                    dictionary.Add(@"getIsFilterStatusValue", tagFalgId);
                }
                if ((this.cmbTagFlagOther.Tag == null) && !string.IsNullOrEmpty(this.cmbTagFlagOther.Text.Trim()))
                {
                    if (this.cmbTagFlagOther.Text.Trim() == @"管理リストにない")
                    {
                        dictionary.Add(@"getIsFilterStatusValue", @"Ｆａｌｓｅ");
                    }
                    else
                    {
                        dictionary.Add(@"getIsFilterStatusValue", @"Ｔｒｕｅ");
                    }
                }
            }
            // The combo box is chosen by the name returned from currentDataGridView(), not by the selected
            // tab, so the date filter can come from a different picker than the status filter.
            DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox dateCombobox = !this.currentDataGridView().Name.Contains(@"ビッグ") ? this.extCombobox1 : this.extCombobox2;
            // The first option adds a maximum date of today. The others add a minimum date of 2
            // days, 6 days, 1 month, 3 months or 6 months before now, and unmatched text adds no
            // date bound. Dates are culture-formatted short date strings.
            if (dateCombobox.Text == @"判定")
            {
                dictionary.Add(@"maxDateTime", DateTime.Now.ToShortDateString());
            }
            else if (dateCombobox.Text == @"最近2日")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddDays(-2.0).ToShortDateString());
            }
            else if (dateCombobox.Text == @"最近1週間")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddDays(-6.0).ToShortDateString());
            }
            else if (dateCombobox.Text == @"最近1ヶ月")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-1).ToShortDateString());
            }
            else if (dateCombobox.Text == @"最近3ヶ月")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-3).ToShortDateString());
            }
            else if (dateCombobox.Text == @"最近半年")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-6).ToShortDateString());
            }
            // The user id here is taken from SystemInfo.CurrentUser, whereas the click logs use
            // UserManager.CurrentUser.
            dictionary.Add(@"currentLng_CompanyID", SystemInfo.CurrentUser.UserId);
            // filterType is always added, with one of two fixed values chosen by whether the
            // current grid's name contains the given text.
            if (!this.currentDataGridView().Name.Contains(@"里賽"))
            {
                dictionary.Add(@"filterType", @"奇数");
            }
            else
            {
                dictionary.Add(@"filterType", @"偶数");
            }
            string keywordCondition = string.Empty;
            // Empty values are skipped. Each other value has two full-width doubled symbols
            // replaced with fixed tokens and every pipe removed before " OR " is appended. If
            // every value is empty, no descriptionKeyWord entry is added.
            foreach (KeyValuePair<string, string> pair in this.m_filterConditions)
            {
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    keywordCondition = keywordCondition + pair.Value.Replace(@"＆＆", @"$月生").Replace(@"＋＋", @"$％").Replace(@"|", "") + " OR ";
                }
            }
            if (!string.IsNullOrEmpty(keywordCondition))
            {
                // Every appended piece ends with " OR ". Trim drops the trailing space and
                // Substring cuts the last three characters, so only the final " OR" is removed.
                // With values "a" and "b": "a OR b OR " becomes "a OR b OR" and then "a OR b".
                keywordCondition = keywordCondition.Trim().Substring(0, keywordCondition.Trim().Length - 3);
                dictionary.Add(@"descriptionKeyWord", keywordCondition);
            }
            return dictionary;
        }

        private static bool HasNoContact(TempResume resume)
        {
            // Only a value of exactly 0 counts as no contact; 1 or any other value returns false.
            return (resume.IsHasContact == 0);
        }

        private static List<TempResume> InitSourceUpdateLog(List<TempResume> resumes, bool isDownload)
        {
            // Resolves the repository from the default container on every call and passes the
            // list, the current user id, isDownload and a fixed false. Whatever list the
            // repository returns is handed straight back.
            Guid userId = SystemInfo.CurrentUser.UserId;
            return DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeRepository>().SaveWhenViewOrDownload(resumes, userId, isDownload, false);
        }
    }
}
