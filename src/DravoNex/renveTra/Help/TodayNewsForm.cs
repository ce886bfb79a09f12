/*
 * A borderless popup that lists up to five news headlines in a speech-bubble shape, with a small
 * notch on its top edge that points up at an anchor point. The constructor stores the news items
 * and the visited map and places the form. Load builds one label per item and shortens each to
 * fit. OnCreateControl and OnSizeChanged clip the window to the bubble path, and OnPaint fills,
 * outlines and adds bullets using the same path. Clicking a headline opens its link and raises
 * Save, and the form closes as soon as it loses focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Entities;
using System.Diagnostics;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.Help
{
    public class TodayNewsForm : Form
    {
        /// <summary>
        /// Height in pixels of the band that holds the notch; the bubble's body starts at y =
        /// showFont.
        /// </summary>
        private int showFont = 10;
        /// <summary>
        /// Distance from the right edge to the notch's right base. At width 255 the notch spans x
        /// 195 to 205, with its tip at 200.
        /// </summary>
        private int space = 50;

        private News[] topNews;

        private IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lbTitle;
        private ExtLabel extLabel2;
        private ToolTip toolTip1;
        private ExtPanel extPanel1;

        /// <summary>
        /// Raised with the clicked item's id after its link has been tried, so a subscriber can
        /// record the visit.
        /// </summary>
        public event Action<int> Save;
        /// <summary>
        /// Maps a news id, as a string, to "true" once that item has been visited; may be null.
        /// </summary>
        private IDictionary<string, string> dbdata;

        public TodayNewsForm(Point pointTopCenter, News[] topNews, IDictionary<string, string> dbdata)
        {
            InitializeComponent();
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer, true);
            this.topNews = topNews;
            this.dbdata = dbdata;
            this.StartPosition = FormStartPosition.Manual;
            // Places the form 20 px below the anchor and shifts it left so the notch sits near the
            // anchor's X. At width 255 and anchor X 500, Left is 308.
            this.Location = new System.Drawing.Point((pointTopCenter.X - (this.Size.Width - this.space)) + 13, pointTopCenter.Y + 20);
            // Closing on Deactivate dismisses the popup when the user clicks elsewhere.
            this.Deactivate += this.TodayNewsForm_Deactivate;
            this.extLabel2.Click += extLinkLabel1_Click;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The Region can only be set once the handle exists, so it is applied here as well as
            // on resize.
            OnSetReion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SmoothingMode current = e.Graphics.SmoothingMode;
            // The outline path is one pixel smaller than the region so that the pen stroke falls
            // inside the clipped area.
            using (GraphicsPath path = Builder_Path(true))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (LinearGradientBrush b = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(254, 254, 254), Color.FromArgb(230, 230, 230), 90F))
                {
                    e.Graphics.FillPath(b, path);
                }
                using (Pen p = new Pen(Color.FromArgb(156, 177, 194)))
                {
                    e.Graphics.DrawPath(p, path);
                }

                // y follows the top of each label in the flow panel. Each 5x5 dot sits 10 px left
                // of the panel and is centred on its label's height, then y moves down by the
                // height plus both vertical margins.
                int y = 2;
                using (SolidBrush sb = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(128, 183, 222)))
                {
                    foreach (Control item in flowLayoutPanel1.Controls)
                    {
                        var loc = flowLayoutPanel1.Location;
                        Rectangle rect = new Rectangle(loc.X - 10, flowLayoutPanel1.Location.Y + y + (item.Height - 5) / 2, 5, 5);
                        e.Graphics.FillEllipse(sb, rect);

                        y += item.Height + item.Margin.Top + item.Margin.Bottom;
                    }
                }
            }

            // Restores the smoothing mode the caller's Graphics had before painting.
            e.Graphics.SmoothingMode = current;
        }

        private GraphicsPath Builder_Path(bool maode)
        {
            Rectangle rect = new Rectangle(Point.Empty, Size);
            if (maode)
            {
                rect.Height -= 1;
                rect.Width -= 1;
            }

            GraphicsPath path = new GraphicsPath();
            // The path starts at the left edge at the band's bottom, climbs to the notch tip and
            // back down, then traces the right side, the bottom and the left side.
            path.AddLine(new Point(rect.X, rect.Y + showFont), new Point(rect.Right - this.space - showFont, rect.Y + showFont));
            if (maode)
            {
                // In outline mode the rising edge of the notch starts one pixel further right.
                path.AddLine(new Point(rect.Right - this.space - showFont + 1, rect.Y + showFont), new Point(rect.Right - this.space - showFont / 2 + 1, rect.Y));
            }
            else
            {
                path.AddLine(new Point(rect.Right - this.space - showFont, rect.Y + showFont), new Point(rect.Right - this.space - showFont / 2, rect.Y));
            }
            path.AddLine(new Point(rect.Right - this.space - showFont / 2, rect.Y), new Point(rect.Right - this.space, rect.Y + showFont));
            path.AddLine(new Point(rect.Right - this.space, rect.Y + showFont), new Point(rect.Right, rect.Y + showFont));
            path.AddLine(new Point(rect.Right, rect.Y + showFont), new Point(rect.Right, rect.Bottom));
            path.AddLine(new Point(rect.Right, rect.Bottom), new Point(rect.X, rect.Bottom));
            path.AddLine(new Point(rect.X, rect.Bottom), new Point(rect.X, rect.Y + showFont));

            path.CloseFigure();

            return path;
        }

        public void OnSetReion()
        {
            using (GraphicsPath path = Builder_Path(false))
            {
                // Clipping to the bubble leaves the corners above the band outside the window, so
                // they are neither drawn nor clickable.
                this.Region = new Region(path);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The region is rebuilt on every resize so the clip follows the new size.
            OnSetReion();
            base.OnSizeChanged(e);
        }

        private void TodayNewsForm_Load(object sender, EventArgs e)
        {
            this.flowLayoutPanel1.BackColor = Color.Transparent;

            // A null list shows one placeholder label from the string table. An empty array adds
            // no labels.
            if (this.topNews == null)
            {
                Label item = new Label();
                item.Text = Strings.Get(1673);
                item.Margin = new Padding(0, 8, 0, 0);
                item.BackColor = Color.Transparent;
                item.ForeColor = Color.FromArgb(40, 110, 161);
                this.flowLayoutPanel1.Controls.Add(item);
            }
            else
            {
                for (int i = 0; i < 5 && i < this.topNews.Length; i++)
                {
                    var content = this.topNews[i];

                    // An item counts as visited only when dbdata holds its id with a value of
                    // exactly "true". Visited items are drawn grey instead of blue.
                    bool visited = this.dbdata != null && this.dbdata.Any((p) => p.Key == content.id.ToString() && p.Value == "true");

                    Label item = new Label();
                    item.Margin = new Padding(0, 8, 0, 0);
                    item.BackColor = Color.Transparent;
                    item.Text = content.title;
                    // The tooltip holds the full title because the label text may be shortened.
                    this.toolTip1.SetToolTip(item, content.title);
                    // The News object travels in Tag for item_Click to read.
                    item.Tag = content;
                    item.ForeColor = visited ? Color.FromArgb(136, 136, 136) : Color.FromArgb(40, 110, 161);
                    item.Cursor = Cursors.Hand;
                    
                    // Label.Text already holds the title here, which Cacluation measures first.
                    this.Cacluation(item, content.title, this.flowLayoutPanel1.Width + 5);
                    item.Width = this.flowLayoutPanel1.Width;

                    item.Click += item_Click;

                    this.flowLayoutPanel1.Controls.Add(item);
                }
            }
        }

        /// <summary>
        /// Measures the label's text in its own font, then repeatedly drops the last character of
        /// title and appends "..." until the measured width is at most width.
        /// </summary>
        private void Cacluation(Label label1, string title, int width)
        {
            var g = label1.CreateGraphics();
            var size = g.MeasureString(label1.Text, label1.Font);
            var x = size.Width;
            while (x > width)
            {
                title = title.Substring(0, title.Length - 1);
                label1.Text = title + "...";
                x = g.MeasureString(label1.Text, label1.Font).Width;
            }
            g.Dispose();
        }

        private void TodayNewsForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the "More news" label by opening a fixed portal address; any failure to start
        /// the browser is logged.
        /// </summary>
        private static void extLinkLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@"http://www.news-portal.example?rut=xtab010635");
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.UserGuide, @"advance recruit3M when show news content", ExceptionLevelEnum.Simple);
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            try
            {
                var label1 = sender as Label;
                var content = label1.Tag as News;

                try
                {
                    Uri uri;
                    // Only absolute http or https addresses are opened. Any other URL is skipped,
                    // but Save is still raised below.
                    if (Uri.TryCreate(content.url, UriKind.Absolute, out uri)
                        && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                    {
                        Process.Start(uri.AbsoluteUri);
                    }
                }
                catch (Exception ex)
                {
                    DravoNex.renveTra.HR.API.LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.UserGuide, "click link of news", ExceptionLevelEnum.Simple);
                }

                // The inner catch logs launch failures, so Save fires whether or not the browser
                // opened.
                if (this.Save != null)
                {
                    this.Save(content.id);
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and extLabel2, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(27, 37);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(216, 157);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(12, 17);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(70, 12);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Today News";
            // 
            // extLabel2
            // 
            this.extLabel2.BackColor = System.Drawing.Color.Transparent;
            this.extLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.extLabel2.FixedSize = false;
            this.extLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.extLabel2.IsPaintingByControl = false;
            this.extLabel2.LineDistance = 5;
            this.extLabel2.Location = new System.Drawing.Point(9, 201);
            this.extLabel2.Name = "extLabel2";
            this.extLabel2.Size = new System.Drawing.Size(240, 15);
            this.extLabel2.TabIndex = 2;
            this.extLabel2.Text = "More news";
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(178)))), ((int)(((byte)(194)))));
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 196);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(255, 1);
            this.extPanel1.TabIndex = 3;
            // 
            // TodayNewsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 221);
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.extLabel2);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TodayNewsForm";
            this.Text = "TodayNewsForm";
            this.Load += new System.EventHandler(this.TodayNewsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
