/*
 * Draws a breadcrumb-style row of clickable titles, one label per key of TitleActions, separated
 * by "/" labels and laid out left to right from TextLocation. TitleActions must be assigned before
 * Load, which throws when it is null or empty. The first title starts out bold as the current one.
 * Clicking a title makes it bold, returns the previous one to the regular font, runs its action
 * and lays out the row again, since the bold font changes label widths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace DravoNex.renveTra.HR.Controls
{
    public class TitleBarControl : UserControl
    {
        Font focusFont;
        Font defaultFont;
        Point textLocation;
        Label currentLbTitle;
        private System.ComponentModel.IContainer components = null;
        Dictionary<string, Action> titleActions;      

        public TitleBarControl()
        {
            InitializeComponent();
            this.InitializeControlProperty();
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);

            this.UpdateStyles();
            this.DoubleBuffered = true;      
        }

        /// <summary>
        /// 初始化控件相关属性
        /// </summary>
        void InitializeControlProperty()
        {
            textLocation = new Point(16, 9);
            focusFont = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            defaultFont = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }

        public Font FocusFont { get { return focusFont; } set { focusFont = value; } }
        public Font DefaultFont { get { return defaultFont; } set { defaultFont = value; } }
        public Point TextLocation { get { return textLocation; } set { textLocation = value; } }
        public Dictionary<string, Action> TitleActions { get { return titleActions; } set { titleActions = value; } }

        private void TitleBar_Load(object sender, EventArgs e)
        {
            if (TitleActions == null || TitleActions.Count == 0)
            {
                throw new ArgumentNullException("TitleActions is null","请赋值，否则无法使用");
            }
            this.TitleBarInitialize();
        }

        /// <summary>
        /// 标题栏初始化
        /// </summary>
        private void TitleBarInitialize()
        {
            foreach (KeyValuePair<string, Action> item in TitleActions)
            {
                // A separator goes before every title except the first. The Count check below
                // still sees zero only for the first title, which becomes bold and current. This
                // relies on the control having no children before Load.
                if (this.Controls.Count > 0)
                {
                    Label lbSlach = new Label();
                    lbSlach.AutoSize = true;
                    lbSlach.Text = "/";
                    this.Controls.Add(lbSlach);
                }
                Label lbTitle = new Label();
                lbTitle.AutoSize = true;
                if (this.Controls.Count == 0)
                {
                    lbTitle.Font = this.FocusFont;
                    currentLbTitle = lbTitle;
                }
                lbTitle.Cursor = Cursors.Hand;
                lbTitle.Text = item.Key;
                lbTitle.Click += new EventHandler(lbTitle_Click);
                this.Controls.Add(lbTitle);
            }
            this.SettingLbLocation();
        }

        /// <summary>
        ///设置lable位置 
        /// </summary>
        private void SettingLbLocation()
        {
            int LbLocaX = this.TextLocation.X;
            int currentLbHeight = 0;
            Point lbLocation = this.TextLocation;

            // Every child, titles and separators alike, sits on TextLocation.Y, and x advances by
            // each child's width. With TextLocation (16, 9) and widths 40, 8 and 50, the labels
            // land at x 16, 56 and 64 and the control becomes 130 wide.
            foreach (Control item in this.Controls)
            {
                if (lbLocation.X == this.TextLocation.X)
                {
                    item.Location = this.TextLocation;
                    currentLbHeight = item.Height;
                }
                else
                {
                    item.Location = lbLocation;
                }
                LbLocaX += item.Width;
                lbLocation.X = LbLocaX;
            }
            this.Width = LbLocaX + this.TextLocation.X;
            // The height is TextLocation.Y as both top and bottom margin, plus the height of the
            // first child.
            this.Height = this.TextLocation.Y * 2 + currentLbHeight;
        }

        private void lbTitle_Click(object sender, EventArgs e)
        {
            Label lbTitle = (Label)sender;

            if (currentLbTitle != null)
            {
                currentLbTitle.Font = this.DefaultFont;
            }

            currentLbTitle = lbTitle;
            lbTitle.Font = this.FocusFont;

            // A label's text is its dictionary key, so this lookup relies on TitleActions still
            // holding the keys it had at load. A null action only changes the highlight.
            Action action = TitleActions[lbTitle.Text];
            if (action != null)
            {
                action();
            }

            this.SettingLbLocation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TitleBarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "TitleBarControl";
            this.Size = new System.Drawing.Size(150, 30);
            this.Load += new System.EventHandler(this.TitleBar_Load);
            this.ResumeLayout(false);
        }
    }
}
