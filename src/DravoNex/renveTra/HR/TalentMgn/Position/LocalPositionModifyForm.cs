/*
 * Shows a dialog that adds, edits or views one job position with a name and a description, stored
 * through a repository taken from the container. The parameterless constructor opens the form in
 * add mode, and the other constructor loads an existing record, locking both fields in view mode.
 * Clicking the button requires both fields and, when the name differs from the one loaded, rejects
 * names that already exist. It then calls SavePositionProfile to insert or update. Only a
 * successful save sets DialogResult to OK, while save errors are shown as warnings and leave the
 * dialog open.
 */
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using System;
using System.Linq;
using System.Windows.Forms;

using DravoNex.renveTra.HR.API;
using System.Collections.Generic;
using DravoNex.renveTra.Controls;
using ExtTextBox = DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.TalentMgn.Position
{
    /// <summary>
    /// 职位新增、编辑与查看窗体
    /// </summary>
    public class LocalPositionModifyForm : DravoNex.renveTra.HR.API.DialogBase
    {
        /// <summary>
        /// A null value here selects add mode. After a successful add, this field holds the newly
        /// created record, so it is readable once the dialog returns OK.
        /// </summary>
        public InterviewJobPosition InterviewJobPosition = null;
        IInterviewJobPositionRepository iInterviewJobPositionRepository;

        //Just for checking if the position name has been changed
        String postionName = string.Empty;

        // 是否处于查看状态；False表示处于修改状态
        bool _IsView = false;

        #region 初始化窗体
        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        public LocalPositionModifyForm()
        {
            // The repository is resolved before InitializeComponent, so it exists for every
            // constructor path.
            iInterviewJobPositionRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
            // This builds the text boxes and button, so the chained edit constructor can fill them
            // only after this call has finished.
            InitializeComponent();

        }

        /// <summary>
        /// Edit or view mode. The job must not be null; its Name and Desc are read here.
        /// </summary>
        public LocalPositionModifyForm(InterviewJobPosition job, bool isView = false)
            : this()
        {

            this.InterviewJobPosition = job;
            _IsView = isView;
            // The edit title and OK text are set first, and the view branch below replaces them.
            this.Text = ResInviteJob.T_Test_JobEditJob;
            this.btnSave.Text = ResCommon.OK;

            // If Name is empty, postionName stays empty, so whatever name the user then enters
            // goes through the duplicate check.
            if (!string.IsNullOrEmpty(job.Name))
            {
                // Remembers the loaded name so saving with the same name is not rejected as a
                // duplicate of itself.
                postionName = txtJobPosCode.Text = job.Name;
            }
            if (!string.IsNullOrEmpty(job.Desc))
            {
                txtPositionDescription.Text = job.Desc;
            }

            // View mode overrides the edit title and button text set above; the button then acts
            // as cancel.
            if (_IsView)
            {
                this.Text = ResInviteJob.T_Test_JobViewJob;
                this.txtJobPosCode.ReadOnly = true;
                this.txtPositionDescription.ReadOnly = true;
                this.btnSave.Text = ResCommon.Cancel;
            }
        }
        #endregion

        #endregion

        #region
        /// <summary>
        /// A null InterviewJobPosition means add mode: a new record gets a fresh Guid and
        /// CreateTime. Otherwise the passed object is edited in place and updated by its ID.
        /// Repository failures are logged and rethrown; add mode resets InterviewJobPosition to null first.
        /// </summary>
        private void SavePositionProfile()
        {
            if (null == InterviewJobPosition)
            {
                try
                {
                    InterviewJobPosition = new InterviewJobPosition();

                    // The ID is generated here on the client before AddJobPosition is called, so
                    // the record already has its key when stored.
                    InterviewJobPosition.ID = Guid.NewGuid();
                    InterviewJobPosition.Name = txtJobPosCode.Text;
                    InterviewJobPosition.Desc = txtPositionDescription.Text;
                    InterviewJobPosition.CreateTime = DateTime.Now;
                    iInterviewJobPositionRepository.AddJobPosition(InterviewJobPosition);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.BusinessDomains, "保存职位异常");
                    // Resetting to null makes a retry click take the add path again with a fresh
                    // Guid, rather than updating a record that was never stored.
                    InterviewJobPosition = null;
                    throw;
                }
            }
            else
            {
                try
                {

                    // The caller's object is changed before the repository call, so it keeps the
                    // typed text even if UpdateJobPosition throws.
                    InterviewJobPosition.Name = txtJobPosCode.Text;
                    InterviewJobPosition.Desc = txtPositionDescription.Text;

                    iInterviewJobPositionRepository.UpdateJobPosition(InterviewJobPosition.ID, InterviewJobPosition);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.BusinessDomains, "更新职位异常");
                    throw;
                }
            }
        }
        #endregion
        #region 按钮事件

        private void btnSave_Click(object sender, EventArgs e)
        {
            // In view mode nothing is validated or saved.
            if (this._IsView)
            {
                this.Close();
                return;
            }

            // Both required checks show the same warning message, whichever field is empty.
            if (this.txtJobPosCode.Text.Trim() == string.Empty)
            {
                // Trim makes a name of only spaces count as empty.
                MessBoxHelper.MessBoxWarning(ResInviteJob.T_Test_PositionRequired,this.Text);
                return;
            }

            if (txtPositionDescription.Text.Trim() == string.Empty)
            {
                MessBoxHelper.MessBoxWarning(ResInviteJob.T_Test_PositionRequired,this.Text);
                return;
            }

            // Compares the raw text with the name loaded at construction, so an unchanged name
            // skips the duplicate check; a name differing only by surrounding spaces still
            // triggers it, and the lookup then uses the trimmed text against stored names.
            if (this.txtJobPosCode.Text != postionName)
            {
                // In add mode postionName is empty, so every nonblank name reaches this lookup.
                // The whole position list is fetched and searched in memory with an exact,
                // case-sensitive string comparison.
                List<InterviewJobPosition> items = iInterviewJobPositionRepository.GetAllJobPositionList().ToList();
                List<InterviewJobPosition> itemsList = items.ToList();
                if (itemsList.Exists(e1 => e1.Name == this.txtJobPosCode.Text.Trim()))
                {
                    MessBoxHelper.MessBoxWarning(ResInviteJob.T_Test_PositionExistsChange,this.Text);
                    return;
                }
            }

            // DialogResult is set only after validation passes, so any early return keeps the
            // dialog open.
            try
            {
                SavePositionProfile();
            }
            catch (Exception ex)
            {
                // The exception is already logged by SavePositionProfile, so only its message is
                // shown here.
                MessBoxHelper.MessBoxWarning(ex.Message, this.Text);
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check keeps Dispose
            // from touching a null container.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private ExtLabel label12;
        private ExtLabel label11;
        private ExtLabel label10;
        private ExtLabel label9;
        private ExtTextBox.ExtTextBox txtJobPosCode;
        private ExtTextBox.ExtTextBox txtPositionDescription;
        private ExtButtonEx btnSave;
        private ExtLabel label3;
        private ExtLabel label7;

        /// <summary>
        /// The name box is limited to 20 characters, and the description box is multiline with no
        /// set limit. btnSave is added to the form itself rather than ContentPanel, placed below
        /// the panel's 302-pixel height. The default title is the add-mode text, which the edit
        /// constructor replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtJobPosCode = new ExtTextBox.ExtTextBox();
            this.label10 = new ExtLabel();
            this.label12 = new ExtLabel();
            this.txtPositionDescription = new ExtTextBox.ExtTextBox();
            this.label9 = new ExtLabel();
            this.label11 = new ExtLabel();
            this.btnSave = new ExtButtonEx();
            this.label3 = new ExtLabel();
            this.label7 = new ExtLabel();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.label3);
            this.ContentPanel.Controls.Add(this.label7);
            this.ContentPanel.Controls.Add(this.txtJobPosCode);
            this.ContentPanel.Controls.Add(this.label10);
            this.ContentPanel.Controls.Add(this.label9);
            this.ContentPanel.Controls.Add(this.label12);
            this.ContentPanel.Controls.Add(this.txtPositionDescription);
            this.ContentPanel.Controls.Add(this.label11);
            this.ContentPanel.Size = new System.Drawing.Size(573, 302);
            // 
            // txtJobPosCode
            // 
            this.txtJobPosCode.DisabledImage = null;
            this.txtJobPosCode.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtJobPosCode.HoverImage = null;
            this.txtJobPosCode.Image = null;
            this.txtJobPosCode.Location = new System.Drawing.Point(102, 22);
            this.txtJobPosCode.MaxLength = 20;
            this.txtJobPosCode.MouseDownImage = null;
            this.txtJobPosCode.Name = "txtJobPosCode";
            this.txtJobPosCode.PlaceHolder = ResCommon.PleaseInput;
            this.txtJobPosCode.Size = new System.Drawing.Size(271, 26);
            this.txtJobPosCode.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.FixedSize = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.IsPaintingByControl = false;
            this.label10.LineDistance = 5;
            this.label10.Location = new System.Drawing.Point(17, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "*";
            // 
            // label12
            // 
            this.label12.FixedSize = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.IsPaintingByControl = false;
            this.label12.LineDistance = 5;
            this.label12.Location = new System.Drawing.Point(30, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = ResInviteJob.T_Test_JobPositionName;
            // 
            // txtPositionDescription
            // 
            this.txtPositionDescription.DisabledImage = null;
            this.txtPositionDescription.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtPositionDescription.HoverImage = null;
            this.txtPositionDescription.Image = null;
            this.txtPositionDescription.Location = new System.Drawing.Point(102, 62);
            this.txtPositionDescription.MouseDownImage = null;
            this.txtPositionDescription.Multiline = true;
            this.txtPositionDescription.Name = "txtPositionDescription";
            this.txtPositionDescription.PlaceHolder = "请输入岗位描述";
            this.txtPositionDescription.ScrollBars = ScrollBars.Vertical;
            this.txtPositionDescription.Size = new System.Drawing.Size(447, 239);
            this.txtPositionDescription.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.FixedSize = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.IsPaintingByControl = false;
            this.label9.LineDistance = 5;
            this.label9.Location = new System.Drawing.Point(17, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "*";
            // 
            // label11
            // 
            this.label11.FixedSize = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.IsPaintingByControl = false;
            this.label11.LineDistance = 5;
            this.label11.Location = new System.Drawing.Point(30, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = ResInviteJob.T_Test_JobPositionDescription;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSave.CustomButtomImageContainer = null;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSave.HoverBackgroundImage = null;
            this.btnSave.ImageHeight = 0;
            this.btnSave.ImageOffSet = 10;
            this.btnSave.IsListBoxItemAutoSize = true;
            this.btnSave.IsPaintTextWhenAway = false;
            this.btnSave.Location = new System.Drawing.Point(469, 338);
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalBackgroundImage = null;
            this.btnSave.NotAvailableBackgroundImage = null;
            this.btnSave.PressBackgroundImage = null;
            this.btnSave.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ImageAndText;
            this.btnSave.SelectItem = null;
            this.btnSave.Size = new System.Drawing.Size(82, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = ResCommon.T_Common_SaveProfile;
            this.btnSave.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label3
            // 
            this.label3.FixedSize = false;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.IsPaintingByControl = false;
            this.label3.LineDistance = 5;
            this.label3.Location = new System.Drawing.Point(398, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = ResInviteJob.T_Test_JobCanModifyOrClose;
            // 
            // label7
            // 
            this.label7.FixedSize = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.IsPaintingByControl = false;
            this.label7.LineDistance = 5;
            this.label7.Location = new System.Drawing.Point(379, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "*";
            this.label7.Visible = false;
            // 
            // AddPositionProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 372);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.Controls.Add(this.btnSave);
            this.IsStateBarVisible = true;
            this.Name = "AddPositionProfile";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.FixStatableBar;
            this.Text = ResInviteJob.T_Test_JobAddJob;
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
