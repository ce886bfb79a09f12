/*
 * Shows a row of operation links for a candidate entry and forwards their clicks to the public
 * delegates AddData, UpdateData and DeleteData. The IsEdit setter picks one of two layouts by
 * toggling visibility and moving children to fixed x-positions. The read-only layout shows one
 * icon and the add link, 80 px wide. The edit layout shows the edit and delete links with their
 * icons, 110 px wide. Until IsEdit is assigned, all six children stay visible at their designer
 * positions in a 192 px width.
 */
using DravoNex.renveTra.Controls;
using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls.Candidate
{
    public class CandidateOperation : UserControl
    {
        /// <summary>
        /// These are plain delegate fields, not events, so assigning one replaces any earlier
        /// handler. Each stays null until assigned, and the click handlers then do nothing.
        /// </summary>
        public EventHandler AddData;
        public EventHandler UpdateData;
        public EventHandler DeleteData;
        private bool _IsEdit = false;
        private System.ComponentModel.IContainer components = null;
        private PictureBox _PictureBoxAdd;
        private PictureBox _PictureBoxAddOrCheck;
        private PictureBox _PictureBoxEdit;
        private ExtLinkLabel _LinkLabelAdd;
        private ExtLinkLabel _LinkLabelEdit;
        private ExtLinkLabel _LinkLabelDelete;

        public string AddName
        {
            // Both get and set trim the text. Assigning null throws from Trim.
            get { return _LinkLabelAdd.Text.Trim(); }
            set { _LinkLabelAdd.Text = value.Trim(); }
        }



        public bool IsEdit
        {
            get { return _IsEdit; }
            set
            {
                _IsEdit = value;
                // Edit layout: edit icon at x=0, edit link at 22, the _PictureBoxAdd icon at 58,
                // and the delete link at 80. The delete link is 30 wide and ends at 110, which
                // matches the width.
                if (_IsEdit)
                {//如果人才信息呈现可进行编辑的状态
                    _PictureBoxAddOrCheck.Visible = false;//操作图标
                    _LinkLabelAdd.Visible = false;//操作文字
                    _PictureBoxEdit.Visible = true;//添加编辑图标
                    _PictureBoxEdit.Location = new System.Drawing.Point(0, 0);
                    _LinkLabelEdit.Visible = true;
                    _LinkLabelEdit.Location = new System.Drawing.Point(22, 0);
                    _PictureBoxAdd.Visible = true;
                    _PictureBoxAdd.Location = new System.Drawing.Point(58, 0);//添加删除图标
                    _LinkLabelDelete.Visible = true;
                    _LinkLabelDelete.Location = new System.Drawing.Point(80, 0);
                    this.Width = 110;
                }
                else
                {//如果人才信息不能编辑
                    // Read-only layout: icon at 0 and add link at 22. The add link is 53 wide,
                    // ends at 75, and fits the 80 width.
                    _PictureBoxAddOrCheck.Visible = true;
                    _PictureBoxAddOrCheck.Location = new System.Drawing.Point(0, 0);
                    _LinkLabelAdd.Visible = true;
                    _LinkLabelAdd.Location = new System.Drawing.Point(22, 0);
                    _PictureBoxEdit.Visible = false;
                    _LinkLabelEdit.Visible = false;
                    _PictureBoxAdd.Visible = false;
                    _LinkLabelDelete.Visible = false;
                    this.Width = 80;
                }
                // Forces a repaint so the newly hidden and moved children are redrawn.
                this.Invalidate();
            }
        }
        public CandidateOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The clicked link label is passed on as sender, so subscribers receive the label and not
        /// this control.
        /// </summary>
        private void _LinkLabelAdd_Click(object sender, EventArgs e)
        {
            if (AddData != null)
            {
                AddData(sender, e);
            }
        }

        private void _LinkLabelEdit_Click(object sender, EventArgs e)
        {
            if (UpdateData != null)
            {
                UpdateData(sender, e);
            }
        }

        private void _LinkLabelDelete_Click(object sender, EventArgs e)
        {
            if (DeleteData != null)
            {
                DeleteData(sender, e);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CandidateOperation));
            this._PictureBoxAdd = new System.Windows.Forms.PictureBox();
            this._PictureBoxAddOrCheck = new System.Windows.Forms.PictureBox();
            this._PictureBoxEdit = new System.Windows.Forms.PictureBox();
            this._LinkLabelAdd = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this._LinkLabelEdit = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this._LinkLabelDelete = new DravoNex.renveTra.Controls.ExtLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxAddOrCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // _PictureBoxAdd
            // 
            this._PictureBoxAdd.Image = ((System.Drawing.Image)(resources.GetObject("_PictureBoxAdd.Image")));
            this._PictureBoxAdd.Location = new System.Drawing.Point(139, 0);
            this._PictureBoxAdd.Name = "_PictureBoxAdd";
            this._PictureBoxAdd.Size = new System.Drawing.Size(16, 16);
            this._PictureBoxAdd.TabIndex = 2;
            this._PictureBoxAdd.TabStop = false;
            // 
            // _PictureBoxAddOrCheck
            // 
            this._PictureBoxAddOrCheck.Image = ((System.Drawing.Image)(resources.GetObject("_PictureBoxAddOrCheck.Image")));
            this._PictureBoxAddOrCheck.Location = new System.Drawing.Point(0, 0);
            this._PictureBoxAddOrCheck.Name = "_PictureBoxAddOrCheck";
            this._PictureBoxAddOrCheck.Size = new System.Drawing.Size(16, 16);
            this._PictureBoxAddOrCheck.TabIndex = 3;
            this._PictureBoxAddOrCheck.TabStop = false;
            // 
            // _PictureBoxEdit
            // 
            this._PictureBoxEdit.Image = ((System.Drawing.Image)(resources.GetObject("_PictureBoxEdit.Image")));
            this._PictureBoxEdit.Location = new System.Drawing.Point(81, 0);
            this._PictureBoxEdit.Name = "_PictureBoxEdit";
            this._PictureBoxEdit.Size = new System.Drawing.Size(16, 16);
            this._PictureBoxEdit.TabIndex = 4;
            this._PictureBoxEdit.TabStop = false;
            // 
            // _LinkLabelAdd
            // 
            this._LinkLabelAdd.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelAdd.BorderColor = System.Drawing.Color.Empty;
            this._LinkLabelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this._LinkLabelAdd.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelAdd.Location = new System.Drawing.Point(22, 0);
            this._LinkLabelAdd.Name = "_LinkLabelAdd";
            this._LinkLabelAdd.Size = new System.Drawing.Size(53, 16);
            this._LinkLabelAdd.TabIndex = 5;
            this._LinkLabelAdd.TabStop = true;
            this._LinkLabelAdd.Text = "初始评价";
            this._LinkLabelAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._LinkLabelAdd.Click += new System.EventHandler(this._LinkLabelAdd_Click);
            // 
            // _LinkLabelEdit
            // 
            this._LinkLabelEdit.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelEdit.BorderColor = System.Drawing.Color.Empty;
            this._LinkLabelEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this._LinkLabelEdit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelEdit.Location = new System.Drawing.Point(103, 0);
            this._LinkLabelEdit.Name = "_LinkLabelEdit";
            this._LinkLabelEdit.Size = new System.Drawing.Size(30, 16);
            this._LinkLabelEdit.TabIndex = 6;
            this._LinkLabelEdit.TabStop = true;
            this._LinkLabelEdit.Text = "编辑";
            this._LinkLabelEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._LinkLabelEdit.Click += new System.EventHandler(this._LinkLabelEdit_Click);
            // 
            // _LinkLabelDelete
            // 
            this._LinkLabelDelete.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelDelete.BorderColor = System.Drawing.Color.Empty;
            this._LinkLabelDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this._LinkLabelDelete.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this._LinkLabelDelete.Location = new System.Drawing.Point(161, 0);
            this._LinkLabelDelete.Name = "_LinkLabelDelete";
            this._LinkLabelDelete.Size = new System.Drawing.Size(30, 16);
            this._LinkLabelDelete.TabIndex = 7;
            this._LinkLabelDelete.TabStop = true;
            this._LinkLabelDelete.Text = "删除";
            this._LinkLabelDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._LinkLabelDelete.Click += new System.EventHandler(this._LinkLabelDelete_Click);
            // 
            // CandidateOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._LinkLabelDelete);
            this.Controls.Add(this._LinkLabelEdit);
            this.Controls.Add(this._LinkLabelAdd);
            this.Controls.Add(this._PictureBoxEdit);
            this.Controls.Add(this._PictureBoxAddOrCheck);
            this.Controls.Add(this._PictureBoxAdd);
            this.Name = "CandidateOperation";
            this.Size = new System.Drawing.Size(192, 16);
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxAddOrCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
