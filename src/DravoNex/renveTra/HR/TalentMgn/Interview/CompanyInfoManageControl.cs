/*
 * A WinForms user control that loads the current user's company settings through a resolved
 * repository into six text boxes and an HTML editor, then saves them back when OK is clicked. The
 * constructor builds the controls, resolves the repository and fills the fields, in that order.
 * Saving runs in stages: required-field checks, building a fresh entity from trimmed text, phone
 * and fax format checks, then the repository save. Any stage that fails shows a message and
 * returns early.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using System.Text.RegularExpressions;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public class CompanyInfoManageControl : UserControl
    {
        /// <summary>
        /// Set once by InitializeService. Init reads through it and Button_Ok_Click writes through
        /// it, both keyed by UserManager.CurrentUser.
        /// </summary>
        public ICompanySettingRepository companyService;
        private System.ComponentModel.IContainer components;
        private ExtPanel extPanel1;
        private ExtLabel Label_ExeOfficerStar;
        private ExtLabel Label_TelStar;
        private ExtLabel Label_AddressStar;
        private ExtLabel Label_NameStar;
        private ExtLabel Label_Description;
        private ExtLabel Label_URL;
        private ExtLabel Label_Fax;
        private ExtLabel Label_ExeOfficer;
        private ExtLabel Label_Tel;
        private ExtLabel Label_Address;
        private ExtLabel Label_Name;
        private ExtButtonEx Button_Ok;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_Address;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_Name;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_URL;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_Fax;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_ExeOfficer;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox Text_Tel;
        private ExtHtmlEditor extHtmlEditor1;

        /// <summary>
        /// InitializeComponent must run first because Init writes into the text boxes and editor it
        /// creates.
        /// </summary>
        public CompanyInfoManageControl()
        {
            InitializeComponent();
            // The repository must be resolved before Init, which reads through it.
            InitializeService();
            Init();
            InitSetStyle();
        }
        /// <summary>
        /// Disposes only the HTML editor; the control itself stays usable only if the editor is not
        /// touched afterwards.
        /// </summary>
        public void DisposehtmlEditor()
        {
            extHtmlEditor1.Dispose();
        }
        /// <summary>
        /// 初始化SetStyle
        /// </summary>
        private void InitSetStyle()
        {
            //重绘
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style flags just set so repainting follows them at once.
            UpdateStyles();
            //双缓冲
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 初始化Service
        /// </summary>
        private void InitializeService()
        {
            companyService = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICompanySettingRepository>();
        }


        /// <summary>
        /// Public hook that reloads the stored settings by rerunning Init.
        /// </summary>
        public void CallSeachClick()
        {
            Init();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Loads the settings of the current user and overwrites every field, so unsaved edits
            // are lost. Also used by CallSeachClick to reload.
            CompanySetting info = companyService.Get(UserManager.CurrentUser);
            Text_Name.Text = info.Name;
            Text_Address.Text = info.Address;
            Text_Tel.Text = info.Tel;
            Text_ExeOfficer.Text = info.ExeOfficer;
            Text_Fax.Text = info.Fax;
            Text_URL.Text = info.URL;
            extHtmlEditor1.DocumentText = info.Description;
        }

        /// <summary>
        /// Checks the four required fields in screen order, stopping at the first blank one
        /// (whitespace-only counts as blank) and focusing it. Fax, URL and description are
        /// optional.
        /// </summary>
        private bool ValidateInfo()
        {

            // Trimming here only affects the test. A name of "   " is rejected even though the box
            // is not empty.
            if (String.IsNullOrEmpty(Text_Name.Text.ToString().Trim()))
            {
                MessBoxHelper.MessBoxInfo("单位名称不能为空。", "错误");
                Text_Name.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(Text_Address.Text.ToString().Trim()))
            {
                MessBoxHelper.MessBoxInfo("通讯地址不能为空。", "错误");
                Text_Address.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(Text_Tel.Text.ToString().Trim()))
            {
                MessBoxHelper.MessBoxInfo("联系电话不能为空。", "错误");
                Text_Tel.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(Text_ExeOfficer.Text.ToString().Trim()))
            {
                MessBoxHelper.MessBoxInfo("主要负责人不能为空。", "错误");
                Text_ExeOfficer.Focus();
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// Runs ValidateInfo, builds a new CompanySetting, checks phone and fax formats, then
        /// saves. The entity is always built from scratch, so anything on the stored record that
        /// these fields do not hold is not carried over.
        /// </summary>
        private void Button_Ok_Click(object sender, EventArgs e)
        {
            if (!ValidateInfo())
            {
                return;
            }
            try
            {
                // Format errors return without saving, so the entity built here is discarded and
                // nothing is persisted.
                CompanySetting info = new CompanySetting();
                info.Name = Text_Name.Text.ToString().Trim();
                info.Address = Text_Address.Text.ToString().Trim();
                info.Tel = Text_Tel.Text.ToString().Trim();
                info.ExeOfficer = Text_ExeOfficer.Text.ToString().Trim();
                info.Fax = Text_Fax.Text.ToString().Trim();
                info.URL = Text_URL.Text.ToString().Trim();
                // Description is taken as the editor's full document text, untrimmed, matching how
                // Init loads it.
                info.Description = extHtmlEditor1.DocumentText;

                // Tel is already non-empty here (checked in ValidateInfo), so this check always
                // applies. It tests the untrimmed text, so leading or trailing spaces fail it even
                // though the trimmed value is what gets saved. Accepted forms: 7 or 8 digits,
                // optionally preceded by an area code of 0 plus 2-3 digits with an optional dash,
                // optionally preceded by a 0- or +-led 2-3 digit prefix and a dash, e.g.
                // "12345678", "010-12345678", "+86-010-12345678".
                if (!Regex.IsMatch(Text_Tel.Text,@"^(([0\+]\d{2,3}-)?(0\d{2,3})[-]?)?\d{7,8}$", RegexOptions.IgnoreCase))
                {
                    // For example "021 12345678" is rejected because only a dash may separate the
                    // area code. "0211234567" passes as area code 021 plus 7 digits.
                    MessBoxHelper.MessBoxInfo("联系电话格式不正确。", "信息");
                    return;
                }
                // Fax is optional: the format is checked only when the trimmed value is non-empty,
                // using the same pattern as Tel.
                if (!String.IsNullOrEmpty(info.Fax) && !Regex.IsMatch(Text_Fax.Text, @"^(([0\+]\d{2,3}-)?(0\d{2,3})[-]?)?\d{7,8}$", RegexOptions.IgnoreCase))
                {
                    MessBoxHelper.MessBoxInfo("传真格式不正确。", "信息");
                    return;
                }
                // Saved under the same user key that Init loads from, so a later reload shows
                // these values.
                companyService.Save(UserManager.CurrentUser,info);
                MessBoxHelper.MessBoxSuccess("保存成功。", "提示", MessageBoxButtons.OK, DravoNex.renveTra.Controls.MessBoxIcons.Info);
              
            }
            catch (Exception ex)
            {
                // Exceptions from Save are logged and reported to the user; the success box is
                // skipped.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.CompanyInfo);
                // The catch wraps the whole try block, so an exception from building the entity or
                // from the regex checks is logged and reported the same way.
                MessBoxHelper.MessBoxInfo("保存失败。", "错误");
            }
        }

        /// <summary>
        /// Only components, which holds the labels created with it, is disposed here. The other
        /// controls are children of extPanel1 and are left to base.Dispose.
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
        /// Lays out a fixed 584x406 panel. Required fields have red star labels, and tab indices
        /// run from Name down to the editor. Label and button texts are set empty. The editor's
        /// starting document comes from resources and is replaced by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyInfoManageControl));
            this.extPanel1 = new ExtPanel();
            this.extHtmlEditor1 = new ExtHtmlEditor();
            this.Text_URL = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Text_Fax = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Text_ExeOfficer = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Text_Tel = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Text_Address = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Text_Name = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.Button_Ok = new ExtButtonEx();
            this.Label_ExeOfficerStar = new ExtLabel(this.components);
            this.Label_TelStar = new ExtLabel(this.components);
            this.Label_AddressStar = new ExtLabel(this.components);
            this.Label_NameStar = new ExtLabel(this.components);
            this.Label_Description = new ExtLabel(this.components);
            this.Label_URL = new ExtLabel(this.components);
            this.Label_Fax = new ExtLabel(this.components);
            this.Label_ExeOfficer = new ExtLabel(this.components);
            this.Label_Tel = new ExtLabel(this.components);
            this.Label_Address = new ExtLabel(this.components);
            this.Label_Name = new ExtLabel(this.components);
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.extHtmlEditor1);
            this.extPanel1.Controls.Add(this.Text_URL);
            this.extPanel1.Controls.Add(this.Text_Fax);
            this.extPanel1.Controls.Add(this.Text_ExeOfficer);
            this.extPanel1.Controls.Add(this.Text_Tel);
            this.extPanel1.Controls.Add(this.Text_Address);
            this.extPanel1.Controls.Add(this.Text_Name);
            this.extPanel1.Controls.Add(this.Button_Ok);
            this.extPanel1.Controls.Add(this.Label_ExeOfficerStar);
            this.extPanel1.Controls.Add(this.Label_TelStar);
            this.extPanel1.Controls.Add(this.Label_AddressStar);
            this.extPanel1.Controls.Add(this.Label_NameStar);
            this.extPanel1.Controls.Add(this.Label_Description);
            this.extPanel1.Controls.Add(this.Label_URL);
            this.extPanel1.Controls.Add(this.Label_Fax);
            this.extPanel1.Controls.Add(this.Label_ExeOfficer);
            this.extPanel1.Controls.Add(this.Label_Tel);
            this.extPanel1.Controls.Add(this.Label_Address);
            this.extPanel1.Controls.Add(this.Label_Name);
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(584, 406);
            this.extPanel1.TabIndex = 38;
            // 
            // extHtmlEditor1
            // 
            this.extHtmlEditor1.BodyHtml = null;
            this.extHtmlEditor1.BodyText = null;
            this.extHtmlEditor1.BorderColor = System.Drawing.Color.FromArgb(173, 183, 190);
            this.extHtmlEditor1.DocumentText = resources.GetString("extHtmlEditor1.DocumentText");
            this.extHtmlEditor1.EditorBackColor = System.Drawing.Color.White;
            this.extHtmlEditor1.EditorForeColor = System.Drawing.Color.Black;
            this.extHtmlEditor1.EnableImageButton = true;
            this.extHtmlEditor1.EnableLinkButton = false;
            this.extHtmlEditor1.EnableOrderList = true;
            this.extHtmlEditor1.FontName = null;
            this.extHtmlEditor1.FontSize = DravoNex.renveTra.Controls.FontSize.Seven;
            this.extHtmlEditor1.Location = new System.Drawing.Point(122, 175);
            this.extHtmlEditor1.Name = "extHtmlEditor1";
            this.extHtmlEditor1.Padding = new System.Windows.Forms.Padding(1);
            this.extHtmlEditor1.ReadOnly = false;
            this.extHtmlEditor1.ShowImageLink = true;
            this.extHtmlEditor1.ShowOrderList = false;
            this.extHtmlEditor1.ShowToolBar = true;
            this.extHtmlEditor1.Size = new System.Drawing.Size(437, 180);
            this.extHtmlEditor1.TabIndex = 63;
            // 
            // Text_URL
            // 
            this.Text_URL.DisabledImage = null;
            this.Text_URL.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_URL.HoverImage = null;
            this.Text_URL.Image = null;
            this.Text_URL.Location = new System.Drawing.Point(122, 146);
            this.Text_URL.MouseDownImage = null;
            this.Text_URL.Name = "Text_URL";
            this.Text_URL.PlaceHolder = "";
            this.Text_URL.Size = new System.Drawing.Size(383, 26);
            this.Text_URL.TabIndex = 61;
            // 
            // Text_Fax
            // 
            this.Text_Fax.DisabledImage = null;
            this.Text_Fax.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_Fax.HoverImage = null;
            this.Text_Fax.Image = null;
            this.Text_Fax.Location = new System.Drawing.Point(122, 118);
            this.Text_Fax.MouseDownImage = null;
            this.Text_Fax.Name = "Text_Fax";
            this.Text_Fax.PlaceHolder = "";
            this.Text_Fax.Size = new System.Drawing.Size(383, 26);
            this.Text_Fax.TabIndex = 60;
            // 
            // Text_ExeOfficer
            // 
            this.Text_ExeOfficer.DisabledImage = null;
            this.Text_ExeOfficer.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_ExeOfficer.HoverImage = null;
            this.Text_ExeOfficer.Image = null;
            this.Text_ExeOfficer.Location = new System.Drawing.Point(122, 90);
            this.Text_ExeOfficer.MouseDownImage = null;
            this.Text_ExeOfficer.Name = "Text_ExeOfficer";
            this.Text_ExeOfficer.PlaceHolder = "";
            this.Text_ExeOfficer.Size = new System.Drawing.Size(383, 26);
            this.Text_ExeOfficer.TabIndex = 59;
            // 
            // Text_Tel
            // 
            this.Text_Tel.DisabledImage = null;
            this.Text_Tel.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_Tel.HoverImage = null;
            this.Text_Tel.Image = null;
            this.Text_Tel.Location = new System.Drawing.Point(122, 62);
            this.Text_Tel.MouseDownImage = null;
            this.Text_Tel.Name = "Text_Tel";
            this.Text_Tel.PlaceHolder = "";
            this.Text_Tel.Size = new System.Drawing.Size(383, 26);
            this.Text_Tel.TabIndex = 58;
            // 
            // Text_Address
            // 
            this.Text_Address.DisabledImage = null;
            this.Text_Address.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_Address.HoverImage = null;
            this.Text_Address.Image = null;
            this.Text_Address.Location = new System.Drawing.Point(122, 34);
            this.Text_Address.MouseDownImage = null;
            this.Text_Address.Name = "Text_Address";
            this.Text_Address.PlaceHolder = "";
            this.Text_Address.Size = new System.Drawing.Size(383, 26);
            this.Text_Address.TabIndex = 57;
            // 
            // Text_Name
            // 
            this.Text_Name.DisabledImage = null;
            this.Text_Name.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.Text_Name.HoverImage = null;
            this.Text_Name.Image = null;
            this.Text_Name.Location = new System.Drawing.Point(122, 6);
            this.Text_Name.MouseDownImage = null;
            this.Text_Name.Name = "Text_Name";
            this.Text_Name.PlaceHolder = "";
            this.Text_Name.Size = new System.Drawing.Size(383, 26);
            this.Text_Name.TabIndex = 56;
            // 
            // Button_Ok
            // 
            this.Button_Ok.CustomButtomImageContainer = null;
            this.Button_Ok.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.Button_Ok.HoverBackgroundImage = null;
            this.Button_Ok.ImageHeight = 0;
            this.Button_Ok.ImageOffSet = 10;
            this.Button_Ok.IsListBoxItemAutoSize = true;
            this.Button_Ok.IsPaintTextWhenAway = false;
            this.Button_Ok.Location = new System.Drawing.Point(122, 365);
            this.Button_Ok.Name = "Button_Ok";
            this.Button_Ok.NormalBackgroundImage = null;
            this.Button_Ok.NotAvailableBackgroundImage = null;
            this.Button_Ok.PressBackgroundImage = null;
            this.Button_Ok.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.Button_Ok.SelectItem = null;
            this.Button_Ok.Size = new System.Drawing.Size(75, 26);
            this.Button_Ok.TabIndex = 55;
            this.Button_Ok.Text = "";
            this.Button_Ok.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.Button_Ok.UseVisualStyleBackColor = true;
            this.Button_Ok.Click += new System.EventHandler(this.Button_Ok_Click);
            // 
            // Label_ExeOfficerStar
            // 
            this.Label_ExeOfficerStar.FixedSize = false;
            this.Label_ExeOfficerStar.ForeColor = System.Drawing.Color.Red;
            this.Label_ExeOfficerStar.IsPaintingByControl = false;
            this.Label_ExeOfficerStar.LineDistance = 5;
            this.Label_ExeOfficerStar.Location = new System.Drawing.Point(33, 96);
            this.Label_ExeOfficerStar.Name = "Label_ExeOfficerStar";
            this.Label_ExeOfficerStar.Size = new System.Drawing.Size(11, 13);
            this.Label_ExeOfficerStar.TabIndex = 54;
            this.Label_ExeOfficerStar.Text = "";
            // 
            // Label_TelStar
            // 
            this.Label_TelStar.FixedSize = false;
            this.Label_TelStar.ForeColor = System.Drawing.Color.Red;
            this.Label_TelStar.IsPaintingByControl = false;
            this.Label_TelStar.LineDistance = 5;
            this.Label_TelStar.Location = new System.Drawing.Point(32, 68);
            this.Label_TelStar.Name = "Label_TelStar";
            this.Label_TelStar.Size = new System.Drawing.Size(11, 13);
            this.Label_TelStar.TabIndex = 53;
            this.Label_TelStar.Text = "";
            // 
            // Label_AddressStar
            // 
            this.Label_AddressStar.FixedSize = false;
            this.Label_AddressStar.ForeColor = System.Drawing.Color.Red;
            this.Label_AddressStar.IsPaintingByControl = false;
            this.Label_AddressStar.LineDistance = 5;
            this.Label_AddressStar.Location = new System.Drawing.Point(34, 40);
            this.Label_AddressStar.Name = "Label_AddressStar";
            this.Label_AddressStar.Size = new System.Drawing.Size(11, 13);
            this.Label_AddressStar.TabIndex = 52;
            this.Label_AddressStar.Text = "";
            // 
            // Label_NameStar
            // 
            this.Label_NameStar.FixedSize = false;
            this.Label_NameStar.ForeColor = System.Drawing.Color.Red;
            this.Label_NameStar.IsPaintingByControl = false;
            this.Label_NameStar.LineDistance = 5;
            this.Label_NameStar.Location = new System.Drawing.Point(34, 12);
            this.Label_NameStar.Name = "Label_NameStar";
            this.Label_NameStar.Size = new System.Drawing.Size(11, 13);
            this.Label_NameStar.TabIndex = 51;
            this.Label_NameStar.Text = "";
            // 
            // Label_Description
            // 
            this.Label_Description.FixedSize = false;
            this.Label_Description.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Description.IsPaintingByControl = false;
            this.Label_Description.LineDistance = 5;
            this.Label_Description.Location = new System.Drawing.Point(51, 180);
            this.Label_Description.Name = "Label_Description";
            this.Label_Description.Size = new System.Drawing.Size(70, 15);
            this.Label_Description.TabIndex = 43;
            this.Label_Description.Text = "";
            // 
            // Label_URL
            // 
            this.Label_URL.FixedSize = false;
            this.Label_URL.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_URL.IsPaintingByControl = false;
            this.Label_URL.LineDistance = 5;
            this.Label_URL.Location = new System.Drawing.Point(51, 152);
            this.Label_URL.Name = "Label_URL";
            this.Label_URL.Size = new System.Drawing.Size(70, 15);
            this.Label_URL.TabIndex = 42;
            this.Label_URL.Text = "";
            // 
            // Label_Fax
            // 
            this.Label_Fax.FixedSize = false;
            this.Label_Fax.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Fax.IsPaintingByControl = false;
            this.Label_Fax.LineDistance = 5;
            this.Label_Fax.Location = new System.Drawing.Point(49, 124);
            this.Label_Fax.Name = "Label_Fax";
            this.Label_Fax.Size = new System.Drawing.Size(72, 15);
            this.Label_Fax.TabIndex = 41;
            this.Label_Fax.Text = "";
            // 
            // Label_ExeOfficer
            // 
            this.Label_ExeOfficer.FixedSize = false;
            this.Label_ExeOfficer.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_ExeOfficer.IsPaintingByControl = false;
            this.Label_ExeOfficer.LineDistance = 5;
            this.Label_ExeOfficer.Location = new System.Drawing.Point(50, 96);
            this.Label_ExeOfficer.Name = "Label_ExeOfficer";
            this.Label_ExeOfficer.Size = new System.Drawing.Size(71, 15);
            this.Label_ExeOfficer.TabIndex = 40;
            this.Label_ExeOfficer.Text = "";
            // 
            // Label_Tel
            // 
            this.Label_Tel.FixedSize = false;
            this.Label_Tel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Tel.IsPaintingByControl = false;
            this.Label_Tel.LineDistance = 5;
            this.Label_Tel.Location = new System.Drawing.Point(49, 68);
            this.Label_Tel.Name = "Label_Tel";
            this.Label_Tel.Size = new System.Drawing.Size(72, 15);
            this.Label_Tel.TabIndex = 39;
            this.Label_Tel.Text = "";
            // 
            // Label_Address
            // 
            this.Label_Address.FixedSize = false;
            this.Label_Address.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Address.IsPaintingByControl = false;
            this.Label_Address.LineDistance = 5;
            this.Label_Address.Location = new System.Drawing.Point(51, 40);
            this.Label_Address.Name = "Label_Address";
            this.Label_Address.Size = new System.Drawing.Size(70, 15);
            this.Label_Address.TabIndex = 38;
            this.Label_Address.Text = "";
            // 
            // Label_Name
            // 
            this.Label_Name.FixedSize = false;
            this.Label_Name.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Name.IsPaintingByControl = false;
            this.Label_Name.LineDistance = 5;
            this.Label_Name.Location = new System.Drawing.Point(51, 12);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(70, 15);
            this.Label_Name.TabIndex = 37;
            this.Label_Name.Text = "";
            // 
            // CompanyInfoManageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extPanel1);
            this.Name = "CompanyInfoManageControl";
            this.Size = new System.Drawing.Size(584, 406);
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
