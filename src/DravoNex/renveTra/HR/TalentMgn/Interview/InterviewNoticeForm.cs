/*
 * A WinForms dialog for composing an interview notice email for one or more resumes. The
 * constructor sets things up in a fixed order: it resolves repositories from the default
 * container, copies the resumes, applies an optional earlier position, adds one receiver control
 * per resume and picks the default send account. It then fills in the subject and preloads files
 * from an "attach" folder under the startup path. Attachments are kept in _attachInfos, capped at
 * two files of under 5 MB each, with no path added twice. Every add or remove rebuilds the
 * attachment row through AttachPanleRefresh. Removing the last receiver closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.HR.Controls.EmailTemplates;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public partial class InterviewNoticeForm : ExtForm
    {
        #region 变量

        /// <summary>
        /// InitSendAccount queries this repository for the current user's default send account.
        /// </summary>
        private readonly IEmailSettingRepository _emailSettingRepository;//发送接口
        private readonly INotificationRepository _notificationRepository;//接口推送
        /// <summary>
        /// SetPosition replaces this with the earlier position, if one is given, and Replace reads
        /// its Name to build the subject.
        /// </summary>
        public InterviewJobPosition position = new InterviewJobPosition();//job

        /// <summary>
        /// Set by InitServer rather than by the constructor.
        /// </summary>
        public ICompanySettingRepository companyService;
        public IInterviewJobPositionRepository positionService;
        public IInterviewLocationRepository locationService;
        public IInterviewRepository interviewService;
        public ICandidateRepository candidateService;
        public ICandidateInterviewRepository candidateInterviewService;
        private IEmailTemplateRepository _mailTemplateRepository;

        /// <summary>
        /// Loaded by InitServer for the current user; Replace dereferences it, so InitServer must
        /// run before Replace.
        /// </summary>
        public CompanySetting company;
        public List<Resume> resume = new List<Resume>();
        private IList<EmailSetting> EmailSettingLs = new List<EmailSetting>();
        public Candidate candidate;
        public string PositionName = string.Empty;

        /// <summary>
        /// 面试官信息
        /// </summary>
        public List<Interviewer> Interviewers = new List<Interviewer>(); //Selected Receiver
        /// <summary>
        /// 面试官邮箱地址
        /// </summary>
        public Dictionary<string, string> InterviewerReceives;//Selected InterviewerEmialReceivers data
        /// <summary>
        /// 候选人邮箱地址
        /// </summary>
        public Dictionary<string, string> DicCandidateReceives;//Selected CandidateEmialReceivers data
        /// <summary>
        /// 所有的面试地点
        /// </summary>
        public IList<InterviewLocation> locationList;
        /// <summary>
        /// 选中的面试地点
        /// </summary>
        public InterviewLocation location;
        /// <summary>
        /// 附件集
        /// </summary>
        private IList<AttachInfo> _attachInfos = new List<AttachInfo>();
        /// <summary>
        /// 发送账户
        /// </summary>
        private EmailSetting _sAccountEmailSetting;

        /// <summary>
        /// Holds the IsFromElimate constructor argument.
        /// </summary>
        private bool isFromElimate;
        #endregion

        /// <summary>
        /// Folder whose files InitAttachPanle preloads as attachments; set in the constructor.
        /// </summary>
        private string attachDir;

        private Point point = new Point();

        #region 控件

        private System.ComponentModel.IContainer components;
        private ExtLabel label1;
        private ExtLabel label2;
        private ExtLabel label3;
        private ExtLabel label4;
        private ExtLabel label5;
        private ExtButtonEx btnSend;
        private DateTimePicker dtpInterviewDate;
        private DateTimePicker dtpInterviewTime;
        private ExtLabel label6;
        private ImageList imageList1;
        private ExtLabel label7;
        private ExtPanel panel1;
        private ExtPanel panel2;
        private ExtPanel panel4;
        private ExtPanel panel5;
        private ExtPanel panel6;
        private ExtPanel panel7;
        private ExtHtmlEditor htmlEditor;
        private ExtLabel lblAttach;
        private ExtPanel plSendAccount;
        private ExtPanel panel8;
        private ExtLinkLabel linkLabel1;
        private ExtLabel label8;
        private ExtLinkLabel linkLabel2;
        private ExtLabel label9;
        private ExtLinkLabel linkLabel3;
        private ExtLabel label10;
        private ExtLinkLabel linkLabel4;
        private ExtLabel label11;
        private ExtLabel label12;
        private InterViewKeyWordControl ctlKeyWord;
        private ExtPanel panel9;
        private ExtPanel panel10;
        private ExtLinkLabel linkLabel5;
        private ExtPanel panel11;
        private ExtLinkLabel linkLabel6;
        private ExtPanel panel12;
        private List<Resume> _selectedResumes;

        #endregion


        /// <summary>
        /// resumeList is required (AddRange is called on it), while historyPosition may be null.
        /// The setup calls after InitializeComponent depend on their order, because later steps
        /// read controls and fields filled by earlier ones.
        /// </summary>
        public InterviewNoticeForm(List<Resume> resumeList, InterviewJobPosition historyPosition = null,
            bool IsFromElimate = false)
        {
            _emailSettingRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
            _notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            position = new InterviewJobPosition();
            _mailTemplateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailTemplateRepository>();
            resume = new List<Resume>();
            EmailSettingLs = new List<EmailSetting>();
            PositionName = string.Empty;
            Interviewers = new List<Interviewer>();
            _attachInfos = new List<AttachInfo>();
            attachDir = Application.StartupPath + "/attach";
            point = new Point();
            InitializeComponent();
            isFromElimate = IsFromElimate;
            // The caller's list is copied into this form's own list, so adding or removing items
            // in the caller's list later does not change the receivers; the Resume objects
            // themselves are shared.
            this.resume.Clear();
            this.resume.AddRange(resumeList);
            // Runs before Replace so that the subject can use the earlier position's name.
            SetPosition(historyPosition);
            // Must precede Replace, which reads company.Name.
            InitServer();
            InitMailReceiveControl();
            // Runs after the receiver controls are added so the panel height matches the flow
            // panel that holds them.
            ResizeReceiverPanel();
            InitSendAccount();
            Replace();
            this.templateArrowPictureBox.Image = Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_7x4;
            InitMailTemplateControl();
            InitAttachPanle();
            this.IsChangeToolBarTypeBoxVisible = false;
            InitComponent1();
            InitComponent2();
            InitComponent3();
            InitComponent4();
            SkinManager.SetBackColor(this.leftPanel, this.DesignMode, false);
            SkinManager.SetBackColor(this.rightPanel, this.DesignMode, false);
            SkinManager.SetBackColor(this.editorContainerPanel, this.DesignMode, false);
            // Both notify options start from the saved guide settings.
            this.firstNotifyCheckBox.Checked = SettingGuides.SendNoticeToCandidateItem;
            this.secondNotifyCheckBox.Checked = SettingGuides.SendNoticeToInterviewerItem;
            // Attaching the resumes follows the notify-interviewers setting and is only enabled when
            // that setting is on.
            this.bottomCheckBox.Checked = this.secondNotifyCheckBox.Checked;
            this.bottomCheckBox.Enabled = this.secondNotifyCheckBox.Checked;
        }

        /// <summary>
        /// Stacks the details panel 1 pixel under the recipients panel, which is 26 pixels taller
        /// than its flow panel; e.g. a flow panel 50 high gives a recipients panel of 76, and with
        /// leftPanel at Y 10 the details panel goes to Y 87.
        /// </summary>
        private void ResizeReceiverPanel()
        {
            this.recipientsPanel.Height = this.recipientsFlowPanel.Height + 26;
            this.detailsPanel.Location = new Point(this.detailsPanel.Location.X,
                this.recipientsPanel.Height + this.leftPanel.Location.Y + 1);
        }

        /// <summary>
        /// 替换关键词
        /// </summary>
        private void Replace()
        {
            // An empty content means no branch matched, and the subject is then left as it is.
            string content = string.Empty;
            // No subject and no position name: use a placeholder, with the company name in it when
            // one exists.
            if (string.IsNullOrWhiteSpace(subjectTextBox.Text)&&string.IsNullOrWhiteSpace(position.Name))
            {
                content = string.IsNullOrWhiteSpace(company.Name) ?  "请填写邮件内容..." : company.Name + "诚聘邮件内容...";
            }
            else if (subjectTextBox.Text.Contains("请填写") ||
                     subjectTextBox.Text.Contains("诚聘") ||
                     string.IsNullOrWhiteSpace(subjectTextBox.Text))
            {
                content = company.Name + "正在寻找" + position.Name + "共同加入我们！";
            }
            if (!string.IsNullOrWhiteSpace(content))
            {
                this.subjectTextBox.Text = content;
            }
        }

        /// <summary>
        /// 默认发送账号
        /// </summary>
        private void InitSendAccount()
        {
            // Only the IsDefaultSendAccount flag is set on the query condition, and the query is
            // scoped to the current user.
            EmailSetting condition = new EmailSetting();
            condition.IsDefaultSendAccount = true;
            List<EmailSetting> settings = _emailSettingRepository
                .GetEmailSettings(condition, UserManager.CurrentUser.UserId).ToList();
            // The account is chosen only when exactly one default comes back; with zero or
            // several, _sAccountEmailSetting stays null and the label is left unchanged.
            if (settings != null && settings.Count == 1)
            {
                _sAccountEmailSetting = settings[0];
                MailChange(_sAccountEmailSetting.EmailAddress);
            }
        }

        /// <summary>
        /// Shows the chosen address in the label and moves the arrow image to sit right after the
        /// label.
        /// </summary>
        private void MailChange(string value)
        {
            templateChooseLabel.Text = string.Format("你选中的发送账号是{0}", value);
            // The fixed prefix is 9 characters, so addresses longer than 12 characters get the
            // full text as a tooltip; e.g. a 7-character address makes 16 characters and clears
            // the tooltip.
            if (templateChooseLabel.Text.Length > 21)
            {
                this.toolTip.SetToolTip(templateChooseLabel, templateChooseLabel.Text);
            }
            else
            {
                this.toolTip.SetToolTip(templateChooseLabel, string.Empty);
            }
            templateArrowPictureBox.Location = new Point(templateChooseLabel.Location.X + templateChooseLabel.Width,
                templateArrowPictureBox.Location.Y);
        }

        /// <summary>
        /// 收件人控件
        /// </summary>
        private void InitMailReceiveControl()
        {
            // One removable receiver control per resume, in list order.
            foreach (Resume item in resume)
            {
                MailReceiverControl receiver = new MailReceiverControl();
                receiver.Resume = item;
                receiver.RemoveReceiver += Receiver_RemoveReceiver;
                this.recipientsFlowPanel.Controls.Add(receiver);
            }
        }

        /// <summary>
        /// Handles a receiver control's remove request.
        /// </summary>
        private void Receiver_RemoveReceiver(object sender, EventArgs e)
        {
            MailReceiverControl receiver = (MailReceiverControl)sender;
            if (this.recipientsFlowPanel.Controls.Count > 0)
            {
                this.recipientsFlowPanel.Controls.Remove(receiver);
            }
            // With no receivers left the form closes and returns without refreshing, since there
            // is nobody to notify.
            if (this.recipientsFlowPanel.Controls.Count == 0)
            {
                this.Close();
                return;
            }
            RefreshReceivers(false);
        }

        /// <summary>
        /// 设置职位
        /// </summary>
        private void SetPosition(InterviewJobPosition historyPosition)
        {
            // With no earlier position, position and PositionName keep their empty defaults.
            if (historyPosition != null)
            {
                position = historyPosition;
                // The length test counts bytes under Encoding.Default, so where it switches
                // depends on that encoding. Long names show their first 13 characters plus "..."
                // on the link, with the full name in a tooltip.
                if (Encoding.Default.GetByteCount(historyPosition.Name) >= 30)
                {
                    this.toolTip.SetToolTip(firstChoiceLink, historyPosition.Name);
                    firstChoiceLink.Text = historyPosition.Name.Substring(0, 13) + "...";
                }
                else
                {
                    this.toolTip.SetToolTip(firstChoiceLink, string.Empty);
                    firstChoiceLink.Text = historyPosition.Name;
                }
                // PositionName keeps the full name even when the link text is shortened.
                PositionName = historyPosition.Name;
            }
        }

        /// <summary>
        /// 按文本长度计算额外高度
        /// </summary>
        private int GetTextExtraHeight(string text)
        {
            // Assumes 19 characters per line and 18 pixels per line beyond the first. For example,
            // 40 characters gives remainder 2, 2 full lines and 3 lines, so it returns 36. 19
            // characters gives 1 line and returns 0. An empty string gives 0 lines and returns
            // -18.
            int charsPerLine = 19;
            int remainder = text.Length % charsPerLine;
            int fullLines = (text.Length - remainder) / charsPerLine;
            int lines = fullLines + (remainder == 0 ? 0 : 1);
            return 18 * (lines - 1);
        }

        /// <summary>
        /// Resolves the remaining repositories and loads the company settings for the current user.
        /// </summary>
        private void InitServer()
        {
            companyService = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICompanySettingRepository>();
            locationService = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewLocationRepository>();
            positionService = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
            interviewService = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewRepository>();
            candidateService = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            candidateInterviewService = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateInterviewRepository>();
            company = companyService.Get(UserManager.CurrentUser);
        }

        /// <summary>
        /// 上传附件
        /// </summary>      
        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            // The limit of two covers the files preloaded from attachDir as well as the ones added
            // by hand.
            if (_attachInfos.Count >= 2)
            {
                MessBoxHelper.MessBoxInfo("附件数量已达上限（时间日程写入文件和手动添加共2个附件），本次无法继续添加附件。");
                return;
            }
            // Clearing FileName stops the dialog from offering the last file picked.
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filePath = openFileDialog.FileName;
            foreach (var attachInfo in _attachInfos)
            {
                // Paths are compared ignoring case, so the same file picked with different casing
                // counts as a duplicate.
                if (string.Compare(attachInfo.FileFullName, filePath, true) == 0)
                {
                    MessBoxHelper.MessBoxInfo("此附件已添加过...");
                    return;
                }
            }
            FileInfo fileInfo = new FileInfo(filePath);
            // Integer division rounds down to whole megabytes, so 5,242,880 bytes or more is
            // rejected, while 5,242,879 bytes gives 4 and is accepted.
            if ((fileInfo.Length / 1048576) >= 5)
            {
                MessBoxHelper.MessBoxWarning("文件必须小于5M。");
                return;
            }
            AttachInfo attach = new AttachInfo();
            attach.FileIcon = GetFileIcon(fileInfo);
            attach.FileFullName = filePath;
            attach.FileName = Path.GetFileName(filePath);
            attach.DeleteImage = Resources.ResV2.删除_缺省;
            _attachInfos.Add(attach);
            AttachPanleRefresh();
        }

        /// <summary>
        /// 初始化页面时，附带 附件的初始化
        /// </summary>
        private void InitAttachPanle()
        {
            // A missing folder means nothing is preloaded.
            if (Directory.Exists(attachDir))
            {
                foreach (var filePath in Directory.GetFileSystemEntries(attachDir))
                {
                    // Skips subdirectories, because GetFileSystemEntries also returns folders.
                    if (File.Exists(filePath))
                    {
                        // Any failed check here (a third file, a duplicate or a file too large)
                        // shows a message and returns. The remaining files are then skipped, and
                        // so is the RefreshLayout call at the end.
                        if (_attachInfos.Count >= 2)
                        {
                            MessBoxHelper.MessBoxInfo(
                                "附件数量已达上限（时间日程写入文件和手动添加共2个附件），本次无法继续添加附件。");
                            return;
                        }
                        string tmp = filePath;
                        foreach (var attachInfo in _attachInfos)
                        {
                            if (string.Compare(attachInfo.FileFullName, tmp, true) == 0)
                            {
                                MessBoxHelper.MessBoxInfo("此附件已添加过...");
                                return;
                            }
                        }
                        FileInfo fileInfo = new FileInfo(tmp);
                        // The same rounded-down 5 MB rule as btnAddAttach_Click; 1024 * 1024
                        // equals 1048576.
                        if ((fileInfo.Length / (1024 * 1024)) >= 5)
                        {
                            MessBoxHelper.MessBoxWarning("文件必须小于5M。");
                            return;
                        }
                        AttachInfo attach = new AttachInfo();
                        attach.FileIcon = GetFileIcon(fileInfo);
                        attach.FileFullName = tmp;
                        attach.FileName = Path.GetFileName(tmp);
                        attach.DeleteImage = Resources.ResV2.删除_缺省;
                        _attachInfos.Add(attach);
                        AttachPanleRefresh();
                    }
                }
                RefreshLayout();
            }
        }

        /// <summary>
        /// 根据路径删掉附件
        /// </summary>
        private void DelOneAttach(string path)
        {
            // An empty list or an empty path does nothing.
            int count = this._attachInfos.Count;
            if (count == 0 || string.IsNullOrEmpty(path))
            {
                return;
            }
            // Scans from the end and removes only the first match found. The comparison is exact
            // and case-sensitive, unlike the check made when adding. The row is rebuilt only when
            // something was removed.
            for (int i = count - 1; i > -1; i--)
            {
                if (this._attachInfos[i].FileFullName == path)
                {
                    this._attachInfos.RemoveAt(i);
                    AttachPanleRefresh();
                    return;
                }
            }
        }

        /// <summary>
        /// 获取附件路径
        /// </summary>
        /// <returns></returns>
        private List<string> GetAttachPath()
        {
            // Returns the full paths in the order they were added.
            List<string> attachPath = new List<string>();
            foreach (var attachInfo in _attachInfos)
            {
                attachPath.Add(attachInfo.FileFullName);
            }
            return attachPath;
        }

        /// <summary>
        /// 附件界面刷新
        /// </summary>
        private void AttachPanleRefresh()
        {
            // Rebuilds the whole row each time: the hint label shows only when the list is empty,
            // and an empty list returns before RefreshLayout.
            var count = _attachInfos.Count;
            this.optionalRowHintLabel.Visible = count == 0;
            this.optionalRowBoxPanel.Controls.Clear();
            if (count == 0)
            {
                return;
            }
            // Items are laid out left to right as icon, 5 pixels gap, name, then delete button,
            // with 40 pixels taken per delete button. For example, a 16-pixel icon and a 100-pixel
            // name place the icon at 10, the name at 31 and the delete button at 131, and the next
            // icon starts at 171.
            int top = 4;
            int left = 10;
            int spacingX = 5;
            int deleteLeft = 40;
            foreach (var attachInfo in _attachInfos)
            {
                PictureBox pBox = new PictureBox();
                pBox.Image = attachInfo.FileIcon;
                pBox.Size = attachInfo.FileIcon.Size;
                pBox.Left = left;
                pBox.Top = top;
                this.optionalRowBoxPanel.Controls.Add(pBox);
                left += attachInfo.FileIcon.Width + spacingX;
                Label label = new Label();
                label.Text = attachInfo.FileName;
                // Names wider than 180 pixels are held at 180; only names that fit keep AutoSize.
                label.AutoSize = label.PreferredWidth <= 180;
                label.Width = label.PreferredWidth > 180 ? 180 : label.PreferredWidth;
                label.Height = 23;
                label.Left = left;
                label.Top = top + 3;
                this.optionalRowBoxPanel.Controls.Add(label);
                left += label.Width;
                PictureBox deleteBox = new PictureBox();
                deleteBox.Image = attachInfo.DeleteImage;
                deleteBox.Size = attachInfo.DeleteImage.Size;
                deleteBox.Left = left;
                deleteBox.Top = top;
                // The tag holds the full path, which DeleteAttach_Click passes to DelOneAttach to
                // find the entry.
                deleteBox.Tag = attachInfo.FileFullName;
                deleteBox.Cursor = Cursors.Hand;
                deleteBox.Click += DeleteAttach_Click;
                this.optionalRowBoxPanel.Controls.Add(deleteBox);
                left += deleteLeft;
            }
            RefreshLayout();
        }

        /// <summary>
        /// RefreshLayout runs here even when DelOneAttach found no match and so did not rebuild the
        /// row.
        /// </summary>
        protected void DeleteAttach_Click(object sender, EventArgs e)
        {
            PictureBox pBox = sender as PictureBox;
            DelOneAttach(pBox.Tag as string);
            RefreshLayout();
        }

    }
}
