/*
 * Shows one group as a clickable tile: an image chosen by the id and a label holding the text with
 * a count, which is measured and trimmed against the label width. Clicks on either the image or
 * the label raise ContentClick with the control as sender, and then write a click log entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AddinAccess;

namespace DravoNex.renveTra.CustomControl
{
    public partial class SortItemControl : UserControl
    {
        public SortItemControl(string text, string id, int number)
        {
            InitializeComponent();

            this.SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer, true);

            // The id is kept in Tag so ContentClick handlers can read it from the sender.
            this.Tag = id;

            this.extPictureBox1.Image = id == "4154" ? DravoNex.renveTra.Resources.ResV3.人才库_未分类48x48 : DravoNex.renveTra.Resources.ResV3.本地人才库48x48;

            this.extPictureBox1.Click += new EventHandler(ExtPictureBox1_Click);

            this.extLabel1.Cursor = Cursors.Hand;
            // This must run after InitializeComponent, because it measures against the label's
            // designed width.
            DisposeString(extLabel1, text, number);
            this.extLabel1.Click += new EventHandler(ExtLabel1_Click);
        }

        public event EventHandler ContentClick;

        void ExtLabel1_Click(object sender, EventArgs e)
        {
            OnContentClick(e);
        }

        void ExtPictureBox1_Click(object sender, EventArgs e)
        {
            OnContentClick(e);
        }

        /// <summary>
        /// Handlers run first; the click log is then written whether or not any handler is
        /// attached.
        /// </summary>
        private void OnContentClick(EventArgs e)
        {
            if (this.ContentClick != null)
            {
                this.ContentClick(this, e);
            }

            LogFactory.WriteClickLog(DataPointTypeEnum.我的人才库_组菜单, UserManager.CurrentUser.UserId);
        }

        /// <summary>
        /// 根据 Label 的大小显示文本内容
        /// </summary>
        /// <param name="label"></param>
        /// <param name="text"></param>
        /// <param name="number"></param>
        private void DisposeString(Label label, string text, int number)
        {
            string content = String.Format("{0}({1})", text, number);
            Graphics measure_graphics = label.CreateGraphics();
            float size = measure_graphics.MeasureString(content, label.Font).Width;
            int offset = 0;
            
            // The first pass drops the count and keeps the whole text. Each later pass trims one
            // more trailing character, and offset counts the passes.
            while (size > this.extLabel1.Width)
            {
                content = text.Substring(0, text.Length - offset++);
                size = measure_graphics.MeasureString(content, label.Font).Width;
            }
            measure_graphics.Dispose();

            // When offset is zero, the full text with its count fits, so for example "Sales(3)" is
            // used as is.
            this.extLabel1.Text = offset == 0 ? content : String.Format("{0}{1}...({2})", content, offset > 1 ? text.Substring(text.Length - offset + 1) : "", number);
        }
    }
}
