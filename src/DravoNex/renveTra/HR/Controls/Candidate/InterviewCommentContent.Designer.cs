namespace DravoNex.renveTra.HR.Controls.Candidate
{
    partial class InterviewCommentContent
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblInterviewNumber = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblInterviewer = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblInterviewPosition = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblInterviewTime = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.recordTablePanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.lblComment = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.commentContentPanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.recordTablePanel.SuspendLayout();
            this.commentContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInterviewNumber
            // 
            this.lblInterviewNumber.FixedSize = false;
            this.lblInterviewNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInterviewNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterviewNumber.IsPaintingByControl = false;
            this.lblInterviewNumber.LineDistance = 5;
            this.lblInterviewNumber.Location = new System.Drawing.Point(17, 5);
            this.lblInterviewNumber.Name = "lblInterviewNumber";
            this.lblInterviewNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterviewNumber.Size = new System.Drawing.Size(83, 15);
            this.lblInterviewNumber.TabIndex = 0;
            this.lblInterviewNumber.Text = "第{0}轮面试";
            this.lblInterviewNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterviewer
            // 
            this.lblInterviewer.FixedSize = false;
            this.lblInterviewer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInterviewer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblInterviewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterviewer.IsPaintingByControl = false;
            this.lblInterviewer.LineDistance = 5;
            this.lblInterviewer.Location = new System.Drawing.Point(102, 5);
            this.lblInterviewer.Name = "lblInterviewer";
            this.lblInterviewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterviewer.Size = new System.Drawing.Size(110, 15);
            this.lblInterviewer.TabIndex = 0;
            this.lblInterviewer.Text = "面试人：测试…";
            this.lblInterviewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterviewPosition
            // 
            this.lblInterviewPosition.FixedSize = false;
            this.lblInterviewPosition.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInterviewPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblInterviewPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterviewPosition.IsPaintingByControl = false;
            this.lblInterviewPosition.LineDistance = 5;
            this.lblInterviewPosition.Location = new System.Drawing.Point(218, 5);
            this.lblInterviewPosition.Name = "lblInterviewPosition";
            this.lblInterviewPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterviewPosition.Size = new System.Drawing.Size(186, 15);
            this.lblInterviewPosition.TabIndex = 0;
            this.lblInterviewPosition.Text = "面试职位：网页UI设计师（上海）…";
            this.lblInterviewPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterviewTime
            // 
            this.lblInterviewTime.FixedSize = false;
            this.lblInterviewTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInterviewTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblInterviewTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterviewTime.IsPaintingByControl = false;
            this.lblInterviewTime.LineDistance = 5;
            this.lblInterviewTime.Location = new System.Drawing.Point(410, 5);
            this.lblInterviewTime.Name = "lblInterviewTime";
            this.lblInterviewTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInterviewTime.Size = new System.Drawing.Size(186, 15);
            this.lblInterviewTime.TabIndex = 0;
            this.lblInterviewTime.Text = "面试时间：2014年2月4日 12:12";
            this.lblInterviewTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recordTablePanel
            // 
            this.recordTablePanel.BackColor = System.Drawing.Color.White;
            this.recordTablePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.recordTablePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.recordTablePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.recordTablePanel.BorderColor = System.Drawing.Color.Empty;
            this.recordTablePanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RoundRect;
            this.recordTablePanel.Controls.Add(this.lblInterviewPosition);
            this.recordTablePanel.Controls.Add(this.lblInterviewTime);
            this.recordTablePanel.Controls.Add(this.lblInterviewNumber);
            this.recordTablePanel.Controls.Add(this.lblInterviewer);
            this.recordTablePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.recordTablePanel.FixedWidth = 0;
            this.recordTablePanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.recordTablePanel.IsHasFixedWidth = false;
            this.recordTablePanel.IsPaintByControl = false;
            this.recordTablePanel.IsVertical = true;
            this.recordTablePanel.Location = new System.Drawing.Point(0, 0);
            this.recordTablePanel.Name = "recordTablePanel";
            this.recordTablePanel.Radius = 0;
            this.recordTablePanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.All;
            this.recordTablePanel.Size = new System.Drawing.Size(629, 28);
            this.recordTablePanel.TabIndex = 1;
            // 
            // lblComment
            // 
            this.lblComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.FixedSize = false;
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblComment.IsPaintingByControl = false;
            this.lblComment.LineDistance = 3;
            this.lblComment.Location = new System.Drawing.Point(16, 15);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(593, 15);
            this.lblComment.TabIndex = 9;
            this.lblComment.Text = "评语";
            // 
            // commentContentPanel
            // 
            this.commentContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.commentContentPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.commentContentPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.commentContentPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.commentContentPanel.BorderColor = System.Drawing.SystemColors.Control;
            this.commentContentPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.RoundRect;
            this.commentContentPanel.Controls.Add(this.lblComment);
            this.commentContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentContentPanel.FixedWidth = 0;
            this.commentContentPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.commentContentPanel.IsHasFixedWidth = false;
            this.commentContentPanel.IsPaintByControl = true;
            this.commentContentPanel.IsVertical = true;
            this.commentContentPanel.Location = new System.Drawing.Point(0, 28);
            this.commentContentPanel.Name = "commentContentPanel";
            this.commentContentPanel.Radius = 0;
            this.commentContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.All;
            this.commentContentPanel.Size = new System.Drawing.Size(629, 49);
            this.commentContentPanel.TabIndex = 284;
            this.commentContentPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CommentContentPanel_Paint);
            // 
            // InterviewCommentContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.commentContentPanel);
            this.Controls.Add(this.recordTablePanel);
            this.Name = "InterviewCommentContent";
            this.Size = new System.Drawing.Size(629, 77);
            this.recordTablePanel.ResumeLayout(false);
            this.commentContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DravoNex.renveTra.Controls.ExtLabel lblInterviewNumber;
        private DravoNex.renveTra.Controls.ExtLabel lblInterviewer;
        private DravoNex.renveTra.Controls.ExtLabel lblInterviewPosition;
        private DravoNex.renveTra.Controls.ExtLabel lblInterviewTime;
        private DravoNex.renveTra.Controls.ExtPanel commentContentPanel;
        private DravoNex.renveTra.Controls.ExtLabel lblComment;
        private DravoNex.renveTra.Controls.ExtPanel recordTablePanel;
    }
}
