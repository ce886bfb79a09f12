namespace DravoNex.renveTra.HR.Controls
{
    partial class MenuItemControl
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._picItem = new global::DravoNex.renveTra.Controls.ExtPictureBox();
            this._labEndParenthes = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
            this._labNumber = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
            this._labLeftParenthes = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
            this._labTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._picItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _picItem
            // 
            this._picItem.BackColor = System.Drawing.Color.Transparent;
            this._picItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this._picItem.HoveImage = null;
            this._picItem.Location = new System.Drawing.Point(15, 12);
            this._picItem.Name = "_picItem";
            this._picItem.NormolImage = null;
            this._picItem.PressedImage = null;
            this._picItem.Size = new System.Drawing.Size(16, 16);
            this._picItem.TabIndex = 0;
            this._picItem.TabStop = false;
            this._picItem.Click += new System.EventHandler(this._lab_Click);
            // 
            // _labEndParenthes
            // 
            this._labEndParenthes.BackColor = System.Drawing.Color.Transparent;
            this._labEndParenthes.Cursor = System.Windows.Forms.Cursors.Hand;
            this._labEndParenthes.FixedSize = false;
            this._labEndParenthes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._labEndParenthes.ForeColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this._labEndParenthes.LineDistance = 5;
            this._labEndParenthes.Location = new System.Drawing.Point(107, 14);
            this._labEndParenthes.Name = "_labEndParenthes";
            this._labEndParenthes.Size = new System.Drawing.Size(11, 13);
            this._labEndParenthes.TabIndex = 9;
            this._labEndParenthes.Text = ")";
            this._labEndParenthes.Click += new System.EventHandler(this._lab_Click);
            // 
            // _labNumber
            // 
            this._labNumber.BackColor = System.Drawing.Color.Transparent;
            this._labNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this._labNumber.FixedSize = false;
            this._labNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._labNumber.ForeColor = System.Drawing.Color.Red;
            this._labNumber.LineDistance = 5;
            this._labNumber.Location = new System.Drawing.Point(95, 14);
            this._labNumber.Name = "_labNumber";
            this._labNumber.Size = new System.Drawing.Size(11, 13);
            this._labNumber.TabIndex = 8;
            this._labNumber.Text = "0";
            this._labNumber.Click += new System.EventHandler(this._lab_Click);
            // 
            // _labLeftParenthes
            // 
            this._labLeftParenthes.BackColor = System.Drawing.Color.Transparent;
            this._labLeftParenthes.Cursor = System.Windows.Forms.Cursors.Hand;
            this._labLeftParenthes.FixedSize = false;
            this._labLeftParenthes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._labLeftParenthes.ForeColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this._labLeftParenthes.LineDistance = 5;
            this._labLeftParenthes.Location = new System.Drawing.Point(82, 14);
            this._labLeftParenthes.Name = "_labLeftParenthes";
            this._labLeftParenthes.Size = new System.Drawing.Size(11, 13);
            this._labLeftParenthes.TabIndex = 7;
            this._labLeftParenthes.Text = "(";
            this._labLeftParenthes.Click += new System.EventHandler(this._lab_Click);
            // 
            // _labTitle
            // 
            this._labTitle.AutoSize = true;
            this._labTitle.BackColor = System.Drawing.Color.Transparent;
            this._labTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this._labTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._labTitle.ForeColor = System.Drawing.Color.FromArgb(35, 101, 149);
            this._labTitle.Location = new System.Drawing.Point(41, 14);
            this._labTitle.Name = "_labTitle";
            this._labTitle.Size = new System.Drawing.Size(35, 12);
            this._labTitle.TabIndex = 6;
            this._labTitle.Text = "待办事项";
            this._labTitle.Click += new System.EventHandler(this._lab_Click);
            // 
            // MenuItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this._labEndParenthes);
            this.Controls.Add(this._labNumber);
            this.Controls.Add(this._labLeftParenthes);
            this.Controls.Add(this._labTitle);
            this.Controls.Add(this._picItem);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "MenuItemControl";
            this.Size = new System.Drawing.Size(189, 40);
            ((System.ComponentModel.ISupportInitialize)(this._picItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::DravoNex.renveTra.Controls.ExtPictureBox _picItem;
        private global::DravoNex.renveTra.Controls.ExtLabel _labEndParenthes;
        private global::DravoNex.renveTra.Controls.ExtLabel _labNumber;
        private global::DravoNex.renveTra.Controls.ExtLabel _labLeftParenthes;
        private System.Windows.Forms.Label _labTitle;
    }
}
