/*
 * Shows one e-mail attachment as a row with a file icon, a shortened name and a resume button, and
 * lets the user pick, open or analyse it. Setting Attach fills the row from the attachment's
 * index, status and file type, and the file type decides through IsSupport whether the button
 * shows. Attach must be set before the control loads, because the Load handler builds the icon
 * from Attach.AttachName. Clicking any part selects this row and resets sibling AttachControls.
 * Double-click or Enter saves the attachment once and opens AttachInfoForm. The button either
 * hands an imported attachment to LoadResumeDelegate, or saves it and passes it to
 * AnalyseDelegate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.Utilities;
using System.IO;
using DravoNex.renveTra.ResumeImport.EMail.UI;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.HR.Enums;
using DravoNex.renveTra.HR.ResumeImport.EMail;

namespace DravoNex.renveTra.HR.Controls
{
    public class AttachControl : UserControl
    {
        /// <summary>
        /// Stays false until the Attach setter assigns it from the file type.
        /// </summary>
        private bool isSupport = false;

        /// <summary>
        /// 当控件获取焦点时的背景色
        /// </summary>
        [Category("扩展"), Description("当控件获取焦点时的背景色")]
        public Color FocusBackColor { get; set; }

        /// <summary>
        /// 当控件失去焦点时的背景色
        /// </summary>        
        [Category("扩展"), Description("当控件失去焦点时的背景色")]
        public Color LostFocusBackColor { get; set; }

        /// <summary>
        /// 当控件获取焦点时的前景色
        /// </summary>
        [Category("扩展"), Description("当控件获取焦点时的前景色")]
        public Color FocusTextColor { get; set; }

        /// <summary>
        /// 当控件失去焦点时的前景色
        /// </summary>
        [Category("扩展"), Description("当控件失去焦点时的前景色")]
        public Color LostFocusTextColor { get; set; }

        /// <summary>
        /// 文件是否支持解析 
        /// </summary>
        [Browsable(false)]
        public bool IsSupport
        {
            get { return this.isSupport; }
            set
            {
                this.isSupport = value;
                // The button is re-anchored 5 pixels right of the name label before the width is
                // chosen. With the designer values (label at X 26, width 101), the button lands at
                // X 132. A supported row is then 132+57+6 = 195 wide, and an unsupported row is
                // 26+101+6 = 133.
                this._btnAnalyse.Location = new Point(this._textBoxAttachName.Location.X + this._textBoxAttachName.Width + 5, this._btnAnalyse.Location.Y);
                if (this.isSupport)
                {
                    this.Width = this._btnAnalyse.Location.X + this._btnAnalyse.Width + 6;
                }
                else
                {
                    this._btnAnalyse.Visible = false;
                    this.Width = this._textBoxAttachName.Location.X + this._textBoxAttachName.Width + 6;
                }
            }
        }

        private bool isAnalyse = false;
        /// <summary>
        /// true: 已经点击“简历解析”，并且简历解析已经成功
        /// </summary>
        [Browsable(false)]
        public bool IsAnalyse
        {
            get { return this.isAnalyse; }
            set
            {
                this.isAnalyse = value;
                // Without parsing support the flag is only stored and the button is left
                // untouched.
                if (this.IsSupport)
                {
                    // After a successful analysis the button reads "打开简历" but is disabled and
                    // grey. Setting false restores the "简历解析" text, which _buttonAnalyse_Click
                    // compares against to decide whether to analyse.
                    if (isAnalyse)
                    {
                        this._btnAnalyse.Text = "打开简历";
                        this._btnAnalyse.Enabled = false;
                        this._btnAnalyse.ForeColor = Color.FromArgb(119, 119, 119);
                    }
                    else
                    {
                        this._btnAnalyse.Text = "简历解析";
                        this._btnAnalyse.Enabled = true;
                        this._btnAnalyse.ForeColor = Color.FromArgb(48, 115, 167);
                    }
                }
            }
        }

        [Browsable(false)]
        private int index;
        /// <summary>
        /// Copied from attach.AttachIndex by the Attach setter, so it can't be set from outside.
        /// </summary>
        [Browsable(false)]
        public int Index
        {
            get { return index; }
            private set { index = value; }
        }

        private MenuStatus controlStatus;
        /// <summary>
        /// 获取或设置控件的状态
        /// </summary>
        public MenuStatus ControlStatus
        {
            get { return controlStatus; }
            set
            {
                // Any value other than Default counts as selected. The selected branch also takes
                // keyboard focus so that Enter reaches AttachControl_KeyDown.
                controlStatus = value;
                if (controlStatus == MenuStatus.Default)
                {
                    this.BackColor = this.LostFocusBackColor;
                    this._textBoxAttachName.ForeColor = this.LostFocusTextColor;
                }
                else
                {
                    this.Focus();
                    this.BackColor = this.FocusBackColor;
                    this._textBoxAttachName.ForeColor = this.FocusTextColor;
                }
                // Invalidate is needed because UserPaint is set, so the new colours appear only on
                // the next paint.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 简历解析委托
        /// </summary>
        public AnalyseDelegate AnalyseDelegate { get; set; }
        /// <summary>
        /// 简历已经导入时，点击按钮执行的委托
        /// </summary>
        public AnalyseDelegate LoadResumeDelegate { get; set; }

        /// <summary>
        /// Used to shorten the displayed name and to load the 48x48 image shown in AttachInfoForm.
        /// </summary>
        private EMailImportBll bll;

        /// <summary>
        /// Cast from attach.AttachStatus; Imported sends button clicks to LoadResumeDelegate
        /// instead of starting an analysis.
        /// </summary>
        StatusEnum status;

        /// <summary>
        /// 构造函数 
        /// </summary>
        public AttachControl()
            : base()
        {
            // These flags make the control paint itself into a back buffer, which reduces flicker
            // when the selection colour changes.
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.bll = new EMailImportBll();
            // The icon and the button click handler wait for Load, since the icon needs Attach,
            // which is assigned after construction. Until Load fires, the button does nothing on
            // click.
            this.Load += (s, p) =>
                {
                    this._boxFileIcon.Image = GetIcon();
                    this._btnAnalyse.Click += new EventHandler(
                        _buttonAnalyse_Click);
                };

            ExtButtonBackImageHelper.SetBackImage(this._btnAnalyse,
                ResV2.简析按钮_80x22, 20, 8, 8);

            // FocusBackColor is left to LoadSkinBackGroundColor, which derives it from the skin.
            this.LostFocusBackColor = System.Drawing.Color.Transparent ;
            this.FocusTextColor = Color.FromArgb(0, 0, 0);
            this.LostFocusTextColor = Color.FromArgb(0, 0, 0);

            this.UpdateStyles();
            this.DoubleBuffered = true;


            LoadSkinBackGroundColor();
            // SkinManager.Instance is shared across controls, so Dispose removes this handler
            // again.
            SkinManager.Instance.SkinChanged += new SkinChangedEventHandler(Instance_SkinChanged);
        }

        void Instance_SkinChanged(object sender, SkinChangedEventArgs se)
        {
            this.LoadSkinBackGroundColor();
        }

        /// <summary>
        /// 加载简历控件背景色
        /// </summary>
        public void LoadSkinBackGroundColor()
        {
            Color color = Color.Empty;
            // In the designer the design-time skin is used so the control renders without the
            // runtime skin state.
            if (this.DesignMode)
            {
                color = SkinManager.DesignModeSkin.FormSkin.BaseColor.Value;
            }
            else
            {
                color = SkinManager.Instance.CurrentSKinMapping.FormSkin.BaseColor.Value;
            }

            // Alpha 153 of 255 gives the skin base colour about 60 percent opacity as the selected
            // background.
            this.FocusBackColor = Color.FromArgb(153, color);
        }

        /// <summary>
        /// 下载附件
        /// </summary>
        private void DownLoadAttach()
        {
            // attachSaved keeps the save to one per control. If saving throws, the flag stays
            // false, so the next call tries again.
            if (!this.attachSaved)
            {
                try
                {
                    ReceiveMailHandle.SaveAttachmentToLocal(this.attach);
                    this.attachSaved = true;
                }
                catch (ArgumentNullException ae)
                {
                    // An ArgumentNullException gets a fixed message; any other exception shows its
                    // own message. Neither is rethrown.
                    MessBoxHelper.MessBoxCatchException("邮件附件下载出现异常！", ae,
                        null, "邮件简历错误提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                }
                catch (Exception ex)
                {
                    MessBoxHelper.MessBoxCatchException(ex.Message, ex, null
                        , "邮件简历错误提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                }
            }
        }

        /// <summary>
        /// 下载附件并显示附件信息
        /// </summary>
        public void OpenAttach()
        {
            this.ShowAttachInfo();
        }

        /// <summary>
        /// 简历解析事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _buttonAnalyse_Click(object sender, EventArgs e)
        {
            // The row is selected first, so a button click also clears the selection on its
            // siblings.
            SetControlStatusFocus();
            // Imported attachments go to LoadResumeDelegate regardless of the button text.
            if (this.status == StatusEnum.Imported)
            {
                if (this.LoadResumeDelegate != null)
                {
                    this.LoadResumeDelegate(this.Attach, this);
                }
            }
            else
            {
                if (this.AnalyseDelegate != null)
                {
                    // IsAnalyse is set first, which disables the button before the save and the
                    // delegate call run.
                    if (this._btnAnalyse.Text == "简历解析")
                    {
                        this.IsAnalyse = true;
                        this.DownLoadAttach();
                        this.AnalyseDelegate(this.Attach, this);
                    }
                    else
                    {
                        this.IsAnalyse = false;
                    }
                }
            }
        }

        /// <summary>
        /// 获取简历附件类型图片
        /// </summary>
        /// <returns></returns>
        Image GetIcon()
        {
            Image icon = null;
            // Only the extension of this temp-folder path matters for the switch. The same path is
            // built in ShowAttachInfo.
            FileInfo info = new FileInfo(Path.Combine(Path.GetTempPath(),
                StaticUtility.ReplaceInvalidCharInFileName(Attach.AttachName, '.')));

            // The string switch is case-sensitive, so ".DOC" does not match ".doc" and falls to
            // default.
            switch (info.Extension)
            {
                case ".html":
                case ".htm":
                    icon = ResV2.html16x16;
                    break;
                case ".rtf":
                    icon = ResV2.html16x16;
                    break;
                case ".xls":
                case ".xlsx":
                    icon = ResV2.excel16x16;
                    break;
                case ".bmp":
                case ".jpg":
                case ".gif":
                case ".png":
                case ".pdf":
                    icon = ResV2.Png;
                    break;
                case ".doc":
                case ".docx":
                    icon = ResV2.word16x16;
                    break;
                case ".ppt":
                    icon = ResV2.ppt16x16;
                    break;
                case ".rar":
                    icon = ResV2.rar16x16;
                    break;
                case ".txt":
                    icon = ResV2.text16x16;
                    break;
                case ".bat":
                    icon = ResV2.bat16x16;
                    break;
                default:
                    break;
            }
            // As a fallback, the shell icon is used only when the file already exists in the temp
            // folder, scaled to 16x16. Otherwise the result is null and no icon is shown.
            if (icon == null && File.Exists(info.FullName))
                icon = System.Drawing.Icon.ExtractAssociatedIcon(info.FullName).ToBitmap().GetThumbnailImage(16, 16, null, IntPtr.Zero);

            return icon;
        }

        /// <summary>
        /// 回车键打开附件信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AttachControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only opens the form while this row is selected.
            if (this.ControlStatus == MenuStatus.Focus && e.KeyCode == Keys.Return)
            {
                this.ShowAttachInfo();
            }
        }

        /// <summary>
        /// 下载附件并显示附件信息窗口
        /// </summary>
        private void ShowAttachInfo()
        {
            // The attachment is saved before the form is built, so the image lookup on the temp
            // path can find the file.
            this.DownLoadAttach();
            AttachInfoForm form = new AttachInfoForm(this._textBoxAttachName.Text, this.Attach,
                this.bll.GetFileImage(Path.Combine(Path.GetTempPath(),
                    StaticUtility.ReplaceInvalidCharInFileName(Attach.AttachName, '.')), new Size(48, 48)));
            // Pending window messages are processed before the modal dialog blocks.
            Application.DoEvents();
            form.ShowDialog(this);
        }

        /// <summary>
        /// 设置当前控件的状态为焦点（被选中）的样式
        /// </summary>
        void SetControlStatusFocus()
        {
            // Without a parent nothing changes, not even this control's own status.
            if (this.Parent != null)
            {
                // Every sibling, this one included, is reset before this one is marked, so at most
                // one row in the parent is selected.
                foreach (Control ctr in this.Parent.Controls)
                {
                    if (ctr is AttachControl)
                    {
                        AttachControl attach = (AttachControl)ctr;
                        attach.ControlStatus = MenuStatus.Default;
                    }
                }
                this.ControlStatus = MenuStatus.Focus;
            }
        }

        /// <summary>
        /// 点击附件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _boxFileIcon_Click(object sender, EventArgs e)
        {
            this.SetControlStatusFocus();
        }

        /// <summary>
        /// Also wired to double-clicks on the name label and on the control itself.
        /// </summary>
        private void _boxFileIcon_DoubleClick(object sender, EventArgs e)
        {
            this.ShowAttachInfo();
        }

        private ResumeMailAttach attach;
        /// <summary>
        /// 邮件附件对象
        /// </summary>
        [Browsable(false)]
        public ResumeMailAttach Attach
        {
            get { return attach; }
            set
            {
                attach = value;
                // The setter reads the new value's members at once, so it needs a non-null
                // attachment.
                this.Index = attach.AttachIndex;
                this.status = (StatusEnum)attach.AttachStatus;
                if (this.status == StatusEnum.Imported)
                {
                    // Only Imported changes the text here; other statuses leave the current button
                    // text.
                    this._btnAnalyse.Text = "打开简历";
                }

                // The name is shortened by bll to a length of 18.
                this._textBoxAttachName.Text = this.bll.GetFileNameWithLen(attach.AttachName, 18, true);
                // Excel, HTML, Word, text and PDF files get the button; every other type,
                // including any value not listed, does not.
                FileTypeEnum type = FileHelper.GetFileType(attach.AttachName);
                switch (type)
                {
                    case FileTypeEnum.Excel:
                    case FileTypeEnum.HTMLTYPE:
                    case FileTypeEnum.Word:
                    case FileTypeEnum.TextType:
                    case FileTypeEnum.PDF:
                        this.IsSupport = true;
                        break;
                    case FileTypeEnum.Image:
                    case FileTypeEnum.PPT:
                    case FileTypeEnum.Rar:
                    case FileTypeEnum.UnSupport:
                    case FileTypeEnum.CompresType:
                        this.IsSupport = false;
                        break;
                    default:
                        this.IsSupport = false;
                        break;
                }
            }
        }
        private bool attachSaved = false;

        private IContainer components = null;
        private ExtPictureBox _boxFileIcon;
        private ExtLabel _textBoxAttachName;
        private ExtButtonEx _btnAnalyse;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The skin handler is removed whether or not disposing is true.
            SkinManager.Instance.SkinChanged -= new SkinChangedEventHandler(Instance_SkinChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the icon sits at (6,4) at 16x16, the label at (26,4) with width 101,
        /// and the button at (132,1) at 57x22, in a 195x24 control. These values give the widths
        /// computed in IsSupport.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._boxFileIcon = new ExtPictureBox();
            this._textBoxAttachName = new ExtLabel(this.components);
            this._btnAnalyse = new ExtButtonEx();
            ((ISupportInitialize)(this._boxFileIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // _boxFileIcon
            // 
            this._boxFileIcon.HoveImage = null;
            this._boxFileIcon.Location = new Point(6, 4);
            this._boxFileIcon.Name = "_boxFileIcon";
            this._boxFileIcon.NormolImage = null;
            this._boxFileIcon.PressedImage = null;
            this._boxFileIcon.Size = new Size(16, 16);
            this._boxFileIcon.TabIndex = 0;
            this._boxFileIcon.TabStop = false;
            this._boxFileIcon.Click += new EventHandler(this._boxFileIcon_Click);
            this._boxFileIcon.DoubleClick += new EventHandler(this._boxFileIcon_DoubleClick);
            // 
            // _textBoxAttachName
            // 
            this._textBoxAttachName.BackColor = Color.Transparent;
            this._textBoxAttachName.FixedSize = true;
            this._textBoxAttachName.IsPaintingByControl = false;
            this._textBoxAttachName.LineDistance = 5;
            this._textBoxAttachName.Location = new Point(26, 4);
            this._textBoxAttachName.Name = "_textBoxAttachName";
            this._textBoxAttachName.Size = new Size(101, 17);
            this._textBoxAttachName.TabIndex = 1;
            this._textBoxAttachName.Text = "附件名称";
            this._textBoxAttachName.Click += new EventHandler(this._boxFileIcon_Click);
            this._textBoxAttachName.DoubleClick += new EventHandler(this._boxFileIcon_DoubleClick);
            // 
            // _btnAnalyse
            // 
            this._btnAnalyse.CustomButtomImageContainer = null;
            this._btnAnalyse.ForeColor = Color.FromArgb(29, 111, 168);
            this._btnAnalyse.HoverBackgroundImage = null;
            this._btnAnalyse.ImageHeight = 0;
            this._btnAnalyse.ImageOffSet = 10;
            this._btnAnalyse.IsListBoxItemAutoSize = true;
            this._btnAnalyse.Location = new Point(132, 1);
            this._btnAnalyse.Name = "_btnAnalyse";
            this._btnAnalyse.NormalBackgroundImage = null;
            this._btnAnalyse.NotAvailableBackgroundImage = null;
            this._btnAnalyse.PressBackgroundImage = null;
            this._btnAnalyse.RenderStyle = ControlRenderStyle.Image;
            this._btnAnalyse.SelectItem = null;
            this._btnAnalyse.Size = new Size(57, 22);
            this._btnAnalyse.TabIndex = 9;
            this._btnAnalyse.Text = "简历解析";
            this._btnAnalyse.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this._btnAnalyse.UseVisualStyleBackColor = true;
            // 
            // AttachControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._btnAnalyse);
            this.Controls.Add(this._textBoxAttachName);
            this.Controls.Add(this._boxFileIcon);
            this.Name = "AttachControl";
            this.Size = new Size(195, 24);
            this.Click += new EventHandler(this._boxFileIcon_Click);
            this.DoubleClick += new EventHandler(this._boxFileIcon_DoubleClick);
            this.KeyDown += new KeyEventHandler(this.AttachControl_KeyDown);
            ((ISupportInitialize)(this._boxFileIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
