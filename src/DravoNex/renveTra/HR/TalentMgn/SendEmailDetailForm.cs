/*
 * Shows one sent e-mail record in a dialog, with its subject, sender, recipients, send time, HTML
 * body and attachment rows, and lets the user step to other records, remove a record or send it
 * again. The owner sets the starting record through CurEmaiRecord before the form loads. It also
 * supplies the previous, next and remove callbacks, so the form holds only the current record and
 * asks the owner for each new one. Each move to another record first plays a slide animation: a
 * capture of the old content is placed on a picture box, and the picture box and the content panel
 * are moved step by step before the new record fills the labels. Resending picks a sender account
 * from the current user's settings, rebuilds a message from the record and hands it to a splash
 * dialog whose result is reported to the user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.API.Email;

namespace DravoNex.renveTra.HR.TalentMgn
{
    /// <summary>
    /// 发送邮件详细窗体
    /// </summary>
    public class SendEmailDetailForm : ExtForm
    {
        #region 私有属性

        /// <summary>
        /// 当前邮件记录记录
        /// </summary>
        private SendEmailRecord currentEmailRecord = null;

        /// <summary>
        /// 邮件设置仓储实体
        /// </summary>
        private IEmailSettingRepository emailSettingRepository;

        #endregion

        #region 控件

        /// <summary>
        /// The labels are created with this container, so the Dispose override releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the captured image of the old content while a slide animation runs.
        /// </summary>
        private ExtPictureBox extPictureBox1;
        /// <summary>
        /// Parent of every detail row and of the toolbar; the animation moves this whole panel.
        /// </summary>
        private ExtPanel extPanel3;
        private ExtPanel bodyPanel;
        /// <summary>
        /// Read-only HTML view of the record's Content. It is disposed in the FormClosing handler.
        /// </summary>
        private ExtHtmlEditor htmlEditor;
        /// <summary>
        /// Attachment row; CreateAttachFile sets its height to the total height of the attachment
        /// controls.
        /// </summary>
        private ExtPanel panel2;
        /// <summary>
        /// Receives one SendEmailAttachControl per attachment path and is cleared for every record
        /// shown.
        /// </summary>
        private ExtPanel panAttachs;
        private ExtPanel attachTitlePanel;
        private ExtLabel attachTitleLabel;
        private ExtPanel toPanel;
        /// <summary>
        /// Shows the record's raw To string.
        /// </summary>
        private ExtLabel extLabel5;
        private ExtPanel toTitlePanel;
        private ExtLabel toTitleLabel;
        private ExtPanel timePanel;
        /// <summary>
        /// Shows the send time.
        /// </summary>
        private ExtLabel extLabel6;
        private ExtPanel timeTitlePanel;
        private ExtLabel timeTitleLabel;
        private ExtPanel fromPanel;
        /// <summary>
        /// Shows the record's From value.
        /// </summary>
        private ExtLabel extLabel4;
        private ExtPanel fromTitlePanel;
        private ExtLabel fromTitleLabel;
        private ExtPanel subjectPanel;
        /// <summary>
        /// Shows the subject in bold.
        /// </summary>
        private ExtLabel extLabel3;
        private ExtPanel toolPanel;
        private ExtButtonEx removeButton;
        private Border border1;
        private ExtButtonEx nextButton;
        private ExtButtonEx sendEmailButton;
        private ExtButtonEx preButton;

        #endregion

        #region 公有属性

        /// <summary>
        /// 当前邮件记录
        /// </summary>
        public SendEmailRecord CurEmaiRecord
        {
            // Returns the same field that navigation, removal and resending use.
            get { return currentEmailRecord; }
            // Assigning before Load makes Load display the record. Assigning afterwards changes
            // what remove and resend act on but does not refresh the labels.
            set { currentEmailRecord = value; }
        }

        /// <summary>
        /// 上一操作回调
        /// </summary>
        public Func<SendEmailRecord> ParentPreAction { get; set; }

        /// <summary>
        /// 下一操作回调
        /// </summary>
        public Func<SendEmailRecord> ParentNextAction { get; set; }

        /// <summary>
        /// 移除邮件操作
        /// </summary>
        public Action<SendEmailRecord> RemoveEmailAction { get; set; }

        #endregion


        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SendEmailDetailForm()
        {
            // Builds the controls and wires Load, FormClosing and the four button click handlers.
            InitializeComponent();
        }

        #endregion

        #region 事件操作

        /// <summary>
        /// 窗体加载的时候
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void SendEmailDetailForm_Load(object e, EventArgs j)
        {
            // Stretch the sliding panel over the whole content area first, because the animation
            // takes its width as the travel distance and the snapshot size.
            extPanel3.Location = new Point(0, 0);
            // The width comes from the form itself while the height comes from ContentPanel.
            extPanel3.Width = this.Width;
            extPanel3.Height = ContentPanel.Height;
            // With no record set, the labels and the body stay empty.
            if (currentEmailRecord != null)
            {
                LoadDetailInfo(currentEmailRecord);
            }
        }

        /// <summary>
        /// 窗体关闭的时候
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void SendEmailDetailForm_FormClosing(object e, FormClosingEventArgs j)
        {
            // The HTML editor is disposed explicitly when the dialog closes.
            htmlEditor.Dispose();
        }

        #endregion

        #region 私有保护函数

        /// <summary>
        /// 加载详细信息
        /// </summary>
        /// <param name="record"></param>
        private void LoadDetailInfo(SendEmailRecord record)
        {
            // Every field is overwritten, so nothing from the previous record remains. The record
            // must not be null.
            extLabel3.Text = record.Subject;
            extLabel4.Text = record.From;
            extLabel5.Text = record.To;
            // HH gives 24-hour time, so 2:05:09 pm shows as 14:05:09.
            extLabel6.Text = record.SendTime.ToString("yyyy-MM-dd HH:mm:ss");
            // The HTML is replaced as a whole in the read-only editor.
            htmlEditor.DocumentText = record.Content;
            // AttachFile must be non-null here, because it is split without a check.
            CreateAttachFile(record);
        }

        /// <summary>
        /// 创建附件
        /// </summary>
        /// <param name="record"></param>
        private void CreateAttachFile(SendEmailRecord record)
        {
            // Running total of the heights of the attachment controls that were added.
            int attachHeight = 0;
            string attachPath = record.AttachFile;
            // Attachment rows from the previously shown e-mail are removed before the new ones are
            // added.
            panAttachs.Controls.Clear();
            // AttachFile holds '|'-separated paths. Blank segments, such as the one after a
            // trailing '|', are skipped.
            foreach (var attach in attachPath.Split('|').ToArray())
            {
                if (!string.IsNullOrWhiteSpace(attach))
                {
                    // Each non-blank path gets its own control docked to the top of the attachment
                    // panel.
                    var sendEmailAttach = new SendEmailAttachControl();
                    sendEmailAttach.AttachFilePath = attach;
                    sendEmailAttach.Dock = DockStyle.Top;
                    panAttachs.Controls.Add(sendEmailAttach);
                    attachHeight = attachHeight + sendEmailAttach.Height;
                }
            }
            // The attachment row is resized only when at least one file was added. For example,
            // two controls of height 30 give 60. With no attachments the row keeps whatever height
            // it had before.
            if (attachHeight != 0)
            {
                panel2.Height = attachHeight;
            }
        }

        /// <summary>
        /// 后一封操作
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void nextButton_Click(object e, EventArgs j)
        {
            // Without a next callback the button does nothing.
            if (this.ParentNextAction != null)
            {
                // The owner decides which record comes next; the form keeps no list of its own.
                SendEmailRecord email = this.ParentNextAction();
                if (email != null)
                {
                    // Animate before swapping the record, so the snapshot still shows the current
                    // e-mail while the new one slides in over it.
                    Invoke(true);//动画
                    // The field is updated only when a next record exists, so a null from the
                    // callback leaves the dialog on the same e-mail with no animation.
                    currentEmailRecord = email;
                    LoadDetailInfo(email);
                }
            }
        }

        /// <summary>
        /// 动画效果显示
        /// </summary>
        /// <param name="IsNext">前进:true 后退:false</param>
        private void Invoke(bool IsNext)
        {
            // The snapshot of the old content sits on the picture box while extPanel3 moves, which
            // makes the old page appear to slide away and the new one slide in.
            extPictureBox1.Image = CaptureScreen();
            // The picture box takes the panel's size so the snapshot covers the same area the
            // panel occupied.
            extPictureBox1.Size = new System.Drawing.Size(extPanel3.Size.Width, extPanel3.Size.Height);
            extPictureBox1.Visible = true;

            // The travel is split into roughly 15 steps. For example, a width of 946 gives a step
            // of 63, so i runs 0, 63, …, 945, which is 16 frames.
            int Step = extPanel3.Width / 15;
            // Backward direction: the snapshot moves right to i while the panel comes in from the
            // left at i - width. For a width of 946, the panel starts at -946 and its last frame
            // is at -1.
            if (IsNext == false)
            {
                for (int i = 0; i < extPanel3.Width; i += Step)
                {
                    // Layout is suspended while both controls move, so the pair changes together
                    // before a single PerformLayout.
                    this.SuspendLayout();
                    extPictureBox1.Location = new System.Drawing.Point(i, 0);
                    extPanel3.Location = new System.Drawing.Point(i - extPanel3.Width, 0);
                    this.ResumeLayout(false);
                    // DoEvents repaints each frame inside the click handler; without it only the
                    // final position would ever be drawn.
                    this.PerformLayout(); System.Windows.Forms.Application.DoEvents();
                }
            }
            else
            {
                // Forward direction: the old image moves left to -i while the panel comes in from
                // the right edge at width - i.
                for (int i = 0; i < extPanel3.Width; i += Step)
                {
                    this.SuspendLayout();
                    // The snapshot leaves to the left as i grows.
                    extPictureBox1.Location = new System.Drawing.Point(-i, 0);
                    // For a width of 946, the first frame puts the panel at 946, off the right
                    // edge, and the last frame at 945 - 945... that is, i = 945 gives 1.
                    extPanel3.Location = new System.Drawing.Point(extPanel3.Width - i, 0);
                    this.ResumeLayout(false);
                    this.PerformLayout();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // The loop stops short of the full width, so the panel is snapped back to the origin
            // and the snapshot is hidden.
            extPanel3.Location = new System.Drawing.Point(0, 0);
            // Hiding the snapshot uncovers the panel at its final position.
            extPictureBox1.Visible = false;
        }

        /// <summary>
        /// 捕获当前窗体屏幕
        /// </summary>
        /// <returns></returns>
        private Image CaptureScreen()
        {
            // Only the width and height of this rectangle are used.
            Rectangle r = new Rectangle();
            // The working area of the screen that holds this form.
            r = Screen.GetWorkingArea(this);
            // This copies from the form's own device context, with the bitmap sized to the screen
            // working area rather than the form. Both HDCs are released before their Graphics
            // objects are disposed.
            Graphics g = this.CreateGraphics();
            // The bitmap takes the resolution of the form's Graphics.
            Bitmap img = new Bitmap(r.Width, r.Height, g);
            Graphics g1 = Graphics.FromImage(img);
            // While an HDC is held, its Graphics cannot be used for drawing, so nothing draws
            // between GetHdc and ReleaseHdc.
            IntPtr dc0 = g.GetHdc();
            IntPtr dc1 = g1.GetHdc();
            // Copies a block the size of the working area from the form's device context into the
            // bitmap's device context at 0,0.
            BitBlt(dc1, 0, 0, r.Width, r.Height, dc0, 0, 0x21, 0xcc0020);
            g.ReleaseHdc(dc0);
            g1.ReleaseHdc(dc1);
            g.Dispose();
            g1.Dispose();
            // The returned image goes to the picture box.
            return img;
        }

        /// <summary>
        /// API调用
        /// </summary>
        /// <param name="hdcDest"></param>
        /// <param name="nXDest"></param>
        /// <param name="nYDest"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="hdcSrc"></param>
        /// <param name="nXSrc"></param>
        /// <param name="nYSrc"></param>
        /// <param name="dwRop"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        /// <summary>
        /// 前一封
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void preButton_Click(object e, EventArgs j)
        {
            // Mirrors nextButton_Click, with the owner's previous callback and the backward
            // animation.
            if (this.ParentPreAction != null)
            {
                SendEmailRecord email = this.ParentPreAction();
                if (email != null)
                {
                    // Slides from left to right while the snapshot still shows the current e-mail.
                    Invoke(false);//动画
                    currentEmailRecord = email;
                    LoadDetailInfo(email);
                }
            }
        }

        /// <summary>
        /// 移除邮件
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void removeButton_Click(object e, EventArgs j)
        {
            // Without a remove callback nothing happens, and the next callback is not called
            // either.
            if (this.RemoveEmailAction != null)
            {
                // The record is handed to the owner for removal first, and only then is the owner
                // asked for the next one. If there is no next record, the dialog closes.
                this.RemoveEmailAction(currentEmailRecord);
                // If no next callback is set, the dialog stays open on the record that was just
                // removed.
                if (this.ParentNextAction != null)
                {
                    // The owner is asked after the removal, so the removed record is already out
                    // of whatever it steps through.
                    SendEmailRecord email = this.ParentNextAction();
                    if (email != null)
                    {
                        // Same forward slide as the next button.
                        Invoke(true);//动画
                        currentEmailRecord = email;
                        LoadDetailInfo(email);
                    }
                    else
                    {
                        // Closing raises FormClosing, which disposes the editor.
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 再发一封操作
        /// </summary>
        /// <param name="e"></param>
        /// <param name="j"></param>
        private void sendEmail_Click(object e, EventArgs j)
        {
            // Every step of the resend runs inside the try, so any exception ends in the warning
            // below.
            try
            {
                if (emailSettingRepository == null)
                {
                    // The repository is resolved on first use and then reused for later sends.
                    emailSettingRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
                }

                #region 邮件发送

                // Materialized once, so both searches below work on the same list and the
                // repository is called only once.
                var emailSettings = emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId).ToList();
                // The sender account is chosen by matching the record's From against either the
                // address or the user name of the current user's settings. If nothing matches, the
                // default send account is used. If neither exists, the user is warned and nothing
                // is sent.
                var emailSet = emailSettings.Where(p => p.EmailAddress == currentEmailRecord.From || p.EmailUserName == currentEmailRecord.From);
                // Stays null unless a setting matches or a default send account exists.
                EmailSetting selectEmailSetting = null;
                // The first match in repository order wins. For example, if two settings share the
                // From address, the earlier one is used.
                if (emailSet != null && emailSet.Count() > 0)
                {
                    selectEmailSetting = emailSet.ToList()[0];
                }
                else
                {
                    // When several settings are marked as default, the first one is used.
                    emailSet = emailSettings.Where(p => p.IsDefaultSendAccount);
                    if (emailSet != null && emailSet.Count() > 0)
                    {
                        selectEmailSetting = emailSet.ToList()[0];
                    }
                }
                // Neither a From match nor a default account exists.
                if (selectEmailSetting == null)
                {
                    MessBoxHelper.MessBoxWarning("没有邮件可用", "请先设置可用的邮箱okkkk!");
                    return;
                }
                // RecordType is cast directly to the enum. The value goes to the splash form and
                // decides whether a single message or a list is sent.
                var sendEmailType = (EnumSendEmailType)currentEmailRecord.RecordType;
                // Holds exactly one message when it is used.
                var mailMessages = new List<SendMailMessage>();

                #region 发送一封

                // Throws when the record is null or when any recipient fails to parse; the catch
                // below handles both.
                var sendMailInfo = GetSendMailInfoByEmail();
                // AttachPaths is null when the record has no non-blank attachment paths.
                var sendMailMessage = new SendMailMessage()
                {
                    Subject = sendMailInfo.Subject,
                    Content = sendMailInfo.Content,
                    AttachPaths = sendMailInfo.Attachs,
                };
                var tos = new List<Mailbox>();
                foreach (var item in sendMailInfo.To)
                {
                    tos.Add(new Mailbox(item.DisplayName, item.Address));
                }
                sendMailMessage.Tos = tos;
                // The same message is added to the list, so either form of the payload carries
                // identical content.
                mailMessages.Add(sendMailMessage);

                #endregion

                // The splash form receives either the single message or the list, never both. This
                // record type and the interviewer mail use the single message, and every other type uses the list.
                if (sendEmailType == EnumSendEmailType.滁州二院邮件 || sendEmailType == EnumSendEmailType.SendInterviewer)
                {
                    // Only the single message reaches the splash form for these two types.
                    mailMessages = null;
                }
                else
                {
                    // Only the list reaches the splash form for all other types.
                    sendMailMessage = null;
                }

                #endregion
                // The splash form gets the type, the chosen setting's id rather than the setting,
                // and one of the two payloads.
                var splashForm = new SendEmailSplashForm(sendEmailType, selectEmailSetting.EmailSettingId, mailMessages, sendMailMessage);
                // Pending window messages are processed once before the modal dialog opens.
                Application.DoEvents();
                // Any dialog result other than OK is reported as a send failure.
                if (splashForm.ShowDialog(this) != DialogResult.OK)
                {
                    // The warning quotes the record's raw To string, with every recipient.
                    MessBoxHelper.MessBoxWarning(string.Format("邮件发送到:{0} 失败", CurEmaiRecord.To), "请检查SMTP服务器的配置信息或用户信息是否完成");
                    return;
                }
                else
                {
                    // Shown only when the splash dialog returned OK.
                    MessBoxHelper.MessBoxSuccess("邮件发送成功", "邮件发送成功!");
                }

            }
            catch (Exception)
            {
                // Any exception is shown as the same failure message, including a malformed
                // recipient address or a missing sender setting.
                MessBoxHelper.MessBoxWarning(string.Format("邮件发送到:{0} 失败", CurEmaiRecord.To), "请检查SMTP服务器的配置信息或用户信息是否完成");
            }
        }

        /// <summary>
        /// 获取邮件发送信息列表
        /// </summary>
        /// <returns></returns>
        private SendMailInfo GetSendMailInfoByEmail()
        {
            // Sending needs a current record.
            if (CurEmaiRecord == null)
            {
                throw new ArgumentNullException("设置为null");
            }
            // Collects subject, recipients, body and attachments for sendEmail_Click.
            SendMailInfo mailInfo = new SendMailInfo();
            mailInfo.Subject = CurEmaiRecord.Subject;

            // One entry per ';'-separated part of To, in the same order.
            List<MailAddress> mailAddresses = new List<MailAddress>();
            // To holds ';'-separated addresses, and each part must parse as a MailAddress. An
            // empty part, such as one after a trailing ';', makes the constructor throw.
            string[] mailAddress = CurEmaiRecord.To.Split(';');
            foreach (string item in mailAddress)
            {
                // Parsing here means that one invalid part aborts the whole send before anything
                // is handed on.
                mailAddresses.Add(new MailAddress(item));
            }
            mailInfo.To = mailAddresses;

            // The body is passed on unchanged, so it stays in whatever HTML the record stored.
            mailInfo.Content = CurEmaiRecord.Content;
            // Split by the same '|' rule as CreateAttachFile, so resent attachments match the rows
            // on display.
            string attachFile = CurEmaiRecord.AttachFile;
            // Blank segments are skipped. For example, "a.doc|b.pdf|" gives two paths.
            foreach (var attach in attachFile.Split('|').ToArray())
            {
                if (!string.IsNullOrWhiteSpace(attach))
                {
                    // Attachs stays null when the record has no non-blank attachment paths.
                    if (mailInfo.Attachs == null)
                    {
                        mailInfo.Attachs = new List<string>();
                    }
                    mailInfo.Attachs.Add(attach);
                }
            }

            // Attachs is null when no path was found, and a list of paths otherwise.
            return mailInfo;
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the container created in InitializeComponent is released here; the base class
            // handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form also disposes the child controls it holds.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendEmailDetailForm));
            this.extPictureBox1 = new ExtPictureBox();
            this.extPanel3 = new ExtPanel();
            this.toolPanel = new ExtPanel();
            this.removeButton = new ExtButtonEx();
            this.border1 = new Border();
            this.nextButton = new ExtButtonEx();
            this.sendEmailButton = new ExtButtonEx();
            this.preButton = new ExtButtonEx();
            this.subjectPanel = new ExtPanel();
            this.extLabel3 = new ExtLabel(this.components);
            this.fromPanel = new ExtPanel();
            this.extLabel4 = new ExtLabel(this.components);
            this.fromTitlePanel = new ExtPanel();
            this.fromTitleLabel = new ExtLabel(this.components);
            this.timePanel = new ExtPanel();
            this.extLabel6 = new ExtLabel(this.components);
            this.timeTitlePanel = new ExtPanel();
            this.timeTitleLabel = new ExtLabel(this.components);
            this.toPanel = new ExtPanel();
            this.extLabel5 = new ExtLabel(this.components);
            this.toTitlePanel = new ExtPanel();
            this.toTitleLabel = new ExtLabel(this.components);
            this.panel2 = new ExtPanel();
            this.panAttachs = new ExtPanel();
            this.attachTitlePanel = new ExtPanel();
            this.attachTitleLabel = new ExtLabel(this.components);
            this.bodyPanel = new ExtPanel();
            this.htmlEditor = new ExtHtmlEditor();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).BeginInit();
            this.extPanel3.SuspendLayout();
            this.toolPanel.SuspendLayout();
            this.subjectPanel.SuspendLayout();
            this.fromPanel.SuspendLayout();
            this.fromTitlePanel.SuspendLayout();
            this.timePanel.SuspendLayout();
            this.timeTitlePanel.SuspendLayout();
            this.toPanel.SuspendLayout();
            this.toTitlePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.attachTitlePanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.extPanel3);
            this.ContentPanel.Controls.Add(this.extPictureBox1);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(945, 615);
            // 
            // extPictureBox1
            // 
            this.extPictureBox1.HoveImage = null;
            this.extPictureBox1.Location = new System.Drawing.Point(94, 8);
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.NormolImage = null;
            this.extPictureBox1.NotEnabledImage = null;
            this.extPictureBox1.PressedImage = null;
            this.extPictureBox1.Size = new System.Drawing.Size(100, 50);
            this.extPictureBox1.TabIndex = 2;
            this.extPictureBox1.TabStop = false;
            // 
            // extPanel3
            // 
            this.extPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanel3.BackColor = System.Drawing.Color.Transparent;
            this.extPanel3.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel3.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel3.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel3.BorderColor = System.Drawing.Color.Empty;
            this.extPanel3.BorderStyle = ControlBorderStyle.None;
            this.extPanel3.Controls.Add(this.bodyPanel);
            this.extPanel3.Controls.Add(this.panel2);
            this.extPanel3.Controls.Add(this.toPanel);
            this.extPanel3.Controls.Add(this.timePanel);
            this.extPanel3.Controls.Add(this.fromPanel);
            this.extPanel3.Controls.Add(this.subjectPanel);
            this.extPanel3.Controls.Add(this.toolPanel);
            this.extPanel3.FixedWidth = 0;
            this.extPanel3.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel3.IsHasFixedWidth = false;
            this.extPanel3.IsPaintByControl = false;
            this.extPanel3.IsVertical = true;
            this.extPanel3.Location = new System.Drawing.Point(0, 0);
            this.extPanel3.Name = "extPanel3";
            this.extPanel3.Radius = 0;
            this.extPanel3.RoundStyle = ControlRoundStyle.None;
            this.extPanel3.Size = new System.Drawing.Size(946, 616);
            this.extPanel3.TabIndex = 3;
            // 
            // toolPanel
            // 
            this.toolPanel.BackColor = System.Drawing.Color.Transparent;
            this.toolPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.toolPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.toolPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.toolPanel.BorderColor = System.Drawing.Color.Empty;
            this.toolPanel.BorderStyle = ControlBorderStyle.None;
            this.toolPanel.Controls.Add(this.removeButton);
            this.toolPanel.Controls.Add(this.border1);
            this.toolPanel.Controls.Add(this.nextButton);
            this.toolPanel.Controls.Add(this.sendEmailButton);
            this.toolPanel.Controls.Add(this.preButton);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.FixedWidth = 0;
            this.toolPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.toolPanel.IsHasFixedWidth = false;
            this.toolPanel.IsPaintByControl = false;
            this.toolPanel.IsVertical = true;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Radius = 0;
            this.toolPanel.RoundStyle = ControlRoundStyle.None;
            this.toolPanel.Size = new System.Drawing.Size(946, 44);
            this.toolPanel.TabIndex = 48;
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.removeButton.CustomButtomImageContainer = null;
            this.removeButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.removeButton.HoverBackgroundImage = null;
            this.removeButton.ImageHeight = 0;
            this.removeButton.ImageOffSet = 10;
            this.removeButton.IsListBoxItemAutoSize = true;
            this.removeButton.IsPaintTextWhenAway = false;
            this.removeButton.Location = new System.Drawing.Point(867, 8);
            this.removeButton.Name = "removeButton";
            this.removeButton.NormalBackgroundImage = null;
            this.removeButton.NotAvailableBackgroundImage = null;
            this.removeButton.PressBackgroundImage = null;
            this.removeButton.RenderStyle = ControlRenderStyle.Custom;
            this.removeButton.RoundStyle = ControlRoundStyle.None;
            this.removeButton.SelectItem = null;
            this.removeButton.Size = new System.Drawing.Size(70, 26);
            this.removeButton.TabIndex = 48;
            this.removeButton.Text = "删除";
            this.removeButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // border1
            // 
            this.border1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border1.Dock = System.Windows.Forms.DockStyle.None;
            this.border1.Location = new System.Drawing.Point(0, 43);
            this.border1.Name = "border1";
            this.border1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border1.Size = new System.Drawing.Size(950, 2);
            this.border1.TabIndex = 47;
            this.border1.Text = "border1";
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.nextButton.CustomButtomImageContainer = null;
            this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.nextButton.HoverBackgroundImage = null;
            this.nextButton.ImageHeight = 0;
            this.nextButton.ImageOffSet = 10;
            this.nextButton.IsListBoxItemAutoSize = true;
            this.nextButton.IsPaintTextWhenAway = false;
            this.nextButton.Location = new System.Drawing.Point(706, 8);
            this.nextButton.Name = "nextButton";
            this.nextButton.NormalBackgroundImage = null;
            this.nextButton.NotAvailableBackgroundImage = null;
            this.nextButton.PressBackgroundImage = null;
            this.nextButton.RenderStyle = ControlRenderStyle.Custom;
            this.nextButton.RoundStyle = ControlRoundStyle.None;
            this.nextButton.SelectItem = null;
            this.nextButton.Size = new System.Drawing.Size(86, 26);
            this.nextButton.TabIndex = 45;
            this.nextButton.Text = "后一封";
            this.nextButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // sendEmailButton
            // 
            this.sendEmailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sendEmailButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.sendEmailButton.CustomButtomImageContainer = null;
            this.sendEmailButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.sendEmailButton.HoverBackgroundImage = null;
            this.sendEmailButton.ImageHeight = 0;
            this.sendEmailButton.ImageOffSet = 10;
            this.sendEmailButton.IsListBoxItemAutoSize = true;
            this.sendEmailButton.IsPaintTextWhenAway = false;
            this.sendEmailButton.Location = new System.Drawing.Point(794, 8);
            this.sendEmailButton.Name = "sendEmailButton";
            this.sendEmailButton.NormalBackgroundImage = null;
            this.sendEmailButton.NotAvailableBackgroundImage = null;
            this.sendEmailButton.PressBackgroundImage = null;
            this.sendEmailButton.RenderStyle = ControlRenderStyle.Custom;
            this.sendEmailButton.RoundStyle = ControlRoundStyle.None;
            this.sendEmailButton.SelectItem = null;
            this.sendEmailButton.Size = new System.Drawing.Size(71, 26);
            this.sendEmailButton.TabIndex = 40;
            this.sendEmailButton.Text = "再发一封";
            this.sendEmailButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.sendEmailButton.UseVisualStyleBackColor = true;
            this.sendEmailButton.Click += new System.EventHandler(this.sendEmail_Click);
            // 
            // preButton
            // 
            this.preButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.preButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.preButton.CustomButtomImageContainer = null;
            this.preButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.preButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.preButton.HoverBackgroundImage = null;
            this.preButton.ImageHeight = 0;
            this.preButton.ImageOffSet = 10;
            this.preButton.IsListBoxItemAutoSize = true;
            this.preButton.IsPaintTextWhenAway = false;
            this.preButton.Location = new System.Drawing.Point(618, 8);
            this.preButton.Name = "preButton";
            this.preButton.NormalBackgroundImage = null;
            this.preButton.NotAvailableBackgroundImage = null;
            this.preButton.PressBackgroundImage = null;
            this.preButton.RenderStyle = ControlRenderStyle.Custom;
            this.preButton.RoundStyle = ControlRoundStyle.None;
            this.preButton.SelectItem = null;
            this.preButton.Size = new System.Drawing.Size(86, 26);
            this.preButton.TabIndex = 44;
            this.preButton.Text = "前一封";
            this.preButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.preButton.UseVisualStyleBackColor = true;
            this.preButton.Click += new System.EventHandler(this.preButton_Click);
            // 
            // subjectPanel
            // 
            this.subjectPanel.BackColor = System.Drawing.Color.White;
            this.subjectPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.subjectPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.subjectPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.subjectPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.subjectPanel.BorderStyle = ControlBorderStyle.Bottom;
            this.subjectPanel.Controls.Add(this.extLabel3);
            this.subjectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.subjectPanel.FixedWidth = 0;
            this.subjectPanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.subjectPanel.IsHasFixedWidth = false;
            this.subjectPanel.IsPaintByControl = false;
            this.subjectPanel.IsVertical = true;
            this.subjectPanel.Location = new System.Drawing.Point(0, 44);
            this.subjectPanel.Name = "subjectPanel";
            this.subjectPanel.Radius = 0;
            this.subjectPanel.RoundStyle = ControlRoundStyle.None;
            this.subjectPanel.Size = new System.Drawing.Size(946, 47);
            this.subjectPanel.TabIndex = 49;
            // 
            // extLabel3
            // 
            this.extLabel3.FixedSize = false;
            this.extLabel3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.extLabel3.IsPaintingByControl = false;
            this.extLabel3.LineDistance = 5;
            this.extLabel3.Location = new System.Drawing.Point(13, 15);
            this.extLabel3.Name = "extLabel3";
            this.extLabel3.Size = new System.Drawing.Size(924, 19);
            this.extLabel3.TabIndex = 286;
            // 
            // fromPanel
            // 
            this.fromPanel.BackColor = System.Drawing.Color.White;
            this.fromPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.fromPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.fromPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.fromPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.fromPanel.BorderStyle = ControlBorderStyle.Bottom;
            this.fromPanel.Controls.Add(this.extLabel4);
            this.fromPanel.Controls.Add(this.fromTitlePanel);
            this.fromPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fromPanel.FixedWidth = 0;
            this.fromPanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.fromPanel.IsHasFixedWidth = false;
            this.fromPanel.IsPaintByControl = false;
            this.fromPanel.IsVertical = true;
            this.fromPanel.Location = new System.Drawing.Point(0, 91);
            this.fromPanel.Name = "fromPanel";
            this.fromPanel.Radius = 0;
            this.fromPanel.RoundStyle = ControlRoundStyle.None;
            this.fromPanel.Size = new System.Drawing.Size(946, 35);
            this.fromPanel.TabIndex = 50;
            // 
            // extLabel4
            // 
            this.extLabel4.FixedSize = false;
            this.extLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extLabel4.IsPaintingByControl = false;
            this.extLabel4.LineDistance = 5;
            this.extLabel4.Location = new System.Drawing.Point(92, 9);
            this.extLabel4.Name = "extLabel4";
            this.extLabel4.Size = new System.Drawing.Size(826, 17);
            this.extLabel4.TabIndex = 290;
            // 
            // fromTitlePanel
            // 
            this.fromTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.fromTitlePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.fromTitlePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.fromTitlePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.fromTitlePanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.fromTitlePanel.BorderStyle = ControlBorderStyle.Right;
            this.fromTitlePanel.Controls.Add(this.fromTitleLabel);
            this.fromTitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.fromTitlePanel.FixedWidth = 0;
            this.fromTitlePanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.fromTitlePanel.IsHasFixedWidth = false;
            this.fromTitlePanel.IsPaintByControl = false;
            this.fromTitlePanel.IsVertical = true;
            this.fromTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.fromTitlePanel.Name = "fromTitlePanel";
            this.fromTitlePanel.Radius = 0;
            this.fromTitlePanel.RoundStyle = ControlRoundStyle.None;
            this.fromTitlePanel.Size = new System.Drawing.Size(86, 35);
            this.fromTitlePanel.TabIndex = 0;
            // 
            // fromTitleLabel
            // 
            this.fromTitleLabel.FixedSize = false;
            this.fromTitleLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromTitleLabel.IsPaintingByControl = false;
            this.fromTitleLabel.LineDistance = 5;
            this.fromTitleLabel.Location = new System.Drawing.Point(13, 10);
            this.fromTitleLabel.Name = "fromTitleLabel";
            this.fromTitleLabel.Size = new System.Drawing.Size(58, 17);
            this.fromTitleLabel.TabIndex = 289;
            this.fromTitleLabel.Text = "发件人:";
            // 
            // timePanel
            // 
            this.timePanel.BackColor = System.Drawing.Color.White;
            this.timePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.timePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.timePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.timePanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.timePanel.BorderStyle = ControlBorderStyle.Bottom;
            this.timePanel.Controls.Add(this.extLabel6);
            this.timePanel.Controls.Add(this.timeTitlePanel);
            this.timePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.timePanel.FixedWidth = 0;
            this.timePanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.timePanel.IsHasFixedWidth = false;
            this.timePanel.IsPaintByControl = false;
            this.timePanel.IsVertical = true;
            this.timePanel.Location = new System.Drawing.Point(0, 126);
            this.timePanel.Name = "timePanel";
            this.timePanel.Radius = 0;
            this.timePanel.RoundStyle = ControlRoundStyle.None;
            this.timePanel.Size = new System.Drawing.Size(946, 35);
            this.timePanel.TabIndex = 51;
            // 
            // extLabel6
            // 
            this.extLabel6.FixedSize = false;
            this.extLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extLabel6.IsPaintingByControl = false;
            this.extLabel6.LineDistance = 5;
            this.extLabel6.Location = new System.Drawing.Point(92, 11);
            this.extLabel6.Name = "extLabel6";
            this.extLabel6.Size = new System.Drawing.Size(826, 17);
            this.extLabel6.TabIndex = 291;
            // 
            // timeTitlePanel
            // 
            this.timeTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.timeTitlePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.timeTitlePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.timeTitlePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.timeTitlePanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.timeTitlePanel.BorderStyle = ControlBorderStyle.Right;
            this.timeTitlePanel.Controls.Add(this.timeTitleLabel);
            this.timeTitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.timeTitlePanel.FixedWidth = 0;
            this.timeTitlePanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.timeTitlePanel.IsHasFixedWidth = false;
            this.timeTitlePanel.IsPaintByControl = false;
            this.timeTitlePanel.IsVertical = true;
            this.timeTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.timeTitlePanel.Name = "timeTitlePanel";
            this.timeTitlePanel.Radius = 0;
            this.timeTitlePanel.RoundStyle = ControlRoundStyle.None;
            this.timeTitlePanel.Size = new System.Drawing.Size(86, 35);
            this.timeTitlePanel.TabIndex = 1;
            // 
            // timeTitleLabel
            // 
            this.timeTitleLabel.FixedSize = false;
            this.timeTitleLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.timeTitleLabel.IsPaintingByControl = false;
            this.timeTitleLabel.LineDistance = 5;
            this.timeTitleLabel.Location = new System.Drawing.Point(14, 11);
            this.timeTitleLabel.Name = "timeTitleLabel";
            this.timeTitleLabel.Size = new System.Drawing.Size(47, 17);
            this.timeTitleLabel.TabIndex = 290;
            this.timeTitleLabel.Text = "时间:";
            // 
            // toPanel
            // 
            this.toPanel.BackColor = System.Drawing.Color.White;
            this.toPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.toPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.toPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.toPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.toPanel.BorderStyle = ControlBorderStyle.Bottom;
            this.toPanel.Controls.Add(this.extLabel5);
            this.toPanel.Controls.Add(this.toTitlePanel);
            this.toPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toPanel.FixedWidth = 0;
            this.toPanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.toPanel.IsHasFixedWidth = false;
            this.toPanel.IsPaintByControl = false;
            this.toPanel.IsVertical = true;
            this.toPanel.Location = new System.Drawing.Point(0, 161);
            this.toPanel.Name = "toPanel";
            this.toPanel.Radius = 0;
            this.toPanel.RoundStyle = ControlRoundStyle.None;
            this.toPanel.Size = new System.Drawing.Size(946, 35);
            this.toPanel.TabIndex = 52;
            // 
            // extLabel5
            // 
            this.extLabel5.FixedSize = false;
            this.extLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extLabel5.IsPaintingByControl = false;
            this.extLabel5.LineDistance = 5;
            this.extLabel5.Location = new System.Drawing.Point(92, 12);
            this.extLabel5.Name = "extLabel5";
            this.extLabel5.Size = new System.Drawing.Size(845, 17);
            this.extLabel5.TabIndex = 292;
            // 
            // toTitlePanel
            // 
            this.toTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.toTitlePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.toTitlePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.toTitlePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.toTitlePanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.toTitlePanel.BorderStyle = ControlBorderStyle.Right;
            this.toTitlePanel.Controls.Add(this.toTitleLabel);
            this.toTitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.toTitlePanel.FixedWidth = 0;
            this.toTitlePanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.toTitlePanel.IsHasFixedWidth = false;
            this.toTitlePanel.IsPaintByControl = false;
            this.toTitlePanel.IsVertical = true;
            this.toTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.toTitlePanel.Name = "toTitlePanel";
            this.toTitlePanel.Radius = 0;
            this.toTitlePanel.RoundStyle = ControlRoundStyle.None;
            this.toTitlePanel.Size = new System.Drawing.Size(86, 35);
            this.toTitlePanel.TabIndex = 1;
            // 
            // toTitleLabel
            // 
            this.toTitleLabel.FixedSize = false;
            this.toTitleLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toTitleLabel.IsPaintingByControl = false;
            this.toTitleLabel.LineDistance = 5;
            this.toTitleLabel.Location = new System.Drawing.Point(13, 12);
            this.toTitleLabel.Name = "toTitleLabel";
            this.toTitleLabel.Size = new System.Drawing.Size(58, 21);
            this.toTitleLabel.TabIndex = 290;
            this.toTitleLabel.Text = "收件人:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panel2.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panel2.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.panel2.BorderStyle = ControlBorderStyle.Bottom;
            this.panel2.Controls.Add(this.panAttachs);
            this.panel2.Controls.Add(this.attachTitlePanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.FixedWidth = 0;
            this.panel2.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.panel2.IsHasFixedWidth = false;
            this.panel2.IsPaintByControl = false;
            this.panel2.IsVertical = true;
            this.panel2.Location = new System.Drawing.Point(0, 196);
            this.panel2.Name = "panel2";
            this.panel2.Radius = 0;
            this.panel2.RoundStyle = ControlRoundStyle.None;
            this.panel2.Size = new System.Drawing.Size(946, 30);
            this.panel2.TabIndex = 53;
            // 
            // panAttachs
            // 
            this.panAttachs.BackColor = System.Drawing.Color.Transparent;
            this.panAttachs.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panAttachs.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panAttachs.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panAttachs.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.panAttachs.BorderStyle = ControlBorderStyle.None;
            this.panAttachs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAttachs.FixedWidth = 0;
            this.panAttachs.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.panAttachs.IsHasFixedWidth = false;
            this.panAttachs.IsPaintByControl = false;
            this.panAttachs.IsVertical = true;
            this.panAttachs.Location = new System.Drawing.Point(86, 0);
            this.panAttachs.Name = "panAttachs";
            this.panAttachs.Radius = 0;
            this.panAttachs.RoundStyle = ControlRoundStyle.None;
            this.panAttachs.Size = new System.Drawing.Size(860, 30);
            this.panAttachs.TabIndex = 2;
            // 
            // attachTitlePanel
            // 
            this.attachTitlePanel.BackColor = System.Drawing.Color.Transparent;
            this.attachTitlePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.attachTitlePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.attachTitlePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.attachTitlePanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.attachTitlePanel.BorderStyle = ControlBorderStyle.Right;
            this.attachTitlePanel.Controls.Add(this.attachTitleLabel);
            this.attachTitlePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.attachTitlePanel.FixedWidth = 0;
            this.attachTitlePanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.attachTitlePanel.IsHasFixedWidth = false;
            this.attachTitlePanel.IsPaintByControl = false;
            this.attachTitlePanel.IsVertical = true;
            this.attachTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.attachTitlePanel.Name = "attachTitlePanel";
            this.attachTitlePanel.Radius = 0;
            this.attachTitlePanel.RoundStyle = ControlRoundStyle.None;
            this.attachTitlePanel.Size = new System.Drawing.Size(86, 30);
            this.attachTitlePanel.TabIndex = 1;
            // 
            // attachTitleLabel
            // 
            this.attachTitleLabel.FixedSize = false;
            this.attachTitleLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.attachTitleLabel.IsPaintingByControl = false;
            this.attachTitleLabel.LineDistance = 5;
            this.attachTitleLabel.Location = new System.Drawing.Point(13, 8);
            this.attachTitleLabel.Name = "attachTitleLabel";
            this.attachTitleLabel.Size = new System.Drawing.Size(58, 17);
            this.attachTitleLabel.TabIndex = 291;
            this.attachTitleLabel.Text = "附件:";
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.White;
            this.bodyPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.bodyPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.bodyPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.bodyPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.bodyPanel.BorderStyle = ControlBorderStyle.None;
            this.bodyPanel.Controls.Add(this.htmlEditor);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyPanel.FixedWidth = 0;
            this.bodyPanel.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(237)))));
            this.bodyPanel.IsHasFixedWidth = false;
            this.bodyPanel.IsPaintByControl = false;
            this.bodyPanel.IsVertical = true;
            this.bodyPanel.Location = new System.Drawing.Point(0, 226);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Radius = 0;
            this.bodyPanel.RoundStyle = ControlRoundStyle.None;
            this.bodyPanel.Size = new System.Drawing.Size(946, 390);
            this.bodyPanel.TabIndex = 54;
            // 
            // htmlEditor
            // 
            this.htmlEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlEditor.BodyHtml = null;
            this.htmlEditor.BodyText = null;
            this.htmlEditor.BorderColor = System.Drawing.Color.Transparent;
            this.htmlEditor.DocumentText = resources.GetString("htmlEditor.DocumentText");
            this.htmlEditor.EditorBackColor = System.Drawing.Color.White;
            this.htmlEditor.EditorForeColor = System.Drawing.Color.Black;
            this.htmlEditor.EnableImageButton = false;
            this.htmlEditor.EnableLinkButton = false;
            this.htmlEditor.EnableOrderList = false;
            this.htmlEditor.FontName = null;
            this.htmlEditor.FontSize = DravoNex.renveTra.Controls.FontSize.Seven;
            this.htmlEditor.Location = new System.Drawing.Point(0, 0);
            this.htmlEditor.Name = "htmlEditor";
            this.htmlEditor.Padding = new System.Windows.Forms.Padding(1);
            this.htmlEditor.ReadOnly = true;
            this.htmlEditor.ShowImageLink = false;
            this.htmlEditor.ShowOrderList = false;
            this.htmlEditor.ShowToolBar = false;
            this.htmlEditor.Size = new System.Drawing.Size(964, 390);
            this.htmlEditor.TabIndex = 0;
            // 
            // SendEmailDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 651);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendEmailDetailForm_FormClosing);
            this.MinimizeBox = false;
            this.Name = "SendEmailDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateBarHeight = 6;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Normal;
            this.Text = "邮件详情";
            this.Load += new System.EventHandler(this.SendEmailDetailForm_Load);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).EndInit();
            this.extPanel3.ResumeLayout(false);
            this.toolPanel.ResumeLayout(false);
            this.subjectPanel.ResumeLayout(false);
            this.fromPanel.ResumeLayout(false);
            this.fromTitlePanel.ResumeLayout(false);
            this.timePanel.ResumeLayout(false);
            this.timeTitlePanel.ResumeLayout(false);
            this.toPanel.ResumeLayout(false);
            this.toTitlePanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.attachTitlePanel.ResumeLayout(false);
            this.bodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
