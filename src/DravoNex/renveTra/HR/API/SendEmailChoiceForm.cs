/*
 * Shows the current user's sender email accounts in a grid and returns the one picked in
 * CurrentChoiceEmail. The constructor stores the caller's previous choice and binds the grid. A
 * binding handler then ticks that choice, or the default accounts when there is none. A row click
 * moves the tick and updates the choice, and a double-click or the confirm button closes with OK.
 * The add-account link opens a settings dialog, makes the saved account the choice and rebinds the
 * grid.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Returns the chosen sender account in CurrentChoiceEmail when DialogResult is OK.
    /// </summary>
    public class SendEmailChoiceForm : DialogBase
    {
        /// <summary>
        /// Resolved once in the constructor and shared by the load routine and the add-account
        /// handler.
        /// </summary>
        private IEmailSettingRepository emailSettingRepository;
        
        /// <summary>
        /// Starts as the caller's previous choice. Binding, row clicks, double-clicks and newly
        /// added accounts overwrite it, and callers read it after DialogResult is OK.
        /// </summary>
        public EmailSetting CurrentChoiceEmail;

        private System.ComponentModel.IContainer components;
        private ExtDataGridView extDataGridView1;
        private ExtLabel extLabel1;
        private ExtPictureBox extPictureBox1;
        private ExtButtonEx extButtonEx1;
        private ExtDataGridViewRadioButtonColumn extRadioCol;
        private DataGridViewTextBoxColumn emailAddressCol;

        /// <summary>
        /// The choice is stored before InitializeComponent and LoadEmailInfo, so it is already set
        /// when the grid is first bound.
        /// </summary>
        public SendEmailChoiceForm(EmailSetting historyChoiceEmail)
        {
            emailSettingRepository = Utilities.Container.Default.Resolve<IEmailSettingRepository>();
            CurrentChoiceEmail = historyChoiceEmail;
            InitializeComponent();
            // Set after InitializeComponent, because the picture box does not exist until then.
            extPictureBox1.Image = ResV2.添加16x16;
            LoadEmailInfo();
        }

        public void LoadEmailInfo()
        {
            // Turning off auto-generation keeps only the two designer columns, and emailAddressCol
            // binds through its DataPropertyName.
            extDataGridView1.AutoGenerateColumns = false;
            // This first fetch is used only to test for an empty list.
            IList<EmailSetting> emailSettings = emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
            if (emailSettings == null || emailSettings.Count == 0)
            {
                // The returned value is discarded.
                SMEmailHelper.IsEmailSettingEnable();
            }
            // The grid binds to a second fetch rather than emailSettings, so it shows the
            // repository as it stands after the helper call.
            extDataGridView1.DataSource = emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
            // LoadEmailInfo runs again after an account is added, so this handler is attached once
            // more on every reload and runs once per attachment after each binding.
            extDataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(extDataGridView1_DataBindingComplete);
        }

        /// <summary>
        /// Runs after each binding and sets the radio cells by column name, "Selected" and
        /// "EmailAddress", which are the Name values given in InitializeComponent.
        /// </summary>
        private void extDataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //如果历史选择邮箱中存在该邮箱，则展示历史选择邮箱
            if (CurrentChoiceEmail != null)
            {
                // Rows are not cleared first, so this only adds ticks.
                for (int index = 0; index < extDataGridView1.Rows.Count; index++)
                {
                    // Match is by EmailAddress against the "EmailAddress" column cell, so a
                    // previous choice whose address is no longer in the list leaves every row
                    // unselected while CurrentChoiceEmail still holds that old setting.
                    if (CurrentChoiceEmail.EmailAddress.Equals(extDataGridView1.Rows[index].Cells["EmailAddress"].Value))
                    {
                        extDataGridView1.Rows[index].Cells["Selected"].Value = true;
                    }
                }
            }
            //如果没有历史选择邮箱，展示默认发送邮箱
            else
            {
                for (int index = 0; index < extDataGridView1.Rows.Count; index++)
                {
                    // DataBoundItem is the EmailSetting instance behind the row, so the default
                    // flag is read from the entity and not from a cell.
                    EmailSetting emailSetting = (extDataGridView1.Rows[index].DataBoundItem as EmailSetting);
                    // If several rows are marked IsDefaultSendAccount, each is ticked and the last
                    // one wins as CurrentChoiceEmail.
                    if (emailSetting.IsDefaultSendAccount)
                    {
                        extDataGridView1.Rows[index].Cells["Selected"].Value = true;
                        CurrentChoiceEmail = emailSetting;
                    }
                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 is the column header, so header clicks change nothing.
        /// </summary>
        private void extDataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow row in extDataGridView1.Rows)
                {
                    // The radio column does not clear other rows by itself; every row is reset
                    // first so only the clicked row stays ticked.
                    row.Cells[extRadioCol.Index].Value = false;
                }
                this.extDataGridView1.Rows[e.RowIndex].Cells[extRadioCol.Index].Value = true;
                // Commits the edited cell value so the tick shows immediately.
                this.extDataGridView1.EndEdit();
                CurrentChoiceEmail = this.extDataGridView1.Rows[e.RowIndex].DataBoundItem as EmailSetting;
            }
        }

        /// <summary>
        /// The header row (index -1) is ignored here as well.
        /// </summary>
        private void extDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // A double-click confirms the row directly, skipping the null check done by the
                // confirm button.
                CurrentChoiceEmail = this.extDataGridView1.Rows[e.RowIndex].DataBoundItem as EmailSetting;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Both the label and the picture box route their Click to this handler.
        /// </summary>
        private void extLabel1_Click(object sender, EventArgs e)
        {
            // Five accounts is the limit; the check counts grid rows, so it relies on the grid
            // showing every account of the current user.
            if (extDataGridView1.Rows.Count >= 5)
            {
                MessBoxHelper.MessBoxInfo("未能创建新的发送账户,简历推荐邮箱最多只能创建5个！", "提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            EmailSettingConcise resumeEmailSet = new EmailSettingConcise(Guid.Empty);
            // Lets pending paint and input messages run before the modal settings dialog opens.
            System.Windows.Forms.Application.DoEvents();
            if (resumeEmailSet.ShowDialog() == DialogResult.OK)
            {
                // Looks up the saved account by the id the settings dialog reports, so the new
                // account becomes the preselected choice after the reload.
                List<EmailSetting> historyEmailSettings = emailSettingRepository.GetEmailSettings(
                    new EmailSetting(){EmailSettingId = resumeEmailSet.EmailSettingId},
                    UserManager.CurrentUser.UserId)
                    .ToList();
                // If the lookup finds nothing, the earlier choice is kept but the grid is still
                // reloaded.
                if (historyEmailSettings.Count > 0)
                {
                    CurrentChoiceEmail = historyEmailSettings[0];
                }
                LoadEmailInfo();
            }
        }

        /// <summary>
        /// The choice can be non-null without any row ticked, for example a previous choice whose
        /// address is no longer listed, and it is still accepted.
        /// </summary>
        private void extButtonEx1_Click(object sender, EventArgs e)
        {
            // Clicking confirm with nothing chosen keeps the dialog open and shows a prompt.
            if (CurrentChoiceEmail == null)
            {
                MessBoxHelper.MessBoxInfo("请选择发送账户", "提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The components container owns extLabel1, which was created with it, so disposing the
        /// container releases that label as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column Names "Selected" and "EmailAddress" must stay in step with
        /// the string lookups in the binding handler. The grid's click and double-click events, and
        /// the Click events of the label, picture box and button, are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle alternatingTopDetachStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle topDetachStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle radioColStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle emailAddressColStyle = new DataGridViewCellStyle();
            this.extDataGridView1 = new ExtDataGridView();
            this.extRadioCol = new ExtDataGridViewRadioButtonColumn();
            this.emailAddressCol = new DataGridViewTextBoxColumn();
            this.extLabel1 = new ExtLabel(this.components);
            this.extPictureBox1 = new ExtPictureBox();
            this.extButtonEx1 = new ExtButtonEx();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.extDataGridView1);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new Size(392, 277);
            // 
            // extDataGridView1
            // 
            this.extDataGridView1.AllowUserToAddRows = false;
            this.extDataGridView1.AllowUserToDeleteRows = false;
            this.extDataGridView1.AllowUserToResizeColumns = false;
            this.extDataGridView1.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.White;
            alternatingRowsStyle.ForeColor = Color.FromArgb(102, 102, 102);
            alternatingRowsStyle.SelectionBackColor = Color.AntiqueWhite;
            this.extDataGridView1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.extDataGridView1.AlternatingTopDetachDefaultCellStyle = alternatingTopDetachStyle;
            this.extDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.extDataGridView1.BackgroundColor = Color.White;
            this.extDataGridView1.BorderStyle = BorderStyle.None;
            this.extDataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.extDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.GhostWhite;
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Bold);
            columnHeadersStyle.ForeColor = Color.FromArgb(51, 51, 51);
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            this.extDataGridView1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.extDataGridView1.ColumnHeadersHeight = 31;
            this.extDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.extRadioCol,
            this.emailAddressCol});
            this.extDataGridView1.DataGridViewType = ExtDataGridViewType.SimpleView;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            defaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.extDataGridView1.DefaultCellStyle = defaultCellStyle;
            this.extDataGridView1.EnableHeadersVisualStyles = false;
            this.extDataGridView1.GridColor = Color.Gainsboro;
            this.extDataGridView1.IsAllowedPaintContentByUser = true;
            this.extDataGridView1.IsIgnoreDataError = true;
            this.extDataGridView1.IsRowHeaderCellDetachBackground = false;
            this.extDataGridView1.IsRowIndexVisible = false;
            this.extDataGridView1.Location = new Point(1, 1);
            this.extDataGridView1.MulitRowViewRowHeight = 28;
            this.extDataGridView1.MultiSelect = false;
            this.extDataGridView1.Name = "extDataGridView1";
            rowHeadersStyle.BackColor = Color.Lavender;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = Color.AntiqueWhite;
            rowHeadersStyle.SelectionForeColor = Color.Black;
            this.extDataGridView1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.extDataGridView1.RowHeadersVisible = false;
            this.extDataGridView1.RowHeadersWidth = 31;
            this.extDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.BackColor = Color.FromArgb(252, 252, 252);
            rowsStyle.ForeColor = Color.FromArgb(101, 101, 101);
            rowsStyle.SelectionBackColor = Color.Transparent;
            rowsStyle.SelectionForeColor = Color.FromArgb(40, 40, 40);
            this.extDataGridView1.RowsDefaultCellStyle = rowsStyle;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.extDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.extDataGridView1.RowTemplate.Height = 28;
            this.extDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.extDataGridView1.SimpleViewRowHeight = 28;
            this.extDataGridView1.Size = new Size(390, 267);
            this.extDataGridView1.TabIndex = 280;
            this.extDataGridView1.TopDetachBackColor = Color.White;
            this.extDataGridView1.TopDetachDefaultCellStyle = topDetachStyle;
            this.extDataGridView1.TopOddDetachBackColor = Color.White;
            this.extDataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.extDataGridView1_CellMouseClick);
            this.extDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.extDataGridView1_CellMouseDoubleClick);
            // 
            // extRadioCol
            // 
            radioColStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.extRadioCol.DefaultCellStyle = radioColStyle;
            this.extRadioCol.FillWeight = 50F;
            this.extRadioCol.HeaderText = "选择";
            this.extRadioCol.MinimumWidth = 50;
            this.extRadioCol.Name = "Selected";
            this.extRadioCol.Resizable = DataGridViewTriState.False;
            this.extRadioCol.Width = 50;
            // 
            // emailAddressCol
            // 
            this.emailAddressCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.emailAddressCol.DataPropertyName = "EmailAddress";
            emailAddressColStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            emailAddressColStyle.BackColor = Color.White;
            emailAddressColStyle.WrapMode = DataGridViewTriState.True;
            this.emailAddressCol.DefaultCellStyle = emailAddressColStyle;
            this.emailAddressCol.FillWeight = 140F;
            this.emailAddressCol.HeaderText = "邮箱账号";
            this.emailAddressCol.MinimumWidth = 140;
            this.emailAddressCol.Name = "EmailAddress";
            this.emailAddressCol.ReadOnly = true;
            this.emailAddressCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // extLabel1
            // 
            this.extLabel1.BackColor = Color.Transparent;
            this.extLabel1.Cursor = Cursors.Hand;
            this.extLabel1.FixedSize = false;
            this.extLabel1.ForeColor = Color.FromArgb(101, 101, 101);
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new Point(33, 322);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new Size(81, 15);
            this.extLabel1.TabIndex = 47;
            this.extLabel1.Text = "添加发送账户";
            this.extLabel1.Click += new EventHandler(this.extLabel1_Click);
            // 
            // extPictureBox1
            // 
            this.extPictureBox1.Anchor = AnchorStyles.Bottom;
            this.extPictureBox1.BackColor = Color.Transparent;
            this.extPictureBox1.HoveImage = null;
            this.extPictureBox1.Location = new Point(15, 320);
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.NormolImage = null;
            this.extPictureBox1.PressedImage = null;
            this.extPictureBox1.Size = new Size(16, 16);
            this.extPictureBox1.TabIndex = 46;
            this.extPictureBox1.TabStop = false;
            this.extPictureBox1.Click += new EventHandler(this.extLabel1_Click);
            // 
            // extButtonEx1
            // 
            this.extButtonEx1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.extButtonEx1.CustomButtomImageContainer = null;
            this.extButtonEx1.ForeColor = Color.FromArgb(29, 111, 168);
            this.extButtonEx1.HoverBackgroundImage = null;
            this.extButtonEx1.ImageHeight = 0;
            this.extButtonEx1.ImageOffSet = 10;
            this.extButtonEx1.IsListBoxItemAutoSize = true;
            this.extButtonEx1.Location = new Point(297, 317);
            this.extButtonEx1.Name = "extButtonEx1";
            this.extButtonEx1.NormalBackgroundImage = null;
            this.extButtonEx1.NotAvailableBackgroundImage = null;
            this.extButtonEx1.PressBackgroundImage = null;
            this.extButtonEx1.RenderStyle = ControlRenderStyle.Office;
            this.extButtonEx1.SelectItem = null;
            this.extButtonEx1.Size = new Size(82, 26);
            this.extButtonEx1.TabIndex = 0;
            this.extButtonEx1.Text = "确定";
            this.extButtonEx1.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.extButtonEx1.UseVisualStyleBackColor = true;
            this.extButtonEx1.Click += new EventHandler(this.extButtonEx1_Click);
            // 
            // SendEmailChoiceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(396, 351);
            this.ColorTable.Back = Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
            this.Controls.Add(this.extLabel1);
            this.Controls.Add(this.extButtonEx1);
            this.Controls.Add(this.extPictureBox1);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Location = new Point(0, 0);
            this.Name = "SendEmailChoiceForm";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Custom;
            this.Text = "选择发送账户";
            this.Controls.SetChildIndex(this.extPictureBox1, 0);
            this.Controls.SetChildIndex(this.extButtonEx1, 0);
            this.Controls.SetChildIndex(this.extLabel1, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
