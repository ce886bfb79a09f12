/*
 * A WinForms user control that paints the current user's avatar frame, name and member group, then
 * shows level icons and an unread-news badge. On Load, a background thread fetches the level
 * result and avatar image and hands them to the UI thread through Invoke, while the news list is
 * fetched synchronously on the UI thread. Read state lives in two setting-repository entries:
 * TodayNewsHistry + "Time", where SaveHistroyReadId flags ids as "1" when the news form raises
 * Save, and TodayNewsHistry, which ResetUnReadedLog rebuilds from those flags and LoadNewsData
 * reads. OnPaint draws from _User, _LevelResult and _isFocusAvatorEnter, which the mouse handlers
 * and the Invoke callback change before invalidating.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.CustomControl
{
    public class UserInformationControl : System.Windows.Forms.UserControl
    {
        #region 成员变量定义区...
        const string TopNewsUrl = "http://www.rentara.com/index.php?m=dbsource&c=call&a=get&id=5";
        /// <summary>
        /// 用户头像地址
        /// </summary>
        private static readonly string UserHeadIconUrl;
        /// <summary>
        /// 论坛头像修改链接
        /// </summary>
        const string HeadIconBbsUrl = "http://bbs.rentara.com/home.php?mod=spacecp&ac=avatar";
        /// <summary>
        /// 程序点将等级信息
        /// </summary>
        private DravoNex.renveTra.Entities.Interactive.LevelResult _LevelResult = new DravoNex.renveTra.Entities.Interactive.LevelResult();
        /// <summary>
        /// Captured once at construction, so painting and the info and level handlers use this
        /// snapshot, while the avatar click, the click logs and the repository calls read
        /// UserManager.CurrentUser afresh each time.
        /// </summary>
        private DravoNex.renveTra.Entities.User _User = DravoNex.renveTra.AddinAccess.UserManager.CurrentUser;
        #endregion

        /// <summary>
        /// Set by the avatar MouseEnter and MouseLeave handlers; when true, OnPaint draws the glow
        /// image instead of the grey border square.
        /// </summary>
        private bool _isFocusAvatorEnter;

        static UserInformationControl()
        {
            // Read once per process as a composite format string; UpdateHeadIcon fills {0} with
            // the user's uid, so the setting must be present for string.Format to succeed.
            UserHeadIconUrl = ConfigurationManager.AppSettings["UserHeadIconUrl"];
        }

        /// <summary>
        /// 构造函数...
        /// </summary>
        public UserInformationControl()
        {
            // Set before InitializeComponent so the brushes OnPaint creates already have their
            // colours on the first paint.
            colorAvatorBackAndIncon = Color.FromArgb(205, 205, 205);
            colorAvatorIncon = Color.FromArgb(255, 255, 255);
            colorUserGroup = Color.FromArgb(102, 102, 102);
            
            InitializeComponent();
            //启用自定义绘制 防止抖动
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style bits just set, so user painting and double buffering take effect
            // for this control.
            this.UpdateStyles();
            //启用双缓冲
            this.DoubleBuffered = true;
            // Placeholder avatar shown until UpdateHeadIcon assigns a downloaded image.
            pb_Avator.Image = DravoNex.renveTra.Resources.ResV2.noavatar_small;
            pb_Credit.Image = DravoNex.renveTra.Resources.ResV2.帐户充值;                                        //帐户充值
            pb_Bbs.Image = DravoNex.renveTra.Resources.ResV2.人力资源网;                              //人力资源网

            pb_Info.Image = DravoNex.renveTra.Resources.ResV2.个人中心;                                //个人信息
            pb_Todays.Image = DravoNex.renveTra.Resources.ResV3.今日要点16x16;                                //今日要点
            //默认等级
            _LevelResult.level = _User.Level;
            // Wired here to a static handler rather than in InitializeComponent.
            pb_Avator.Click += pb_Avator_Click;
            // Invalidate followed by Update forces a synchronous repaint, so the glow appears or
            // disappears immediately instead of waiting for a queued paint.
            pb_Avator.MouseEnter += delegate
            {
                _isFocusAvatorEnter = true;
                Invalidate();
                Update();
            };
            pb_Avator.MouseLeave += delegate
            {
                _isFocusAvatorEnter = false;
                Invalidate();
                Update();
            };
            // Both stay hidden, although UpdateHeadIcon still writes the credits value into
            // lb_Credit.
            pb_Credit.Visible = false;
            lb_Credit.Visible = false;
            // Resolved in the constructor so LoadNewsData, which runs from Load, can use it.
            _settingRepository = Utilities.Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>();
        }

        /// <summary>
        /// 头像边框色
        /// </summary>
        private Color colorAvatorBackAndIncon;

        /// <summary>
        /// 头像背景色
        /// </summary>
        private Color colorAvatorIncon;

        /// <summary>
        /// 会员身份
        /// </summary>
        private Color colorUserGroup;

        /// <summary>
        /// Remains null until LoadNewsData succeeds and stays null if the request yields nothing;
        /// ResetUnReadedLog checks for null, while SaveHistroyReadId reads its Length directly.
        /// </summary>
        private DravoNex.renveTra.Help.News[] topNews;

        private DravoNex.renveTra.IDataAccess.ISettingRepository _settingRepository = null;

        /// <summary>
        /// Guards ResetUnReadedLog so it writes TodayNewsHistry only on the first news-icon click
        /// per control instance.
        /// </summary>
        private bool _isUnReadedLogReset;

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Layout: a 52x52 border at (10,5), or a 60x60 glow at (6,1) while hovering, then a
            // white 50x50 square at (11,6); pb_Avator (48x48 at 12,7) sits inside it. The name
            // then starts at x 12+60=72, y 4.
            int iX = 10;                                                                                //内边距
            int iY = 5;                                                                                //内边距
            if (_isFocusAvatorEnter)
            {
                e.Graphics.DrawImage(ResV3.头像光影, iX - 4, iY - 4, 60, 60);
            }
            else
            {
                using (Brush brushBorder = new SolidBrush(colorAvatorBackAndIncon))
                {
                    Rectangle rectangleBorder = new Rectangle(iX, iY, 52, 52);
                    e.Graphics.FillRectangle(brushBorder, rectangleBorder);
                }
            }

            using (Brush brushBack = new SolidBrush(colorAvatorIncon))
            {
                iX++;                                                                                //内边距
                iY++;                                                                                //内边距
                Rectangle rectangleBack = new Rectangle(iX, iY, 50, 50);
                e.Graphics.FillRectangle(brushBack, rectangleBack);
            }
            iX++;                                                                                //内边距
            iY++;                                                                                //内边距
            using (Brush brusUserName = new SolidBrush(Color.Black))
            {
                iX += 60;
                iY = 4;
                string userName = _User.UserName;
                var font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
                var w = (int)e.Graphics.MeasureString(userName, font).Width;
                // Proportional truncation to about 100 px: a 20-character name measuring 160 px
                // keeps 20*100/160 = 12 characters. Because it scales by character count, the
                // result can be slightly wider or narrower than 100 px.
                if (w > 100)
                    userName = userName.Substring(0, userName.Length * 100 / w);
                e.Graphics.DrawString(userName, font, brusUserName, iX, iY);
                //昵称
                iX += (int)(e.Graphics.MeasureString(userName, font).Width);
            }
            // The group text is drawn just right of the name at y 5; _LevelResult.group comes from
            // the default LevelResult until UpdateHeadIcon replaces it.
            using (Brush brushUseGroup = new SolidBrush(colorUserGroup))
            {
                //会员身份
                iY++;
                string userGroup = string.Format(ResV2.MemberIdentity, _LevelResult.group);
                var font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                e.Graphics.DrawString(userGroup, font, brushUseGroup, iX, iY);
            }

        }

        #region InitializeComponent

        private System.Windows.Forms.Label lb_VersionInfo;
        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.Controls.ExtToolTip toolTip1;
        private System.Windows.Forms.PictureBox pb_Credit;
        private System.Windows.Forms.Label lb_Credit;
        private System.Windows.Forms.PictureBox pb_Bbs;
        private System.Windows.Forms.PictureBox pb_Info;
        private System.Windows.Forms.PictureBox pb_Todays;
        /// <summary>
        /// 头像图标对象
        /// </summary>
        private PictureBox pb_Avator;
        /// <summary>
        /// Displays the unread count set by LoadNewsData and SaveHistroyReadId, or an empty string
        /// when the count is zero.
        /// </summary>
        private Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, which was created with this container, so disposing the
            // container also disposes the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.lb_VersionInfo = new System.Windows.Forms.Label();
            this.pb_Credit = new System.Windows.Forms.PictureBox();
            this.lb_Credit = new System.Windows.Forms.Label();
            this.pb_Bbs = new System.Windows.Forms.PictureBox();
            this.pb_Info = new System.Windows.Forms.PictureBox();
            this.pb_Todays = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            this.pb_Avator = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Credit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Bbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Todays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Avator)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_VersionInfo
            // 
            this.lb_VersionInfo.AutoSize = true;
            this.lb_VersionInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lb_VersionInfo.Location = new System.Drawing.Point(75, 30);
            this.lb_VersionInfo.Name = "lb_VersionInfo";
            this.lb_VersionInfo.Size = new System.Drawing.Size(35, 12);
            this.lb_VersionInfo.TabIndex = 0;
            this.lb_VersionInfo.Text = "label1";
            // 
            // pb_Credit
            // 
            this.pb_Credit.Location = new System.Drawing.Point(13, 63);
            this.pb_Credit.Name = "pb_Credit";
            this.pb_Credit.Size = new System.Drawing.Size(16, 16);
            this.pb_Credit.TabIndex = 1;
            this.pb_Credit.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_Credit, "点将台");
            // 
            // lb_Credit
            // 
            this.lb_Credit.AutoSize = true;
            this.lb_Credit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lb_Credit.Location = new System.Drawing.Point(31, 65);
            this.lb_Credit.Name = "lb_Credit";
            this.lb_Credit.Size = new System.Drawing.Size(11, 12);
            this.lb_Credit.TabIndex = 2;
            this.lb_Credit.Text = "点将：";
            this.toolTip1.SetToolTip(this.lb_Credit, "点将台小铜");
            // 
            // pb_Bbs
            // 
            this.pb_Bbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Bbs.Location = new System.Drawing.Point(103, 53);
            this.pb_Bbs.Name = "pb_Bbs";
            this.pb_Bbs.Size = new System.Drawing.Size(16, 16);
            this.pb_Bbs.TabIndex = 3;
            this.pb_Bbs.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_Bbs, "人力资源网");
            this.pb_Bbs.Click += new System.EventHandler(this.pb_Bbs_Click);
            // 
            // pb_Info
            // 
            this.pb_Info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Info.Location = new System.Drawing.Point(77, 53);
            this.pb_Info.Name = "pb_Info";
            this.pb_Info.Size = new System.Drawing.Size(16, 16);
            this.pb_Info.TabIndex = 4;
            this.pb_Info.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_Info, "个人信息");
            this.pb_Info.Click += new System.EventHandler(this.pb_Info_Click);
            // 
            // pb_Todays
            // 
            this.pb_Todays.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Todays.Location = new System.Drawing.Point(131, 53);
            this.pb_Todays.Name = "pb_Todays";
            this.pb_Todays.Size = new System.Drawing.Size(16, 18);
            this.pb_Todays.TabIndex = 5;
            this.pb_Todays.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_Todays, "今日要点");
            this.pb_Todays.Click += new System.EventHandler(this.pb_Todays_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.CapTion = "今日要点";
            toolTipColorTable1.BackNormal = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            toolTipColorTable1.Base = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            toolTipColorTable1.Border = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.toolTip1.ColorTable = toolTipColorTable1;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 800;
            // 
            // pb_Avator
            // 
            this.pb_Avator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Avator.Location = new System.Drawing.Point(12, 7);
            this.pb_Avator.Name = "pb_Avator";
            this.pb_Avator.Size = new System.Drawing.Size(48, 48);
            this.pb_Avator.TabIndex = 6;
            this.pb_Avator.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_Avator, "点击象我发送验证信息");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(145, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 7;
            // 
            // UserInformationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pb_Todays);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pb_Avator);
            this.Controls.Add(this.pb_Credit);
            this.Controls.Add(this.pb_Info);
            this.Controls.Add(this.pb_Bbs);
            this.Controls.Add(this.lb_Credit);
            this.Controls.Add(this.lb_VersionInfo);
            this.Name = "UserInformationControl";
            this.Size = new System.Drawing.Size(250, 80);
            this.Load += new System.EventHandler(this.UserProfileControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Credit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Bbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Todays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Avator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// 头像
        /// </summary>
        private Image UserHeadImage
        {
            // Set-only; assigned from the Invoke callback in UpdateHeadIcon, so it always runs on
            // the UI thread.
            set
            {
                pb_Avator.Image = value;
            }
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserProfileControl_Load(object sender, EventArgs e)
        {
            // The level and avatar downloads run off the UI thread; LoadNewsData then runs on the
            // UI thread and waits for its HTTP request before Load returns.
            Thread thread = new Thread(UpdateHeadIcon);
            thread.Start();
            LoadNewsData();
        }

        private void LoadNewsData()
        {
            topNews = HttpRequestUtility.GetJson<DravoNex.renveTra.Help.News[]>(new Uri("http://www.rentara.com/index.php?m=dbsource&c=call&a=get&id=3&format=1"));
            // On a failed or empty fetch, the plain icon and an empty badge are shown.
            if (topNews == null)
            {
                this.pb_Todays.Image = DravoNex.renveTra.Resources.ResV3.今日要点16x16;
                label1.Text = "";
                return;
            }

            bool isHaveNew = false;
            // Starts at 5 and drops by one for each of the first five news items flagged "1" in
            // TodayNewsHistry; any item absent from that dictionary sets isHaveNew. Example: ids A
            // to E with stored {A:"1", B:"0", C:"1"} gives isHaveNew = true (D and E are absent)
            // and a badge of 5-2 = 3.
            var count = 5;
            var readedId = _settingRepository.Load(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry) ?? new Dictionary<string, string>();
            for (int i = 0; i < 5 && i < topNews.Length; i++)
            {
                if (!readedId.Any(v => v.Key == topNews[i].id.ToString()))
                {
                    isHaveNew = true;
                }
                else if (readedId.Any(v => v.Key == topNews[i].id.ToString() && v.Value == "1"))
                {
                    count--;
                }
            }
            // The highlighted icon is used when an unseen id exists or nothing has been stored
            // yet.
            this.pb_Todays.Image = isHaveNew || readedId == null || readedId.Count < 1 ? DravoNex.renveTra.Resources.ResV3.今日要点_最新16x18 : DravoNex.renveTra.Resources.ResV3.今日要点16x16;
            label1.Text = count > 0 ? count.ToString() : "";
        }

        private void ResetUnReadedLog()
        {
            if (topNews == null || _isUnReadedLogReset) return;
            _isUnReadedLogReset = true;

            // Built from scratch, so only ids in the current first five are written; older ids
            // drop out of TodayNewsHistry. Example: the "Time" entry holds {B:"1"} and the top ids
            // are A and B, so {A:"0", B:"1"} is saved.
            IDictionary<string, string> readedId = new Dictionary<string, string>();
            var oldReadedId = _settingRepository.Load(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry + "Time") ?? new Dictionary<string, string>();
            for (int i = 0; i < 5 && i < topNews.Length; i++)
            {
                const string old = "0";
                if (oldReadedId.Any(v => v.Key == topNews[i].id.ToString() && v.Value == "1"))
                {
                    readedId[topNews[i].id.ToString()] = "1";
                }
                else
                {
                    readedId[topNews[i].id.ToString()] = old;
                }
            }
            _settingRepository.Save(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry, readedId);
            // Only the icon is reset; label1 keeps its count.
            this.pb_Todays.Image = DravoNex.renveTra.Resources.ResV3.今日要点16x16;
        }

        /// <summary>
        /// Adds count new 16x16 PictureBoxes at top 28, stepping 18 px from left, and returns the
        /// next free x. Example: left 110 and count 2 place boxes at 110 and 128 and return 146; a
        /// count of 0 adds nothing and returns left unchanged.
        /// </summary>
        private int ShowLevelNumber(Image image, int count, int left, string baseText)
        {
            for (var i = 0; i < count; i++)
            {

                PictureBox picture = new PictureBox();
                picture.Width = 16;
                picture.Height = 16;
                picture.Image = image;
                picture.Left = left;
                left += 18;
                picture.Top = 28;
                this.Controls.Add(picture);
                this.toolTip1.SetToolTip(picture, baseText);

            }
            return left;
        }

        /// <summary>
        /// The same key with "Time" appended holds the per-id read flags written by
        /// SaveHistroyReadId.
        /// </summary>
        private const string TodayNewsHistry = "TodayNoewsHistry";
        /// <summary>
        /// 更新头像
        /// </summary>
        private void UpdateHeadIcon()
        {
            // Both network calls complete on the background thread before anything is marshalled
            // to the UI.
            var levelResult = DravoNex.renveTra.WebService.UserOnLine.GetUserLevel();
            string url = string.Format(UserHeadIconUrl, _User.uid);
            Image image = HttpRequestUtility.GetImage(new Uri(url));
            try
            {
            // Invoke is needed because adding controls and setting images must happen on the
            // thread that owns the handle. If the control was disposed in the meantime, the
            // ObjectDisposedException is swallowed; an InvalidOperationException is rethrown only
            // while the control is alive and has a handle.
            this.Invoke(new Action(
            delegate
            {
                if (levelResult != null)
                {
                    _LevelResult = levelResult;
                    string showText = string.Format("[等级{0}]", _LevelResult.level);
                    // Icons start at x 110: suns, then moons, then stars; level 0 shows one
                    // level-0 star in place of the star count.
                    int left = 110;
                    left = ShowLevelNumber(DravoNex.renveTra.Resources.ResV2.太阳, _LevelResult.sun, left, showText);
                    left = ShowLevelNumber(DravoNex.renveTra.Resources.ResV2.月亮, _LevelResult.moon, left, showText);
                    if (_LevelResult.level == 0)
                    {
                        ShowLevelNumber(DravoNex.renveTra.Resources.ResV2.star_level0, 1, left, showText);
                    }
                    else
                    {
                        ShowLevelNumber(DravoNex.renveTra.Resources.ResV2.星级16x16, _LevelResult.star, left, showText);
                    }
                    lb_Credit.Text = _LevelResult.credits2.ToString();
                }

                // The placeholder is replaced only when the download returned an image; Invalidate
                // repaints so the group text picks up the new _LevelResult.
                if (image != null)
                    UserHeadImage = image;
                Invalidate();
            })
            );
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                if (!this.IsDisposed && this.IsHandleCreated)
                    throw;
            }
        }

        /// <summary>
        /// Every exception is swallowed, including one from the click log, so a failure shows
        /// nothing to the user.
        /// </summary>
        private static void pb_Avator_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the current user's name and no_md5_password to
                // HttpUtil.PostAndRedirectDes, with the avatar-change page as the target.
                HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl, HeadIconBbsUrl, ResV2.LoginKey, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserName, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.no_md5_password);
                AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.左侧登陆及论坛菜单, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
            }
            catch { }
        }

        /// <summary>
        /// Logs the click, then reads UcenterUrl from app settings and uses it as the target for
        /// the same PostAndRedirectDes call the avatar uses.
        /// </summary>
        private void pb_Info_Click(object sender, System.EventArgs e)
        {
            AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.人力资源网, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
            string url = System.Configuration.ConfigurationManager.AppSettings["UcenterUrl"];
            string userName = _User.UserName;
            string md5Password = _User.no_md5_password;
            HttpUtil.PostAndRedirectDes(DravoNex.renveTra.Resources.ResV2.LoginPostUrl, url, DravoNex.renveTra.Resources.ResV2.LoginKey, userName, md5Password);
        }

        /// <summary>
        /// A failure in logging or in starting the browser is written to the exception log
        /// repository and reported in a message box.
        /// </summary>
        private void pb_Bbs_Click(object sender, EventArgs e)
        {
            try
            {
                AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.查看点将之路, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
                System.Diagnostics.Process.Start(@"http://bbs.rentara.com/home.php?mod=space&uid=0&do=profile&from=space");
            }
            catch (Exception ex)
            {
                IExceptionLogRepository repository = Utilities.Container.Default.Resolve<IExceptionLogRepository>();
                repository.LogWrite(ex, Entities.ModuleTypeEnum.Client, "跳转等级网站", Entities.ExceptionLevelEnum.中等, null);
                MessBoxHelper.MessBoxError("跳转等级网站失败!", "提示信息");
            }
        }

        /// <summary>
        /// ResetUnReadedLog runs first so TodayNewsHistry mirrors the read flags before the form
        /// opens. Each click creates a new form, positioned at the icon's screen point, and
        /// subscribes SaveHistroyReadId to it; topNews and the loaded dictionary are passed as they
        /// are, either of which may be null.
        /// </summary>
        private void pb_Todays_Click(object sender, EventArgs e)
        {
            ResetUnReadedLog();
            AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.今日要点, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
            var p = this.PointToScreen(pb_Todays.Location);
            IDictionary<string, string> readedIds = _settingRepository.Load(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry + "Time");
            DravoNex.renveTra.Help.TodayNewsForm form = new DravoNex.renveTra.Help.TodayNewsForm(p, topNews, readedIds);
            form.Save += new Action<int>(SaveHistroyReadId);
            form.Show(this);
        }

        /// <summary>
        /// Each Save flags newsId as "1", persists the dictionary, then recounts the first five
        /// items. Example: with two of five now flagged, the badge shows 3; with all five flagged,
        /// it is empty.
        /// </summary>
        private void SaveHistroyReadId(int newsId)
        {
            var readedId = _settingRepository.Load(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry + "Time");
            if (readedId == null)
                readedId = new Dictionary<string, string>();

            readedId[newsId.ToString()] = "1";
            _settingRepository.Save(DravoNex.renveTra.AddinAccess.UserManager.CurrentUser, TodayNewsHistry + "Time", readedId);

            var count = 5;
            for (int i = 0; i < 5 && i < topNews.Length; i++)
            {
                if (readedId.Any(v => v.Key == topNews[i].id.ToString() && v.Value == "1"))
                {
                    count--;
                }
            }
            label1.Text = count > 0 ? count.ToString() : "";
        }

    }
}
