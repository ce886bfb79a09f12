using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The mail-account editor: a new account (Guid.Empty) or the account with the given id. The
    /// server fields are filled from the address's domain (WellKnownSetting) until the user edits
    /// them; OK checks the SMTP sign-in, saves the account and closes with DialogResult.OK.
    /// </summary>
    public class EmailSettingConcise : DialogBase
    {
        private readonly IEmailSettingRepository repository;
        private EmailSetting setting;

        private readonly TextBox txtAddress = new TextBox();
        private readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox txtDisplayName = new TextBox();
        private readonly TextBox txtUserName = new TextBox();
        private readonly TextBox txtSmtpUrl = new TextBox();
        private readonly NumericUpDown numSmtpPort = new NumericUpDown { Minimum = 1, Maximum = 65535 };
        private readonly CheckBox chkSmtpSSL = new CheckBox { Text = "SSL", AutoSize = true };
        private readonly CheckBox chkSmtpTLS = new CheckBox { Text = "TLS", AutoSize = true };
        private readonly CheckBox chkSmtpAuth = new CheckBox { Text = "Auth", AutoSize = true, Checked = true };
        private readonly TextBox txtPopUrl = new TextBox();
        private readonly NumericUpDown numPopPort = new NumericUpDown { Minimum = 1, Maximum = 65535 };
        private readonly CheckBox chkPopSSL = new CheckBox { Text = "SSL", AutoSize = true };
        private readonly Button btnOK = new Button { Text = "确定" };
        private readonly Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
        private readonly Label lblMessage = new Label { AutoSize = false, ForeColor = Color.Red };
        private bool serversEdited;

        public EmailSettingConcise(Guid emailSettingId)
        {
            repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
            EmailSettingId = emailSettingId;
            Text = "邮箱设置";
            InitializeComponent();
            LoadSetting();
        }

        /// <summary>The id of the edited account; a new account's id once it is saved.</summary>
        public Guid EmailSettingId { get; private set; }

        /// <summary>The account as edited (after OK, as saved).</summary>
        public EmailSetting EmailSetting
        {
            get { return setting; }
        }

        private void InitializeComponent()
        {
            numSmtpPort.Value = WellKnownSetting.Smtp_Port;
            numPopPort.Value = WellKnownSetting.Pop_Port;
            var rows = new List<KeyValuePair<string, Control[]>>
            {
                new KeyValuePair<string, Control[]>("邮箱地址", new Control[] { txtAddress }),
                new KeyValuePair<string, Control[]>("密码", new Control[] { txtPassword }),
                new KeyValuePair<string, Control[]>("显示名称", new Control[] { txtDisplayName }),
                new KeyValuePair<string, Control[]>("用户名", new Control[] { txtUserName }),
                new KeyValuePair<string, Control[]>("SMTP", new Control[] { txtSmtpUrl, numSmtpPort }),
                new KeyValuePair<string, Control[]>("", new Control[] { chkSmtpSSL, chkSmtpTLS, chkSmtpAuth }),
                new KeyValuePair<string, Control[]>("POP3", new Control[] { txtPopUrl, numPopPort }),
                new KeyValuePair<string, Control[]>("", new Control[] { chkPopSSL }),
            };
            int top = 10;
            foreach (var row in rows)
            {
                ContentPanel.Controls.Add(new Label { Text = row.Key, Location = new Point(16, top + 3), Size = new Size(80, 20) });
                int left = 100;
                foreach (var control in row.Value)
                {
                    control.Location = new Point(left, top);
                    if (control is TextBox)
                    {
                        control.Width = row.Value.Length > 1 ? 170 : 240;
                    }
                    else if (control is NumericUpDown)
                    {
                        control.Width = 64;
                    }
                    ContentPanel.Controls.Add(control);
                    left += control.Width + 6;
                }
                top += 30;
            }
            lblMessage.Location = new Point(16, top);
            lblMessage.Size = new Size(330, 36);
            ContentPanel.Controls.Add(lblMessage);
            top += 40;
            btnOK.Location = new Point(180, top);
            btnCancel.Location = new Point(265, top);
            ContentPanel.Controls.Add(btnOK);
            ContentPanel.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            ClientSize = new Size(360, top + 40 + CaptionAndToolBarHeight + StateBarHeight);

            txtAddress.TextChanged += (s, e) => FillServers();
            EventHandler edited = (s, e) => { if (txtSmtpUrl.Focused || txtPopUrl.Focused) serversEdited = true; };
            txtSmtpUrl.TextChanged += edited;
            txtPopUrl.TextChanged += edited;
            chkSmtpSSL.CheckedChanged += (s, e) =>
            {
                numSmtpPort.Value = chkSmtpSSL.Checked ? WellKnownSetting.Smtp_Port_SSL : WellKnownSetting.Smtp_Port;
            };
            chkPopSSL.CheckedChanged += (s, e) =>
            {
                numPopPort.Value = chkPopSSL.Checked ? WellKnownSetting.Pop_Port_SSL : WellKnownSetting.Pop_Port;
            };
            btnOK.Click += btnOK_Click;
        }

        private void LoadSetting()
        {
            setting = null;
            if (EmailSettingId != Guid.Empty)
            {
                var found = repository.GetEmailSettings(new EmailSetting { EmailSettingId = EmailSettingId }, UserManager.CurrentUser.UserId);
                if (found != null && found.Count > 0)
                {
                    setting = found[0];
                }
            }
            if (setting == null)
            {
                setting = new EmailSetting();
                return;
            }
            serversEdited = true;
            txtAddress.Text = setting.EmailAddress;
            txtPassword.Text = setting.EmailPassWord;
            txtDisplayName.Text = setting.DisplayName;
            txtUserName.Text = setting.EmailUserName;
            txtSmtpUrl.Text = setting.SmtpUrl;
            chkSmtpSSL.Checked = setting.IsSmtpSSL;
            chkSmtpTLS.Checked = setting.IsSmtpTLS;
            chkSmtpAuth.Checked = setting.IsSmtpAuth;
            numSmtpPort.Value = Math.Max(1, Convert.ToInt32(setting.SmtpPort));
            txtPopUrl.Text = setting.PopUrl;
            chkPopSSL.Checked = setting.IsPopSSL;
            numPopPort.Value = Math.Max(1, Convert.ToInt32(setting.PopPort));
        }

        /// <summary>Until the user edits the servers: smtp.domain and pop.domain of the address.</summary>
        private void FillServers()
        {
            if (serversEdited)
            {
                return;
            }
            string address = txtAddress.Text.Trim();
            int at = address.IndexOf('@');
            string domain = at >= 0 ? address.Substring(at + 1) : string.Empty;
            txtSmtpUrl.Text = domain.Length == 0 ? string.Empty : WellKnownSetting.Smtp_Url_Smtp + domain;
            txtPopUrl.Text = domain.Length == 0 ? string.Empty : WellKnownSetting.Pop_Url_Pop + domain;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string message;
            if (!CheckAndSave(out message))
            {
                lblMessage.Text = message;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The account built from the fields.</summary>
        public MailAccount GetMailAccount()
        {
            return new MailAccount
            {
                MailAddress = txtAddress.Text.Trim(),
                Password = txtPassword.Text,
                DisplayName = txtDisplayName.Text.Trim(),
                MailUserName = txtUserName.Text.Trim(),
                SmtpUrl = txtSmtpUrl.Text.Trim(),
                SmtpPort = (int)numSmtpPort.Value,
                SmtpSSL = chkSmtpSSL.Checked,
                SmtpTLS = chkSmtpTLS.Checked,
                SmtpAuth = chkSmtpAuth.Checked,
                PopUrl = txtPopUrl.Text.Trim(),
                PopPort = (int)numPopPort.Value,
                PopSSL = chkPopSSL.Checked,
            };
        }

        /// <summary>
        /// Checks the address and the SMTP sign-in, then saves the account (new or updated).
        /// False with the reason when the check fails.
        /// </summary>
        public bool CheckAndSave(out string message)
        {
            MailAccount account = GetMailAccount();
            if (!ControlVerifyEmail(account.MailAddress))
            {
                message = ErrorMessage.SendErrorMailAddress;
                return false;
            }
            using (var smtp = new SMTPClient(account, null))
            {
                if (!smtp.SendMail(true))
                {
                    message = smtp.ErrMsg;
                    return false;
                }
            }
            Save(account);
            message = string.Empty;
            return true;
        }

        /// <summary>Writes the account to the repository: a new one gets a new id.</summary>
        public void Save(MailAccount account)
        {
            setting.EmailAddress = account.MailAddress;
            setting.EmailPassWord = account.Password;
            setting.DisplayName = account.DisplayName;
            setting.EmailUserName = account.MailUserName;
            setting.SmtpUrl = account.SmtpUrl;
            setting.SmtpPort = account.SmtpPort;
            setting.IsSmtpSSL = account.SmtpSSL;
            setting.IsSmtpTLS = account.SmtpTLS;
            setting.IsSmtpAuth = account.SmtpAuth;
            setting.PopUrl = account.PopUrl;
            setting.PopPort = account.PopPort;
            setting.IsPopSSL = account.PopSSL;
            if (EmailSettingId == Guid.Empty || setting.EmailSettingId == Guid.Empty)
            {
                bool first = repository.GetEmailSettings(UserManager.CurrentUser.UserId).Count == 0;
                setting.EmailSettingId = Guid.NewGuid();
                setting.IsDefaultSendAccount = first;
                setting.IsDefaultReceiveAccount = first;
                repository.Save(setting, UserManager.CurrentUser.UserId);
            }
            else
            {
                repository.Update(setting);
            }
            EmailSettingId = setting.EmailSettingId;
        }

        private static bool ControlVerifyEmail(string address)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(address) && new System.Net.Mail.MailAddress(address).Address == address;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
