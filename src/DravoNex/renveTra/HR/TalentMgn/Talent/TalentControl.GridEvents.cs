/*
 * Handles events and helpers for the talent control's resume grid: opening the column-settings
 * dialog, centring the loading image, producing cell titles, row heights and per-column icons, and
 * dispatching menu commands. Each grid row is mapped to its Resume through
 * dataGridViewType1.GetItemInstance with the row index, so these helpers rely on that index
 * matching the bound list. Several icon lookups also write the cell's ToolTipText as a side effect
 * while returning the image. Row height handling applies only in the 简历模式 layout and is re-run
 * after each data binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.Common;

using DravoNex.renveTra.AdoDataAccess.Factory;

using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl : System.Windows.Forms.UserControl
    {
        #region EventHandler
        /// <summary>
        /// 设置显示列
        /// </summary>
        private void ShowColumnSettings(object sender, System.EventArgs args)
        {
            // The click is logged before the dialog opens, so the log entry is written even if the
            // dialog is cancelled.
            LogFactory.WriteClickLog(DataPointTypeEnum.人才档案管理_显示列表设置, UserManager.CurrentUser.UserId);
            TalentSettingForm frm = new TalentSettingForm(0);
            // ShowDialog is modal with this control as owner, so the handler returns only after
            // the settings form closes.
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 设置显示框
        /// </summary>
        private void CenterLoadingPicture(object sender, System.EventArgs args)
        {
            // Integer division centres the picture; for example, a 200x100 panel and a 32x32
            // picture give location (84, 34).
            this.loadingPictureBox.Location = new System.Drawing.Point((this.loadingPanel.Width - this.loadingPictureBox.Width) / 2, (this.loadingPanel.Height - this.loadingPictureBox.Height) / 2);
        }
        /// <summary>
        /// 格式化title
        /// </summary>
        private string FormatCellTitle(DravoNex.renveTra.Controls.ExtDataGridView.DescriptionMember member, System.Windows.Forms.DataGridViewCellPaintingEventArgs args)
        {
            // The tag column shows a prompt only for resumes with at least one tag; an untagged or
            // missing resume gets an empty title.
            if (member.MemberTitleString == "标签")
            {
                var item = this.dataGridViewType1.GetItemInstance<DravoNex.renveTra.Entities.Resume>(args.RowIndex);
                if (item != null && item.ResumeTagFalgList != null && item.ResumeTagFalgList.Count > 0)
                {
                    return "单击查看标签";
                }
                return "";
            }
            // If both row lookups throw, row stays null and is still passed to GetPropertyValue.
            object row = null;
            try
            {
                row = dataGridViewType1.Rows[args.RowIndex].DataBoundItem;
            }
            catch
            {
                try
                {
                    row = this.dataGridViewType1.Rows[args.RowIndex].DataBoundItem;
                }
                catch
                {

                }

            }
            return dataGridViewType1.GetPropertyValue(member, row);
        }

        /// <summary>
        /// Returns true only in 简历模式, where it sets the height; in any other layout it leaves the
        /// row untouched and returns false.
        /// </summary>
        private bool UpdateRowHeight(System.Windows.Forms.DataGridViewRow row)
        {
            //如果是简历模式，变更记录行高
            if (this.dataGridViewType1.DataGridViewType == ExtDataGridViewType.简历模式)
            {
                var resume = this.dataGridViewType1.GetItemInstance<Resume>(this.dataGridViewType1.Rows.IndexOf(row));
                // The base height is 84, or 104 when the resume has a remark; a tag list adds 24
                // more, so a resume with both a remark and tags gets 128, and a null resume gets
                // 84.
                int height = resume == null || string.IsNullOrEmpty(resume.Remark) ? 84 : 104;
                if (resume != null && resume.ResumeTagFalgList != null && resume.ResumeTagFalgList.Count > 0)
                {
                    row.Height = height + 24;
                }
                else
                {
                    row.Height = height;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// datagridview更新 高度
        /// </summary>
        private void OnDataBindingComplete(object sender, System.EventArgs args)
        {
            // Heights are recomputed only in resume mode, since the other layouts keep the grid's
            // default row heights.
            if (this.dataGridViewType1.DataGridViewType == DravoNex.renveTra.Controls.ExtDataGridViewType.简历模式)
            {
                this.dataGridViewType1.UpdateRowsHeight();
            }
        }

        /// <summary>
        /// datagridview布局类型改变
        /// </summary>
        private void OnLayoutTypeChanged(DravoNex.renveTra.Controls.ExtDataGridViewType oldLayoutType, DravoNex.renveTra.Controls.ExtDataGridViewType newLayoutType)
        {
            // Only the new layout type is forwarded; the old one is not used here.
            ChangeExtDataGridViewType(newLayoutType, true);
        }

        /// <summary>
        /// Picks the icon and text for a cell by comparing the column object against the source,
        /// reminder and remark column fields; any other column falls through to the
        /// assignment-status icon.
        /// </summary>
        private KeyValuePair<Image, string> GetCellImage(object value, int columnIndex, int rowIndex)
        {
            var resume = this.dataGridViewType1.GetItemInstance<Resume>(rowIndex);
            //简历来源列
            if (this.sourceColumn == dataGridViewType1.Columns[columnIndex])
            {
                // The returned text reports the number of mail records; three records give
                // "该简历包括3条沟通记录", and no records keep the default message.
                string rt = "简历列表没有邮件信息！";
                if (resume != null && resume.MailRecordList != null && resume.MailRecordList.Count > 0)
                {
                    rt = string.Format("该简历包括{0}条沟通记录", resume.MailRecordList.Count);//在邮件提醒列处显示沟通记录数
                }
                // A missing resume or source still gets an image from GetSiteImage(null), and the
                // tooltip is not written in that case.
                if (resume == null || resume.Source == null)
                {
                    return new KeyValuePair<Image, string>(ResumeSourceFactory.GetSiteImage(null), rt);
                }
                dataGridViewType1.Rows[rowIndex].Cells[columnIndex].ToolTipText = ResumeSourceFactory.ResumeSourceSiteHelper.GetText(resume.Source.Value);
                return new KeyValuePair<Image, string>(ResumeSourceFactory.GetSiteImage(resume.Source), rt);
            }
            else if (this.reminderColumn == dataGridViewType1.Columns[columnIndex])
            {
                // An empty ResumeNotificationID counts as no reminder task, the same as a missing
                // resume.
                if (resume == null || resume.ResumeNotificationID == Guid.Empty)
                {
                    dataGridViewType1.Rows[rowIndex].Cells[columnIndex].ToolTipText = "没有提醒任务";
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_关闭16x16, "");
                }
                else
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.提醒_激活16x16, "");
                }
            }
            //备注
            else if (this.remarkColumn == dataGridViewType1.Columns[columnIndex])
            {
                // Resumes without a remark get the disabled remark icon; only those with text get
                // the full remark as their tooltip.
                if (resume == null || string.IsNullOrEmpty(resume.Remark))
                {
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注_禁用16x16, "");
                }
                dataGridViewType1.Rows[rowIndex].Cells[columnIndex].ToolTipText = "备注信息：" + resume.Remark;

                return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV3.备注16x16, "");
            }
            else
            {
                // A non-empty SortFullPathList counts as assigned, and its tooltip is built from
                // that path list.
                if (resume != null && !string.IsNullOrEmpty(resume.SortFullPathList))
                {
                    dataGridViewType1.Rows[rowIndex].Cells[columnIndex].ToolTipText = GetSortPathToolTip(resume.SortFullPathList);
                    return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.发送成功16x16, "");
                }
                dataGridViewType1.Rows[rowIndex].Cells[columnIndex].ToolTipText = "未分配给人事";
                return new KeyValuePair<Image, string>(DravoNex.renveTra.Resources.ResV2.警告信息16x16, "");
            }
        }
        #endregion

        #region 事件退索引
        private static string GetSortName(DravoNex.renveTra.Entities.ResumeSort sort)
        {
            return sort.SortName;
        }
        /// <summary>
        /// SortFullPathList must be non-null here, since Equals is called on it; both an empty
        /// string and the literal "未分配" count as unassigned.
        /// </summary>
        private static bool IsUnassigned(DravoNex.renveTra.Entities.Resume resume)
        {
            return resume.SortFullPathList.Equals(string.Empty)
                        || resume.SortFullPathList.Equals("未分配");
        }
        private static System.Windows.Forms.DataGridViewColumnHeaderCell GetHeaderCell(System.Windows.Forms.DataGridViewColumn column)
        {
            return column.HeaderCell;
        }
        private static System.Windows.Forms.DataGridViewColumnHeaderCell GetColumnHeaderCell(System.Windows.Forms.DataGridViewColumn column)
        {
            return column.HeaderCell;
        }
        private DravoNex.renveTra.Entities.Resume GetRowResume(System.Windows.Forms.DataGridViewRow row)
        {
            // The resume is looked up by the row's Index, so the grid's row order must match the
            // bound list.
            return this.dataGridViewType1.GetItemInstance<DravoNex.renveTra.Entities.Resume>(row.Index);
        }
        private bool IsRowChecked(System.Windows.Forms.DataGridViewRow row)
        {
            // A null cell value counts as unchecked; any non-null value is cast to bool, so the
            // checkbox column must hold bool values.
            return row.Cells[this.dgvchkColumn1.Name].Value != null && ((bool)(row.Cells[this.dgvchkColumn1.Name].Value));
        }
        private void ShowResumes(System.Collections.Generic.List<DravoNex.renveTra.Entities.Resume> list)
        {
            // The list argument is not read; the viewer works from the current selection, then the
            // selection label is refreshed and the action is logged.
            this.ViewSelectedResumes(); this.UpdateSelectedLabe();
            DravoNex.renveTra.HR.Common.ResumeOperate.LogOperateForTalentModule("打开展示简历页面", null, "");
        }
        private void HandleRefreshCommand(string command)
        {
            // Only the "刷新列表" command reloads the sort tree; any other text is ignored.
            if (command == "刷新列表")
            {

                this.ucSortTreeView.RefreshTreeView();
            }
        }
        private bool IsRowSelected(System.Windows.Forms.DataGridViewRow row)
        {
            return row.Cells[this.dgvchkColumn1.Name].Value != null && (bool)(row.Cells[this.dgvchkColumn1.Name].Value);
        }
        private static bool HasBoleCode(DravoNex.renveTra.Entities.Resume resume)
        {
            return !string.IsNullOrEmpty(resume.BoleCode);
        }
        private static string GetBoleCode(DravoNex.renveTra.Entities.Resume resume)
        {
            return resume.BoleCode;
        }
        private static bool HasPendingBoleCode(DravoNex.renveTra.Entities.Resume resume)
        {
            // True when a bole code is present and InvitorStatue differs from the literal code
            // compared here.
            return !string.IsNullOrEmpty(resume.BoleCode) && resume.InvitorStatue != "B0202102";
        }
        private static string GetInvitedBoleCode(DravoNex.renveTra.Entities.Resume resume)
        {
            return resume.BoleCode;
        }
        private void HandleResumeCommand(System.Collections.Generic.List<DravoNex.renveTra.Entities.Resume> list, string command)
        {
            switch (command)
            {
                // Both "详细信息" and "查看简历" open the same viewer; unrecognised commands do nothing.
                case "详细信息":
                case "查看简历":
                    this.ViewSelectedResumes();
                    break;
                case "打印":
                    this.PrintSelectedResumes();
                    break;
                case "投递记录":
                    // Only the delivery-records command uses the passed list; view and print act
                    // on the current selection.
                    this.ShowDeliveryRecords(list);
                    break;
                default:
                    break;
            }
        }
        private static System.Guid GetResumeId(DravoNex.renveTra.Entities.Resume resume)
        {
            return resume.ResumeId;
        }
        #endregion
        /// <summary>
        /// Carries a page index and a message type as public fields, with no validation of either.
        /// </summary>
        public class TalentSearchInfo
        {
            public int PageIndex;
            public MessageType mes;
        }
    }
}
