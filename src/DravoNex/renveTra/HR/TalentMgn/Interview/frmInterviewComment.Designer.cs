namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    partial class frmInterviewComment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_手机 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbl_姓名 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbl_electronicage = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbl_电子部落 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ExtBtnSure = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extCbInterviewer = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.txtInterviewComment = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Controls.Add(this.txtInterviewComment);
            this.ContentPanel.Controls.Add(this.extCbInterviewer);
            this.ContentPanel.Controls.Add(this.lbl_手机);
            this.ContentPanel.Controls.Add(this.lbl_electronicage);
            this.ContentPanel.Controls.Add(this.lbl_电子部落);
            this.ContentPanel.Controls.Add(this.lbl_姓名);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(561, 365);
            // 
            // lbl_手机
            // 
            this.lbl_手机.FixedSize = false;
            this.lbl_手机.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_手机.IsPaintingByControl = false;
            this.lbl_手机.LineDistance = 5;
            this.lbl_手机.Location = new System.Drawing.Point(94, 50);
            this.lbl_手机.Name = "LBL_JOBTITLE";
            this.lbl_手机.Size = new System.Drawing.Size(450, 23);
            this.lbl_手机.TabIndex = 284;
            this.lbl_手机.Text = ".NET";
            this.lbl_手机.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_姓名
            // 
            this.lbl_姓名.FixedSize = false;
            this.lbl_姓名.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_姓名.IsPaintingByControl = false;
            this.lbl_姓名.LineDistance = 5;
            this.lbl_姓名.Location = new System.Drawing.Point(16, 50);
            this.lbl_姓名.Name = "labPosition";
            this.lbl_姓名.Size = new System.Drawing.Size(72, 23);
            this.lbl_姓名.TabIndex = 285;
            this.lbl_姓名.Text = "应聘职位：";
            this.lbl_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_electronicage
            // 
            this.lbl_electronicage.FixedSize = false;
            this.lbl_electronicage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_electronicage.IsPaintingByControl = false;
            this.lbl_electronicage.LineDistance = 5;
            this.lbl_electronicage.Location = new System.Drawing.Point(16, 15);
            this.lbl_electronicage.Name = "labbaseInfo";
            this.lbl_electronicage.Size = new System.Drawing.Size(528, 26);
            this.lbl_electronicage.TabIndex = 283;
            this.lbl_electronicage.Text = "姓名：张三     性别：男     年龄：25     学历：本科  运筹学知道啥毛关系";
            this.lbl_electronicage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_电子部落
            // 
            this.lbl_电子部落.FixedSize = false;
            this.lbl_电子部落.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_电子部落.IsPaintingByControl = false;
            this.lbl_电子部落.LineDistance = 5;
            this.lbl_电子部落.Location = new System.Drawing.Point(16, 85);
            this.lbl_电子部落.Name = "extLabel3";
            this.lbl_电子部落.Size = new System.Drawing.Size(72, 23);
            this.lbl_电子部落.TabIndex = 285;
            this.lbl_电子部落.Text = "评论人：";
            this.lbl_电子部落.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExtBtnSure
            // 
            this.ExtBtnSure.CustomButtomImageContainer = null;
            this.ExtBtnSure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.ExtBtnSure.HoverBackgroundImage = null;
            this.ExtBtnSure.ImageHeight = 0;
            this.ExtBtnSure.ImageOffSet = 10;
            this.ExtBtnSure.IsListBoxItemAutoSize = true;
            this.ExtBtnSure.Location = new System.Drawing.Point(464, 400);
            this.ExtBtnSure.Name = "ExtBtnSure";
            this.ExtBtnSure.NormalBackgroundImage = null;
            this.ExtBtnSure.NotAvailableBackgroundImage = null;
            this.ExtBtnSure.PressBackgroundImage = null;
            this.ExtBtnSure.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.HighLight;
            this.ExtBtnSure.SelectItem = null;
            this.ExtBtnSure.Size = new System.Drawing.Size(82, 26);
            this.ExtBtnSure.TabIndex = 287;
            this.ExtBtnSure.Text = "提交";
            this.ExtBtnSure.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.ExtBtnSure.UseVisualStyleBackColor = true;
            this.ExtBtnSure.Click += new System.EventHandler(this.OnOKClick);
            // 
            // extCbInterviewer
            // 
            this.extCbInterviewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.extCbInterviewer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.extCbInterviewer.FormattingEnabled = true;
            this.extCbInterviewer.Location = new System.Drawing.Point(96, 87);
            this.extCbInterviewer.Name = "extCbInterviewer";
            this.extCbInterviewer.Size = new System.Drawing.Size(166, 20);
            this.extCbInterviewer.TabIndex = 288;
            // 
            // txtInterviewComment
            // 
            this.txtInterviewComment.AutoSize = false;
            this.txtInterviewComment.DisabledImage = null;
            this.txtInterviewComment.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtInterviewComment.HoverImage = null;
            this.txtInterviewComment.Image = null;
            this.txtInterviewComment.Location = new System.Drawing.Point(18, 121);
            this.txtInterviewComment.MouseDownImage = null;
            this.txtInterviewComment.Multiline = true;
            this.txtInterviewComment.Name = "txtInterviewComment";
            this.txtInterviewComment.PlaceHolder = "请输入评价内容";
            this.txtInterviewComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInterviewComment.Size = new System.Drawing.Size(526, 226);
            this.txtInterviewComment.TabIndex = 289;
            // 
            // frmInterviewComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 435);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.ExtBtnSure);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmInterviewComment";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Button;
            this.Text = "评论";
            this.Load += new System.EventHandler(this.frmInterviewComment_Load);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.ExtBtnSure, 0);
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private global::DravoNex.renveTra.Controls.ExtLabel lbl_手机;
        private global::DravoNex.renveTra.Controls.ExtLabel lbl_姓名;
        private global::DravoNex.renveTra.Controls.ExtLabel lbl_electronicage;
        private global::DravoNex.renveTra.Controls.ExtLabel lbl_电子部落;
        private global::DravoNex.renveTra.Controls.ExtButtonEx ExtBtnSure;
        private global::DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox extCbInterviewer;
        private global::DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtInterviewComment;

    }
}
