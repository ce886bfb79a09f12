/*
 * Shows a confirmation for a batch of resumes and lets the user attach job tags to them. The
 * constructor stores the caption, message and resume list, and the Load handler shows them. Load
 * also fetches up to three recent tags and places a link for each beside the "recent" label;
 * clicking a link adds that tag to the combo box. Confirming writes the chosen tags to every
 * resume in ResumeList and then closes the form. Both repositories are resolved from the container
 * only on first use, and the designer-enabled timer clears TopMost on its first tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.API;
using System.Drawing;


namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 简历批量推荐到职位收藏夹窗体
    /// </summary>

    public partial class ResumeFavSucForm : ExtForm
    {

        /// <summary>
        /// Resolved in Load and reused by the new-tag handler, so that handler relies on Load
        /// having run first.
        /// </summary>
        private IResumeTagRepository resumeAccess = null;

        /// <summary>
        /// Resolved only when the user first confirms.
        /// </summary>
        private ITempResumeTagFalgsRepository resumetagsAccess = null;
        private string _caption;
        private string _content;

        /// <summary>
        /// Its ResumeId values are the resumes that get tagged on confirm; it must be non-null once
        /// tags are chosen.
        /// </summary>
        private IList<TempResume> _resumeList;

        private IList<TagFalgs> _latestflags;

        private IList<TagFalgs> _selectTags;

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public IList<TempResume> ResumeList
        {
            get { return _resumeList; }
            set { _resumeList = value; }
        }

        public IList<TagFalgs> LatestFlags
        {
            get { return _latestflags; }
            set { _latestflags = value; }
        }

        public IList<TagFalgs> SelectedFlags
        {
            get { return _selectTags; }
            set { _selectTags = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="caption">提示条标题</param>
        /// <param name="text">提示内容</param>
        /// <param name="resumeList">需要收藏的简历</param>
        public ResumeFavSucForm(string caption, string text, IList<TempResume> resumeList)
        {
            InitializeComponent();
            // The caption is only stored here and is copied into Text during Load.
            this._caption=caption;
            this.Content = text;
            this.ResumeList = resumeList;

        }

        private void ResumeSignInputForm_Load(object sender, EventArgs e)
        {
            this.Activate();
            mpibx.Image = ResV3.在线简历_问号16x16;
            this.pictureBox1.Image = DravoNex.renveTra.Controls.Resource.操作完成56x56;
            ExtToolTip tt = new ExtToolTip();
            tt.SetToolTip(mpibx, "快速勾选最近使用的职位标签，最多显示3个标签");
            this.Text = _caption;
            lbcontent.Text = Content;

            // Resolved once; later calls reuse the cached repository.
            if (resumeAccess == null)
                resumeAccess = Utilities.Container.Default.Resolve<IResumeTagRepository>();

            // The argument 3 caps how many recent-tag links are built.
            this.LatestFlags = resumeAccess.GetLatestResumeTagList(3);

            UpdateLatestTagFlags();
            // Subscribed after the links are built, so creating a new tag is only handled once the
            // form has loaded.
            colorTagComboBox1.NewTagClick += new EventHandler(colorTagComboBox1_NewTagClick);
        }

        // 获得字符串长度
        public int GetLength(String str)
        {
            // A null string throws here rather than returning 0.
            if (str.Length == 0)
            {
                return 0;
            }
            ASCIIEncoding ascii = new ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(str);
            foreach (byte b in s)
            {
                // ASCIIEncoding writes 63 ('?') for each character outside ASCII, so those count
                // as 2 and other characters as 1; for example "ab中" gives bytes 97, 98, 63 and a
                // length of 4, and a literal '?' also counts 2.
                if (b == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }



        private void UpdateLatestTagFlags()
        {
            int filterx, filtery;//定义参数

            if (_latestflags != null)
            {
                //finterx为标签1处的参数位置，添加简历标签标题
                Point p = lbSelectTag.Location;
                // The first link starts 3 pixels right of lbSelectTag, on the same row.
                filterx = p.X + lbSelectTag.Width + 3;
                filtery = this.lbSelectTag.Location.Y;
                for (int i = 0; i < _latestflags.Count; i++)
                {
                    ExtLinkLabel MylinkLabel = new ExtLinkLabel();
                    MylinkLabel.AutoSize = true;
                    MylinkLabel.BorderColor = System.Drawing.Color.Black;
                    MylinkLabel.BorderWidth = 0;
                    MylinkLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    MylinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
                    MylinkLabel.LinkColor = System.Drawing.Color.FromArgb(31, 110, 166);

                    // Tag names are shortened through StaticUtility.GetLenString with a limit of
                    // 12 before display.
                    MylinkLabel.Text = StaticUtility.GetLenString(_latestflags[i].TagFalgName, 12);
                    MylinkLabel.Location = new Point(filterx, filtery);
                    // The click handler reads the tag object back from Tag.
                    MylinkLabel.Tag = _latestflags[i];
                    MylinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(MylinkLabel_LinkClicked); ;
                    this.pnSelectTag.Controls.Add(MylinkLabel);

                    // Each later link is placed 3 pixels after the previous link's current width.
                    // Calling this method again would add a second set of links.
                    filterx = filterx + MylinkLabel.Width + 3;//移动距离

                }
            }

        }

        /// <summary>
        /// 添加最近使用的三个简历标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MylinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (sender != null && sender is ExtLinkLabel)//添加事件的状态判断
            {
                object tag = (sender as ExtLinkLabel).Tag;

                if (tag != null)
                {
                    // Tags reach the combo box through its Add method.
                    colorTagComboBox1.Add(tag as TagFalgs);
                }
            }
        }

        /// <summary>
        /// 添加推荐到职位收藏夹按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (resumetagsAccess == null)
                resumetagsAccess = Utilities.Container.Default.Resolve<ITempResumeTagFalgsRepository>();

            IList<TagFalgs> flags = colorTagComboBox1.ListSelectedTagFlags;
            // With no tags selected, nothing is saved and the form just closes.
            if (flags != null && flags.Count > 0)
            {

                // Every resume ID is paired with every selected tag ID in one repository call.
                resumetagsAccess.UpdateResumeTags(ResumeList.Select(a => a.ResumeId).ToList(), flags.Select(a => a.TagFalgId).ToList());

                MessBoxHelper.MessBoxSuccess("操作成功：", "成功收藏简历。", MessageBoxButtons.OK, MessBoxIcons.操作完成);

            }

            this.Close();

        }

        private void tmTopMost_Tick(object sender, EventArgs e)
        {

            // The designer starts the timer enabled with TopMost on, so the form opens above other
            // windows and loses that after the first tick; disabling the timer makes this run only
            // once.
            this.TopMost = false;
            this.tmTopMost.Enabled = false;
        }

        private void colorTagComboBox1_NewTagClick(object sender, EventArgs e)
        {
            TagFalgsDialog dialog = new TagFalgsDialog();
            // Pending window messages are processed before the modal dialog opens.
            Application.DoEvents();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The newest tag from the repository is taken as the one just created; an empty
                // result would make [0] throw.
                colorTagComboBox1.Add(resumeAccess.GetLatestResumeTagList(1)[0]);
            }
        }
    }
}
