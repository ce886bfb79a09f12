/*
 * A clickable label that paints its text followed by a count wrapped in start and end characters.
 * The count uses its own font and colour, bold red by default. When the label is built from an
 * InfoStatisticsItem, it takes the item's text, count, display flag and enabled state, and clicks
 * go to the item's handler. The item's OnRefresh callback later copies the current text, count and
 * enabled state back in and forces an immediate repaint.
 */
using System;
using DravoNex.renveTra.AddinAccess.AddinItem;
using System.Drawing;
using System.ComponentModel;
using DravoNex.renveTra.AddinAccess;
using System.Windows.Forms;


namespace DravoNex.renveTra.CustomControl
{
    /// <summary>
    /// 自定义首页导航控件
    /// </summary>
    public class ExtHomeInfoStatisicControl : Label
    {
        Font exFont;
        Color exFontNumberColor;        
        /// <summary>
        /// The start and end characters wrap the count, so the defaults give "(5)" for a count of
        /// 5.
        /// </summary>
        char startChar='(';
        char endChar =')';
        int number;
        /// <summary>
        /// When false, OnPaint draws only the label text; it is set only from the item in the
        /// constructor.
        /// </summary>
        bool isDisplayCount = true;

        public ExtHomeInfoStatisicControl()
            : base()
        {
            // With UserPaint set, OnPaint does all the drawing of text and count.
            this.SetStyle(ControlStyles.UserPaint |
               ControlStyles.ResizeRedraw |
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.OptimizedDoubleBuffer, true);   //O(optimize)优化双缓冲
            this.UpdateStyles();    
            this.DoubleBuffered = true;    //DoubleBuffered双缓冲
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", (float)12, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ForeColor = Color.FromArgb(40, 110, 161);
            exFont = new Font("微软雅黑", (float)12, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            exFontNumberColor = Color.Red;
        }

        /// <summary>
        /// Chaining to the default constructor sets the styles and fonts before the item's values
        /// are applied.
        /// </summary>
        public ExtHomeInfoStatisicControl(InfoStatisticsItem item)
            : this()
        {
            this.Text = item.info;
            this.Number = item.Count;
            this.isDisplayCount = item.IsDisplayCount;
            this.Enabled = item.Enable;
            this.Click += new EventHandler(item.OnClick);
            // The anonymous delegate captures this label, so the item keeps a reference to it for
            // as long as the subscription exists.
            item.OnRefresh += new Refresh(delegate(object obj)
            {
                this.Enabled = item.Enable;
                this.Text = item.info;
                this.Number = item.Count;
                // Update flushes pending paints; Refresh then invalidates and repaints at once, so
                // the new values appear immediately.
                this.Update();
                this.Refresh();
            });
        }

        /// <summary>
        /// 数字
        /// </summary>
        
        [Category("扩展属性"), Description("数字")]
        public int Number
        {
            get
            {
                return number;
            }
            // Setting a value does not invalidate the label; a new count shows only on the next
            // repaint.
            set
            {
                number = value;
            }
        }

        /// <summary>
        /// 数字字体
        /// </summary>

        [Category("扩展属性"), Description("数字字体")]
        public Font NumberFont
        {
            get
            {
                return exFont;
            }
            set
            {
                // A null font is ignored, and the previous number font is kept.
                if (value != null)
                {
                    exFont = value;
                }
            }
        }

        /// <summary>
        /// 数字字体颜色
        /// </summary>
        [Category("扩展属性"), Description("数字字体颜色")]
        public Color NumberForeColor
        {
            get
            {
                return exFontNumberColor;
            }
            set
            {
                exFontNumberColor = value;
            }
        }

        /// <summary>
        /// 数字前缀字符
        /// </summary>
        [Category("扩展属性"), Description("数字前缀字符")]
        public char StartChar
        {
            get
            {
                return startChar;
            }
            set
            {
                startChar = value;
            }
        }

         /// <summary>
        /// 数字后缀字符
        /// </summary>
        [Category("扩展属性"), Description("数字后缀字符")]
        public char EndChar
        {
            get
            {
                return endChar;
            }
            set
            {
                endChar = value;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // With StartChar '(', Number 12 and EndChar ')', this gives "(12)".
            string NumberText = string.Format("{0}{1}{2}", this.StartChar, this.Number, this.EndChar);
            // The text is measured in the label font so the count can start 1 px past it; a text
            // width of 48.3 places the count at X + 49.3.
            SizeF f1 = g.MeasureString(this.Text, this.Font);
            SolidBrush b = new SolidBrush(this.ForeColor);
            // Drawing starts at the control's own origin, whatever part of it is repainted.
            g.DrawString(this.Text, this.Font, b, this.ClientRectangle.Location);
            if (!this.isDisplayCount)
            {
                return;
            }
            SolidBrush b1 = new SolidBrush(this.NumberForeColor);
            g.DrawString(NumberText, this.NumberFont, b1, this.ClientRectangle.X + f1.Width + 1, this.ClientRectangle.Y);
        }

    }
}
