using System.ComponentModel;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    /// <summary>
    /// 邮件模板设置控件
    /// </summary>
    partial class EmailTemplateSettingControl
    {
        #region Fields Declare
        /// <summary>
        /// 当前控件的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 左侧面板
        /// </summary>
        private ExtPanel outLeftPanel;

        /// <summary>
        /// 左侧面板分割线
        /// </summary>
        private Border outLeftBorder;

        #region 右侧窗体
        /// <summary>
        /// 菜单面板
        /// </summary>
        private ExtPanel rightPanel;

        /// <summary>
        /// 顶部面板
        /// </summary>
        private ExtPanel rightUpPanel;

        /// <summary>
        /// 右侧面板
        /// </summary>
        private ExtPanel rightCenterPanel;
        #endregion

        /// <summary>
        /// 右侧面板分割线性边框
        /// </summary>
        private Border rightUpLeftMarkLine;
        #endregion

        #region Methods
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeCustomControls() 
        {
            this.outLeftPanel = new ExtPanel();
            this.outLeftBorder = new Border();
            this.rightPanel = new ExtPanel();
            this.rightUpPanel = new ExtPanel();
            this.rightUpLeftMarkLine = new Border();
            this.rightCenterPanel = new ExtPanel();
            this.outLeftPanel.SuspendLayout();
            this.rightCenterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftPanel
            // 
            this.outLeftPanel.BackColor = System.Drawing.Color.Transparent;
            this.outLeftPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.outLeftPanel.BackgroundColor2 = System.Drawing.Color.Empty; 
            this.outLeftPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.outLeftPanel.BorderColor = System.Drawing.Color.Empty;
            this.outLeftPanel.BorderStyle = ControlBorderStyle.None;
            this.outLeftPanel.Controls.Add(this.outLeftBorder);
            this.outLeftPanel.Controls.Add(this.rightPanel);
            this.outLeftPanel.Controls.Add(this.rightUpPanel);
            this.outLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.outLeftPanel.FixedWidth = 0;
            this.outLeftPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.outLeftPanel.IsHasFixedWidth = false;
            this.outLeftPanel.IsPaintByControl = false;
            this.outLeftPanel.IsVertical = true;
            this.outLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.outLeftPanel.Name = "leftPanel";
            this.outLeftPanel.Radius = 0;
            this.outLeftPanel.RoundStyle = ControlRoundStyle.None;
            this.outLeftPanel.Size = new System.Drawing.Size(126, 463);
            this.outLeftPanel.TabIndex = 0;
            // 
            // border1
            // 
            this.outLeftBorder.Anchor = AnchorStyles.Top
                                | AnchorStyles.Left
                                | AnchorStyles.Right;
            this.outLeftBorder.Dock = System.Windows.Forms.DockStyle.None;
            this.outLeftBorder.InnerColor = System.Drawing.Color.FromArgb(150, 159, 165);
            this.outLeftBorder.Location = new System.Drawing.Point(0, 39);
            this.outLeftBorder.Name = "border1";
            this.outLeftBorder.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.outLeftBorder.Size = new System.Drawing.Size(136, 2);
            this.outLeftBorder.TabIndex = 283;
            this.outLeftBorder.Text = "border1";
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.rightPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.rightPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.rightPanel.BorderColor = System.Drawing.Color.Empty;
            this.rightPanel.BorderStyle = ControlBorderStyle.None;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.FixedWidth = 0;
            this.rightPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.rightPanel.IsHasFixedWidth = false;
            this.rightPanel.IsPaintByControl = false;
            this.rightPanel.IsVertical = true;
            this.rightPanel.Location = new System.Drawing.Point(0, 38);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Radius = 0;
            this.rightPanel.RoundStyle = ControlRoundStyle.None;
            this.rightPanel.Size = new System.Drawing.Size(126, 425);
            this.rightPanel.TabIndex = 1;
            // 
            // rightUpPanel
            // 
            this.rightUpPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightUpPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.rightUpPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.rightUpPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.rightUpPanel.BorderColor = System.Drawing.Color.Empty;
            this.rightUpPanel.BorderStyle = ControlBorderStyle.None;
            this.rightUpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.rightUpPanel.FixedWidth = 0;
            this.rightUpPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.rightUpPanel.IsHasFixedWidth = false;
            this.rightUpPanel.IsPaintByControl = false;
            this.rightUpPanel.IsVertical = true;
            this.rightUpPanel.Location = new System.Drawing.Point(0, 0);
            this.rightUpPanel.Name = "rightUpPanel";
            this.rightUpPanel.Radius = 0;
            this.rightUpPanel.RoundStyle = ControlRoundStyle.None;
            this.rightUpPanel.Size = new System.Drawing.Size(126, 38);
            this.rightUpPanel.TabIndex = 0;
            // 
            // rightPanel
            // 
            this.rightCenterPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightCenterPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.rightCenterPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.rightCenterPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.rightCenterPanel.BorderColor = System.Drawing.Color.Empty;
            this.rightCenterPanel.BorderStyle = ControlBorderStyle.None;
            this.rightCenterPanel.Controls.Add(this.rightUpLeftMarkLine);
            this.rightCenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightCenterPanel.FixedWidth = 0;
            this.rightCenterPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.rightCenterPanel.IsHasFixedWidth = false;
            this.rightCenterPanel.IsPaintByControl = false;
            this.rightCenterPanel.IsVertical = true;
            this.rightCenterPanel.Location = new System.Drawing.Point(126, 0);
            this.rightCenterPanel.Name = "rightPanel";
            this.rightCenterPanel.Radius = 0;
            this.rightCenterPanel.RoundStyle = ControlRoundStyle.None;
            this.rightCenterPanel.Size = new System.Drawing.Size(458, 463);
            this.rightCenterPanel.TabIndex = 1;
            // 
            // markLine
            // 
            this.rightUpLeftMarkLine.Anchor = AnchorStyles.Top
                                | AnchorStyles.Bottom
                                | AnchorStyles.Left;
            this.rightUpLeftMarkLine.Dock = System.Windows.Forms.DockStyle.None;
            this.rightUpLeftMarkLine.Location = new System.Drawing.Point(0, 40);
            this.rightUpLeftMarkLine.Name = "markLine";
            this.rightUpLeftMarkLine.Size = new System.Drawing.Size(2, 425);
            this.rightUpLeftMarkLine.TabIndex = 285;
            this.rightUpLeftMarkLine.Text = "border1";
            // 
            // EmailTemplateSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rightCenterPanel);
            this.Controls.Add(this.outLeftPanel);
            this.Name = "EmailTemplateSettingControl";
            this.Size = new System.Drawing.Size(584, 463);
            this.Load += new System.EventHandler(this.EmailTemplateSettingControl_Load);
            this.outLeftPanel.ResumeLayout(false);
            this.rightCenterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
