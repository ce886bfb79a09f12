/*
 * Shows one date period (a day, a week starting Monday, or a month) between a left and a right
 * arrow, with label2 visible only when that period contains the current date. The caller supplies
 * a list through DateArray and a type through DateRangeType. The arrows step the private index
 * _idx through that list, assign the entry to Date, then raise Redirect. The Date setter snaps the
 * value to its period start, shows or hides label2, refreshes the arrows from _idx and rewrites
 * label1. Set DateRangeType before Date, because the Date setter reads the type and the type
 * setter only changes label2's caption.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace DravoNex.renveTra.HR.Controls
{
    public class DateNavControl : UserControl
    {
        /// <summary>
        /// Numbering starts at 1, so Week is 2 and Month is 3; the field's default of 0 matches no
        /// member, so until a type is set Date is not snapped, label2 is hidden and label1 is left
        /// unchanged.
        /// </summary>
        public enum DateRangeTypes : int
        {
            Day = 1,
            Week,
            Month
        }

        #region 组件

        private System.ComponentModel.IContainer components = null;
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DravoNex.renveTra.Controls.ExtPictureBox extPictureBoxNext;
        private DravoNex.renveTra.Controls.ExtPictureBox extPictureBoxLast;

        #endregion

        #region 成员变量

        private DateRangeTypes _dateRangeType;
        /// <summary>
        /// Dates the arrows step through, indexed by _idx; while it is null the right arrow cannot
        /// move and its look is never updated.
        /// </summary>
        private DateTime[] _dateArray = null;
        /// <summary>
        /// Position in _dateArray of the shown entry; it starts at 0, so the left arrow begins
        /// disabled, and only the arrow clicks change it, never an outside assignment to Date.
        /// </summary>
        private int _idx = 0;
        /// <summary>
        /// Start of the shown period after the Date setter has snapped it.
        /// </summary>
        private DateTime _date;

        #endregion

        #region 事件

        /// <summary>
        /// Raised only after an arrow click has moved _idx and assigned Date, so handlers read the
        /// new Date; setting Date from outside does not raise it.
        /// </summary>
        public event Action Redirect;

        #endregion

        #region 属性
       
        /// <summary>
        /// The array reference is stored as given; replacing it neither resets _idx nor refreshes
        /// the arrows until Date is next assigned.
        /// </summary>
        public DateTime[] DateArray
        {
            get { return this._dateArray; }
            set { this._dateArray = value; }
        }

        /// <summary>
        /// 导航的日期
        /// </summary>
        public DateTime Date
        {
            get { return this._date; }
            set
            {
                // The raw value is stored first, so the Day type, or no type at all, keeps it as
                // given, time of day included.
                this._date = value;
                if (this.DateRangeType == DateRangeTypes.Week)
                {
                    // Week and Month snap back to the period start but keep the time of day; a
                    // Sunday becomes the Monday six days earlier.
                    this._date = this.GetFirstDateOfWeek(value);	//取周首
                }
                else if (this.DateRangeType == DateRangeTypes.Month)
                {
                    this._date = this.GetFirstDateOfMonth(value);	//取月首
                }

                // Compares the snapped date with the current system date by period, not by exact
                // day.
                if (isToday(this.DateRangeType, this.Date))
                {
                    this.label2.Show();
                }
                else
                {
                    this.label2.Hide();
                }
                // Arrow states depend on _idx rather than on the date, so they are refreshed here
                // both for arrow moves and for outside assignments.
                setNextLastButtonState();

                // The text is rebuilt last, from the snapped date.
                this.ShowDate(this.DateRangeType, this.Date);
            }
        }

        /// <summary>
        /// 导航的类型（日、周、月）
        /// </summary>
        public DateRangeTypes DateRangeType
        {
            get { return this._dateRangeType; }
            set
            {
                this._dateRangeType = value;

                // Only label2's caption changes here; the stored date is not snapped again and
                // label1 keeps its old text until Date is next assigned.
                if (value == DateRangeTypes.Day)
                {
                    this.label2.Text = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Today");
                }
                else if (value == DateRangeTypes.Week)
                {
                    this.label2.Text = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.ThisWeek");
                }
                else if (value == DateRangeTypes.Month)
                {
                    this.label2.Text = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.ThisMonth");
                }
            }
        }

        #endregion

        #region 构造函数

        public DateNavControl()
        {
            InitializeComponent();

            // Double-buffered user painting, redrawn on resize, to cut flicker from the layered
            // background images.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        #endregion

        // Fixed at 281x25 (Minimum/MaximumSize, which Mono's scaling leaves unscaled): the arrows keep their designed places.
        protected override bool ScaleChildren { get { return false; } }

        #region 设置导航按钮状态

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        private void setNextLastButtonState()
        {
            // The left arrow is active whenever the index is past the first entry.
            if (_idx != 0)
            {
                this.extPictureBoxLast.Enabled = true;
                this.extPictureBoxLast.Cursor = Cursors.Hand;
                this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_缺省;
            }
            else
            {
                this.extPictureBoxLast.Cursor = Cursors.Default;
                this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_禁止;
                this.extPictureBoxLast.Enabled = false;
            }

            // With a null or empty list the right arrow keeps whatever state and image it already
            // had.
            if (this._dateArray != null && this._dateArray.Length > 0)
            {
                // The right arrow is disabled only on the last entry; with 3 dates that is index
                // 2.
                if (_idx != this._dateArray.Length - 1)
                {
                    this.extPictureBoxNext.Enabled = true;
                    this.extPictureBoxNext.Cursor = Cursors.Hand;
                    this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_缺省;
                }
                else
                {
                    this.extPictureBoxNext.Cursor = Cursors.Default;
                    this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_禁止;
                    this.extPictureBoxNext.Enabled = false;
                }
            }
        }

        #endregion

        #region 文本显示处理

        /// <summary>
        /// 设置文本
        /// </summary>
        /// <param name="rangeType"></param>
        /// <param name="date"></param>
        private void ShowDate(DateRangeTypes rangeType, DateTime date)
        {
            // Dates use the custom format yyyy/MM/dd, in which / is the current culture's date
            // separator; a type outside the three members leaves label1 as it was.
            if (rangeType == DateRangeTypes.Day)
            {
                // Day: the date, two spaces, the localized weekday name, then the Day resource
                // string in parentheses.
                this.label1.Text = date.Date.ToString("yyyy/MM/dd") + "  " + showWeekDay(date) + "(" + Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Day") + ")";
            }
            else if (rangeType == DateRangeTypes.Week)
            {
                // Week: the Monday through the Sunday six days later.
                this.label1.Text = date.Date.ToString("yyyy/MM/dd") + (" ~ "
                  + date.AddDays(6).Date.ToString("yyyy/MM/dd"));
            }
            else if (rangeType == DateRangeTypes.Month)
            {
                // Month: the 1st through one month later minus one day, which is the last day; for
                // a 30-day month, start plus one month is the next 1st, and one day back is the
                // 30th.
                this.label1.Text = date.Date.ToString("yyyy/MM/dd") + ("  "
                    + Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.To") + "  ")
                    + (date.AddMonths(1).AddDays(-1).Date.ToString("yyyy/MM/dd"));
            }
        }

        /// <summary>
        /// 显示星期名称
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string showWeekDay(DateTime time)
        {
            //获取给定时间的星期名称
            string strWeekDay = "";
            // Each DayOfWeek value is mapped to its own resource key.
            switch (time.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Monday");
                    break;
                case DayOfWeek.Tuesday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Tuesday");
                    break;
                case DayOfWeek.Wednesday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Wednesday");
                    break;
                case DayOfWeek.Thursday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Thursday");
                    break;
                case DayOfWeek.Friday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Friday");
                    break;
                case DayOfWeek.Saturday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Saturday");
                    break;
                case DayOfWeek.Sunday:
                    strWeekDay = Utilities.ResourceUtil.GetString("RES_HR.HRMain.MemoReminder.Sunday");
                    break;
            }
            return strWeekDay;
        }

        #endregion

        #region other private methods

        /// <summary>
        /// 取周首日期(周一)
        /// </summary>
        /// <param name="date">日期</param>
        /// <returns>周一日期</returns>
        private DateTime GetFirstDateOfWeek(DateTime date)
        {
            // Formatting the enum with d gives its number as text, Sunday 0 through Saturday 6.
            int weeknow = Convert.ToInt32(date.DayOfWeek.ToString("d"));
            if (weeknow == 0)
            {
                // Sunday counts as 7 so that weeks start on Monday: 1 - 7 steps back six days,
                // while a Wednesday (3) steps back two.
                weeknow = 7;	//周日
            }
            return date.AddDays(1 - weeknow);
        }

        /// <summary>
        /// 取月首日期
        /// </summary>
        /// <param name="date">日期</param>
        /// <returns></returns>
        private DateTime GetFirstDateOfMonth(DateTime date)
        {
            // Stepping back Day - 1 days lands on the 1st; the 17th goes back 16 days.
            return date.AddDays(1 - date.Day);
        }

        /// <summary>
        /// 当前日期是今日
        /// </summary>
        /// <param name="rangeType">类型（日、周、月）</param>
        /// <param name="date">日期</param>
        /// <returns>是、否</returns>
        private bool isToday(DateRangeTypes rangeType, DateTime date)
        {
            // True when date and now fall in the same period of the given type, each reduced to
            // its period start before comparing; any other type gives false.
            if (rangeType == DateRangeTypes.Day)
            {
                return DateTime.Compare(date.Date, DateTime.Now.Date) == 0;
            }
            else if (rangeType == DateRangeTypes.Week)
            {
                return DateTime.Compare(GetFirstDateOfWeek(date.Date), GetFirstDateOfWeek(DateTime.Now.Date)) == 0;
            }
            else if (rangeType == DateRangeTypes.Month)
            {
                return DateTime.Compare(GetFirstDateOfMonth(date.Date), GetFirstDateOfMonth(DateTime.Now.Date)) == 0;
            }
            return false;
        }

        #endregion


        #region ImageButton Events

        private void imageLeftArrow_Click(object sender, EventArgs e)
        {
            if (_idx > 0)
            {
                // _idx is decremented inside the index expression before the read, so the previous
                // entry is shown and the Date setter refreshes the arrows from the new index.
                this.Date = this.DateArray[_idx = _idx - 1];
                // Subscribers hear of the move only after Date has redrawn the control.
                if (this.Redirect != null) this.Redirect();
            }
        }

        private void imageRightArrow_Click(object sender, EventArgs e)
        {
            // Moving right needs a non-null list and an index short of its last entry.
            if (this.DateArray != null && _idx < this.DateArray.Length - 1)
            {
                this.Date = this.DateArray[_idx = _idx + 1];
                if (this.Redirect != null) this.Redirect();
            }
        }

        private void extPictureBoxLast_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image for the left arrow; MouseUp puts the default back.
            this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_鼠标按下;
        }

        private void extPictureBoxLast_MouseEnter(object sender, EventArgs e)
        {
            this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_鼠标经过;
        }

        private void extPictureBoxLast_MouseLeave(object sender, EventArgs e)
        {
            // A disabled arrow keeps its disabled image instead of reverting to the default.
            if (!this.extPictureBoxLast.Enabled)
                return;
            this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_缺省;
        }

        private void extPictureBoxLast_MouseUp(object sender, MouseEventArgs e)
        {
            // Same guard as on leave, so releasing over a disabled arrow keeps its disabled image.
            if (!this.extPictureBoxLast.Enabled)
                return;
            this.extPictureBoxLast.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期左则背景_缺省;
        }

        private void extPictureBoxNext_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed image for the right arrow; MouseUp puts the default back.
            this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_鼠标按下;
        }

        private void extPictureBoxNext_MouseEnter(object sender, EventArgs e)
        {
            this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_鼠标经过;
        }

        private void extPictureBoxNext_MouseLeave(object sender, EventArgs e)
        {
            // A disabled right arrow keeps its disabled image after the pointer leaves.
            if (!this.extPictureBoxNext.Enabled)
                return;
            this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_缺省;
        }

        private void extPictureBoxNext_MouseUp(object sender, MouseEventArgs e)
        {
            // Same guard as on leave for the right arrow.
            if (!this.extPictureBoxNext.Enabled)
                return;
            this.extPictureBoxNext.BackgroundImage = DravoNex.renveTra.Resources.ResV2.首页_工作安排_备忘提醒日期右则背景_缺省;
        }

        #endregion

        #region Auto generate

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the components the designer created; base.Dispose then disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateNavControl));
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.extPictureBoxNext = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.extPictureBoxLast = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.extPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxLast)).BeginInit();
            this.SuspendLayout();
            // 
            // extPanel1
            // 
            this.extPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("extPanel1.BackgroundImage")));
            this.extPanel1.Controls.Add(this.label1);
            this.extPanel1.Controls.Add(this.label2);
            this.extPanel1.Location = new System.Drawing.Point(22, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Size = new System.Drawing.Size(238, 25);
            this.extPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "今天";
            // 
            // extPictureBoxNext
            // 
            this.extPictureBoxNext.BackColor = System.Drawing.Color.Transparent;
            this.extPictureBoxNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("extPictureBoxNext.BackgroundImage")));
            this.extPictureBoxNext.Location = new System.Drawing.Point(258, 0);
            this.extPictureBoxNext.Name = "extPictureBoxNext";
            this.extPictureBoxNext.Size = new System.Drawing.Size(23, 25);
            this.extPictureBoxNext.TabIndex = 1;
            this.extPictureBoxNext.TabStop = false;
            this.extPictureBoxNext.Click += new System.EventHandler(this.imageRightArrow_Click);
            this.extPictureBoxNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.extPictureBoxNext_MouseDown);
            this.extPictureBoxNext.MouseEnter += new System.EventHandler(this.extPictureBoxNext_MouseEnter);
            this.extPictureBoxNext.MouseLeave += new System.EventHandler(this.extPictureBoxNext_MouseLeave);
            this.extPictureBoxNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.extPictureBoxNext_MouseUp);
            // 
            // extPictureBoxLast
            // 
            this.extPictureBoxLast.BackColor = System.Drawing.Color.Transparent;
            this.extPictureBoxLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("extPictureBoxLast.BackgroundImage")));
            this.extPictureBoxLast.Location = new System.Drawing.Point(0, 0);
            this.extPictureBoxLast.Name = "extPictureBoxLast";
            this.extPictureBoxLast.Size = new System.Drawing.Size(23, 25);
            this.extPictureBoxLast.TabIndex = 0;
            this.extPictureBoxLast.TabStop = false;
            this.extPictureBoxLast.Click += new System.EventHandler(this.imageLeftArrow_Click);
            this.extPictureBoxLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.extPictureBoxLast_MouseDown);
            this.extPictureBoxLast.MouseEnter += new System.EventHandler(this.extPictureBoxLast_MouseEnter);
            this.extPictureBoxLast.MouseLeave += new System.EventHandler(this.extPictureBoxLast_MouseLeave);
            this.extPictureBoxLast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.extPictureBoxLast_MouseUp);
            // 
            // DateNavControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.extPictureBoxNext);
            this.Controls.Add(this.extPictureBoxLast);
            this.MaximumSize = new System.Drawing.Size(281, 25);
            this.MinimumSize = new System.Drawing.Size(281, 25);
            this.Name = "DateNavControl";
            this.Size = new System.Drawing.Size(281, 25);
            this.extPanel1.ResumeLayout(false);
            this.extPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBoxLast)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
