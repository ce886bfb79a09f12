/*
 * Records the rejection of one or more interview candidates and can also email each of them a
 * rejection notice. The constructor takes the candidate list and shows each one as a removable
 * receiver. It fills the subject and the HTML editor from the default or built-in template, using
 * the first candidate's values, and picks a default sender account. Ticking the checkbox expands
 * the form to show the mail editor. OK then validates, sends one message per remaining receiver,
 * saves the template text, and for each remaining receiver changes the status and inserts an
 * interview record. CurAttachList, CurEmailSetting and the receiver controls in flp_receivers are
 * the shared state that decides what is attached, who sends, and who is processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using mshtml;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.Controls.EmailTemplates;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview {
	/// <summary>
	/// 淘汰回复搜索简历
	/// </summary>
	public partial class Eliminate : DialogBase {
		#region fields

		/// <summary>
		/// Left null here and resolved in Eliminate_Load; Disagree calls it, so the OK handler
		/// relies on the form having loaded first.
		/// </summary>
		private ICandidateRepository m_disAgreePass = null;
		private ICompanySettingRepository m_ContainerRep = Utilities.Container.Default.Resolve<ICompanySettingRepository>();
		/// <summary>
		/// Candidates from the caller. Index 0 supplies the subject, the display keyword values and
		/// the saved template, so the list must hold at least one entry. Candidates removed from
		/// the receiver panel stay in this list; GetRecommendCandidates filters them out.
		/// </summary>
		private List<Candidate> _eliminateCandidate;
		/// <summary>
		/// Attachments for every outgoing message, capped at two by each add path. BindAttachList
		/// draws each entry's icon, name and delete image, and the entry's full path identifies it
		/// for removal.
		/// </summary>
		private IList<AttachInfo> CurAttachList = new List<AttachInfo>();
		private IList<EmailSetting> m_EmailSettingList = new List<EmailSetting>(); //邮箱设置list
		/// <summary>
		/// Sender account used by Send. It stays null until exactly one default account is found,
		/// the user picks one from the sender list, or a new one is configured; Noti_Link refuses
		/// to send while it is null.
		/// </summary>
		private EmailSetting CurEmailSetting;                               //邮箱设置
		private IEmailSettingRepository m_EmailSettingRepository = Utilities.Container.Default.Resolve<IEmailSettingRepository>(); //邮箱设置
		private readonly IRefuseEmailTemplateRepository m_RepositoryNoPass = Utilities.Container.Default.Resolve<IRefuseEmailTemplateRepository>();
		private CompanySetting m_myCompanySetting = new CompanySetting();
		private readonly IEmailTemplateRepository m_emailTemplateRepository = Utilities.Container.Default.Resolve<IEmailTemplateRepository>();
		/// <summary>
		/// Temp folder under the application start path, with a trailing backslash. InitAttachFile
		/// preloads files from it, and CreateSendMailInfo passes it when converting attachments.
		/// </summary>
		private string attachDirectoryPath;

		#endregion fields

		/// <summary>
		/// The path is set before InitAttachFile reads it, and InitializeComponent runs before any
		/// step that touches controls.
		/// </summary>
		public Eliminate(List<Candidate> eliminateCandidate) {
			attachDirectoryPath = Application.StartupPath + @"\Temp\";
			this._eliminateCandidate = eliminateCandidate;
			InitializeComponent();
			m_myCompanySetting = m_ContainerRep.Get(UserManager.CurrentUser);

			// Selects a sender only when exactly one default account exists; otherwise the user
			// must choose one before sending.
			_GetEmailSettingDefault();
			LoadPageShow();
			InitAttachFile();
			// The subject is built from the first candidate's job position name, and the same
			// subject is later sent to every recipient.
			this.txt_subject.Text = $@"很遗憾，您不符合 {eliminateCandidate[0].InterviewJobPosition.Name}的相应条件。";
			pbArrows.Image = Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_7x4;
			ChangeSkin();
			LoadResume();
		}


		#region 加载简历
		private void LoadResume() {
			// Adds one MailReceiverControl per candidate. These controls, matched by BoleCode,
			// later decide who is mailed and rejected, so flp_receivers must hold only this
			// control type or the Cast in GetRecommendCandidates fails.
			foreach (Candidate candidate in _eliminateCandidate) {
				MailReceiverControl receiveritem = new MailReceiverControl();
				receiveritem.Resume = candidate.Resume;
				receiveritem.RemoveReceiver += receiveritem_RemoveReceiver;
				flp_receivers.Controls.Add(receiveritem);
			}

		}


		/// <summary>
		/// Removing the last receiver closes the dialog without changing any status, since nothing
		/// would be left to process.
		/// </summary>
		private void receiveritem_RemoveReceiver(object sender, EventArgs e) {
			var receiveritem = (MailReceiverControl)sender;
			if (flp_receivers.Controls.Count > 0)
				flp_receivers.Controls.Remove(receiveritem);
			if (flp_receivers.Controls.Count == 0)
				this.Close();
		}
		#endregion
		#region Method
		/// <summary>
		/// 改变皮肤
		/// </summary>
		private void ChangeSkin() {
			// Only these five panels take the skin background; the other panels keep their
			// designer colours.
			SkinManager.SetBackColor(panel_extended, DesignMode, false);
			SkinManager.SetBackColor(panel_editLinks, DesignMode, false);
			SkinManager.SetBackColor(pnlAttachListContainer, DesignMode, false);
			SkinManager.SetBackColor(panel_content, DesignMode, false);
			SkinManager.SetBackColor(panel_editorBorder, DesignMode, false);


		}

		/// <summary>
		/// 窗口加载时初始化数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Eliminate_Load(object sender, EventArgs e) {
			if (m_disAgreePass == null) {
				m_disAgreePass = Utilities.Container.Default.Resolve<ICandidateRepository>();
			}
			// The form starts collapsed, showing only receivers and reason, and ShowExtendedPanel
			// also sets the compact size from the current panel13 height.
			ShowExtendedPanel(false);
			InitOutKeyWordControl();
			//注册事件
			InitOutKeyWordControlEvents();
			HideChooseModel();
			// Handlers are attached once here; later opens of the chooser only reload data, so no
			// duplicate subscriptions build up.
			InitTemplateChooseControlEvents();

		}

		/// <summary>
		/// 使用婉拒信模板
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lnkRefuseTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			txtNotiContent.BodyHtml = Resources.ResV2.婉拒信模板;
		}

		#region 淘汰回复
		/// <summary>
		/// Wired to the OK button. With mail enabled the order is validate, send, save template,
		/// then change status, so a failed check or failed send stops everything before any
		/// candidate is changed.
		/// </summary>
		private void btnclose_Click(object sender, EventArgs e) {
			try {
				// With the mail option unchecked, no validation or sending happens and only the
				// status change runs.
				if (chk_extendOpen.Checked)
				{
					if (!Noti_Link())
						return;
					if (!Send())
						return;
					// Runs only after a successful send. NoPassContent fills the keywords with the
					// first candidate's values before saving.
					m_RepositoryNoPass.SaveRefuseUserTemplate(NoPassContent(txtNotiContent.BodyHtml, _eliminateCandidate[0]));
				}
				// Only candidates still shown as receivers are rejected.
				foreach (Candidate candidate in GetRecommendCandidates())
				{
					Disagree(candidate);
				}
				MessBoxHelper.MessBoxSuccess(DravoNex.renveTra.Resources.ResV2.淘汰回复操作成功, DravoNex.renveTra.Resources.ResV2.操作提示);
				// Setting DialogResult closes the modal dialog. An exception is only logged: no
				// message appears, the dialog stays open, and candidates processed before the
				// failure keep their changes.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			} catch (Exception ex) {
				LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentMgn, "淘汰回复", ExceptionLevelEnum.Serious);
			}
		}

		/// <summary>
		/// 验证数据
		/// </summary>
		/// <returns></returns>
		private bool Noti_Link()
		{
			// The checks run in a fixed order and stop at the first failure, each with its own
			// message. A false return makes btnclose_Click return with nothing sent or changed.
			if (txtNotiContent.BodyText == null || txtNotiContent.BodyText.Length == 0)
			{
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您还没有填写淘汰回复正文, DravoNex.renveTra.Resources.ResV2.提示_调研);
				return false;
			}

			// The account list is loaded only if still empty here; lblEmailSetting_Click reloads
			// it each time.
			if (m_EmailSettingList.Count == 0)
				_GetEmailSettingList();
			//验证是否存在邮箱设置,不存在新建
			if (m_EmailSettingList.Count == 0)
			{
				// Guid.Empty makes SendEmailNotConfiged open a new-account form and then take the
				// user's first account.
				SendEmailNotConfiged(System.Guid.Empty, DravoNex.renveTra.Resources.ResV2.发送面试邮件需要邮件系统配置);
				return false;
			}
			//验证是否选择了发送邮箱
			if (CurEmailSetting == null)
			{
				MessBoxHelper.MessBoxWarning(DravoNex.renveTra.Resources.ResV2.当前系统存在多个邮件发送服务商请选择其中一个作为发送服务商, DravoNex.renveTra.Resources.ResV2.提示_调研);
				return false;
			}
			//验证邮件主题
			if (string.IsNullOrWhiteSpace(txt_subject.Text))
			{
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.请选择要发送的邮箱地址, DravoNex.renveTra.Resources.ResV2.提示_调研);
				return false;
			}

			// Checks every candidate given to the constructor, including any removed from the
			// receiver panel.
			foreach (Candidate candidate in _eliminateCandidate)
			{
				if (!Validation.EmailValidate(Convert.ToString(candidate.Resume.Email).Trim()))
				{
					MessBoxHelper.MessBoxWarning(String.Format(@"简历""{0}""的邮箱地址不正确。", candidate.Resume.Name), DravoNex.renveTra.Resources.ResV2.提示_调研);
					return false;
				}
			}


			if (!SMEmailHelper.IsEmailSettingEnable())
			{
				// Passes the current account id so the settings form edits that account rather
				// than creating one.
				SendEmailNotConfiged(CurEmailSetting.EmailSettingId, DravoNex.renveTra.Resources.ResV2.无法发送邮件请检查邮箱为无法使用的邮箱);
				return false;
			}
			if (!Validation.EmailValidate(CurEmailSetting.EmailAddress.Trim()))
			{
				MessBoxHelper.MessBoxWarning(DravoNex.renveTra.Resources.ResV2.当前邮箱不正确请检查发送邮箱, DravoNex.renveTra.Resources.ResV2.提示_调研);
				return false;
			}


			return true;
		}

		/// <summary>
		/// 发送邮件
		/// </summary>
		/// <returns></returns>
		private bool Send() {
			// Builds one message per remaining candidate, each with its own filled body and a
			// single recipient.
			IList<SendMailMessage> mails = new List<SendMailMessage>();
			List<Candidate> canliat = GetRecommendCandidates();
			foreach (Candidate candidate in canliat) {
				SendMailInfo sendMail = CreateSendMailInfo(candidate);
				SendMailMessage mail = new SendMailMessage();
				mail.Subject = sendMail.Subject;
				mail.Content = sendMail.Content;
				mail.AttachPaths = sendMail.Attachs;
				List<Mailbox> tos = new List<Mailbox>();
				foreach (System.Net.Mail.MailAddress addr in sendMail.To) {
					tos.Add(new Mailbox(addr.DisplayName, addr.Address));
				}
				mail.Tos = tos;
				mails.Add(mail);
			}
			// Delivery runs in the modal splash form with the chosen account id; any result other
			// than OK counts as failure.
			using (DravoNex.renveTra.HR.API.SendEmailSplashForm frm = new DravoNex.renveTra.HR.API.SendEmailSplashForm(EnumSendEmailType.BackDisqualificationNotice, CurEmailSetting.EmailSettingId, mails, null)) {
				
				if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) {
					// Failed addresses are mapped back to resume names for the warning. If no name
					// matches, no warning appears, but the method still returns false.
					if (frm.SendFailAddrList.Count > 0) {
						List<Resume> lstResume = GetMailRreason(frm.SendFailAddrList);
						List<string> lstReceiver = new List<string>();
						foreach (Resume resume in lstResume) {
							lstReceiver.Add(resume.Name);
						}
						if (lstReceiver.Count > 0) {
							MessBoxHelper.MessBoxWarning(string.Format(DravoNex.renveTra.Resources.ResV2.给简历中的人发送邮件失败请检查他们的邮箱地址是否有效, string.Join(DravoNex.renveTra.Resources.ResV2.顿号, lstReceiver.ToArray())), DravoNex.renveTra.Resources.ResV2.提示_调研);
						}
						return false;
					}
					return false;
				}

				// Only the number of successfully delivered addresses is added to the account's
				// total.
				m_EmailSettingRepository.UpdateSendEmailTotalCount(CurEmailSetting.EmailSettingId, frm.SendSuccessAddrList.Count);
				return true;
			}
		}
		/// <summary>
		/// 当前选中的简历
		/// </summary>
		/// <returns></returns>
		private List<Candidate> GetRecommendCandidates() {
			// Keeps candidates whose resume BoleCode matches at least one receiver control,
			// preserving the original order. For example, with candidates A, B and C and B removed
			// from the panel, the result is A and C.
			return _eliminateCandidate.Where(x => {
				return (from ctrl in flp_receivers.Controls.Cast<MailReceiverControl>() select ctrl.Resume).Count(resume => resume.BoleCode == x.Resume.BoleCode) > 0;
			}).ToList();
		}
		/// <summary>
		/// 返回发送失败的邮箱对应的简历
		/// </summary>
		/// <returns></returns>
		private List<Resume> GetMailRreason(IList<MailResult> SendAddressList) {
			// Scans all constructor candidates and keeps those whose email appears in the failure
			// list.
			List<Resume> lstResume = new List<Resume>();
			foreach (Candidate candidate in _eliminateCandidate) {
				if (CheckIsRemoveAddress(candidate.Resume.Email, SendAddressList)) {
					lstResume.Add(candidate.Resume);
				}
			}
			return lstResume;
		}
		/// <summary>
		/// 判断邮箱是否在发送失败的列表中
		/// </summary>
		/// <returns></returns>
		private bool CheckIsRemoveAddress(string emailAddress, IList<MailResult> SendAddressList) {
			// Addresses that differ only by letter case or surrounding spaces count as the same.
			foreach (MailResult AddressList in SendAddressList) {
				if (AddressList.MailAddress.ToLower().Trim() == emailAddress.ToLower().Trim())
					return true;
			}
			return false;
		}
		/// <summary>
		/// 改变状态
		/// </summary>
		/// <param name="candidate"></param>
		private void Disagree(Candidate candidate) {
			// Each candidate gets its own one-item repository call. The trimmed reason and a
			// single timestamp are used, and the timestamp is copied onto the candidate before
			// AddInterview.
			RecruitmentSelectedCandidate info = new RecruitmentSelectedCandidate();
			info.Id = candidate.CandidateID;
			info.EliminateReason = txt_eliminateReason.Text.Trim();
			info.EliminateTime = DateTime.Now;
			// The same status value 4 is also set on the interview record's type in AddInterview.
			m_disAgreePass.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate>() { info }, 4);
			candidate.EliminateTime = info.EliminateTime;
			AddInterview(candidate);
		}
		/// <summary>
		/// 新增面试记录
		/// </summary>
		/// <param name="candidate"></param>
		private void AddInterview(Candidate candidate) {
			// Inserts a new interview record whose number is the candidate's count plus one, for
			// example 2 giving 3. The location is copied from the candidate's current Interview,
			// which must therefore be set.
			IInterviewRepository interviewRepository = Utilities.Container.Default.Resolve<IInterviewRepository>();
			DravoNex.renveTra.Entities.Interview interview = new DravoNex.renveTra.Entities.Interview();
			interview.Candidate = candidate;
			interview.InterviewTime = DateTime.Now;
			interview.Description = txt_eliminateReason.Text.Trim();
			interview.InterviewJobPosition = candidate.InterviewJobPosition;
			interview.InterviewNumber = candidate.InterviewNumber + 1;
			interview.Type.StatusId = 4;
			interview.Location = candidate.Interview.Location;
			interview.InterviewId = Guid.NewGuid();
			interviewRepository.InsertInterviewInfo(interview);
		}
		/// <summary>
		/// 设置邮件服务器
		/// </summary>
		/// <param name="emailSettingID"></param>
		/// <param name="NOPassMessage"></param>
		private void SendEmailNotConfiged(Guid emailSettingID, string NOPassMessage = @"发送失败，请检查您的邮箱配置！") {
			// The settings form opens only when the user presses OK on the question. Even after
			// configuring, the calling check has already returned false, so the user must press OK
			// again to send.
			if (MessBoxHelper.MessBoxQuestion(NOPassMessage, DravoNex.renveTra.Resources.ResV2.提示_调研, MessageBoxButtons.OKCancel, MessBoxIcons.Warning, DravoNex.renveTra.Resources.ResV2.立即配置, DialogResult.Cancel) == DialogResult.OK) {
				using (EmailSettingConcise settingForm = new EmailSettingConcise(emailSettingID)) {
					if (settingForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
						// An empty id means a new account was set up, so the user's first account
						// is taken; otherwise the current account is reloaded by its id.
						if (emailSettingID == Guid.Empty) {
							this.CurEmailSetting = m_EmailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId)[0];
						} else {
							this.CurEmailSetting = m_EmailSettingRepository.GetEmailSettings(new EmailSetting { EmailSettingId = CurEmailSetting.EmailSettingId }, UserManager.CurrentUser.UserId)[0];
						}
						ShowCurrentEmailSetting(CurEmailSetting.EmailAddress);
					}
				}
			}
		}

		/// <summary>
		/// 创建邮件发送对象
		/// </summary>
		/// <param name="candidate"></param>
		/// <returns></returns>
		private SendMailInfo CreateSendMailInfo(Candidate candidate) {
			// The subject is shared, but the body is filled separately for each candidate from the
			// editor's current HTML.
			string mailSubject = this.txt_subject.Text.Trim();
			string mailBody = this.NoPassContent(txtNotiContent.BodyHtml, candidate);

			CacheAttachManage manage = new CacheAttachManage();
			// Attachments are converted again for every candidate's message.
			IList<string> attachs = manage.ChangeToSendMailFile(this.CurAttachList, attachDirectoryPath);
			IList<System.Net.Mail.MailAddress> to = new List<System.Net.Mail.MailAddress>();
			// A blank address yields a message with no recipients.
			if (!string.IsNullOrWhiteSpace(candidate.Resume.Email)) {
				to.Add(new System.Net.Mail.MailAddress(candidate.Resume.Email, candidate.Resume.Name));
			}
			return new SendMailInfo(mailSubject, mailBody, to, null, attachs);
		}
		/// <summary>
		/// 初始化附件列表
		/// </summary>
		private void InitAttachFile() {
			// Preloads regular files from the Temp folder with the same checks as a manual add;
			// File.Exists skips subdirectories.
			if (Directory.Exists(attachDirectoryPath)) {
				string[] files = Directory.GetFileSystemEntries(attachDirectoryPath);
				AttachInfo item;
				foreach (string file in files) {
					if (File.Exists(file)) {
						// A third file stops preloading with a message shown during construction,
						// before the form appears.
						if (CurAttachList.Count >= 2) {
							MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您最多只能添加2个附件);
							return;
						}
						string filePath = file;
						foreach (AttachInfo info in CurAttachList) {
							if (string.Compare(info.FileFullName, filePath, true) == 0) {
								MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您选择的文件已经存在不能再次添加);
								return;
							}
						}

						FileInfo fileInfo = new FileInfo(filePath);
						// Integer division by 1048576 bytes: a 5,242,879-byte file gives 4 and
						// passes, while 5,242,880 gives 5 and is rejected, so the limit is just
						// under 5 MiB.
						if (fileInfo.Length / 1048576 >= 5) {
							MessBoxHelper.MessBoxWarning(DravoNex.renveTra.Resources.ResV2.不能添加大于M的文件, DravoNex.renveTra.Resources.ResV2.提示_调研);
							return;
						}
						item = new AttachInfo();
						item.FileIcon = GetFileIcon(fileInfo);
						item.FileFullName = filePath;
						item.FileName = Path.GetFileName(filePath);
						item.DeleteImage = DravoNex.renveTra.Resources.ResV2.删除_缺省;
						CurAttachList.Add(item);
						BindAttachList();
					}
				}
				// Also reached when nothing was added, which keeps the attachment area hidden.
				chageAttachpnl();
			}
		}
		/// <summary>
		/// 点击关闭按钮关闭模块
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Close_Click(object sender, EventArgs e) {
			this.Close();
		}

		void btnAttachment_Click(object sender, EventArgs e) {
			if (CurAttachList.Count >= 2) {
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您最多只能添加2个附件);
				return;
			}
			_selectAttachDialog.FileName = "";
			if (_selectAttachDialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			string filePath = _selectAttachDialog.FileName;
			foreach (AttachInfo info in CurAttachList) {
				if (string.Compare(info.FileFullName, filePath, true) == 0) {
					MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您选择的文件已经存在不能再次添加);
					return;
				}
			}

			FileInfo fileInfo = new FileInfo(filePath);
			if (fileInfo.Length / 1048576 >= 5) {
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.不能添加大于M的文件);
				return;
			}
			AttachInfo item = new AttachInfo();
			item.FileIcon = GetFileIcon(fileInfo);
			item.FileFullName = filePath;
			item.FileName = Path.GetFileName(filePath);
			item.DeleteImage = DravoNex.renveTra.Resources.ResV2.删除_缺省;
			CurAttachList.Add(item);
			BindAttachList();

		}
		/// <summary>
		/// get icon
		/// </summary>
		private Image GetFileIcon(FileInfo fileInfo) {
			Image img = null;
			// The string switch compares extensions case-sensitively, so ".DOC" falls through to
			// the default branch.
			switch (fileInfo.Extension) {
				case ".htm":
				case ".html":
				case ".shtml":
				case ".apsx":         //网页
					img = Resources.ResV2.html16x16;
					break;
				case ".doc":
				case ".docx":       //word文档
					img = Resources.ResV2.word16x16;
					break;
				case ".xls":
				case ".xlsx":       //excel
					img = Resources.ResV2.excel16x16;
					break;
				case ".ppt":           //幻灯片
					img = Resources.ResV2.ppt16x16;
					break;
				case ".rar":         //压缩
					img = Resources.ResV2.rar16x16;
					break;
				case ".txt":         //文本
					img = Resources.ResV2.text16x16;
					break;
				case ".bat":         //批处理文件
					img = Resources.ResV2.bat16x16;
					break;
				default:          //其他文件
					break;
			}
			// Unknown extensions get the file's associated shell icon scaled to 16x16; if the file
			// no longer exists, null is returned.
			if (img == null && File.Exists(fileInfo.FullName)) {
				img = System.Drawing.Icon.ExtractAssociatedIcon(fileInfo.FullName).ToBitmap().GetThumbnailImage(16, 16, null, IntPtr.Zero);
			}
			return img;
		}

		/// <summary>
		/// 绑定附件列表
		/// </summary>
		private void BindAttachList() {
			// Rebuilds the whole attachment strip from CurAttachList each time: it clears the
			// panel, then lays out icon, name and delete button left to right.
			int count = CurAttachList.Count;
			attechtips.Visible = count == 0;
			this.panel_attach_list.Controls.Clear();
			if (count == 0) {
				return;
			}
			// Example: a 16-pixel icon at x 10 puts the name at 31; a 100-pixel name puts the
			// delete icon at 131; the next icon starts at 171.
			int top = 4;
			int left = 10;
			int gap = 5;
			int deleteleft = 40;
			foreach (AttachInfo info in CurAttachList) {
				PictureBox pb = new PictureBox();
				pb.Image = info.FileIcon;
				pb.Size = info.FileIcon.Size;
				pb.Left = left;
				pb.Top = top;
				panel_attach_list.Controls.Add(pb);
				left += info.FileIcon.Width + gap;

				Label lb = new Label();
				lb.Text = info.FileName;
				// Names wider than 180 pixels get a fixed 180-pixel width with AutoSize off, so
				// the width holds.
				lb.AutoSize = lb.PreferredWidth <= 180;
				lb.Width = lb.PreferredWidth > 180 ? 180 : lb.PreferredWidth;
				lb.Height = 23;
				lb.Left = left;
				lb.Top = top + 3;
				panel_attach_list.Controls.Add(lb);
				left += lb.Width;

				PictureBox deleteAttach = new PictureBox();
				deleteAttach.Image = info.DeleteImage;
				deleteAttach.Size = info.DeleteImage.Size;
				deleteAttach.Left = left;
				deleteAttach.Top = top;
				// The full path in Tag is how DeleteAttach_Click finds the entry to remove.
				deleteAttach.Tag = info.FileFullName;
				deleteAttach.Cursor = Cursors.Hand;
				deleteAttach.Click += new EventHandler(DeleteAttach_Click);
				panel_attach_list.Controls.Add(deleteAttach);
				// The 40-pixel step is measured from the delete icon's left edge, not from its
				// right edge.
				left += deleteleft;
			}
			chageAttachpnl();
		}

		/// <summary>
		/// 删除选中的附件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void DeleteAttach_Click(object sender, EventArgs e) {
			PictureBox sendAttach = sender as PictureBox;
			RemoveAttachInfo(sendAttach.Tag as string);
			// Needed because BindAttachList returns before calling chageAttachpnl when the count
			// reaches zero, so without this the empty container would stay visible.
			chageAttachpnl();
		}

		/// <summary>
		/// 把选中的附件信息从列表中移除
		/// </summary>
		/// <param name="bodyFileName"></param>
		private void RemoveAttachInfo(string bodyFileName) {
			int count = CurAttachList.Count;
			if (count == 0 || string.IsNullOrEmpty(bodyFileName)) {
				return;
			}
			// Scans from the end and removes only the first match, using an exact, case-sensitive
			// path comparison.
			for (int i = count - 1; i > -1; i--) {
				if (CurAttachList[i].FileFullName == bodyFileName) {
					CurAttachList.RemoveAt(i);
					BindAttachList();
					return;
				}
			}
		}
		private void chk_extendOpen_CheckedChanged(object sender, EventArgs e) {
			ShowExtendedPanel(this.chk_extendOpen.Checked);

		}

		/// <summary>
		/// 显示或隐藏拓展区域
		/// </summary>
		/// <param name="visibled"></param>
		private void ShowExtendedPanel(bool visibled) {
			// Maximizing is allowed only while the mail area is shown.
			this.MaximizeBox = visibled;
			if (visibled) {

				this.panel_extended.Show();
				this.panel22.Show();
				panelDetails.Show();
				this.panel2.Show();
				this.Width = 950;
				this.Height = 648;
				// panel13 follows the receiver panel's height plus 20, for example 22 giving 42,
				// and panel22 is moved to sit below it.
				this.panel13.Height = this.flp_receivers.Height + 20;
				this.panel22.Location = new Point(this.panel22.Location.X, this.panel13.Height + this.panel_extended.Location.Y + 2);

				this.CenterToScreen();
			} else {
				// The window is restored first, so the fixed collapsed size takes effect on a
				// maximized window.
				this.WindowState = FormWindowState.Normal;
				this.panel_extended.Hide();
				this.panel22.Hide();
				this.panel2.Hide();
				this.panelDetails.Hide();
				this.Width = 320;
				// Example: with panel13 at 44 pixels, the collapsed form is 320 by 297.
				this.Height = 253 + this.panel13.Height;
				this.CenterToScreen();
			}
		}
		/// <summary>
		/// 获取默认邮箱设置
		/// </summary>
		private void _GetEmailSettingDefault() {
			EmailSetting defalut = new EmailSetting();
			defalut.IsDefaultSendAccount = true;
			List<EmailSetting> emailSettingList = m_EmailSettingRepository.GetEmailSettings(defalut, UserManager.CurrentUser.UserId).ToList();
			// Zero or several default accounts leave CurEmailSetting unchanged.
			if (emailSettingList != null && emailSettingList.Count == 1) {
				CurEmailSetting = emailSettingList[0];
				ShowCurrentEmailSetting(CurEmailSetting.EmailAddress);
			}
		}
		/// <summary>
		/// 显示当前发送邮箱全称
		/// </summary>
		/// <param name="emailAddress"></param>
		private void ShowCurrentEmailSetting(string emailAddress) {

			this.lbl_emailCount.Text = String.Format(DravoNex.renveTra.Resources.ResV2.发送邮箱_各邮箱列表, emailAddress);
			// A tooltip with the full text is set only when the label text exceeds 21 characters;
			// an empty string clears an earlier tooltip.
			if (this.lbl_emailCount.Text.Length > 21) {
				this.toolTip_emailCount.SetToolTip(this.lbl_emailCount, this.lbl_emailCount.Text);
			} else {
				this.toolTip_emailCount.SetToolTip(this.lbl_emailCount, string.Empty);
			}
			// The arrow is placed at the label's right edge, for example 70 + 140 = 210.
			this.pbArrows.Location = new Point(this.lbl_emailCount.Location.X + this.lbl_emailCount.Width, this.pbArrows.Location.Y);

		}
		/// <summary>
		/// 编辑区域的html格式化工具是否需要显示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lblSwitchTlBarVisible_Click(object sender, LinkLabelLinkClickedEventArgs e) {
			txtNotiContent.ShowToolBar = !txtNotiContent.ShowToolBar;
			// The link text names the action the next click will take, the opposite of the current
			// toolbar state.
			if (false.Equals(txtNotiContent.ShowToolBar)) {
				lblSwitchTlBarVisible.Text = DravoNex.renveTra.Resources.ResV2.打开编辑器工具栏;
			} else {
				lblSwitchTlBarVisible.Text = DravoNex.renveTra.Resources.ResV2.隐藏编辑器工具栏;
			}
		}
		/// <summary>
		/// 打开添加附件对话款
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lblAddAttachment_Click(object sender, LinkLabelLinkClickedEventArgs e) {
			btnAttachment_Click();
			// Refreshes the attachment area even when the add was cancelled or rejected.
			chageAttachpnl();
		}

		/// <summary>
		/// 根据附件数量控制附件列表的显示或者隐藏
		/// </summary>
		private void chageAttachpnl() {
			this.pnlAttachListContainer.Visible = this.CurAttachList.Count > 0;
		}

		/// <summary>
		/// 添加附件
		/// </summary>
		private void btnAttachment_Click() {
			// Applies the same limit, duplicate and size checks as InitAttachFile, with a title
			// set on the file dialog.
			if (CurAttachList.Count >= 2) {
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您最多只能添加2个附件);
				return;
			}
			_selectAttachDialog.FileName = "";
			_selectAttachDialog.Title = DravoNex.renveTra.Resources.ResV2.选择要添加的附件;
			if (_selectAttachDialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			string filePath = _selectAttachDialog.FileName;
			foreach (AttachInfo info in CurAttachList) {
				if (string.Compare(info.FileFullName, filePath, true) == 0) {
					MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您选择的文件已经存在不能再次添加);
					return;
				}
			}

			FileInfo fileInfo = new FileInfo(filePath);
			if (fileInfo.Length / 1048576 >= 5) {
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.不能添加大于M的文件);
				return;
			}
			AttachInfo item = new AttachInfo();
			item.FileIcon = GetFileIcon(fileInfo);
			item.FileFullName = filePath;
			item.FileName = Path.GetFileName(filePath);
			item.DeleteImage = DravoNex.renveTra.Resources.ResV2.删除_缺省;
			CurAttachList.Add(item);
			BindAttachList();

		}




		private void lblEmailSetting_Click(object sender, EventArgs e) {
			SMEmailHelper.IsEmailSettingEnable();
			// Reloaded on every click, so accounts added since the form opened appear in the list.
			_GetEmailSettingList();
			if (m_EmailSettingList.Count > 0)
				ShowSenderList();
			else {
				SendEmailNotConfiged(Guid.Empty, DravoNex.renveTra.Resources.ResV2.您还没有配置系统邮箱);
			}
		}
		/// <summary>
		/// 获取发件人邮箱
		/// </summary>
		private void _GetEmailSettingList() {
			m_EmailSettingList = m_EmailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
		}
		/// <summary>
		/// 显示列表
		/// </summary>
		private void ShowSenderList() {
			// Each account row is followed by a 1-pixel splitter, and a trailing "add account" row
			// comes last. The panel height is fitted to the content.
			int width = this.panel_send.Width - 4;
			int top = 2;
			this.panel_send.Controls.Clear();
			foreach (EmailSetting item in m_EmailSettingList) {
				MailSenderControl msItem = new MailSenderControl();
				msItem.IsSenderListItem = true;
				msItem.EmailSetting = item;
				msItem.Width = width - 1;
				msItem.Location = new Point(2, top);
				msItem.ItemClick += new EventHandler(mailSenderListItem_ItemClick);
				this.panel_send.Controls.Add(msItem);
				top += msItem.Height + 1;

				Panel spliter = new Panel();
				spliter.BackColor = Color.FromArgb(204, 222, 236);
				spliter.Height = 1;
				spliter.Width = this.panel_send.Width - 1;
				spliter.Location = new Point(0, top);
				this.panel_send.Controls.Add(spliter);
				top += spliter.Height;
			}
			{
				// This last row carries no account and routes its click to AddEmailSetting.
				MailSenderControl msItem = new MailSenderControl();
				msItem.IsSenderListItem = false;
				msItem.Width = width - 1;
				msItem.Location = new Point(2, top);
				msItem.ItemClick += new EventHandler(MailSenderItem_ItemClick);
				this.panel_send.Controls.Add(msItem);
				top += msItem.Height + 1;
				top += 1;
				// Example: with 20-pixel rows and two accounts, top goes 2, 23, 24, 45, 46, then
				// 67 and 68, giving a height of 69.
				this.panel_send.Height = top + 1;
				this.panel_send.Visible = true;
				// Brought to front so the popup draws above the editor panels.
				this.panel_send.BringToFront();
			}
		}

		/// <summary>
		/// 发件人被选中
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void mailSenderListItem_ItemClick(object sender, EventArgs e) {
			this.panel_send.Visible = false;
			MailSenderControl control = (MailSenderControl)sender;
			// The picked account becomes the sender used by Noti_Link and Send.
			CurEmailSetting = control.EmailSetting;

			ShowCurrentEmailSetting(CurEmailSetting.EmailAddress);
		}

		/// <summary>
		/// 隐藏发件人列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void HidePanelSend_Click(object sender, EventArgs e) {
			// Wired to several panels in the designer, so clicking an empty area closes the sender
			// popup.
			this.panel_send.Visible = false;
		}

		/// <summary>
		/// 点击添加邮箱
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MailSenderItem_ItemClick(object sender, EventArgs e) {
			this.panel_send.Visible = false;
			AddEmailSetting();
		}

		/// <summary>
		/// 添加邮箱
		/// </summary>
		private void AddEmailSetting() {
			// At five or more accounts, no new account can be added.
			if (m_EmailSettingList.Count >= 5) {
				MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.经邮箱系统分析目前只有个企业邮箱支持系统迷你招聘邮箱账号功能差异性因素请联系技术人员, DravoNex.renveTra.Resources.ResV2.提示);
			} else {
				EmailSettingConcise frm = new EmailSettingConcise(Guid.Empty);
				if (frm.ShowDialog() == DialogResult.OK) {
					// The new account is reloaded by its id; if none is found, the current sender
					// is left as it was.
					IList<EmailSetting> emailSettings = m_EmailSettingRepository.GetEmailSettings(new EmailSetting { EmailSettingId = frm.EmailSettingId }, UserManager.CurrentUser.UserId);
					if (emailSettings.Count > 0) {
						CurEmailSetting = emailSettings[0];
						ShowCurrentEmailSetting(emailSettings[0].EmailAddress);
					}
				}
			}
		}

		/// <summary>
		/// 关闭模块
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Eliminate_FormClosing(object sender, FormClosingEventArgs e) {
			// The HTML editor is disposed explicitly while the form closes.
			txtNotiContent.Dispose();
		}
		#endregion

		#endregion
		#region 页面
		/// <summary>
		/// 加载模板
		/// </summary>
		private void LoadPageShow()
		{
			EmailTemplate templateObject = new EmailTemplate();
			// The template type filter is stored as the enum's integer value in string form.
			templateObject.EmailTemplateType = ((int)EmailTemplateType.淘汰单独回复信息邮件模板).ToString();
			if (m_emailTemplateRepository.HasDefaultTemplate(templateObject))
			{
				//如果存在默认模板
				EmailTemplate defaultEmailTemplate = m_emailTemplateRepository.GetDefaultTemplate(templateObject);
				// The built-in system template is shown from the resource rather than from stored
				// content.
				if (defaultEmailTemplate.IsSystemEmailTemplate)
				{
					// At first load the whole document is set through DocumentText; later template
					// picks pass false and replace only the body.
					ShowSystemTemplateInHTMLControl(true);
				}
				else
				{
					ShowTemplateInHTMLControl(defaultEmailTemplate.EmailTemplateContent, true);
				}
			}
			else
			{
				//如果不存在默认模板,直接显示系统默认模板
				ShowSystemTemplateInHTMLControl(true);
			}
		}
		/// <summary>
		/// 将模板内容显示到 模板编辑器中
		/// </summary>
		///  <param name="content">模板内容</param>
		///  <param name="isShowTemplateByDocumentText">是否将模板内容显示到编辑器中，通过调用 Document.Text 属性方式显示</param>
		private void ShowTemplateInHTMLControl(string content, bool isShowTemplateByDocumentText = false) {
			// Keywords are first filled with the first candidate's values for display, then
			// keyword paths are rewritten.
			string htmlContent = EmailTemplateUtility.ReplaceKeyWordPath(ReplaceKeyWord(content));
			if (isShowTemplateByDocumentText) {
				txtNotiContent.DocumentText = htmlContent;
			} else {
				txtNotiContent.BodyHtml = htmlContent;
			}
		}
		/// <summary>
		/// 将系统模板内容显示到 模板编辑器中
		/// </summary>
		private void ShowSystemTemplateInHTMLControl(bool isShowTemplateByDocumentText = false) {
			string htmlContent = EmailTemplateUtility.ReplaceKeyWordPath(ReplaceKeyWord(Resources.ResV2.发送淘汰通知邮箱模板V2_05));
			if (isShowTemplateByDocumentText) {
				txtNotiContent.DocumentText = htmlContent;
			} else {
				txtNotiContent.BodyHtml = htmlContent;
			}
		}
		#endregion
		#region 模板选择器
		private void flp_receivers_Resize(object sender, EventArgs e) {
			// panel13 follows the receiver panel, whose designer bounds of 22 to 82 pixels give 42
			// to 102, and panel22 keeps its place below it.
			this.panel13.Height = this.flp_receivers.Height + 20;
			this.panel22.Location = new Point(this.panel22.Location.X, this.panel13.Height + this.panel_extended.Location.Y + 2);
		}

		private void InsertEditText(string btnText, string keyWord) {
			try {
				// Works on the editor's DOM selection; any failure is silently ignored by the
				// empty catch.
				IHTMLDocument2 doc = this.txtNotiContent.Document.DomDocument as IHTMLDocument2;
				IHTMLTxtRange myrange = doc.selection.createRange() as IHTMLTxtRange;
				if (myrange == null) {
					MessBoxHelper.MessBoxInfo(DravoNex.renveTra.Resources.ResV2.您当前没有插入点, DravoNex.renveTra.Resources.ResV2.提示_调研);
					return;
				}
				string htmlString = EmailTemplateUtility.GetReplaceHtml(btnText, GetReplaceKeyWordNewText(btnText));

				// Replaces the selection with its plain text followed by the keyword HTML, so the
				// keyword lands after the selected text and any markup inside the selection is
				// lost.
				myrange.pasteHTML(myrange.text + htmlString);
				myrange = null;
				doc = null;
			} catch {
			}
		}
		/// <summary>
		/// 用于获取替换的关键词的实际值
		/// </summary>
		/// <param name="btnText">替换关键词</param>
		/// <returns>实际值</returns>
		private string GetReplaceKeyWordNewText(string btnText) {
			//先针对系统内置的關鍵詞
			string result = string.Empty;
			// Values come from the first candidate, and unknown keywords yield an empty string.
			// The "D" format gives the long date, unlike the short "d" used in NoPassContent and
			// ReplaceKeyWord.
			switch (btnText) {
				case "姓名":
					result = _eliminateCandidate[0].Resume.Name;
					break;
				case "时间":
					result = DateTime.Now.ToString("D");
					break;
				case "职位名称":
					result = _eliminateCandidate[0].InterviewJobPosition.Name;
					break;
			}
			return result;
		}
		/// <summary>
		/// 将内容中的关键词替换为实际值
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		private string NoPassContent(string content, Candidate candidate) {
			// Per-recipient filling: name and job title replace both image placeholders and value
			// spans. The date replaces only image placeholders, so a date span already shown keeps
			// the date from when the template was displayed.
			string htmlContent = string.Empty;
			string replaceString = content;
			//处理姓名关键词
			htmlContent = candidate.Resume.Name;
			replaceString = GetReplaceImgKeyWordRegex("姓名").Replace(content, htmlContent);
			replaceString = GetKeyWordValueRegex("姓名").Replace(replaceString, htmlContent);
			//处理时间关键词
			htmlContent = DateTime.Now.ToString("d");
			replaceString = GetReplaceImgKeyWordRegex("时间").Replace(replaceString, htmlContent);
			htmlContent = candidate.InterviewJobPosition.Name;
			replaceString = GetReplaceImgKeyWordRegex("职位名称").Replace(replaceString, htmlContent);
			replaceString = GetKeyWordValueRegex("职位名称").Replace(replaceString, htmlContent);
			return replaceString;
		}
		/// <summary>
		/// 模板显示时关键词已换成首位候选人的值(ReplaceKeyWord 的 span)，发送时换成收件人的值
		/// </summary>
		private static Regex GetKeyWordValueRegex(string keyWord) {
			// Attributes are matched lazily and quotes are optional. Singleline lets the span
			// content cross lines, and the lazy body stops at the first closing span tag.
			return new Regex("<span[^>]*?" + EmailTemplateUtility.KEYWORD_KEY + "\\s*=\\s*\"?" + keyWord + "\"?[^>]*>.*?</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}
		/// <summary>
		/// 将模板中的关键词替换为显示用的html
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		private string ReplaceKeyWord(string content) {
			string htmlContent = string.Empty;
			string replaceString = content;
			//处理姓名关键词
			if (!string.IsNullOrWhiteSpace(_eliminateCandidate[0].Resume.Name)) {
				// A blank name leaves the placeholder untouched for display; the date is always
				// filled.
				htmlContent = EmailTemplateUtility.GetReplaceHtml("姓名", _eliminateCandidate[0].Resume.Name);
				replaceString = GetReplaceImgKeyWordRegex("姓名").Replace(content, htmlContent);
			}
			//处理时间关键词
			htmlContent = EmailTemplateUtility.GetReplaceHtml("时间", DateTime.Now.ToString("d"));
			replaceString = GetReplaceImgKeyWordRegex("时间").Replace(replaceString, htmlContent);
			if (!string.IsNullOrWhiteSpace(_eliminateCandidate[0].InterviewJobPosition.Name)) {
				htmlContent = EmailTemplateUtility.GetReplaceHtml("职位名称", _eliminateCandidate[0].InterviewJobPosition.Name);
				replaceString = GetReplaceImgKeyWordRegex("职位名称").Replace(replaceString, htmlContent);
			}
			return replaceString;
		}

		/// <summary>
		/// 获取关键词的正则对象
		/// </summary>
		/// <param name="keyWord"></param>
		/// <returns></returns>
		private const string ImgKeyWordID = "";

		private Regex GetReplaceImgKeyWordRegex(string keyWord) {
			string strReplace = ImgKeyWordID + keyWord;
			return EmailTemplateUtility.GetReplaceImgKeyWordRegex(strReplace);
		}
		/// <summary>
		/// 显示模板选择器
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnChooseModelClick(object sender, LinkLabelLinkClickedEventArgs e) {
			// The keyword popup is hidden first, so only one popup shows at a time.
			outKeyWordControl.Visible = false;
			InitTemplateChooseControl();
			Point pointReal;
			Point point1 = lbl_change.Location;
			// Example: 91 + 53 / 2 + 13 = 130 across, and 0 + 104 - 11 = 93 down, just under the
			// link row.
			pointReal = new Point(point1.X + lbl_change.Size.Width / 2 + 13, panelEmailTextEdit.Location.Y + panelEmailTextEdit.Size.Height - 11);
			ShowChooseModel(pointReal);
		}

		/// <summary>
		/// 选择模板后使用模板并隐藏模板选择器
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectedChanged(object sender, EventArgs e) {
			UseTemplate(sender);
			HideChooseModel();
		}
		/// <summary>
		/// 使用模板
		/// </summary>
		/// <param name="_tag"></param>
		private void UseTemplate(object _tag) {
			// The sender must be a LinkLabel whose Tag holds an EmailTemplate.
			EmailTemplate emailTemplate = (_tag as System.Windows.Forms.LinkLabel).Tag as EmailTemplate;
			// Template picks replace only the body, keeping the document set at load.
			if (emailTemplate.IsSystemEmailTemplate) {
				ShowSystemTemplateInHTMLControl(false);
			} else {
				ShowTemplateInHTMLControl(emailTemplate.EmailTemplateContent, false);
			}
		}
		/// <summary>
		/// 隐藏模板选择器
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TemplateChoose_CloseClicked(object sender, EventArgs e) {
			HideChooseModel();
		}

		/// <summary>
		/// 初始化邮件模板选择器
		/// </summary>
		private void InitTemplateChooseControlEvents()
		{
			//绑定隐藏事件
			this.emailTemplateChooseControl.OnControlCloseClicked += this.TemplateChoose_CloseClicked;
			//绑定模板选择事件
			this.emailTemplateChooseControl.OnTemplateSelected += this.SelectedChanged;
			//绑定管理模板事件
			this.emailTemplateChooseControl.OnModifyTemplateClicked += this.ModifyClicked;
		}
		/// <summary>
		/// 隐藏当前模板选择器
		/// </summary>
		private void HideChooseModel()
		{
			this.emailTemplateChooseControl.Visible = false;
		}
		/// <summary>
		/// 显示模板选择器
		/// </summary>
		/// <param name="showPosition">需要显示的位置</param>
		private void ShowChooseModel(Point showPosition)
		{
			emailTemplateChooseControl.Visible = true;
			emailTemplateChooseControl.ControlBackColor = Color.Transparent;
			emailTemplateChooseControl.ShowPosition = showPosition;
		}
		/// <summary>
		/// 初始化模板选择器的数据
		/// </summary>
		private void InitTemplateChooseControl()
		{
			EmailTemplate templateObject = new EmailTemplate();
			templateObject.EmailTemplateType = ((int)EmailTemplateType.淘汰单独回复信息邮件模板).ToString();
			// Called before the list is read from the repository.
			EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.淘汰单独回复信息邮件模板);
			this.emailTemplateChooseControl.EmailTemplateList = m_emailTemplateRepository.GetList(templateObject);
			this.emailTemplateChooseControl.InitialData();
		}

		/// <summary>
		/// 打开模板管理窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ModifyClicked(object sender, EventArgs e)
		{
			//隐藏模板选择器
			HideChooseModel();
			// Opens the template manager modally; the chooser data is reloaded only the next time
			// it is opened.
			TalentSettingForm frm = new TalentSettingForm(4);
			frm.emailTemplateType = EmailTemplateType.淘汰单独回复信息邮件模板;
			frm.ShowDialog();
		}
		#endregion
		#region 关键词替换器
		private void InitOutKeyWordControl()
		{
			this.outKeyWordControl.Visible = false;
		}
		/// <summary>
		/// 显示关键词替换器
		/// </summary>
		/// <param name="showPosition">需要显示的位置</param>
		private void ShowOutKeyWordControl(Point showPosition)
		{
			outKeyWordControl.Visible = true;
			outKeyWordControl.ControlBackColor = Color.Transparent;
			outKeyWordControl.ShowPosition = showPosition;
		}
		/// <summary>
		/// 初始化关键词替换器事件
		/// </summary>
		private void InitOutKeyWordControlEvents()
		{
			outKeyWordControl.ControlCloseClicked += this.OutKeyWord_CloseClicked;
			outKeyWordControl.OutNameClicked += this.OutName_Clicked;
			outKeyWordControl.OutJobClicked += this.OutJob_Clicked;
			outKeyWordControl.OutTimeClicked += this.OutTime_Clicked;
		}

		/// <summary>
		/// 插入文本
		/// </summary>
		/// <param name="sender"></param>
		private void OutKeyWordClicked(object sender)
		{
			// The button text is the keyword name used for the value lookup; Tag must be non-null.
			string btnText = ((System.Windows.Forms.Button)sender).Text;
			string keyWord = ((System.Windows.Forms.Button)sender).Tag.ToString();
			InsertEditText(btnText, keyWord);
			// Hides the keyword popup after each insert.
			InitOutKeyWordControl();
		}

		private void OutTime_Clicked(object sender, EventArgs e)
		{
			OutKeyWordClicked(sender);
		}

		private void OutJob_Clicked(object sender, EventArgs e)
		{
			OutKeyWordClicked(sender);
		}

		private void OutName_Clicked(object sender, EventArgs e)
		{
			OutKeyWordClicked(sender);
		}
		/// <summary>
		/// 隐藏关键词替换器
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OutKeyWord_CloseClicked(object sender, EventArgs e)
		{
			InitOutKeyWordControl();
		}
		/// <summary>
		/// 显示关键词替换器
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OutKeywordClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			emailTemplateChooseControl.Visible = false;
			Point pointReal;
			Point point1 = lbl_keyWord.Location;
			// Example: 163 + 65 / 2 + 13 = 208 across and 93 down, matching the template chooser's
			// vertical position.
			pointReal = new Point(point1.X + lbl_keyWord.Size.Width / 2 + 13, panelEmailTextEdit.Location.Y + panelEmailTextEdit.Size.Height - 11);
			ShowOutKeyWordControl(pointReal);
		}
		#endregion
	}
}
