/*
 * Shows one interview comment record as a single line of text in a WinForms label. The constructor
 * stores the record, builds the label, fills its text through SetView, then turns on double
 * buffering. SetView always starts the line with creation time, session name and position. It
 * appends interview time and interviewer only when they are non-empty, and the comment body only
 * for one literal session name. InterviewCommentView is the plain string holder it reads.
 */
using DravoNex.renveTra.Controls;
using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls.Candidate
{
    public class CandidateComment : UserControl
    {
        private InterviewCommentView _CandidateComment;
        private System.ComponentModel.IContainer components = null;
        private ExtLabel _lbl_view;
        /// <summary>
        /// InitializeComponent must run before SetView, because _lbl_view stays null until
        /// InitializeComponent creates it.
        /// </summary>
        public CandidateComment( InterviewCommentView candidateComment)
        {
            _CandidateComment = candidateComment;
            InitializeComponent();
            SetView();
            StyleInit();
        }

        private void StyleInit()
        {
            // Painting all in WM_PAINT to an optimized back buffer and redrawing on resize keeps
            // the label from flickering. UpdateStyles applies the flags at once.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        

        private void SetView()
        {
            // A null record clears the label, so the designer's sample text is never shown.
            if (_CandidateComment != null)
            {
                // For example, CreateTime "2015-1-1", status "初筛" and position "美工" yield
                // "2015-1-1  评价场次：初筛  面试岗位：美工".
                _lbl_view.Text = _CandidateComment.CreateTime + "  评价场次：" + _CandidateComment.InterviewStatusName + "  面试岗位：" + _CandidateComment.InterviewPositionName;
                if (!string.IsNullOrEmpty(_CandidateComment.InterviewTime))
                {
                    _lbl_view.Text = _lbl_view.Text+ " 面试时间："+_CandidateComment.InterviewTime;
                }
                if (!string.IsNullOrEmpty(_CandidateComment.InterviewerName))
                {
                    _lbl_view.Text = _lbl_view.Text + " 面试官：" + _CandidateComment.InterviewerName;
                }
                // This is an exact string comparison. For any other session name, InterviewComment
                // is not shown at all.
                if (_CandidateComment.InterviewStatusName == "邀约评价")
                {
                    _lbl_view.Text = _lbl_view.Text + "  此人 " + _CandidateComment.InterviewComment;
                }

            }
            else
            {
                _lbl_view.Text = string.Empty;
            }
        }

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
            this._lbl_view = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.SuspendLayout();
            // 
            // _lbl_view
            // 
            this._lbl_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_view.FixedSize = false;
            this._lbl_view.IsPaintingByControl = false;
            this._lbl_view.LineDistance = 5;
            this._lbl_view.Location = new System.Drawing.Point(3, 6);
            this._lbl_view.Name = "_lbl_view";
            this._lbl_view.Size = new System.Drawing.Size(624, 15);
            this._lbl_view.TabIndex = 0;
            this._lbl_view.Text = "2015-1-1 评价场次：初筛 岗位：美工 这个人善于自我设计 从事房地产行业十年";
            this._lbl_view.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CandidateComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._lbl_view);
            this.Name = "CandidateComment";
            this.Size = new System.Drawing.Size(632, 27);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Every displayed value is a string, so SetView concatenates it as-is without formatting.
    /// InterviewCommentId is not read by the control.
    /// </summary>
    public class InterviewCommentView
    {
        public Guid InterviewCommentId { get; set; }
        public string InterviewStatusName { get; set; }
        public string InterviewTime { get; set; }
        public string CreateTime { get; set; }
        public string InterviewerName { get; set; }
        public string InterviewComment { get; set; }              
        public string InterviewPositionName { get; set; }
    }
}
