namespace DravoNex.renveTra.ResumeManagement
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DravoNex.renveTra.AddinAccess;
    using DravoNex.renveTra.BindingModel;
    using DravoNex.renveTra.Controls;
    using DravoNex.renveTra.HR;
    using DravoNex.renveTra.Resources;
    using DravoNex.renveTra.Site.Core.ResumeCatch;
    using DravoNex.renveTra.Utilities;
    using DravoNex.renveTra.HR.API;

    public class SiteAdvanceSettingUserControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ExtPanel extPnlWeb;
        private ExtPanel extPnlTool;
        private Label lblInfo;
        private PictureBox pbxStatus;
        private ExtButtonEx btnBackAdvanceSite;
        private Border borderTool;
        private PictureBox advanceSearchBackPictureBox;
        private SiteSearchResumeContainer siteSearchResumeContainer;
        public EventHandler SiteSearch;
        private bool isCanSearch;
        private String statusString;
        public SiteSearchResumeContainer SiteSearchResumeContainer
        {
            get { return siteSearchResumeContainer; }
        }

        public bool IsCanSearch
        {
            get { return isCanSearch; }
            set { isCanSearch = value; }
        }

        public String StatusString
        {
            get { return statusString; }
            set { statusString = value; }
        }

        public SiteAdvanceSettingUserControl()
        {
            InitializeComponent();
            this.SizeChanged += new EventHandler(SiteSearchResumeUserControl_SizeChanged);
            this.extPnlTool.VisibleChanged += new EventHandler(SiteSearchResumeUserControl_SizeChanged);
            this.btnBackAdvanceSite.Click += new EventHandler(SiteSearchResumeUserControl_ResumeDetailClick);
            this.advanceSearchBackPictureBox.Image = DravoNex.renveTra.Resources.Guide.在线搜索_高级搜索_点击这里返回146x21;
            this.advanceSearchBackPictureBox.Visible = false;
            SetStyle();
        }

        private void SetStyle()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private void SiteSearchResumeUserControl_ResumeDetailClick(object sender, EventArgs e)
        {
            foreach (PageMapping page in siteSearchResumeContainer.SiteMapping.ServiceMappings["renveTra"].OperationMappings["GetResume"].PageMappings)
            {
                if (page.ButtonMapping != null)
                {
                    page.ButtonMapping.ClearButton(this.ButtonMapping_Click);
                }
            }
            siteSearchResumeContainer.GoToNavigateSearchPage();
            ChangeState(SearchStatusEnum.Loading);
            if(SettingGuides.IsShowGoBackAdvanceSearchPageGuideItem)
            {
                SettingGuides.IsShowGoBackAdvanceSearchPageGuideItem = false;
                this.advanceSearchBackPictureBox.Visible = false;
            }
        }

        private void SiteSearchResumeUserControl_SizeChanged(object sender, EventArgs e)
        {
            this.extPnlWeb.Size = new System.Drawing.Size(this.Width,
                                                          this.extPnlTool.Visible
                                                              ? this.Height - this.extPnlTool.Height
                                                              : this.Height);
            this.extPnlWeb.Location = new Point(0, this.extPnlTool.Visible ? this.extPnlTool.Height : 0);
        }

        public void AddSiteSearchResumeContainer(SiteSearchResumeContainer cantainer)
        {
            if (siteSearchResumeContainer != null)
            {
                throw new ArgumentException("搜索容器授权");
            }

            this.siteSearchResumeContainer = cantainer;
            this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.Dock = DockStyle.Fill;
            this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.Parent = this.extPnlWeb;
            this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.DocumentCompleted -=
                new WebBrowserDocumentCompletedEventHandler(SiteSearchResumeUserControl_DocumentCompleted);
            this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.DocumentCompleted +=
                new WebBrowserDocumentCompletedEventHandler(SiteSearchResumeUserControl_DocumentCompleted);                        
            cantainer.SearchResumeHandler.ResumeSearchHandle.GoToNavigateSearchPageCompleted += new EventHandler<ResultEventArgs>(ResumeSearchHandle_GoToNavigateSearchPageCompleted);
            cantainer.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.SaveCompleted += new EventHandler<SearcherResultEventArgs>(ResumeSearchHandle_SaveCompleted);
            cantainer.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.LoadCompleted += new EventHandler<SearcherResultEventArgs>(ResumeSearchHandle_LoadCompleted);

        }

        private void SiteSearchResumeUserControl_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                PageMapping page = siteSearchResumeContainer.SiteMapping.ServiceMappings["renveTra"].OperationMappings["SearchResume"].PageMappings[0];
                var searchUrl = page.Url.ToLower();
                if (SettingGuides.IsShowGoBackAdvanceSearchPageGuideItem && this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.Url.ToString().ToLower().IndexOf(searchUrl) < 0)
                {
                     this.advanceSearchBackPictureBox.Visible = true;
                }
                else
                {
                    this.advanceSearchBackPictureBox.Visible = false;
                }

                foreach (PageMapping page3 in siteSearchResumeContainer.SiteMapping.ServiceMappings["renveTra"].OperationMappings["GetResume"].PageMappings)
                {
                    if (page3.ButtonMapping != null)
                    {
                        page3.ButtonMapping.CreateButton(this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.Document.Body, this.ButtonMapping_Click);
                    }
                }
            }
        }
        
        private void ButtonMapping_Click(object sender, HtmlElementEventArgs e)
        {
            foreach (PageMapping page in siteSearchResumeContainer.SiteMapping.ServiceMappings["renveTra"].OperationMappings["GetResume"].PageMappings)
            {
                if (page.ButtonMapping != null)
                {
                    page.ButtonMapping.ClearButton(this.ButtonMapping_Click);
                }
            }
            if (SiteSearch != null)
            {
                SiteSearch(this.siteSearchResumeContainer.SiteMapping, null);
            }
        }

        public void ChangeState(SearchStatusEnum state)
        {
            switch (state)
            {
                case SearchStatusEnum.Loading:
                    this.pbxStatus.Image = ResV2.loading_gif;
                    this.lblInfo.Text = "正在加载网站格式";
                    this.StatusString = "正在加载网站格式";
                    this.IsCanSearch = false;
                    break;
                case SearchStatusEnum.Detail:
                    this.pbxStatus.Image = ResV2.loading_gif;
                    this.lblInfo.Text = "正在加载详细信息.....";
                    this.StatusString = "正在加载详细信息";
                    this.IsCanSearch = false;
                    break;
                case SearchStatusEnum.Error:
                    this.pbxStatus.Image = ResV2.提示信息16x16;
                    this.lblInfo.Text = "该站点格式加载出错";
                    this.StatusString = "该站点格式加载出错";
                    this.IsCanSearch = false;
                    break;
                case SearchStatusEnum.Finish:
                case SearchStatusEnum.FinishWithNoSuchUsers:
                    break;
                case SearchStatusEnum.LoginRequired:
                    this.pbxStatus.Image = ResV2.loading_gif;
                    this.lblInfo.Text = "请等待网站加载完成";
                    this.StatusString = "请等待网站加载完成";
                    this.IsCanSearch = false;
                    break;
            }
        }

        private void ResumeSearchHandle_LoadCompleted(object sender, SearcherResultEventArgs e)
        {
            switch (e.Status)
            {
                case ResultStatusEnum.Success:
                    this.pbxStatus.Image = ResV2.提示信息16x16;
                    this.lblInfo.Text = "当前网站 " + e.SearcherResultInfo.Name;
                    this.StatusString = "请等待网站加载完成";
                    this.IsCanSearch = true;
                    break;
                case ResultStatusEnum.Error:
                    this.pbxStatus.Image = ResV2.发送错误16x16;
                    this.lblInfo.Text = "无法加载 " + e.SearcherResultInfo.Name + " 网站格式." + e.StatusString;
                    this.StatusString = "该站点格式加载出错";
                    this.IsCanSearch = false;
                    break;
            }
        }

        private void ResumeSearchHandle_SaveCompleted(object sender, SearcherResultEventArgs e)
        {
            switch (e.Status)
            {
                case ResultStatusEnum.Success:
                    this.pbxStatus.Image = ResV2.提示信息16x16;
                    this.lblInfo.Text = "当前网站 " + e.SearcherResultInfo.Name;
                    this.StatusString = "当前网站";
                    break;
                case ResultStatusEnum.Error:
                    this.pbxStatus.Image = ResV2.发送错误16x16;
                    this.lblInfo.Text = "无法加载 " + e.SearcherResultInfo.Name + " 网站格式." + e.StatusString;
                    this.StatusString = "加载网站格式出错";
                    this.IsCanSearch = false;
                    break;
            }
        }

        private void ResumeSearchHandle_GoToNavigateSearchPageCompleted(object sender, ResultEventArgs e)
        {
            switch (e.Status)
            {
                case ResultStatusEnum.Success:
                    this.pbxStatus.Image = ResV2.提示信息16x16;
                    if (this.siteSearchResumeContainer.SiteMapping.SearcherMapping.IsNotSupportSearcher)
                    {
                        this.lblInfo.Text = "搜索功能已关闭";
                    }
                    else
                    {
                        this.lblInfo.Text = "加载高级搜索界面成功";
                    }
                    this.StatusString = "加载高级搜索界面成功";
                    this.IsCanSearch = true;
                    break;
                case ResultStatusEnum.Error:
                    this.pbxStatus.Image = ResV2.发送错误16x16;
                    this.lblInfo.Text = "出现未知错误，无法导航至高级搜索界面，原因是:" + e.Exception.Message;
                    this.StatusString = "某站点出错";
                    this.IsCanSearch = false;
                    break;
            }
        }

        public void Dispose()
        {
            this.siteSearchResumeContainer.SearchResumeHandler.ResumeSearchHandle.GoToNavigateSearchPageCompleted -=
                new EventHandler<ResultEventArgs>(ResumeSearchHandle_GoToNavigateSearchPageCompleted);
            this.siteSearchResumeContainer.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.SaveCompleted -=
                new EventHandler<SearcherResultEventArgs>(ResumeSearchHandle_SaveCompleted);
            this.siteSearchResumeContainer.SearchResumeHandler.ResumeSearchHandle.SearcherHandle.LoadCompleted -=
                new EventHandler<SearcherResultEventArgs>(ResumeSearchHandle_LoadCompleted);
            this.siteSearchResumeContainer.SearchResumeHandler.WebBrowser.Parent = null;
            siteSearchResumeContainer = null;
            base.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.extPnlTool = new DravoNex.renveTra.Controls.ExtPanel();
            this.btnBackAdvanceSite = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.pbxStatus = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.borderTool = new DravoNex.renveTra.Controls.Border();
            this.extPnlWeb = new DravoNex.renveTra.Controls.ExtPanel();
            this.advanceSearchBackPictureBox = new System.Windows.Forms.PictureBox();
            this.extPnlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceSearchBackPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // extPnlTool
            // 
            this.extPnlTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.extPnlTool.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPnlTool.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPnlTool.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPnlTool.BorderColor = System.Drawing.Color.Empty;
            this.extPnlTool.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPnlTool.Controls.Add(this.advanceSearchBackPictureBox);
            this.extPnlTool.Controls.Add(this.borderTool);
            this.extPnlTool.Controls.Add(this.btnBackAdvanceSite);
            this.extPnlTool.Controls.Add(this.pbxStatus);
            this.extPnlTool.Controls.Add(this.lblInfo);
            this.extPnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.extPnlTool.FixedWidth = 0;
            this.extPnlTool.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPnlTool.IsHasFixedWidth = false;
            this.extPnlTool.IsPaintByControl = false;
            this.extPnlTool.IsVertical = true;
            this.extPnlTool.Location = new System.Drawing.Point(0, 0);
            this.extPnlTool.Name = "extPnlTool";
            this.extPnlTool.Radius = 0;
            this.extPnlTool.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPnlTool.Size = new System.Drawing.Size(878, 40);
            this.extPnlTool.TabIndex = 13;
            // 
            // btnBackAdvanceSite
            // 
            this.btnBackAdvanceSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackAdvanceSite.CustomButtomImageContainer = null;
            this.btnBackAdvanceSite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnBackAdvanceSite.HoverBackgroundImage = null;
            this.btnBackAdvanceSite.ImageHeight = 0;
            this.btnBackAdvanceSite.ImageOffSet = 10;
            this.btnBackAdvanceSite.IsListBoxItemAutoSize = true;
            this.btnBackAdvanceSite.IsPaintTextWhenAway = false;
            this.btnBackAdvanceSite.Location = new System.Drawing.Point(734, 7);
            this.btnBackAdvanceSite.Name = "btnBackAdvanceSite";
            this.btnBackAdvanceSite.NormalBackgroundImage = null;
            this.btnBackAdvanceSite.NotAvailableBackgroundImage = null;
            this.btnBackAdvanceSite.PressBackgroundImage = null;
            this.btnBackAdvanceSite.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.OverlayHover;
            this.btnBackAdvanceSite.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnBackAdvanceSite.SelectItem = null;
            this.btnBackAdvanceSite.Size = new System.Drawing.Size(129, 26);
            this.btnBackAdvanceSite.TabIndex = 3;
            this.btnBackAdvanceSite.Text = "返回高级搜索界面";
            this.btnBackAdvanceSite.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnBackAdvanceSite.UseVisualStyleBackColor = true;
            // 
            // pbxStatus
            // 
            this.pbxStatus.Location = new System.Drawing.Point(18, 12);
            this.pbxStatus.Name = "pbxStatus";
            this.pbxStatus.Size = new System.Drawing.Size(16, 16);
            this.pbxStatus.TabIndex = 2;
            this.pbxStatus.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(46, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 12);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // borderTool
            // 
            this.borderTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.borderTool.Location = new System.Drawing.Point(0, 38);
            this.borderTool.Name = "borderTool";
            this.borderTool.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTool.Size = new System.Drawing.Size(878, 2);
            this.borderTool.TabIndex = 4;
            this.borderTool.Text = "border1";
            // 
            // extPnlWeb
            // 
            this.extPnlWeb.BackColor = System.Drawing.Color.Transparent;
            this.extPnlWeb.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPnlWeb.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPnlWeb.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPnlWeb.BorderColor = System.Drawing.Color.Empty;
            this.extPnlWeb.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPnlWeb.FixedWidth = 0;
            this.extPnlWeb.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPnlWeb.IsHasFixedWidth = false;
            this.extPnlWeb.IsPaintByControl = false;
            this.extPnlWeb.IsVertical = true;
            this.extPnlWeb.Location = new System.Drawing.Point(0, 41);
            this.extPnlWeb.Name = "extPnlWeb";
            this.extPnlWeb.Radius = 0;
            this.extPnlWeb.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPnlWeb.Size = new System.Drawing.Size(878, 503);
            this.extPnlWeb.TabIndex = 14;
            // 
            // advanceSearchBackPictureBox
            // 
            this.advanceSearchBackPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.advanceSearchBackPictureBox.Location = new System.Drawing.Point(580, 10);
            this.advanceSearchBackPictureBox.Name = "advanceSearchBackPictureBox";
            this.advanceSearchBackPictureBox.Size = new System.Drawing.Size(146, 21);
            this.advanceSearchBackPictureBox.TabIndex = 5;
            this.advanceSearchBackPictureBox.TabStop = false;
            // 
            // SiteAdvanceSettingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extPnlWeb);
            this.Controls.Add(this.extPnlTool);
            this.Name = "SiteAdvanceSettingUserControl";
            this.Size = new System.Drawing.Size(878, 544);
            this.extPnlTool.ResumeLayout(false);
            this.extPnlTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advanceSearchBackPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
