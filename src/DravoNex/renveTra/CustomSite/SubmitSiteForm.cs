/*
 * A dialog that collects a site name, address and email, checks them, and posts them as a Feedback
 * record to an HTTP endpoint. The constructor builds the controls, fills in the current user's
 * email, reads the endpoint URL from app settings and resolves the custom-site repository.
 * BtnImmediateClick, wired to the confirm button, runs the checks in a fixed order and stops at
 * the first failure. Part of that check is IsSiteExist, which looks up the name in the repository.
 * Only a non-null response whose result is 0 closes the form.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Controls.ExtTextBox;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.CustomSite
{
    /// <summary>
    /// 定制站点反馈
    /// </summary>
    public class SubmitSiteForm : ExtForm
    {
        #region 字段定义
        /// <summary>
        /// Shown both when the post returns a non-success response and when anything in the submit
        /// handler throws, so repository failures also appear as network errors.
        /// </summary>
        const string NetworkErrorMessage = "由于你的网络环境异常，暂时无法发送反馈，\r\n请稍后再试。";
        /// <summary>
        /// Matched against the trimmed site name with exact, case-sensitive equality, so "  ST " is
        /// rejected but "st" is not.
        /// </summary>
        private readonly string[] reservedNames = { "ST", "停车", "建立连接失败", "商聊", "开电脑连接网络", "开始" };
        /// <summary>
        /// Endpoint passed to HttpRequestUtility; ConfigurationManager gives null here if the
        /// "hrUrl" key is absent.
        /// </summary>
        private string testAddress;
        /// <summary>
        /// Resolved once in the constructor and read by IsSiteExist on every submit.
        /// </summary>
        private ICustomSitesRepository customSiteRepo;
        private IContainer components;
        /// <summary>
        /// 网站名称文本
        /// </summary>
        private ExtTextBox tbSiteName;
        /// <summary>
        /// 标题标签
        /// </summary>
        private ExtLabel lblTitle;
        /// <summary>
        /// 确认按钮
        /// </summary>
        private ExtButtonEx btnConfirm;
        /// <summary>
        /// 必填
        /// </summary>
        private ExtLabel lblSiteName;
        /// <summary>
        /// 邮箱文本
        /// </summary>
        private ExtTextBox tbMail;
        /// <summary>
        /// 地址文本
        /// </summary>
        private ExtTextBox tbLinkAddress;
        /// <summary>
        /// 地址标签
        /// </summary>
        private ExtLabel lblLinkAddress;
        /// <summary>
        /// 出错提示组件
        /// </summary>
        private ErrorProvider errorProvider;

        /// <summary>
        /// 操作说明标签
        /// </summary>
        private ExtLabel lblSitepdb;

        /// <summary>
        /// 邮箱标签
        /// </summary>
        private ExtLabel lblMail;

        /// <summary>
        /// 定制网站提醒
        /// </summary>
        private ExtLabel lblRemind;

        /// <summary>
        /// 网站名称标签
        /// </summary>
        private ExtLabel lblName;

        /// <summary>
        /// 必填
        /// </summary>
        private ExtLabel lblSiteAddr;

        /// <summary>
        /// 必填
        /// </summary>
        private ExtLabel lblEmail;
        #endregion

        #region  构造函数
        /// <summary>
        /// 构造定制站点反馈窗体
        /// </summary>
        public SubmitSiteForm()
        {
            InitializeComponent();
            // Set after InitializeComponent because btnConfirm does not exist before it runs.
            ActiveControl = btnConfirm;
            this.tbMail.Text = UserManager.CurrentUser.Email;
            testAddress = System.Configuration.ConfigurationManager.AppSettings["hrUrl"];
            this.customSiteRepo = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICustomSitesRepository>();
        }

        /// <summary>
        /// 构造定制站点反馈窗体
        /// </summary>
        /// <param name="siteName">定制站点名称</param>
        public SubmitSiteForm(string siteName)
            : this()
        {
            // The chained parameterless constructor runs first, so the text box exists and this
            // prefill overrides nothing else.
            this.tbSiteName.Text = siteName;
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 单击提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImmediateClick(object sender, EventArgs e)
        {
            try
            {

                // Removes markers from an earlier attempt so only the field that fails now is
                // flagged.
                errorProvider.Clear();
                // Each check returns early, so the user sees one error at a time in the order
                // name, address, reserved name, duplicate, URL format, email.
                if (string.IsNullOrWhiteSpace(tbSiteName.Text))
                {
                    this.errorProvider.SetError(this.tbSiteName, "请输入网站名称。");
                    this.tbSiteName.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(tbLinkAddress.Text))
                {
                    this.errorProvider.SetError(this.tbLinkAddress, "请输入网站地址。");
                    this.tbLinkAddress.Focus();
                    return;
                }
                if (reservedNames.Contains(this.tbSiteName.Text.Trim()))
                {
                    MessBoxHelper.MessBoxSuccess(this, "名称含有系统定义的函数请重新输入！", "提示", MessageBoxButtons.OK, MessBoxIcons.Warning);
                    this.tbSiteName.Focus();
                    return;
                }
                // Queries the repository synchronously on the UI thread; a thrown exception lands
                // in the catch below.
                if (IsSiteExist(this.tbSiteName.Text.Trim()))
                {
                    MessBoxHelper.MessBoxSuccess(this, "该站点已在定制列表中，\r\n无需再次提交反馈。", "提示", MessageBoxButtons.OK, MessBoxIcons.Warning);
                    this.tbSiteName.Focus();
                    return;
                }
                var SiteLinkAddress = this.tbLinkAddress.Text.Trim();

                if (!SiteLinkAddress.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) && !SiteLinkAddress.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase))
                {
                    SiteLinkAddress = "http://" + SiteLinkAddress;
                }

                if (!Validation.CheckeURL(SiteLinkAddress))
                {
                    errorProvider.SetError(tbLinkAddress, "请输入格式正确的网站地址。");
                    this.tbLinkAddress.Focus();
                    return;
                }

                // Whitespace-only input is not empty, so it gets the format message rather than
                // the "enter email" one.
                if (string.IsNullOrEmpty(tbMail.Text) || !Validation.EmailValidate(tbMail.Text))
                {
                    this.errorProvider.SetError(this.tbMail, string.IsNullOrEmpty(tbMail.Text) ? "请输入邮箱。" : "请输入格式正确的邮箱。");
                    this.tbMail.Focus();
                    return;
                }

                //发送反馈内容
                this.Cursor = Cursors.WaitCursor;
                Feedback feedback = new Feedback();
                feedback.Title = string.Format("定制站点反馈_来自用户:{0}", tbMail.Text);
                // Uses the untrimmed name text, although the reserved and duplicate checks used
                // the trimmed value.
                feedback.Content = tbSiteName.Text + "的地址是：" + SiteLinkAddress;
                feedback.UserName = UserManager.CurrentUser.UserName;
                feedback.QuestionType = 2;
                feedback.Status = 0;
                var http = new HttpRequestUtility(testAddress);
                var result = http.Post(feedback);
                // A null response or any non-zero result keeps the form open so the user can
                // retry.
                if (result != null && result.result == 0)
                {
                    MessBoxHelper.MessBoxSuccess(this, "提交成功！", "提示", MessageBoxButtons.OK, MessBoxIcons.Success);
                    this.Close();
                }
                else
                {
                    MessBoxHelper.MessBoxError(this, NetworkErrorMessage, "提交失败", MessageBoxButtons.OK, MessBoxIcons.Error);
                }
            }
            catch
            {
                MessBoxHelper.MessBoxError(this, NetworkErrorMessage, "提交失败", MessageBoxButtons.OK, MessBoxIcons.Error);
            }
            // Reached after both success and catch paths; the early returns above all happen
            // before the wait cursor is set, so they need no reset.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 判断站点反馈信息是否已存在
        /// </summary>
        /// <param name="siteName">反馈的站点名称</param>
        /// <returns>true：存在，false：不存在</returns>
        private bool IsSiteExist(string siteName)
        {
            bool exist = false;
            // Fetches the whole site list on each call and filters it in memory.
            var result = this.customSiteRepo.GetCustomSites();
            // Null names are compared as empty strings, and the match is exact and case-sensitive.
            var sites = result.Sites.Where(x => (x.SiteName ?? "") == siteName);
            // Where never yields null, so the result depends only on whether at least one site
            // matched.
            if (sites != null && sites.Count() > 0)
            {
                exist = true;
            }
            return exist;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider and the labels created with it, so they are
            // disposed here along with the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnConfirm = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblName = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.tbSiteName = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.tbLinkAddress = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.lblLinkAddress = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.tbMail = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.lblMail = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblRemind = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblSitepdb = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblSiteName = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblSiteAddr = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblEmail = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.lblRemind);
            this.ContentPanel.Controls.Add(this.tbMail);
            this.ContentPanel.Controls.Add(this.tbLinkAddress);
            this.ContentPanel.Controls.Add(this.tbSiteName);
            this.ContentPanel.Controls.Add(this.lblSitepdb);
            this.ContentPanel.Controls.Add(this.lblTitle);
            this.ContentPanel.Controls.Add(this.lblMail);
            this.ContentPanel.Controls.Add(this.lblLinkAddress);
            this.ContentPanel.Controls.Add(this.lblName);
            this.ContentPanel.Controls.Add(this.lblSiteName);
            this.ContentPanel.Controls.Add(this.lblSiteAddr);
            this.ContentPanel.Controls.Add(this.lblEmail);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(496, 242);
            // 
            // btnConfirm
            // 
            this.btnConfirm.CustomButtomImageContainer = null;
            this.btnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnConfirm.HoverBackgroundImage = null;
            this.btnConfirm.ImageHeight = 0;
            this.btnConfirm.ImageOffSet = 10;
            this.btnConfirm.IsListBoxItemAutoSize = true;
            this.btnConfirm.IsPaintTextWhenAway = false;
            this.btnConfirm.Location = new System.Drawing.Point(410, 279);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.NormalBackgroundImage = null;
            this.btnConfirm.NotAvailableBackgroundImage = null;
            this.btnConfirm.PressBackgroundImage = null;
            this.btnConfirm.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnConfirm.SelectItem = null;
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.BtnImmediateClick);
            // 
            // lblName
            // 
            this.lblName.FixedSize = false;
            this.lblName.IsPaintingByControl = false;
            this.lblName.LineDistance = 5;
            this.lblName.Location = new System.Drawing.Point(49, 77);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 26);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称：";
            // 
            // tbSiteName
            // 
            this.tbSiteName.DisabledImage = null;
            this.tbSiteName.HoverImage = null;
            this.tbSiteName.Image = null;
            this.tbSiteName.Location = new System.Drawing.Point(89, 71);
            this.tbSiteName.MaxLength = 20;
            this.tbSiteName.MouseDownImage = null;
            this.tbSiteName.Name = "tbSiteName";
            this.tbSiteName.PlaceHolder = "名称出现在返回内容中";
            this.tbSiteName.Size = new System.Drawing.Size(296, 26);
            this.tbSiteName.TabIndex = 1;
            // 
            // tbLinkAddress
            // 
            this.tbLinkAddress.DisabledImage = null;
            this.tbLinkAddress.HoverImage = null;
            this.tbLinkAddress.Image = null;
            this.tbLinkAddress.Location = new System.Drawing.Point(89, 108);
            this.tbLinkAddress.MaxLength = 200;
            this.tbLinkAddress.MouseDownImage = null;
            this.tbLinkAddress.Name = "tbLinkAddress";
            this.tbLinkAddress.PlaceHolder = "例如：http://www.sample.example";
            this.tbLinkAddress.Size = new System.Drawing.Size(296, 26);
            this.tbLinkAddress.TabIndex = 3;
            // 
            // lblLinkAddress
            // 
            this.lblLinkAddress.FixedSize = false;
            this.lblLinkAddress.IsPaintingByControl = false;
            this.lblLinkAddress.LineDistance = 5;
            this.lblLinkAddress.Location = new System.Drawing.Point(49, 114);
            this.lblLinkAddress.Name = "lblLinkAddress";
            this.lblLinkAddress.Size = new System.Drawing.Size(45, 35);
            this.lblLinkAddress.TabIndex = 2;
            this.lblLinkAddress.Text = "地址：";
            // 
            // tbMail
            // 
            this.tbMail.DisabledImage = null;
            this.tbMail.HoverImage = null;
            this.tbMail.Image = null;
            this.tbMail.Location = new System.Drawing.Point(89, 182);
            this.tbMail.MaxLength = 255;
            this.tbMail.MouseDownImage = null;
            this.tbMail.Name = "tbMail";
            this.tbMail.PlaceHolder = "";
            this.tbMail.Size = new System.Drawing.Size(296, 26);
            this.tbMail.TabIndex = 5;
            // 
            // lblMail
            // 
            this.lblMail.FixedSize = false;
            this.lblMail.IsPaintingByControl = false;
            this.lblMail.LineDistance = 5;
            this.lblMail.Location = new System.Drawing.Point(49, 185);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(45, 26);
            this.lblMail.TabIndex = 4;
            this.lblMail.Text = "邮箱：";
            // 
            // lblRemind
            // 
            this.lblRemind.FixedSize = false;
            this.lblRemind.IsPaintingByControl = false;
            this.lblRemind.LineDistance = 5;
            this.lblRemind.Location = new System.Drawing.Point(49, 158);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(343, 16);
            this.lblRemind.TabIndex = 8;
            this.lblRemind.Text = "定制站点的网站将添加到智能职位搜索默认的搜索范围中。";
            // 
            // lblTitle
            // 
            this.lblTitle.FixedSize = false;
            this.lblTitle.IsPaintingByControl = false;
            this.lblTitle.LineDistance = 5;
            this.lblTitle.Location = new System.Drawing.Point(49, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(450, 20);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "如果您希望添加某网站到您的定制站点列表，请告诉我们。";
            // 
            // lblSitepdb
            // 
            this.lblSitepdb.FixedSize = false;
            this.lblSitepdb.IsPaintingByControl = false;
            this.lblSitepdb.LineDistance = 5;
            this.lblSitepdb.Location = new System.Drawing.Point(25, 42);
            this.lblSitepdb.Name = "lblSitepdb";
            this.lblSitepdb.Size = new System.Drawing.Size(126, 23);
            this.lblSitepdb.TabIndex = 7;
            this.lblSitepdb.Text = "（如SITEPDB）";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblSiteName
            // 
            this.lblSiteName.FixedSize = false;
            this.lblSiteName.ForeColor = System.Drawing.Color.Red;
            this.lblSiteName.IsPaintingByControl = false;
            this.lblSiteName.LineDistance = 5;
            this.lblSiteName.Location = new System.Drawing.Point(41, 76);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(14, 26);
            this.lblSiteName.TabIndex = 9;
            this.lblSiteName.Text = "*";
            // 
            // lblSiteAddr
            // 
            this.lblSiteAddr.FixedSize = false;
            this.lblSiteAddr.ForeColor = System.Drawing.Color.Red;
            this.lblSiteAddr.IsPaintingByControl = false;
            this.lblSiteAddr.LineDistance = 5;
            this.lblSiteAddr.Location = new System.Drawing.Point(40, 113);
            this.lblSiteAddr.Name = "lblSiteAddr";
            this.lblSiteAddr.Size = new System.Drawing.Size(14, 26);
            this.lblSiteAddr.TabIndex = 10;
            this.lblSiteAddr.Text = "*";
            // 
            // lblEmail
            // 
            this.lblEmail.FixedSize = false;
            this.lblEmail.ForeColor = System.Drawing.Color.Red;
            this.lblEmail.IsPaintingByControl = false;
            this.lblEmail.LineDistance = 5;
            this.lblEmail.Location = new System.Drawing.Point(40, 185);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(14, 26);
            this.lblEmail.TabIndex = 11;
            this.lblEmail.Text = "*";
            // 
            // SubmitSiteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(500, 312);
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
            this.Controls.Add(this.btnConfirm);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 312);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 312);
            this.Name = "SubmitSiteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Default;
            this.Text = "提交我的网站";
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        #endregion
    }
}
