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
            LogFactory.WriteClickLog(DataPointTypeEnum.寄简历判断能否操作导出按钮, UserManager.CurrentUser.UserId);
        }

        private void centerTCTPanel(object sender, EventArgs e)
        {
            // Integer division rounds toward zero. If the inner panel is larger than its
            // container, the offset becomes negative and the panel overflows on both sides.
            this.tct9bvHiKH.Location = new System.Drawing.Point((this.Ocg9UXto81.Width - this.tct9bvHiKH.Width) / 2, (this.Ocg9UXto81.Height - this.tct9bvHiKH.Height) / 2);
        }

        private void centerTCTPanelV2(object sender, EventArgs e)
        {
            this.m9396d2U0F.Location = new System.Drawing.Point((this.eAS93VAFKu.Width - this.m9396d2U0F.Width) / 2, (this.eAS93VAFKu.Height - this.m9396d2U0F.Height) / 2);
        }

        private void CV_btnBatchCancelInvite_Click(object sender, EventArgs e)
        {
            ExtButtonExHelper.SettingSitesLoginInfos(this, null, true, this.Edr92PJZMY.Text);
            LogFactory.WriteClickLog(DataPointTypeEnum.寄简历_刷新邮件, UserManager.CurrentUser.UserId);
        }

        private ExtDataGridView currentDataGridView()
        {
            // Any tab other than UAy9c3UgAu, including none, selects VQY9t3B7kC.
            if (this.gDN9OmPPdq.SelectedExtTab != this.UAy9c3UgAu)
            {
                return this.VQY9t3B7kC;
            }
            return this.IQTXPl4nx5;
        }

        private static Guid initTempReumeResumeId(TempResume a)
        {
            return a.ResumeId;
        }

        private static int getTagFalgId(TagFalgs a)
        {
            return a.TagFalgId;
        }

        private static Guid getSelectedResumeId(TempResume a)
        {
            return a.ResumeId;
        }

        private static Guid getCheckedResumeId(TempResume a)
        {
            return a.ResumeId;
        }

        private static int getOperatorTagFalgId(TagFalgs a)
        {
            return a.TagFalgId;
        }

        private void dataGridViewType_ChangedExOther(ExtDataGridViewType oldType, ExtDataGridViewType newType)
        {
            // Only Simple is saved as the simple-only style; every other grid type is stored as
            // expanded.
            GridViewDisplayStyle displayType = (newType == ExtDataGridViewType.Simple) ? GridViewDisplayStyle.GridViewOnlySimple : GridViewDisplayStyle.GridViewOnlyExpand;
            this.MS6XKrwm63.Save(UserManager.CurrentUser, GridViewCategory.DataGridViewOld, displayType);
        }

        private string descriptionButtonTextValueGetter(ExtDataGridView.DescriptionMember descriptionMember, DataGridViewCellPaintingEventArgs e)
        {
            if (descriptionMember.MemberTitleString == @"簡歴タグ")
            {
                // GetItemInstance can return null here; the edit-tags caption is shown only when
                // the row has at least one tag.
                TempResume base2 = this.IQTXPl4nx5.GetItemInstance<TempResume>(e.RowIndex);
                if ((base2 != null) && ((base2.ResumeTagFalgList != null) && (base2.ResumeTagFalgList.Count > 0)))
                {
                    return @"タグを編集する";
                }
                return "";
            }
            object obj2 = null;
            try
            {
                obj2 = this.IQTXPl4nx5.Rows[e.RowIndex].DataBoundItem;
            }
            catch
            {
                try
                {
                    obj2 = this.IQTXPl4nx5.Rows[e.RowIndex].DataBoundItem;
                }
                catch
                {
                }
            }
            // obj2 stays null if both reads of DataBoundItem throw, and it is passed to
            // GetPropertyValue as null.
            return this.IQTXPl4nx5.GetPropertyValue(descriptionMember, obj2);
        }

        private bool descriptionColumnDecision(DataGridViewRow row)
        {
            if (this.IQTXPl4nx5.DataGridViewType == ExtDataGridViewType.Expand)
            {
                TempResume item = this.IQTXPl4nx5.GetItemInstance<TempResume>(this.IQTXPl4nx5.Rows.IndexOf(row));
                // A null item or an empty tag list gets the shorter 80 px row. Rows with tags get
                // 0x68, which is 104 px, giving 24 px extra. This only applies in Expand mode;
                // other modes return false and leave the height untouched.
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
            // Heights are recomputed only in Expand mode, because the fixed simple layout does not
            // depend on the tag list.
            if (this.IQTXPl4nx5.DataGridViewType == ExtDataGridViewType.Expand)
            {
                this.IQTXPl4nx5.UpdateRowsHeight();
            }
        }

        private void extDataGridViewExV21_DataGridViewTypeChanged(ExtDataGridViewType oldType, ExtDataGridViewType newType)
        {
            ExtDataGridViewType type = newType;
            // The seven controls are shown only in Simple mode. Any other grid type leaves their
            // visibility as it was.
            switch (type)
            {
                case ExtDataGridViewType.Simple:
                    this.oHW9zKACHe.Visible = true;
                    this.xyJ9j8IXJS.Visible = true;
                    this.T2oDa8ItTA.Visible = true;
                    this.Y3UDOTv85l.Visible = true;
                    this.dw6DcMyyEs.Visible = true;
                    this.kpbDBISDT2.Visible = true;
                    this.hiKD4h7nZs.Visible = true;
                    return;

                case ExtDataGridViewType.Expand:
                    this.oHW9zKACHe.Visible = false;
                    this.xyJ9j8IXJS.Visible = false;
                    this.T2oDa8ItTA.Visible = false;
                    this.Y3UDOTv85l.Visible = false;
                    this.dw6DcMyyEs.Visible = false;
                    this.kpbDBISDT2.Visible = false;
                    this.hiKD4h7nZs.Visible = false;
                    return;
            }
        }

        private KeyValuePair<List<Image>, string> extDataGridViewExV21_ImageGetterHandler(object value, int column1, int rowIndex)
        {
            TempResume resumeDetail = this.IQTXPl4nx5.GetItemInstance<TempResume>(rowIndex);
            // リンクしたメールの数をチェック
            string mailOpenResumeStr = "简历无邮件附件";
            // The mail-count text is computed before the null check so the null-row path returns
            // it too.
            if (resumeDetail != null && resumeDetail.TempMailRecordList != null && resumeDetail.TempMailRecordList.Count > 0)
            {
                mailOpenResumeStr = string.Format("简历有{0}封邮件附件", resumeDetail.TempMailRecordList.Count);
            }
            Image siteImage = ResumeSourceFactory.GetSiteImage(resumeDetail != null ? resumeDetail.Source : (ResumeSource?)null);
            // When no item is bound to the row, the unopened icon is returned without setting any
            // tooltip. The site image is then looked up with a null source.
            if (resumeDetail == null)
            {
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.邮件未打开16x16, siteImage }, mailOpenResumeStr);
            }
            // The order matters here. Contact is tested before the viewed flag, so a downloaded
            // résumé always shows the download icon even when it was also viewed. Any IsHasContact
            // value other than 1 falls through to the view checks.
            if (resumeDetail.IsHasContact == 1 && resumeDetail.IsDelivery == 0)
            {
                // The tooltip is written onto the cell as a side effect every time the image is
                // requested, so it follows the row's current flags.
                this.IQTXPl4nx5.Rows[rowIndex].Cells[column1].ToolTipText = "简历近期导入ATS，下载简历";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已下载16x16, siteImage }, mailOpenResumeStr);
            }
            else if (resumeDetail.IsHasContact == 1 && resumeDetail.IsDelivery == 1)
            {
                this.IQTXPl4nx5.Rows[rowIndex].Cells[column1].ToolTipText = "简历已查看并下载";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已下载16x16, siteImage }, mailOpenResumeStr);
            }
            else if (resumeDetail.IsHasView == 1)
            {
                this.IQTXPl4nx5.Rows[rowIndex].Cells[column1].ToolTipText = "该简历已查看";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.已查看, siteImage }, mailOpenResumeStr);
            }
            else
            {
                this.IQTXPl4nx5.Rows[rowIndex].Cells[column1].ToolTipText = "简历近期反馈未查看，点击查看";
                return new KeyValuePair<List<Image>, string>(new List<Image> { ResV2.邮件未打开16x16, siteImage }, mailOpenResumeStr);
            }
        }

        private TempResume GetCurrentDataGridViewItem(DataGridViewRow a)
        {
            return this.IQTXPl4nx5.GetItemInstance<TempResume>(a.Index);
        }

        private TempResume GetDetailResumeFromDataGridViewRowV2(DataGridViewRow a)
        {
            return this.VQY9t3B7kC.GetItemInstance<TempResume>(a.Index);
        }

        private void InfoContent_Load()
        {
            // Each tab has its own search icon and text box, so only the active tab's box is
            // cleared before rfuKzUZkRO runs.
            if (this.gDN9OmPPdq.SelectedExtTab == this.UAy9c3UgAu)
            {
                this.euYXCD1jiP.Image = ResV2.搜索标识_14x14;
                this.V3JX2qdFjR.Text = "";
                rfuKzUZkRO();
            }
            else
            {
                this.qVf98UTgLo.Image = ResV2.搜索标识_14x14;
                this.VyY9qS2poL.Text = "";
                rfuKzUZkRO();
            }
        }

        private static DataGridViewColumnHeaderCell initColumnHeaderCell(DataGridViewColumn a)
        {
            return a.HeaderCell;
        }

        private Dictionary<string, object> initSearchParamter()
        {
            string str = null;
            if (!this.atvwW1i5Od().Name.Contains(@"最新"))
            {
                // The "all sources" entry is sent as an empty string, which the check below then
                // drops.
                str = (this.SFc9sBWw1C.Text.Trim() == @"全部シース") ? "" : this.SFc9sBWw1C.Text.Trim();
            }
            else
            {
                str = (this.M3q9kby0Vh.Text.Trim() == @"全てソース") ? "" : this.M3q9kby0Vh.Text.Trim();
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            // The placeholder prompt text is treated like an empty source and adds no filter.
            // Full-width commas are normalised to ASCII commas.
            if (!(string.IsNullOrEmpty(str) || (str == @"請選擇來源站點")))
            {
                dictionary.Add(@"経験キーワード", str.Replace('，', ','));
            }
            if (this.gDN9OmPPdq.SelectedExtTab == this.UAy9c3UgAu)
            {
                // When the Tag holds a TagFalgs, its id wins and the typed text is ignored. When
                // the Tag is set to anything else, neither branch adds a key.
                if ((this.NNp9p4SlAM.Tag != null) && (this.NNp9p4SlAM.Tag is TagFalgs))
                {
                    int tagFalgId = (this.NNp9p4SlAM.Tag as TagFalgs).TagFalgId;
                    dictionary.Add(@"履歴書の状態リスト", tagFalgId);
                }
                // Free text is used only when no Tag is set. The "not in managed list" text maps
                // to the full-width "Ｆａｌｓｅ" string, and any other text maps to "Ｔｒｕｅ".
                if ((this.NNp9p4SlAM.Tag == null) && !string.IsNullOrEmpty(this.NNp9p4SlAM.Text.Trim()))
                {
                    if (this.NNp9p4SlAM.Text.Trim() == @"管理リストにない")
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
                if ((this.Tfp9L7aJCl.Tag != null) && (this.Tfp9L7aJCl.Tag is TagFalgs))
                {
                    int num3 = (this.Tfp9L7aJCl.Tag as TagFalgs).TagFalgId;
                    dictionary.Add(@"getIsFilterStatusValue", num3);
                }
                if ((this.Tfp9L7aJCl.Tag == null) && !string.IsNullOrEmpty(this.Tfp9L7aJCl.Text.Trim()))
                {
                    if (this.Tfp9L7aJCl.Text.Trim() == @"管理リストにない")
                    {
                        dictionary.Add(@"getIsFilterStatusValue", @"Ｆａｌｓｅ");
                    }
                    else
                    {
                        dictionary.Add(@"getIsFilterStatusValue", @"Ｔｒｕｅ");
                    }
                }
            }
            // The combo box is chosen by the name returned from atvwW1i5Od(), not by the selected
            // tab, so the date filter can come from a different picker than the status filter.
            DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox ex = !this.atvwW1i5Od().Name.Contains(@"ビッグ") ? this.g1bXGTj63g : this.uaq95DksMf;
            if (ex.Text == @"判定")
            {
                // Only one date key is ever added, and unknown texts add none. ToShortDateString
                // formats with the current culture, so the server receives a culture-dependent
                // date string.
                dictionary.Add(@"maxDateTime", DateTime.Now.ToShortDateString());
            }
            else if (ex.Text == @"最近2日")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddDays(-2.0).ToShortDateString());
            }
            else if (ex.Text == @"最近1週間")
            {
                // This gives today minus 6 days. For example, on the 10th the minimum is the 4th.
                dictionary.Add(@"minDateTime", DateTime.Now.AddDays(-6.0).ToShortDateString());
            }
            else if (ex.Text == @"最近1ヶ月")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-1).ToShortDateString());
            }
            else if (ex.Text == @"最近3ヶ月")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-3).ToShortDateString());
            }
            else if (ex.Text == @"最近半年")
            {
                dictionary.Add(@"minDateTime", DateTime.Now.AddMonths(-6).ToShortDateString());
            }
            // The value sent under the company key is the current user's id.
            dictionary.Add(@"currentLng_CompanyID", SystemInfo.CurrentUser.UserId);
            if (!this.atvwW1i5Od().Name.Contains(@"里賽"))
            {
                dictionary.Add(@"filterType", @"奇数");
            }
            else
            {
                dictionary.Add(@"filterType", @"偶数");
            }
            string str2 = string.Empty;
            // Empty values are skipped, so when every value is empty no descriptionKeyWord key is
            // added. Pieces are joined in the dictionary's enumeration order.
            foreach (KeyValuePair<string, string> pair in this.oWmXt7jSX2)
            {
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    str2 = str2 + pair.Value.Replace(@"＆＆", @"$月生").Replace(@"＋＋", @"$％").Replace(@"|", "") + " OR ";
                }
            }
            if (!string.IsNullOrEmpty(str2))
            {
                // Every appended piece ends with " OR ". Trim drops the trailing space and
                // Substring cuts the last three characters, so only the final " OR" is removed.
                // With values "a" and "b": "a OR b OR " becomes "a OR b OR" and then "a OR b".
                str2 = str2.Trim().Substring(0, str2.Trim().Length - 3);
                dictionary.Add(@"descriptionKeyWord", str2);
            }
            return dictionary;
        }

        private static bool InitSource(TempResume a)
        {
            // This is true only for résumés whose IsHasContact is exactly 0.
            return (a.IsHasContact == 0);
        }

        private static List<TempResume> InitSourceUpdateLog(List<TempResume> resumes, bool a)
        {
            Guid userId = SystemInfo.CurrentUser.UserId;
            // The repository is resolved from the container on every call. The returned list comes
            // from the repository and is passed back as is.
            List<TempResume> list = DravoNex.renveTra.Utilities.Container.Default.Resolve<ITempResumeRepository>().SaveWhenViewOrDownload(resumes, userId, a, false);
            return list;
        }

        private static Guid InitSourceUpdateLogResumeId(TempResume a)
        {
            return a.ResumeId;
        }
    }
}
