/*
 * Shows a fixed-size, topmost message that the program hit a problem, with suggested steps for the
 * user. The constructor builds the layout, then loads both pictures from resource classes and
 * wires the details button. The details button closes the form with an OK result, and clicking the
 * support picture opens a fixed web page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
   public class AppDomainExceptionFrm : ExtForm
    {
        private IContainer components;

        private ExtLabel extLabel1;

        private PictureBox PBWARN;

        private ExtPanel extPanel1;

        private ExtPanel extPanel2;

        private ExtLabel extLabel2;

        private ExtLabel extLabel3;

        private ExtButtonEx btnView;
        private PictureBox PBKEFU;
        public AppDomainExceptionFrm()
        {
            InitializeComponent();
            // The images are assigned here because the picture boxes exist only after
            // InitializeComponent has run.
            PBKEFU.Image = DravoNex.renveTra.Resources.ResV3.qqOnline;
            PBWARN.Image = DravoNex.renveTra.Resources.ResV2.导入出错_54x53;
            btnView.Click += new EventHandler(btnView_Click);
        }

        private void btnView_Click(object sender, System.EventArgs e)
        {
            // OK is set before Close so a ShowDialog caller can tell this button from other ways
            // of closing.
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void PBKEFU_Click(object sender, EventArgs e)
        {
            // Any failure to open the page is swallowed, so the click on the picture never throws.
            try
            {
                string url = "http://kefu.example/online";
                DravoNex.renveTra.Utilities.HttpUtil.Navigate(url);
            }
            catch
            {
            }
        }
       
        protected override void Dispose(bool disposing)
        {
            // The labels are registered with components when they are created, so disposing it
            // disposes them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppDomainExceptionFrm));
            this.PBWARN = new System.Windows.Forms.PictureBox();
            this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.extPanel2 = new DravoNex.renveTra.Controls.ExtPanel();
            this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extLabel3 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnView = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.PBKEFU = new System.Windows.Forms.PictureBox();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBWARN)).BeginInit();
            this.extPanel1.SuspendLayout();
            this.extPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBKEFU)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.extPanel1);
            this.ContentPanel.Controls.Add(this.extPanel2);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(413, 136);
            // 
            // PBWARN
            // 
            this.PBWARN.Location = new System.Drawing.Point(20, 24);
            this.PBWARN.Name = "PBWARN";
            this.PBWARN.Size = new System.Drawing.Size(56, 56);
            this.PBWARN.TabIndex = 0;
            this.PBWARN.TabStop = false;
            // 
            // extLabel1
            // 
            this.extLabel1.BackColor = System.Drawing.Color.Transparent;
            this.extLabel1.FixedSize = false;
            this.extLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.extLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new System.Drawing.Point(94, 7);
            this.extLabel1.Margin = new System.Windows.Forms.Padding(15, 0, 0, 15);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new System.Drawing.Size(297, 26);
            this.extLabel1.TabIndex = 1;
            this.extLabel1.Text = "对不起，系统出现问题。如果问题持续存在，可能是由于程序中的BUG。";
            this.extLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.PBKEFU);
            this.extPanel1.Controls.Add(this.extLabel1);
            this.extPanel1.Controls.Add(this.extLabel3);
            this.extPanel1.Controls.Add(this.extLabel2);
            this.extPanel1.Controls.Add(this.PBWARN);
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(413, 96);
            this.extPanel1.TabIndex = 5;
            // 
            // extPanel2
            // 
            this.extPanel2.BackColor = System.Drawing.Color.Transparent;
            this.extPanel2.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel2.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel2.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel2.BorderColor = System.Drawing.Color.Empty;
            this.extPanel2.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel2.Controls.Add(this.btnView);
            this.extPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.extPanel2.FixedWidth = 0;
            this.extPanel2.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel2.IsHasFixedWidth = false;
            this.extPanel2.IsPaintByControl = false;
            this.extPanel2.IsVertical = true;
            this.extPanel2.Location = new System.Drawing.Point(0, 96);
            this.extPanel2.Name = "extPanel2";
            this.extPanel2.Radius = 0;
            this.extPanel2.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel2.Size = new System.Drawing.Size(413, 40);
            this.extPanel2.TabIndex = 2;
            // 
            // extLabel2
            // 
            this.extLabel2.BackColor = System.Drawing.Color.Transparent;
            this.extLabel2.FixedSize = false;
            this.extLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.extLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.extLabel2.IsPaintingByControl = false;
            this.extLabel2.LineDistance = 5;
            this.extLabel2.Location = new System.Drawing.Point(94, 28);
            this.extLabel2.Margin = new System.Windows.Forms.Padding(15, 3, 3, 15);
            this.extLabel2.Name = "extLabel2";
            this.extLabel2.Size = new System.Drawing.Size(297, 28);
            this.extLabel2.TabIndex = 2;
            this.extLabel2.Text = "> 关闭应用程序，重新登录待笔试工作平台";
            this.extLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extLabel3
            // 
            this.extLabel3.BackColor = System.Drawing.Color.Transparent;
            this.extLabel3.FixedSize = false;
            this.extLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.extLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.extLabel3.IsPaintingByControl = false;
            this.extLabel3.LineDistance = 5;
            this.extLabel3.Location = new System.Drawing.Point(94, 53);
            this.extLabel3.Margin = new System.Windows.Forms.Padding(15, 3, 3, 15);
            this.extLabel3.Name = "extLabel3";
            this.extLabel3.Size = new System.Drawing.Size(297, 28);
            this.extLabel3.TabIndex = 2;
            this.extLabel3.Text = "> 通知HR KEFU";
            this.extLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnView
            // 
            this.btnView.CustomButtomImageContainer = null;
            this.btnView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnView.HoverBackgroundImage = null;
            this.btnView.ImageHeight = 0;
            this.btnView.ImageOffSet = 10;
            this.btnView.IsListBoxItemAutoSize = true;
            this.btnView.IsPaintTextWhenAway = false;
            this.btnView.Location = new System.Drawing.Point(314, 8);
            this.btnView.Name = "btnView";
            this.btnView.NormalBackgroundImage = null;
            this.btnView.NotAvailableBackgroundImage = null;
            this.btnView.PressBackgroundImage = null;
            this.btnView.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.ExcelGray;
            this.btnView.SelectItem = null;
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "查看详细";
            this.btnView.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnView.UseVisualStyleBackColor = true;
            // 
            // PBKEFU
            // 
            this.PBKEFU.Location = new System.Drawing.Point(213, 53);
            this.PBKEFU.Name = "PBKEFU";
            this.PBKEFU.Size = new System.Drawing.Size(100, 50);
            this.PBKEFU.TabIndex = 3;
            this.PBKEFU.TabStop = false;
            this.PBKEFU.Click += new System.EventHandler(this.PBKEFU_Click);
            // 
            // AppDomainExceptionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(417, 168);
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
            this.IsStateBarVisible = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppDomainExceptionFrm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.BottomFixed;
            this.Text = "请求异常";
            this.TopMost = true;
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBWARN)).EndInit();
            this.extPanel1.ResumeLayout(false);
            this.extPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBKEFU)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
