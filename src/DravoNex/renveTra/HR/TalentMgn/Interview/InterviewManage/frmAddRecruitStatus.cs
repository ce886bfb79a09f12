/*
 * A modal dialog that adds a custom recruitment status or renames an existing one. The
 * parameterless constructor leaves editStatus null, while the other constructor stores the status
 * and fills in its name; btnOK_Click branches on that field. On OK, the text is checked in order
 * for being blank, for matching a stored or reserved name, and for the 16-byte limit. Each failure
 * shows the error icon and text and keeps the dialog open. Input that passes is written through a
 * repository taken from the application container, and the caller can read NewStatus after an add.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;


namespace DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage
{
    /// <summary>
    /// 新增招聘状态
    /// </summary>
    public class frmAddRecruitStatus : DialogBase
    {
        /// <summary>
        /// 通用招聘状态仓储接口
        /// </summary>
        private IRecruitStatusRepository recruitStatusRepository;
        /// <summary>
        /// 编辑的状态信息
        /// </summary>
        private RecruitStatus editStatus;
        /// <summary>
        /// 基本状态名称
        /// </summary>
        private List<string> baseName;

        /// <summary>
        /// 新的状态
        /// </summary>
        public RecruitStatus NewStatus;

        /// <summary>
        /// Holds components registered at design time and is disposed in Dispose; of the controls
        /// here, only the two ExtLabels are created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ExtButtonEx btnCancel;
        private ExtButtonEx btnOK;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtStatus;
        private ExtLabel lblStar;
        private ExtLabel lblStatus;
        /// <summary>
        /// Despite its name this is a PictureBox showing the error icon; it is always shown and
        /// hidden together with lblErrText.
        /// </summary>
        private PictureBox lblErrInfo;
        private Label lblErrText;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmAddRecruitStatus()
        {
            InitializeComponent();
            // These reserved names are checked in btnOK_Click next to the names already stored, so
            // neither can be chosen as a status name.
            baseName = new List<string>();
            //禁止把已有的基本状态名称添加为新状态
            baseName.Add("待选");
            baseName.Add("黑名单");
            // Only the add constructor hides the error marker on focus; the edit constructor does
            // not attach this handler.
            txtStatus.GotFocus += Text_GotFocus;
        }

        /// <summary>
        /// Hides the error icon and text when the text box gets focus, so an old message does not
        /// stay while the user corrects the input.
        /// </summary>
        void Text_GotFocus(object sender, EventArgs e)
        {
            lblErrInfo.Visible = false;
            lblErrText.Visible = false;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="editStatus">编辑的状态信息</param>
        public frmAddRecruitStatus(RecruitStatus editStatus)
        {
            InitializeComponent();
            baseName = new List<string>();
            //禁止把已有的基本状态名称添加为新状态
            baseName.Add("待选");
            baseName.Add("黑名单");
            // A non-null editStatus selects the update branch in btnOK_Click, which changes this
            // same object and passes it to UpdateRecruitStatus.
            this.editStatus = editStatus;
            // The current name is shown so that an unchanged OK resubmits it.
            this.txtStatus.Text = editStatus.StatusName;
            this.Text = "编辑状态";
        }
        /// <summary>
        /// 确定按钮的点击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty and goes to the "required" branch at the
            // end.
            if (!string.IsNullOrEmpty(txtStatus.Text.Trim()))
            {
                // The repository is resolved lazily on the first OK click and reused afterwards.
                if (recruitStatusRepository == null)
                {
                    recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
                }
                // The whole list is fetched again on every click and is used both for the
                // duplicate check and for working out the new index and id.
                List<RecruitStatus> list = recruitStatusRepository.QueryRecruitStatus();
                //新建状态时判断状态名称是否重复
                if (list.Exists(e1 => e1.StatusName == txtStatus.Text.Trim())
                    || baseName.Exists(e1 => e1 == txtStatus.Text.Trim()))
                {
                    lblErrText.Text = "状态名称不能重复";
                    lblErrInfo.Visible = true;
                    lblErrText.Visible = true;
                    return;
                }
                //新建状态时判断状态名称长度是否超出允许输入长度
                else
                {
                    // The limit is counted in bytes, not characters, so fewer characters fit when
                    // they take more than one byte each.
                    if (DravoNex.renveTra.Utilities.StaticUtility.GetByteLength(txtStatus.Text) > 16)
                    {
                        lblErrText.Text = "状态名称过長";
                        lblErrInfo.Visible = true;
                        lblErrText.Visible = true;
                        return;
                    }
                }

                if (editStatus == null)
                {
                    RecruitStatus status = new RecruitStatus();
                    // The new index is one past the highest existing index. Max throws on an empty
                    // list, so at least one status must already be stored.
                    status.StatusIndex = list.Max(e1 => e1.StatusIndex) + 1;
                    status.IsFixed = false;
                    status.StatusName = txtStatus.Text.ToString().Trim();
                    //这里判断自定义状态数是否达到上限
                    if (list.Max(e1 => e1.StatusId) + 1 > 5)
                    {
                        // Ids continue from the highest stored id once it exceeds 5; otherwise the
                        // new status gets 6. For example, a highest id of 3 gives 6, and a highest
                        // id of 7 gives 8.
                        status.StatusId = list.Max(e1 => e1.StatusId) + 1;
                    }
                    else
                    {
                        status.StatusId = 6;
                    }
                    this.recruitStatusRepository.AddRecruitStatus(status);
                    // NewStatus is set only on the add path, so it stays null after an edit or a
                    // cancel.
                    NewStatus = status;
                }
                else
                {
                    // Unlike a new name, an edited name is stored untrimmed, and the duplicate
                    // check also matches the status's own current name, so saving an unchanged
                    // name reports a duplicate.
                    editStatus.StatusName = txtStatus.Text;
                    // Only the name changes here; the status keeps its stored index and id.
                    this.recruitStatusRepository.UpdateRecruitStatus(editStatus);
                }
                // Setting DialogResult closes the modal dialog; every validation failure returns
                // before this so the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblErrText.Text = "必须填该项";
                lblErrInfo.Visible = true;
                lblErrText.Visible = true;
            }
        }

        /// <summary>
        /// 取消按钮的点击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without touching the repository.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 状态名称文本中键盘按下时发生的事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void txtStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once the text reaches 16 bytes, further keys are swallowed; the backspace check
            // below must come after this so deletion still works.
            if (DravoNex.renveTra.Utilities.StaticUtility.GetByteLength(txtStatus.Text) >= 16)
            {
                // The length is measured before the pressed key is added, so while the text is
                // under 16 bytes one more character is still accepted.
                e.Handled = true;
            }
            //当键入按键是删除键时，文本框继续可输入
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the design-time components before the base form cleans up its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both error controls start hidden, and MaxLength 16 caps the character
        /// count while the handlers cap the byte count.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddRecruitStatus));
            this.btnCancel = new ExtButtonEx();
            this.btnOK = new ExtButtonEx();
            this.txtStatus = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.lblStar = new ExtLabel(this.components);
            this.lblStatus = new ExtLabel(this.components);
            this.lblErrInfo = new PictureBox();
            this.lblErrText = new Label();
            this.ContentPanel.SuspendLayout();
            ((ISupportInitialize)this.lblErrInfo).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.lblErrInfo);
            this.ContentPanel.Controls.Add(this.lblErrText);
            this.ContentPanel.Controls.Add(this.txtStatus);
            this.ContentPanel.Controls.Add(this.lblStar);
            this.ContentPanel.Controls.Add(this.lblStatus);
            this.ContentPanel.Controls.Add(this.btnCancel);
            this.ContentPanel.Controls.Add(this.btnOK);
            this.ContentPanel.Size = new Size(336, 138);
            // 
            // btnCancel
            // 
            this.btnCancel.CustomButtomImageContainer = null;
            this.btnCancel.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnCancel.HoverBackgroundImage = null;
            this.btnCancel.ImageHeight = 0;
            this.btnCancel.ImageOffSet = 10;
            this.btnCancel.IsListBoxItemAutoSize = true;
            this.btnCancel.IsPaintTextWhenAway = false;
            this.btnCancel.Location = new Point(235, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBackgroundImage = null;
            this.btnCancel.NotAvailableBackgroundImage = null;
            this.btnCancel.PressBackgroundImage = null;
            this.btnCancel.RenderStyle = ControlRenderStyle.Custom;
            this.btnCancel.SelectItem = null;
            this.btnCancel.Size = new Size(82, 26);
            this.btnCancel.TabIndex = 294;
            this.btnCancel.Text = "";
            this.btnCancel.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.CustomButtomImageContainer = null;
            this.btnOK.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnOK.HoverBackgroundImage = null;
            this.btnOK.ImageHeight = 0;
            this.btnOK.ImageOffSet = 10;
            this.btnOK.IsListBoxItemAutoSize = true;
            this.btnOK.IsPaintTextWhenAway = false;
            this.btnOK.Location = new Point(132, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBackgroundImage = null;
            this.btnOK.NotAvailableBackgroundImage = null;
            this.btnOK.PressBackgroundImage = null;
            this.btnOK.RenderStyle = ControlRenderStyle.Custom;
            this.btnOK.SelectItem = null;
            this.btnOK.Size = new Size(82, 26);
            this.btnOK.TabIndex = 293;
            this.btnOK.Text = "";
            this.btnOK.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.DisabledImage = null;
            this.txtStatus.DisabledPlaceHolderColor = Color.FromArgb(153, 153, 153);
            this.txtStatus.HoverImage = null;
            this.txtStatus.Image = null;
            this.txtStatus.Location = new Point(88, 33);
            this.txtStatus.MaxLength = 16;
            this.txtStatus.MouseDownImage = null;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.PlaceHolder = "";
            this.txtStatus.Size = new Size(229, 26);
            this.txtStatus.TabIndex = 1;
            this.txtStatus.KeyPress += new KeyPressEventHandler(this.txtStatus_KeyPress);
            // 
            // lblStar
            // 
            this.lblStar.FixedSize = false;
            this.lblStar.ForeColor = Color.Red;
            this.lblStar.IsPaintingByControl = false;
            this.lblStar.LineDistance = 5;
            this.lblStar.Location = new Point(11, 39);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new Size(11, 13);
            this.lblStar.TabIndex = 297;
            this.lblStar.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.FixedSize = false;
            this.lblStatus.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblStatus.IsPaintingByControl = false;
            this.lblStatus.LineDistance = 5;
            this.lblStatus.Location = new Point(23, 39);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(77, 15);
            this.lblStatus.TabIndex = 295;
            this.lblStatus.Text = "";
            // 
            // lblErrInfo
            // 
            this.lblErrInfo.BackColor = Color.Transparent;
            this.lblErrInfo.Image = (Image)resources.GetObject("lblErrInfo.Image");
            this.lblErrInfo.Location = new Point(64, 66);
            this.lblErrInfo.Name = "lblErrInfo";
            this.lblErrInfo.Size = new Size(16, 16);
            this.lblErrInfo.TabIndex = 299;
            this.lblErrInfo.TabStop = false;
            this.lblErrInfo.Visible = false;
            // 
            // lblErrText
            // 
            this.lblErrText.AutoSize = true;
            this.lblErrText.BackColor = Color.Transparent;
            this.lblErrText.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblErrText.ForeColor = Color.FromArgb(255, 0, 0);
            this.lblErrText.Location = new Point(86, 68);
            this.lblErrText.Name = "lblErrText";
            this.lblErrText.Size = new Size(89, 12);
            this.lblErrText.TabIndex = 298;
            this.lblErrText.Text = "";
            this.lblErrText.Visible = false;
            // 
            // frmAddRecruitStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 170);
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
            this.Name = "frmAddRecruitStatus";
            this.StateBarHeight = 40;
            this.StateBarType = StateBarType.Bottom;
            this.Text = "";
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            ((ISupportInitialize)this.lblErrInfo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
