using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using System.ComponentModel;

namespace DravoNex.renveTra.HR.API
{
    public partial class ResumesCompareControl
    {
		private IContainer components;
		
        #region DeveloperCode

        /// <summary>DeveloperCode</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
			this.components = new Container();
            this.topPanel = new ExtPanel();
            this.leftPanel = new ExtPanel();
            this.selectAllCheckBox = new ExtCheckBox();
            this.nameLabel = new ExtLabel(this.components);
            this.diffPanel = new ExtPanel();
            this.webBrowser = new WebBrowser();
            this.topPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.diffPanel.SuspendLayout();
            base.SuspendLayout();

            this.topPanel.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
            this.topPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.topPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.topPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.topPanel.BorderColor = System.Drawing.Color.FromArgb(165, 192, 213);
            this.topPanel.BorderStyle = ControlBorderStyle.All;
            this.topPanel.Controls.Add(this.leftPanel);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.FixedWidth = 0;
            this.topPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.topPanel.IsHasFixedWidth = false;
            this.topPanel.IsPaintByControl = false;
            this.topPanel.IsVertical = true;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Radius = 0;
            this.topPanel.RoundStyle = ControlRoundStyle.None;
            this.topPanel.Size = new System.Drawing.Size(638, 49);
            this.topPanel.TabIndex = 0;

            this.leftPanel.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
            this.leftPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.leftPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.leftPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.leftPanel.BorderColor = System.Drawing.Color.FromArgb(165, 192, 213);
            this.leftPanel.BorderStyle = ControlBorderStyle.All;
            this.leftPanel.Controls.Add(this.selectAllCheckBox);
            this.leftPanel.Controls.Add(this.nameLabel);
            this.leftPanel.FixedWidth = 0;
            this.leftPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.leftPanel.IsHasFixedWidth = false;
            this.leftPanel.IsPaintByControl = false;
            this.leftPanel.IsVertical = true;
            this.leftPanel.Location = new System.Drawing.Point(-1, 0);
            this.leftPanel.Name = "pnlLeft";
            this.leftPanel.Radius = 0;
            this.leftPanel.RoundStyle = ControlRoundStyle.None;
            this.leftPanel.Size = new System.Drawing.Size(160, 49);
            this.leftPanel.TabIndex = 0;
            this.leftPanel.Paint += this.LeftPanel_Paint;

            this.selectAllCheckBox.AutoSize = true;
            this.selectAllCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.selectAllCheckBox.DefaultBorderColor = System.Drawing.Color.FromArgb(159, 195, 218);
            this.selectAllCheckBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectAllCheckBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.selectAllCheckBox.Location = new System.Drawing.Point(25, 6);
            this.selectAllCheckBox.MouseEnterBorderColor = System.Drawing.Color.FromArgb(8, 205, 254);
            this.selectAllCheckBox.Name = "checkBox1";
            this.selectAllCheckBox.Size = new System.Drawing.Size(50, 16);
            this.selectAllCheckBox.TabIndex = 2;
            this.selectAllCheckBox.Text = "全选";
            this.selectAllCheckBox.UseVisualStyleBackColor = false;
            this.selectAllCheckBox.Click += this.SelectAllCheckBox_Click;
            
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.FixedSize = false;
            this.nameLabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nameLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.nameLabel.IsPaintingByControl = false;
            this.nameLabel.LineDistance = 5;
            this.nameLabel.Location = new System.Drawing.Point(43, 30);
            this.nameLabel.Name = "label1";
            this.nameLabel.Size = new System.Drawing.Size(91, 15);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "李白（150720）";
            this.nameLabel.Visible = false;

            this.diffPanel.BackColor = System.Drawing.Color.Transparent;
            this.diffPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.diffPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.diffPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.diffPanel.BorderColor = System.Drawing.Color.Empty;
            this.diffPanel.BorderStyle = ControlBorderStyle.None;
            this.diffPanel.Controls.Add(this.webBrowser);
            this.diffPanel.Dock = DockStyle.Fill;
            this.diffPanel.FixedWidth = 0;
            this.diffPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.diffPanel.IsHasFixedWidth = false;
            this.diffPanel.IsPaintByControl = false;
            this.diffPanel.IsVertical = true;
            this.diffPanel.Location = new System.Drawing.Point(0, 49);
            this.diffPanel.Name = "diffPanel";
            this.diffPanel.Radius = 0;
            this.diffPanel.Size = new System.Drawing.Size(638, 401);
            this.diffPanel.TabIndex = 1;

            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(638, 401);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.WebBrowserShortcutsEnabled = false;

            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.diffPanel);
            base.Controls.Add(this.topPanel);
            base.Name = "ResumesCompareControl";
            base.Size = new System.Drawing.Size(638, 450);
			this.Resize += ResumesCompareControl_Resize;
            this.topPanel.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            this.diffPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }


        #region Fields

        private ExtCheckBox selectAllCheckBox;

        private ExtPanel leftPanel;

        private ExtLabel nameLabel;

        private ExtPanel topPanel;

        private ExtPanel diffPanel;

        private WebBrowser webBrowser;

        #endregion Fields


        #endregion DeveloperCode

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
