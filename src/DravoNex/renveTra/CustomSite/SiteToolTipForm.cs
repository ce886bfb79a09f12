/*
 * Shows a borderless popup with fixed text and a stretched background image. Its window region is
 * a rectangle with a small pointer notch on the top edge. The region is rebuilt from the current
 * Size when the control is created and on every resize, so the shape follows the form. A 16x16
 * picture box in the top-right corner works as a close button and swaps its image on hover, leave
 * and press. The form closes when that box is clicked or as soon as the form loses activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.SkinLoader;
using Entities = DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Site.Core;
namespace DravoNex.renveTra.CustomSite
{
    public class SiteToolTipForm : Form
    {
        /// <summary>
        /// Width of the pointer's flat tip in pixels, split evenly either side of the pointer's
        /// centre.
        /// </summary>
        int _baseWidth = 4;
        /// <summary>
        /// Height of the pointer: the body's top edge sits this many pixels below y = 0, where the
        /// tip touches.
        /// </summary>
        int _tipWidth = 6;
        int _tipPadding = 22;
        /// <summary>
        /// Distance from the left edge to where the pointer's base starts; with these values the
        /// base spans x = 119 to 141 and the tip x = 128 to 132.
        /// </summary>
        int _tipOffsetX = 119;
        IContainer components = null;
        public SiteToolTipForm()
        {
            InitializeComponent();

            // UserPaint with double buffering lets OnPaintBackground draw the image without
            // flicker. ResizeRedraw repaints the whole stretched image after a size change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            pictureBox1.Image = ResV2.删除_缺省;
            this.pictureBox1.MouseEnter += new EventHandler(pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new EventHandler(pictureBox1_MouseLeave);
            this.pictureBox1.MouseDown += new MouseEventHandler(pictureBox1_MouseDown);
            this.pictureBox1.Click += new EventHandler(pictureBox1_Click);
            // Closing on Deactivate dismisses the popup when the user activates any other window.
            this.Deactivate += new EventHandler(SiteToolTipForm_Deactivate);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // The image is stretched to the full form size, and anything outside the Region is cut
            // off by the window shape.
            e.Graphics.DrawImage(ResV3.在线简历_其它网站_弹出框480x140, 0, 0, this.Width, this.Height);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnSetReion();
        }

        /// <summary>
        /// Traces the outline clockwise: from the left end of the body's top edge, up to the tip
        /// and back down, then round the other three sides. With noBorder the rectangle loses one
        /// pixel of width and height, so the right and bottom edges fall on the last pixel column
        /// and row.
        /// </summary>
        GraphicsPath GetRegionPath(bool noBorder)//创建异型窗体，是窗体绘图目的
        {
            var rect = new Rectangle(Point.Empty, this.Size);
            if (noBorder)
            {
                rect.Height -= 1;
                rect.Width -= 1;
            }
            var path = new GraphicsPath();
            path.AddLine(new Point(rect.X, rect.Y + _tipWidth), new Point(rect.Left + _tipOffsetX, rect.Y + _tipWidth));
            path.AddLine(new Point(rect.Left + _tipOffsetX, rect.Y + _tipWidth), new Point(rect.Left + _tipOffsetX + _tipPadding / 2 - _baseWidth / 2, rect.Y));
            path.AddLine(new Point(rect.Left + _tipOffsetX + _tipPadding / 2 - _baseWidth / 2, rect.Y), new Point(rect.Left + _tipOffsetX + _tipPadding / 2 + _baseWidth / 2, rect.Y));
            path.AddLine(new Point(rect.Left + _tipOffsetX + _tipPadding / 2 + _baseWidth / 2, rect.Y), new Point(rect.Left + _tipOffsetX + _tipPadding, rect.Y + _tipWidth));
            path.AddLine(new Point(rect.Left + _tipOffsetX + _tipPadding, rect.Y + _tipWidth), new Point(rect.Right, rect.Y + _tipWidth));
            path.AddLine(new Point(rect.Right, rect.Y + _tipWidth), new Point(rect.Right, rect.Bottom));
            path.AddLine(new Point(rect.Right, rect.Bottom), new Point(rect.X, rect.Bottom));
            path.AddLine(new Point(rect.X, rect.Bottom), new Point(rect.X, rect.Y + _tipWidth));
            path.CloseFigure();
            return path;
        }

        public void OnSetReion()//设置窗体区域
        {
            using (GraphicsPath path = this.GetRegionPath(false))
            {
                this.Region = new Region(path);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The region is reset before the base handler raises SizeChanged, so any listener
            // already sees the new shape.
            OnSetReion();
            base.OnSizeChanged(e);
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private ExtLabel extLabel1;

        private ExtLabel extLabel2;

        private ExtLabel extLabel4;

        private ExtLabel extLabel3;

        private ExtPictureBox pictureBox1;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extLabel4 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extLabel3 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // extLabel1
            // 
            this.extLabel1.BackColor = System.Drawing.Color.Transparent;
            this.extLabel1.FixedSize = false;
            this.extLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new System.Drawing.Point(12, 26);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new System.Drawing.Size(100, 23);
            this.extLabel1.TabIndex = 0;
            this.extLabel1.Text = "系统提示";
            // 
            // extLabel2
            // 
            this.extLabel2.BackColor = System.Drawing.Color.Transparent;
            this.extLabel2.FixedSize = false;
            this.extLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.extLabel2.IsPaintingByControl = false;
            this.extLabel2.LineDistance = 5;
            this.extLabel2.Location = new System.Drawing.Point(12, 47);
            this.extLabel2.Name = "extLabel2";
            this.extLabel2.Size = new System.Drawing.Size(456, 35);
            this.extLabel2.TabIndex = 1;
            this.extLabel2.Text = "如需要把候选人的应聘简历(或个人推荐简历)保存到“简历库”,请转到“简历解析”-“简历文件解析”步骤,重新解析一次简历保存即可。";
            // 
            // extLabel4
            // 
            this.extLabel4.BackColor = System.Drawing.Color.Transparent;
            this.extLabel4.FixedSize = false;
            this.extLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.extLabel4.IsPaintingByControl = false;
            this.extLabel4.LineDistance = 5;
            this.extLabel4.Location = new System.Drawing.Point(12, 113);
            this.extLabel4.Name = "extLabel4";
            this.extLabel4.Size = new System.Drawing.Size(440, 21);
            this.extLabel4.TabIndex = 3;
            this.extLabel4.Text = "点击“解析”进入该步骤，选择需要解析的文件，点击解析。简历解析后，可以在“简历库”中查到。";
            // 
            // extLabel3
            // 
            this.extLabel3.BackColor = System.Drawing.Color.Transparent;
            this.extLabel3.FixedSize = false;
            this.extLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.extLabel3.IsPaintingByControl = false;
            this.extLabel3.LineDistance = 5;
            this.extLabel3.Location = new System.Drawing.Point(12, 91);
            this.extLabel3.Name = "extLabel3";
            this.extLabel3.Size = new System.Drawing.Size(100, 23);
            this.extLabel3.TabIndex = 2;
            this.extLabel3.Text = "如何操作";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.HoveImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(454, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.NormolImage = null;
            this.pictureBox1.NotEnabledImage = null;
            this.pictureBox1.PressedImage = null;
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            // 
            // SiteToolTipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 140);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.extLabel4);
            this.Controls.Add(this.extLabel3);
            this.Controls.Add(this.extLabel2);
            this.Controls.Add(this.extLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SiteToolTipForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SiteToolTipForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            (pictureBox1).Image = ResV2.删除_鼠标经过;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            (pictureBox1).Image = ResV2.删除_缺省;
        }

        /// <summary>
        /// There is no MouseUp handler, so the pressed image stays until the pointer leaves or the
        /// click closes the form.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (pictureBox1).Image = ResV2.删除_鼠标按下;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void SiteToolTipForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
