/*
 * Shows one interview round as a card. The constructor stores a CommentContent, fills four header
 * labels from resource format strings, sizes the comment label from an estimated count of wrapped
 * rows, and then switches the control to double-buffered user painting. The comment panel's Paint
 * handler draws a grey outline with a small notch on its top edge behind the comment text.
 * CommentContent holds the values and shortens long interviewer and position names when they are
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace DravoNex.renveTra.HR.Controls.Candidate
{
    /// <summary>
    /// 候选人面试记录
    /// </summary>
    public partial class InterviewCommentContent : UserControl
    {
        /// <summary>
        /// Set only by the constructor and may be null, in which case the labels keep their
        /// designer text and the control keeps its designer height.
        /// </summary>
        private CommentContent content;

        public InterviewCommentContent(CommentContent ShowComment)
        {
            InitializeComponent();

            content = ShowComment;
            // Must run after InitializeComponent, because it writes into labels that
            // InitializeComponent creates, and it changes Height.
            RedrawInnerControlsText();
            RefreshCommentContent();
        }

        private void RefreshCommentContent()
        {
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered=true; 
            
        }

        private void RedrawInnerControlsText()
        {
            if (content != null)
            {
                lblInterviewNumber.Text = string.Format(DravoNex.renveTra.Resources.ResourceLoad.GetString("InterviewCommentContent.InterviewNumber"), content.InterviewNumber);
                lblInterviewer.Text = string.Format(DravoNex.renveTra.Resources.ResourceLoad.GetString("InterviewCommentContent.InterviewerName"), content.InterviewerName);
                lblInterviewPosition.Text = string.Format(DravoNex.renveTra.Resources.ResourceLoad.GetString("InterviewCommentContent.InterviewPositionName"), content.InterviewPositionName);
                // A null InterviewTime is formatted as an empty string; otherwise the date format
                // string also comes from resources.
                lblInterviewTime.Text = string.Format(DravoNex.renveTra.Resources.ResourceLoad.GetString("InterviewCommentContent.InterviewTime"), content.InterviewTime == null ? string.Empty : content.InterviewTime.Value.ToString(DravoNex.renveTra.Resources.ResourceLoad.GetString("InterviewCommentContent.Format")));
                lblComment.Text = content.InterviewComment;

                //获取评语内容高度
                int contentHeight = GetCommentLabelHeight(content.InterviewComment);
                lblComment.Height = contentHeight;
                // The control grows by the label height minus 20, so a 3-row comment (54 px) adds
                // 34 and a 1-row comment (18 px) takes away 2. An empty comment gives 0 and
                // shrinks the control by 20.
                Height += contentHeight - 20;
            }
        }

        /// <summary>
        /// 获取显示评语内容
        /// </summary>
        private int GetCommentLabelHeight(string content)
        {
            // Splits only on CRLF and drops empty pieces, so blank lines add no rows and a lone LF
            // does not start a new row.
            string[] contents = (content ?? string.Empty).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            List<string> comments = new List<string>();
            int rows = 0;
            // Assumes 45 characters fit on one row, whatever the characters are.
            int width = 45;
            foreach (string c in contents)
            {
                if (c.Length <= width)
                {
                    rows++;
                    comments.Add(c);
                }
                else
                {
                    int x = 0;
                    int y = 0;
                    // This is ceiling division: 100 characters give x=10 and y=2, adding 3 rows;
                    // 90 characters give x=0 and y=2, adding 2 rows.
                    x = c.Length % width;
                    y = (c.Length - x) / width;
                    rows += y + (x == 0 ? 0 : 1);
                }
            }
            // Each estimated row is 18 pixels high.
            return 18 * rows;
        }

        private void CommentContentPanel_Paint(object sender, PaintEventArgs e)
        {
            // The fill is transparent, so only the grey outline is visible.
            SolidBrush b = new SolidBrush(Color.Transparent);
            SolidBrush b2 = new SolidBrush(Color.FromArgb(204, 204, 204));
            Point p1 = new Point(10, 10);
            Point p2 = new Point(150, 10);
            // p2, p3_0 and p3 form a peak that reaches y=0 between x=150 and x=170. All other
            // edges are inset 10 pixels.
            Point p3_0 = new Point(160, 0);
            Point p3 = new Point(170, 10);
            // Reads the current panel size, so the outline follows resizing.
            Point p4 = new Point(commentContentPanel.Width - 10, 10);
            Point p5 = new Point(commentContentPanel.Width - 10, commentContentPanel.Height - 10);
            Point p6 = new Point(10, commentContentPanel.Height - 10);
            Point[] ps = { p1, p2, p3_0, p3, p4, p5, p6 };
            e.Graphics.FillPolygon(b, ps);
            e.Graphics.DrawPolygon(new Pen(b2), ps);
        }
    }

    public class CommentContent
    {
        private string interviewerName;
        private string interviewPositionName;
        private int interNumber;
        private DateTime? interviewTime;
        private string interviewComment;
        public int InterviewNumber
        {
            get { return interNumber; }
            set { interNumber = value; }
        }

        /// <summary>
        /// 面试人
        /// </summary>
        public string InterviewerName
        {
            get
            {
                if (string.IsNullOrEmpty(interviewerName))
                    return string.Empty;
                // Counts bytes in the system default code page, so a character can count as more
                // than one byte. At 10 or more bytes, only the first 3 characters are kept, plus
                // an ellipsis: "abcdefghij" becomes "abc…".
                if (System.Text.Encoding.Default.GetByteCount(interviewerName) < 10)
                    return interviewerName;
                else
                    return interviewerName.Substring(0, 3) + "…";
            }
            set { interviewerName = value; }
        }

        public string InterviewPositionName
        {
            get
            {
                if (string.IsNullOrEmpty(interviewPositionName))
                    return string.Empty;
                // Uses the same rule with an 18-byte limit and 6 kept characters.
                if (System.Text.Encoding.Default.GetByteCount(interviewPositionName) < 18)
                    return interviewPositionName;
                else
                    return interviewPositionName.Substring(0, 6) + "…";
            }
            set { interviewPositionName = value; }
        }
        /// <summary>
        /// 面试时间
        /// </summary>
        public DateTime? InterviewTime
        {
            get { return interviewTime; }
            set { interviewTime = value; }
        }
        /// <summary>
        /// 评语
        /// </summary>
        public string InterviewComment
        {
            get { return interviewComment; }
            set { interviewComment = value; }
        }

        public CommentContent()
        {
            // Both names start empty, and the getters also return empty for null, so readers never
            // get null names.
            this.InterviewerName = string.Empty;
            this.InterviewPositionName = string.Empty;
        }
    }
}
