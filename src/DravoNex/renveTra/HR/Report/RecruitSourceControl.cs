/*
 * Shows a recruiting report for a date range as a grid plus charts, grouped either by recruiting
 * site or by creation type. The left menu picks the grouping and a title bar picks the chart view
 * within it. LoadReport queries RecruitSourceReportService and binds the grid. Only when rows come
 * back does it call DrawChartType, which turns the rows into BindData with counts and shares, then
 * lets one Render method set up chart4 and, for the pie views, two helper charts in extPanel1. The
 * mode flag, current view, per-mode last views and last good date range are shared by all these
 * paths.
 */
using DravoNex.renveTra.Controls;
using ExtCheckBox = DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Entities;
using static DravoNex.renveTra.Entities.Factories.ResumeSourceFactory;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 招聘网站及招聘来源效果控件 。
    /// </summary>
    public partial class RecruitSourceControl : UserControl
    {
        /// <summary>
        /// true为招聘网站;false为招聘来源
        /// </summary>
        private bool isByChannel = false;

        // 是否保持当前图形布局
        private bool _IsInitChartData = false;

        /// <summary>
        /// The source-mode title bar, built in InitTitleBars at the same spot as the site bar;
        /// ShowTitleBar and ShowChart decide which of the two is visible.
        /// </summary>
        private TitleBarControl titleBarControl2;
        /// <summary>
        /// The site-mode title bar. Its captions call the three site views, and it is the one
        /// visible when the control opens.
        /// </summary>
        private TitleBarControl titleBarControl1;
        /// <summary>
        /// 数据
        /// </summary>
        private RecruitSourceReportInfo _RecruitSourceReportInfo = null;

        /// <summary>
        /// Set once in InitializeChart.
        /// </summary>
        private SizeF _DefaultSize;

        /// <summary>
        /// 图表2
        /// </summary>
        private Chart chart2;

        /// <summary>
        /// 图表3
        /// </summary>
        private Chart chart3;

        /// <summary>
        /// 招聘网站的渲染类型
        /// </summary>
        private ChartName _ChartName1;

        /// <summary>
        /// 获取或设置渲染类型
        /// </summary>
        private ChartName RenderChartType
        {
            set
            {
                // Setting the view also updates the two explanation labels below the charts. Cases
                // not listed leave the labels as they were.
                _CurrentChartName = value; ;
                // The switch reads this local copy; the stored value was already written to
                // _CurrentChartName above, so the getter returns the new view even when no case
                // matches.
                ChartName rdChrType = value;

                // Each case passes the caption for exPSourceRate first and the caption for
                // exPCreatetypeRate second, through ShowInfo.
                switch (rdChrType)
                {
                    // The source pie view captions the resume share and the interview share, the
                    // quantities plotted on chart4 and chart2 in that view.
                    case ChartName.SourceRate:
                        ShowInfo(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCountProportion
                            , ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewCountProportion);
                        break;
                    // The site hire-rate view gets the same pair of captions as the site pie view
                    // further down, so moving between those two leaves the label text unchanged.
                    case ChartName.SiteEmployRate:
                        ShowInfo(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCountProportion
                            , ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountProportion);
                        break;
                    // Both column views, by source and by site, share one pair of captions naming
                    // the resume count and the hire count.
                    case ChartName.SourceRecruit:
                    case ChartName.SiteSourceRecruit:
                        ShowInfo(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCount
                            , ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCount);
                        break;
                    // Unlike the source pie view, the site pie view names the hire share rather
                    // than the interview share as its second caption.
                    case ChartName.SiteSourceRate:
                        ShowInfo(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCountProportion
                            , ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountProportion);
                        break;
                    default:
                        break;
                }
            }
            // Reading the view has no side effects; only assigning it refreshes the two labels.
            get
            {
                return _CurrentChartName;
            }
        }

        /// <summary>
        /// 设置招聘来源效果说明
        /// </summary>
        private string SourceRateText
        {
            set
            {
                // Blank text clears the label instead of formatting an empty value into the
                // template.
                if (string.IsNullOrWhiteSpace(value))
                {
                    // Clearing the text here means a caption left blank in ControlHelper removes
                    // the label's old text instead of leaving it on screen.
                    exPSourceRate.Text = string.Empty;
                    return;
                }
                // The caption is placed into the format template from ControlHelper, so the
                // template decides the surrounding wording shown to the user.
                exPSourceRate.Text = string.Format(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSourceRateFormat, value);
            }
        }

        /// <summary>
        /// 设置招聘网站效果说明
        /// </summary>
        private string CreatetypeRateText
        {
            set
            {
                // Blank text clears the label instead of formatting an empty value into the
                // template.
                if (string.IsNullOrWhiteSpace(value))
                {
                    // Same rule as for exPSourceRate: a blank caption empties this label.
                    exPCreatetypeRate.Text = string.Empty;
                    return;
                }
                // The second label uses its own template, so the two lines can carry different
                // fixed wording around the caption.
                exPCreatetypeRate.Text = string.Format(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextCreatetypeRateFormat, value);
            }
        }

        // 当前渲染类型
        private ChartName _CurrentChartName;

        // 招聘来源的渲染类型
        private ChartName _ChartName2;

        // 开始时间
        private DateTime _BeginDateTime;

        // 结束时间
        private DateTime _EndDateTime;

        /// <summary>
        /// Bound to SiteReports or CreateTypeReports depending on the mode; the columns find their
        /// values by DataPropertyName.
        /// </summary>
        private ExtDataGridView extDataGridView1;
        /// <summary>
        /// Upper explanation label under the charts, written only through SourceRateText.
        /// </summary>
        private ExtLabel exPSourceRate;
        /// <summary>
        /// Lower explanation label under the charts, written only through CreatetypeRateText.
        /// </summary>
        private ExtLabel exPCreatetypeRate;
        /// <summary>
        /// Bound to the CreateType property; visible only in the source mode, where CellFormatting
        /// swaps its number for a fixed name.
        /// </summary>
        private DataGridViewTextBoxColumn CreateType;
        /// <summary>
        /// Bound to the Source property; visible only in the site mode, where CellFormatting swaps
        /// its number for the site text.
        /// </summary>
        private DataGridViewTextBoxColumn Source;
        /// <summary>
        /// The three count columns are bound to DownResumeCount, InterviewCount and EmployCount,
        /// and are shown in both modes.
        /// </summary>
        private DataGridViewTextBoxColumn DownResumeCount_Simple;
        private DataGridViewTextBoxColumn InterviewCount_Simple;
        private DataGridViewTextBoxColumn EmployCount_Simple;

        /// <summary>
        /// Holds chart4 from the start and receives chart2 and chart3 when they are first created;
        /// the SizeChanged handler treats every child here as a Chart.
        /// </summary>
        ExtPanel extPanel1;

        /// <summary>
        /// Its Checked state is read both when a helper chart area is created and when the box is
        /// clicked.
        /// </summary>
        ExtCheckBox.ExtCheckBox checkChart3d;

        /// <summary>
        /// 构造渲染对象
        /// </summary>
        public RecruitSourceControl()
        {
            // This is set before the menu and title bars are built, so the site view is the
            // starting mode.
            isByChannel = true;
            // Must come first: the calls after it read the grid's bounds, chart4's series and
            // titles, and the date pickers, all created here.
            InitializeComponent();
            // Paint styles are set before the menu, title bars and charts are added, so those are
            // drawn with the buffered settings from the start.
            InitStyle();
            // The menu docks left, and its click handler is the only place that switches between
            // the site and source modes.
            InitMenu();
            // Placed after InitializeComponent because the title bars are positioned from
            // extDataGridView1's final Left and Bottom.
            InitTitleBars();
            // Caches chart4's three series, sets the default views for both modes and moves the
            // start date back, all before the Load event runs the first query.
            InitializeChart();

            // Counts only the visible charts in extPanel1 so the layout on resize matches what is
            // on screen. Cast<Chart> throws if any control other than a Chart is ever added to
            // that panel.
            this.SizeChanged += delegate(object sender, EventArgs e)
            {
                // Recomputes the three-chart widths from the new panel width. With only chart4
                // visible the count is 1 and chart4 is docked to fill; with nothing visible the
                // call does nothing.
                AdjustChartAreas(extPanel1.Controls.Cast<Chart>().Count(c => c.Visible));
            };
        }

        /// <summary>
        /// 初始化标题栏
        /// </summary>
        private void InitTitleBars()
        {
            // Created in code rather than in InitializeComponent, so its position is computed from
            // the grid at run time.
            titleBarControl1 = new TitleBarControl();
            // Just under the grid (193, 215 at design size), so the bar follows the grid when the form scales.
            titleBarControl1.Location = new Point(extDataGridView1.Left + 10, extDataGridView1.Bottom - 2);
            // The source bar copies this color, so changing it here changes both bars.
            titleBarControl1.ForeColor = Color.FromArgb(45, 115, 167);
            // Caption text maps to its handler. Dictionary.Add throws on a repeated key, so the
            // three site captions must differ.
            Dictionary<string, Action> siteActions = new Dictionary<string, Action>();
            siteActions.Add(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSiteEmployRate, new Action(ShowSiteEmployRate));
            siteActions.Add(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSiteSourceRecruit, new Action(ShowSiteSourceRecruit));
            siteActions.Add(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSiteSourceRate, new Action(ShowSiteSourceRate));
            // The bar takes the whole map at once; clicking a caption runs the matching Show
            // method.
            titleBarControl1.TitleActions = siteActions;
            // Added to the control itself, not to extPanel1, so it never enters the chart count
            // used for layout.
            this.Controls.Add(titleBarControl1);

            // The second bar carries only the two source views, since the source mode has no
            // hire-rate view.
            titleBarControl2 = new TitleBarControl();
            // The source bar sits exactly over the site bar, and only one of the two is visible at
            // a time.
            titleBarControl2.Location = titleBarControl1.Location;
            // Read from the site bar after it was set, so both bars share one color.
            titleBarControl2.ForeColor = titleBarControl1.ForeColor;
            // Same caption-to-handler shape as the site map; these two captions must also differ
            // from each other.
            Dictionary<string, Action> sourceActions = new Dictionary<string, Action>();
            sourceActions.Add(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSourceRecruit, new Action(ShowSourceRecruit));
            sourceActions.Add(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSourceRate, new Action(ShowSourceRate));
            // Assigned before the bar is added and hidden, so it is ready when the menu first
            // switches to the source mode.
            titleBarControl2.TitleActions = sourceActions;
            // The source bar starts hidden because the control opens in the site view.
            titleBarControl2.Visible = false;
            // Both bars stay in the Controls collection for the control's whole lifetime;
            // switching modes only toggles Visible.
            this.Controls.Add(titleBarControl2);
        }

        /// <summary>
        /// Title-bar handler for the source column view. It passes false, so the chart count and
        /// the series on chart4 are rebuilt for this view.
        /// </summary>
        private void ShowSourceRecruit()
        {
            // Clicking the title of the view already shown does nothing, so the charts are not
            // rebuilt.
            if (RenderChartType != ChartName.SourceRecruit)
            {
                DrawChartType(ChartName.SourceRecruit, false);
            }
        }

        /// <summary>
        /// Title-bar handler for the source pie view. Going through DrawChartType also records it
        /// in _ChartName2 for the next return to this mode.
        /// </summary>
        private void ShowSourceRate()
        {
            if (RenderChartType != ChartName.SourceRate)
            {
                DrawChartType(ChartName.SourceRate, false);
            }
        }

        /// <summary>
        /// Title-bar handler for the site hire-rate view. The same guard skips a redraw when this
        /// view is already shown.
        /// </summary>
        private void ShowSiteEmployRate()
        {
            if (RenderChartType != ChartName.SiteEmployRate)
            {
                DrawChartType(ChartName.SiteEmployRate, false);
            }
        }

        /// <summary>
        /// Title-bar handler for the site column view; like the others, it redraws from the report
        /// already loaded and does not query again.
        /// </summary>
        private void ShowSiteSourceRecruit()
        {
            if (RenderChartType != ChartName.SiteSourceRecruit)
            {
                DrawChartType(ChartName.SiteSourceRecruit, false);
            }
        }

        /// <summary>
        /// Title-bar handler for the site pie view, which needs chart2 and chart3 and creates them
        /// if this is their first use.
        /// </summary>
        private void ShowSiteSourceRate()
        {
            if (RenderChartType != ChartName.SiteSourceRate)
            {
                DrawChartType(ChartName.SiteSourceRate, false);
            }
        }

        /// <summary>
        /// 设置各图例是否显示
        /// </summary>
        private void RenderCheckBoxCheck(bool mainLegend = true, bool thirdLegend = true, bool secondLegend = false)
        {
            // chart4 always exists, so its legend is set unconditionally. Hidden helper charts are
            // skipped.
            chart4.Legends[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName].Enabled = mainLegend;
            // The parameter order is main, third, second, so a call with (false, true, false)
            // turns chart4's and chart2's legends off and leaves chart3's on.
            if (chart2 != null && chart2.Visible)
            {
                chart2.Legends[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName].Enabled = secondLegend;
            }
            // Only chart3 keeps a legend in the pie views, so the slice names are listed once for
            // the three pies.
            if (chart3 != null && chart3.Visible)
            {
                chart3.Legends[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName].Enabled = thirdLegend;
            }
        }

        /// <summary>
        /// 初始化左侧菜单
        /// </summary>
        private void InitMenu()
        {
            // Built in code and docked left; its two items are told apart later only by their
            // title text.
            MenuControl menuControl = new MenuControl();
            List<MenuData> menuItems = menuControl.ContentMenuItems;
            // The site item is added first and marked with IsAvailableState, matching the site
            // mode the constructor starts in.
            MenuData siteItem = new MenuData(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextMenuSite);
            siteItem.IsAvailableState = true;
            menuItems.Add(siteItem);
            // The source item is added after the site item with no state set.
            menuControl.ContentMenuItems.Add(new MenuData(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextMenuSource));
            // Docking left with a right border keeps the menu down the left edge beside the
            // border2 divider.
            menuControl.Dock = DockStyle.Left;
            menuControl.BorderStyle = ControlBorderStyle.Right;
            // The handler changes the mode, restores a reversed date range and reloads.
            menuControl.MenuItemClick += new MenuItemClickEventHandler(menuControl_MenuItemClick);
            this.Controls.Add(menuControl);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitStyle()
        {
            // Double buffering and full repaint on resize reduce flicker while the charts stretch.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style bits just set; DoubleBuffered is then set as well.
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 初始化图形
        /// </summary>
        private void InitializeChart()
        {
            // The series are looked up by name, so these names must match the ones given to the
            // series in InitializeComponent, or the indexer returns nothing to work with.
            _MainSeries = chart4.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.SeriesExpression1Name];
            // The optional and third series are held in fields so that SetSeriesCount can remove
            // them from chart4 and add the same objects back later.
            _OptionalSeries = chart4.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.SeriesExpression2Name];
            _ThirdSeries = chart4.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.SeriesExpression3Name];
            // Replaces the PointWidth strings set on the series in InitializeComponent with the
            // values from ControlHelper.
            _MainSeries.CustomProperties = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextCustomProperties1;
            _OptionalSeries.CustomProperties = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextCustomProperties2;
            _ThirdSeries.CustomProperties = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextCustomProperties3;

            // Sets one named custom attribute on each series through the Series indexer, with a
            // different value per series.
            _MainSeries[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeName] = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeValue1;
            _OptionalSeries[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeName] = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeValue2;
            _ThirdSeries[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeName] = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesAttributeValue3;

            // Overrides the None palette from InitializeComponent. CreatChart copies
            // chart4.Palette, so this must run before any helper chart is built.
            chart4.Palette = ChartColorPalette.Pastel;

            _DefaultSize = new SizeF(94f, 74.26409f);

            // This goes through the property setter, so the explanation labels already match the
            // default site view before the first load.
            RenderChartType = ChartName.SiteEmployRate;
            // Remembered site view; the menu handler restores it when the user returns to the site
            // mode.
            _ChartName1 = ChartName.SiteEmployRate;
            // Remembered source view; the source mode opens on the column view until the user
            // picks the pie view.
            _ChartName2 = ChartName.SourceRecruit;

            // 默认开始时间为当前时间往前推一个月
            dateTimePicker1.Value = DateTime.Now.AddMonths(-1).AddDays(1);
        }

        /// <summary>
        /// Runs on every menu click, including a click on the item whose mode is already active, so
        /// the report is reloaded either way.
        /// </summary>
        void menuControl_MenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            // The menu item is identified by its title text, so these texts must stay unique.
            if (e.MenuData.Title == ControlHelper.ReportRecruitSource.RecruitProcessReport.TextMenuSource)
            {
                // The mode flag is changed before the view, so ShowTitleBar, ShowChart and the
                // data binding below all see the new mode.
                isByChannel = false;
                // Assigning the remembered view updates the explanation labels before any data
                // arrives.
                RenderChartType = _ChartName2;
            }
            else if (e.MenuData.Title == ControlHelper.ReportRecruitSource.RecruitProcessReport.TextMenuSite)
            {
                isByChannel = true;
                RenderChartType = _ChartName1;
            }

            // A reversed range is not queried when switching menus. The pickers are reset to the
            // last range that produced data before reloading.
            if (dateTimePicker1.Value.CompareTo(dateTimePicker2.Value) > 0)
            {
                // Restores the start picker to the range last saved by LoadReport, so the reload
                // below queries a valid range.
                dateTimePicker1.Value = _BeginDateTime;
                dateTimePicker2.Value = _EndDateTime;
            }

            // Must run before LoadReport: ShowChart only touches the current mode's bar, so hiding
            // the other bar is done here.
            ShowTitleBar();

            // Passes false because the view may differ from the one on screen, so the chart layout
            // and series set have to be rebuilt.
            LoadReport(false);
        }

        /// <summary>
        /// Shared by the Load event, the menu and the query button. The flag is passed on to
        /// DrawChartType to keep or rebuild the chart layout.
        /// </summary>
        void LoadReport(bool isInitChartData = false)
        {
            // The mode decides both which service call is made and which list the grid shows.
            if (isByChannel)
            {
                // The bind also fills the grid, so the table shows the new result even when the
                // charts end up hidden.
                if (!DataBindForSite())
                {
                    // With no data the charts are hidden and nothing is drawn. The saved date
                    // range also stays at the previous good one.
                    ShowChart(false);

                    // DrawChartType is skipped, so the charts keep their last series settings and
                    // become visible again on the next load that returns rows.
                    return;
                }
            }
            else
            {
                // Source-mode bind, with the same grid-first behavior as the site branch.
                if (!DataBindForCreatetype())
                {
                    // Both modes hide the charts the same way when no rows come back.
                    ShowChart(false);

                    return;
                }
            }

            // The range is saved only after a bind that returned rows. Date checks elsewhere roll
            // back to the last range that produced a chart.
            _BeginDateTime = dateTimePicker1.Value;
            // Both ends are saved together, so a later restore always puts back a range that was
            // queried as a pair.
            _EndDateTime = dateTimePicker2.Value;

            // ShowChart sets the helper charts' visibility from the view still in effect. When the
            // query button keeps the layout, InitializeOptionalSeries returns early and this
            // visibility is the one that stays.
            ShowChart(true);

            // 绘制图形
            DrawChartType(RenderChartType, isInitChartData);
        }

        /// <summary>
        /// 显示或隐藏图形及标题栏
        /// </summary>
        private void ShowChart(bool visible = true)
        {
            // chart4 is visible exactly when data is present, whatever the view.
            chart4.Visible = visible;
            // Helper charts are shown again only for the pie views that use them.
            bool showHelpers = visible && (RenderChartType == ChartName.SourceRate || RenderChartType == ChartName.SiteSourceRate);
            if (chart2 != null)
            {
                // A helper chart that does not exist yet is skipped; InitializeOptionalSeries
                // creates it when a pie view is drawn.
                chart2.Visible = showHelpers;
            }
            if (chart3 != null)
            {
                chart3.Visible = showHelpers;
            }
            if (isByChannel)
            {
                // In the site mode only the site bar follows the data state; the hidden source bar
                // is left as it is.
                titleBarControl1.Visible = visible;
                // Returning here keeps the source bar untouched while the site mode is active.
                return;
            }
            // Only the bar for the current mode is changed. The other one keeps the state set by
            // ShowTitleBar.
            titleBarControl2.Visible = visible;
        }

        /// <summary>
        /// 切换标题栏
        /// </summary>
        private void ShowTitleBar()
        {
            // Exactly one bar is visible after this call, the one that matches isByChannel.
            if (isByChannel)
            {
                titleBarControl1.Visible = true;
                titleBarControl2.Visible = false;
                return;
            }
            // Source mode: the site bar is hidden and the source bar shown, the reverse of the
            // branch above.
            titleBarControl1.Visible = false;
            titleBarControl2.Visible = true;
        }

        /// <summary>
        /// 设置两条说明文字
        /// </summary>
        private void ShowInfo(string sourceRateText, string createtypeRateText)
        {
            // Each caption goes through its property setter, where a blank value clears the label
            // instead of being formatted.
            SourceRateText = sourceRateText;
            CreatetypeRateText = createtypeRateText;
        }

        /// <summary>
        /// 按网站分类统计
        /// </summary>
        /// <returns></returns>
        private bool DataBindForSite()
        {
            // 重置表格列
            ResetGridColumns();

            // A new service object is made for every query; nothing from it is kept except the
            // returned report.
            RecruitSourceReportService serviceExample = new RecruitSourceReportService();
            // Both picker values go to the service as they are; the check that the start is not
            // after the end is made earlier, in the callers.
            _RecruitSourceReportInfo = serviceExample.GetDataByWorkerSite(dateTimePicker1.Value, dateTimePicker2.Value);
            // The grid is bound before the emptiness test, so an empty list leaves an empty grid
            // next to the hidden charts.
            extDataGridView1.DataSource = _RecruitSourceReportInfo.SiteReports;
            // A null or empty list returns false, and LoadReport then hides the charts and title
            // bar instead of drawing.
            return _RecruitSourceReportInfo.SiteReports != null && _RecruitSourceReportInfo.SiteReports.Count > 0;
        }

        /// <summary>
        /// 按招聘来源分类统计
        /// </summary>
        /// <returns></returns>
        private bool DataBindForCreatetype()
        {
            // 重置表格列
            ResetGridColumns();

            // Same query shape as the site bind, but grouped by creation type.
            RecruitSourceReportService serviceExample = new RecruitSourceReportService();
            // The whole report replaces _RecruitSourceReportInfo, including the totals that
            // GetChartDatas later divides by.
            _RecruitSourceReportInfo = serviceExample.GetDataByWorkerCreatetype(dateTimePicker1.Value, dateTimePicker2.Value);
            // The grid now shows the creation-type rows; ResetGridColumns above has already made
            // the CreateType column the visible one.
            extDataGridView1.DataSource = _RecruitSourceReportInfo.CreateTypeReports;
            // A null or empty list returns false, and LoadReport then hides the charts and title
            // bar instead of drawing.
            return _RecruitSourceReportInfo.CreateTypeReports != null && _RecruitSourceReportInfo.CreateTypeReports.Count > 0;
        }

        /// <summary>
        /// 重置表格列
        /// </summary>
        private void ResetGridColumns()
        {
            // Only one of the two name columns is shown and fills the spare width, matching the
            // list bound for the current mode.
            if (isByChannel)
            {
                // In the site mode the Source column takes the spare width, and the hidden
                // CreateType column goes back to its fixed width.
                CreateType.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                Source.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Hiding the unused name column prevents an empty column in the site view, since
                // site rows fill the Source column.
                CreateType.Visible = false;
                Source.Visible = true;
            }
            else
            {
                // In the source mode the roles swap: CreateType fills and Source goes back to its
                // fixed width.
                CreateType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Source.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                // CreateType is shown and Source hidden, so CellFormatting only has to turn
                // CreateType numbers into names in this mode.
                CreateType.Visible = true;
                Source.Visible = false;
            }
        }

        /// <summary>
        /// The first query runs on Load, after the constructor has set the mode and moved the start
        /// date back by a month minus one day.
        /// </summary>
        private void RecruitSourceControl_Load(object sender, EventArgs e)
        {
            // The flag is false, so the first draw builds the layout for the default site
            // hire-rate view.
            LoadReport(false);
        }

        /// <summary>
        /// The query button. It keeps the current view and only refreshes the data for the chosen
        /// dates.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A start date later than the end date is refused with a prompt, and the pickers go
            // back to the last range that produced data.
            if (dateTimePicker1.Value.CompareTo(dateTimePicker2.Value) > 0)
            {
                // The user is told why nothing was queried; the pickers are reset only after the
                // message box is closed.
                MessBoxHelper.MessBoxInfo(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPromptTime, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPrompt, MessageBoxButtons.OK, MessBoxIcons.Information);
                // The rollback uses the range saved by the last LoadReport that found rows, not
                // the range last typed in.
                dateTimePicker1.Value = _BeginDateTime;
                dateTimePicker2.Value = _EndDateTime;
            }
            else
            {

                // true keeps the present chart layout and series set, so a re-query only rebinds
                // data.
                LoadReport(true);
            }
        }

        #region 绘图

        /// <summary>
        /// 绘制图形
        /// </summary>
        /// <remarks>后台统计数据，前端 绘制图形</remarks>
        /// <param name="type"></param>
        private void DrawChartType(ChartName type, bool isInitChartData = false)
        {
            // This is stored in a field so that InitializeOptionalSeries and SetSeriesCount,
            // called further down, can see it.
            _IsInitChartData = isInitChartData;

            // 设置渲染类型
            RenderChartType = type;

            // The try covers building the chart data and the whole render, so an error in either
            // path ends in the warning box instead of an unhandled exception.
            try
            {
                // The bind data is built once from the current report and the same list is handed
                // to every chart in the chosen view.
                List<BindData> chartDatas = GetChartDatas();

                // Switches on the view just stored. A value with no case only changes the labels
                // and draws nothing.
                switch (RenderChartType)
                {
                    case ChartName.SourceRecruit:
                        // Each branch remembers the last view per mode. Switching the left menu
                        // back then reopens the view the user last chose for that mode, not the
                        // default one.
                        _ChartName2 = RenderChartType;
                        RenderSourceRecruit(chartDatas);
                        break;
                    // Source pie view: the view is remembered for the source mode, and all three
                    // pies are drawn.
                    case ChartName.SourceRate:
                        _ChartName2 = RenderChartType;
                        RenderSourceRate(chartDatas);
                        break;
                    // Site hire-rate view: remembered in _ChartName1, which the menu restores when
                    // the site mode is chosen again.
                    case ChartName.SiteEmployRate:
                        _ChartName1 = RenderChartType;
                        RenderSiteEmployRate(chartDatas);
                        break;
                    // Site column view with the three counts side by side on chart4.
                    case ChartName.SiteSourceRecruit:
                        _ChartName1 = RenderChartType;
                        RenderSiteSourceRecruit(chartDatas);
                        break;
                    // Site pie view, remembered for the site mode like the other site views.
                    case ChartName.SiteSourceRate:
                        _ChartName1 = RenderChartType;
                        RenderSiteSourceRate(chartDatas);
                        break;
                }
            }
            catch (Exception ex)
            {

                // A drawing failure is shown to the user and logged instead of propagating out of
                // the click handler.
                MessBoxHelper.MessBoxWarning(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDisplayExceptions + ex.Message,
                    ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPrompt,
                    MessageBoxButtons.OK,
                    MessBoxIcons.Warning);

                // The same failure is also written to the exception log with a fixed message and
                // the exception object.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Undefined, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextStatisticsError, ExceptionLevelEnum.Commonly);
            }
        }
        /// <summary>
        /// 按招聘来源分类统计简历来源渠道总数
        /// </summary>
        private void RenderSourceRate(List<BindData> data)
        {
            // Pie views need all three charts. chart2 and chart3 are created on first use and then
            // reused.
            InitializeOptionalSeries(3);
            // chart4 keeps only the main series, because a pie shows one series.
            SetSeriesCount(1);
            // Called after InitializeOptionalSeries, because this method and the two title methods
            // below only touch helper charts that are already visible.
            RenderCheckBoxCheck(false, true, false);
            // One title per pie: chart4 gets the resume-share title, chart2 the interview-share
            // title and chart3 the hire-share title.
            SetAllTitles(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCountProportion, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewCountProportion, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountProportion);
            // The date range text comes from the report, so all three pies show the same period.
            SetDateTitles();

            // The same Percent label string is used on every pie so that the slices of all three
            // charts are labeled the same way.
            string label = ControlHelper.ReportRecruitSource.RecruitProcessReport.Percent;
            // chart4's pie uses the channel name for X and the member named by
            // TextDownResumeRateField for Y, reading the download share from each BindData.
            ComBindDataField(_MainSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeRateField, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel + ControlHelper.ReportRecruitSource.RecruitProcessReport.TextProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label, SeriesChartType.Pie,
                ChartValueType.Auto);

            // chart2's series is found by the TextSeries1 name that CreatChart gave it; the Y
            // member here is the interview share.
            ComBindDataField(chart2.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1],
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewRateField,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewResumeChannelProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label,
                SeriesChartType.Pie,
                ChartValueType.Auto);

            // chart3's pie reads the hire share, so the three pies show download, interview and
            // hire shares side by side.
            ComBindDataField(chart3.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1],
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployRateField,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployResumeChannelProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label,
                SeriesChartType.Pie,
                ChartValueType.Auto);

            // The data source is assigned after every series has its X and Y members set, so
            // binding uses the new members.
            chart4.DataSource = data;
            // Each helper chart gets the same list, so the slices line up by channel across the
            // three pies.
            chart2.DataSource = data;
            chart3.DataSource = data;
        }

        /// <summary>
        /// 按招聘来源分类统计简历总数和面试/入职总数
        /// </summary>
        private void RenderSourceRecruit(List<BindData> data)
        {
            // Count views hide the helper charts and show all three count series side by side on
            // chart4.
            InitializeOptionalSeries(1);
            // Three series on chart4: the optional and third series, removed by a pie view, are
            // added back here.
            SetSeriesCount(3);
            // Defaults turn chart4's legend on. The other two flags have no effect, because the
            // helper charts are hidden by now.
            RenderCheckBoxCheck();
            // The blank second and third titles go nowhere, because hidden helper charts are
            // skipped.
            SetAllTitles(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSourceRecruit, "", "");
            SetDateTitles();

            // The main series shows the downloaded resume count per channel as columns. Its
            // LegendText is the TextDownResumeNumberSum caption, which names the column in the
            // legend.
            ComBindDataField(_MainSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeNumber, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeNumberSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // The optional series shows the interview count per channel as a second column series
            // in the same area.
            ComBindDataField(_OptionalSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewNumber, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewCountSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // The third series shows the hire count, completing the three columns per channel.
            ComBindDataField(_ThirdSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployNumber, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // Only chart4 is rebound; the hidden helper charts keep whatever data they last had.
            chart4.DataSource = data;
        }

        /// <summary>
        /// 按网站分类统计简历来源渠道总数
        /// </summary>
        private void RenderSiteSourceRate(List<BindData> data)
        {
            // Site pie view: the same layout as the source pie view, with the site rows as data.
            InitializeOptionalSeries(3);
            // chart4 drops to the main series so its pie draws the download share alone.
            SetSeriesCount(1);
            // Legend settings match the source pie view: only chart3 keeps its legend.
            RenderCheckBoxCheck(false, true, false);
            // The same three share titles as the source pie view, placed on chart4, chart2 and
            // chart3.
            SetAllTitles(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeCountProportion, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewCountProportion, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountProportion);
            // Date titles are set after the helper charts are made visible, so chart2 and chart3
            // receive them too.
            SetDateTitles();

            // Percent label for the site pies, the same string as in the source pie view.
            string label = ControlHelper.ReportRecruitSource.RecruitProcessReport.Percent;
            // Download share per site on chart4's pie, X taken from the channel name member.
            ComBindDataField(_MainSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeRateField, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel + ControlHelper.ReportRecruitSource.RecruitProcessReport.TextProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label, SeriesChartType.Pie,
                ChartValueType.Auto);

            // Interview share per site on chart2's pie.
            ComBindDataField(chart2.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1],
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewRateField,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewResumeChannelProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label,
                SeriesChartType.Pie,
                ChartValueType.Auto);

            // Hire share per site on chart3's pie.
            ComBindDataField(chart3.Series[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1],
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployRateField,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployResumeChannelProportion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                label,
                SeriesChartType.Pie,
                ChartValueType.Auto);

            // chart4 gets the same list as the two helper charts.
            chart4.DataSource = data;
            // chart2 and chart3 are bound last, after their series members are set.
            chart2.DataSource = data;
            // The same list shared by all three charts keeps one slice per site across the pies.
            chart3.DataSource = data;
        }

        /// <summary>
        /// 按网站分类统计简历总数和面试/入职总数
        /// </summary>
        private void RenderSiteSourceRecruit(List<BindData> data)
        {
            // Site column view: the helper charts are hidden and chart4 alone fills the panel.
            InitializeOptionalSeries(1);
            // Adds back any series a pie view removed, so the three counts appear together.
            SetSeriesCount(3);
            // With the default flags chart4's legend is on, so the three count series can be told
            // apart.
            RenderCheckBoxCheck();
            // chart4's title names the site count view, and the unused helper titles are left
            // blank.
            SetAllTitles(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSiteSourceRecruit, "", "");
            // The date title sits under the view title on chart4.
            SetDateTitles();

            // Downloaded resume count per site as columns.
            ComBindDataField(_MainSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeNumber,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDownResumeNumberSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // Interview count per site as the second column series.
            ComBindDataField(_OptionalSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewNumber,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextInterviewCountSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // Hire count per site as the third column series.
            ComBindDataField(_ThirdSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployNumber,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployCountSum, string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty, SeriesChartType.Column,
                ChartValueType.Auto);
            // Only chart4 shows data in this view, so only chart4 is bound.
            chart4.DataSource = data;
        }

        /// <summary>
        /// 按网站分类统计简历入职率
        /// </summary>
        private void RenderSiteEmployRate(List<BindData> data)
        {
            // The hire rate is one column series on chart4 alone, with its legend turned off.
            InitializeOptionalSeries(1);
            // One series on chart4, because only the hire rate is plotted here.
            SetSeriesCount(1);
            // chart4's legend is turned off, since one series needs no legend.
            RenderCheckBoxCheck(false, true, false);
            // chart4's title names the hire-rate view; the blank strings would only reach visible
            // helper charts, and there are none.
            SetAllTitles(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSiteEmployRate, "", "");
            // The period shown comes from the report's own begin and end times.
            SetDateTitles();

            // The Y member named by TextEmployRate is plotted as columns. The legend text is left
            // empty and the TextPortion format is applied to the values.
            ComBindDataField(_MainSeries, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextResumeSourceChannel, ControlHelper.ReportRecruitSource.RecruitProcessReport.TextEmployRate,
                string.Empty,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.TextPortion,
                ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
                string.Empty,
                SeriesChartType.Column, ChartValueType.Auto);
            // Bound after the series members are set, so the columns read the hire-rate member.
            chart4.DataSource = data;
        }

        /// <summary>
        /// 创建渲染图区
        /// </summary>
        /// <returns>返回当前图表区域</returns>
        private ChartArea CreateChartArea(string name)
        {
            // Used only by CreatChart for helper charts; its settings copy the look of chart4's
            // area so the pies match the main chart.
            ChartArea chartArea = new ChartArea();

            // A newly created chart takes the current 3D check state. Charts that already exist
            // are switched in checkChart3d_Click.
            chartArea.Area3DStyle.Enable3D = checkChart3d.Checked;

            // This value is set here and then replaced by chart4's own value a few lines below.
            chartArea.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea.AlignWithChartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            // Turning off right-angle axes gives the 3D view a perspective tilt when 3D is on.
            chartArea.Area3DStyle.IsRightAngleAxes = false;

            // The alignment set a few lines above is overwritten here with the main chart's own
            // value.
            chartArea.AlignmentOrientation = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AlignmentOrientation;
            // 簇状类型，3D下有效
            chartArea.Area3DStyle.IsClustered = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].Area3DStyle.IsClustered;
            // The axis styles are read from chart4's area each time, so a change there in
            // InitializeComponent carries over to every helper chart created afterwards.
            chartArea.AxisX.ArrowStyle = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisX.ArrowStyle;
            // X轴的Label显示设置
            chartArea.AxisX.LabelAutoFitStyle = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisX.LabelAutoFitStyle;
            // Label fonts are copied from chart4's area, so both axes use the same font in every
            // chart.
            chartArea.AxisX.LabelStyle.Font = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisX.LabelStyle.Font;
            chartArea.AxisX.LineColor = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisX.LineColor;
            chartArea.AxisX.MajorGrid.LineColor = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisX.MajorGrid.LineColor;

            // The Y axis gets the same arrow and label fitting as chart4's Y axis.
            chartArea.AxisY.ArrowStyle = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.ArrowStyle;
            chartArea.AxisY.LabelAutoFitStyle = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.LabelAutoFitStyle;
            //设置Label的字体
            chartArea.AxisY.LabelStyle.Font = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.LabelStyle.Font;
            // Y轴显示Label的类型和区域设置
            chartArea.AxisY.LabelStyle.IntervalType = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.LabelStyle.IntervalType;
            // Line and grid colors are copied so that the helper charts' gridlines match the main
            // chart.
            chartArea.AxisY.LineColor = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.LineColor;
            chartArea.AxisY.MajorGrid.LineColor = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.MajorGrid.LineColor;
            // 设置图表区Y轴主刻度线的显示间隔类型
            chartArea.AxisY.MajorTickMark.IntervalType = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].AxisY.MajorTickMark.IntervalType;

            // A transparent area lets the panel background show through, as it does behind
            // chart4's area.
            chartArea.BackColor = Color.Transparent;
            chartArea.BackSecondaryColor = Color.White;
            // The border color is the only border setting copied from chart4's area.
            chartArea.BorderColor = chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].BorderColor;

            // The area takes the name passed in, and CreatChart passes the default area name that
            // the series and bind calls refer to.
            chartArea.Name = name;
            // A transparent shadow color means the area draws no visible shadow.
            chartArea.ShadowColor = Color.Transparent;

            return chartArea;
        }

        /// <summary>
        /// 设置辅助图形个数
        /// </summary>
        /// <remarks>用于切换渠道或用户图形</remarks>
        /// <param name="count"></param>
        private void InitializeOptionalSeries(int count)
        {
            // The query button passes true. In that case the current chart count and layout stay
            // as they are, and only the data and titles are refreshed.
            if (_IsInitChartData)
            {
                // Returning here also skips AdjustChartAreas, so the positions left by the last
                // full draw or by SizeChanged stay in place.
                return;
            }

            // The count is the number of charts the view needs in total, chart4 included.
            switch (count)
            {
                // One chart: the helpers are only hidden, and their data and titles stay until
                // they are shown again.
                case 1: // 只有主图
                    // Charts are only hidden here, never disposed, so switching back is cheap.
                    if (chart2 != null && chart2.Visible)
                    {
                        chart2.Visible = false;
                    }
                    if (chart3 != null && chart3.Visible)
                    {
                        chart3.Visible = false;
                    }
                    break;
                // Two charts: chart2 is created and shown if needed, and chart3 is hidden.
                case 2:
                    if (chart2 == null)
                    {
                        // The chart is created once and added to the panel, so later SizeChanged
                        // counts include it.
                        chart2 = CreatChart(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextChart2);
                        extPanel1.Controls.Add(chart2);
                    }
                    if (!chart2.Visible)
                    {
                        chart2.Visible = true;
                    }
                    if (chart3 != null && chart3.Visible)
                    {
                        chart3.Visible = false;
                    }
                    break;
                // Three charts: each helper is created on first use and then shown. Creating a
                // chart here also adds it to extPanel1.
                case 3:
                    if (chart2 == null)
                    {
                        chart2 = CreatChart(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextChart2);
                        // The panel then holds chart2 as well, and the SizeChanged count includes
                        // it whenever it is visible.
                        extPanel1.Controls.Add(chart2);
                    }
                    if (!chart2.Visible)
                    {
                        chart2.Visible = true;
                    }
                    if (chart3 == null)
                    {
                        chart3 = CreatChart(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextChart3);
                        // chart3 becomes the panel's third child, the one placed to the right of
                        // chart2.
                        extPanel1.Controls.Add(chart3);
                    }
                    if (!chart3.Visible)
                    {
                        chart3.Visible = true;
                    }
                    break;
            }

            // 根据执行Chart的个数调整布局
            AdjustChartAreas(count);
        }

        /// <summary>
        /// 创建图形辅助类
        /// </summary>
        /// <param name="name">图形名字</param>
        /// <returns>返回创建的图形</returns>
        private Chart CreatChart(string name)
        {
            // Builds a helper chart with one area, one series, one legend and two titles, styled
            // from chart4.
            Chart chartForm = new Chart();
            // The name comes from ControlHelper; chart2 and chart3 are given different names.
            chartForm.Name = name;
            // A transparent background lets the panel show through, as it does behind chart4.
            chartForm.BackColor = Color.Transparent;
            // 需设置Palette属性
            chartForm.Palette = chart4.Palette;

            ChartArea chartArea1 = CreateChartArea(ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName);
            // The render methods look this series up by TextSeries1 on chart2 and chart3, so the
            // name must stay the same.
            Series series = new Series(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1);  // 需注意对应数据的chart 添加的名称

            // 根据主图的Series设置其属性
            series.BorderColor = _MainSeries.BorderColor;
            series.BorderDashStyle = _MainSeries.BorderDashStyle;
            series.ChartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            series.CustomProperties = _MainSeries.CustomProperties;
            series.Font = _MainSeries.Font;
            series.IsValueShownAsLabel = _MainSeries.IsValueShownAsLabel;
            series.LabelForeColor = _MainSeries.LabelForeColor;
            series.Legend = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            series.LegendText = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1;
            series.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeries1;
            // A shadow offset of 1 matches the shadow the designer gives chart4's series.
            series.ShadowOffset = 1;

            // 创建Legend
            Legend legend = new Legend();
            // The legend must carry the default legend name, because RenderCheckBoxCheck looks it
            // up by that name.
            legend.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            legend.BackColor = Color.Transparent;

            //创建Title
            Title title1 = new Title();
            // The title names must match chart4's title names, because SetAllTitles and
            // SetDateTitles set titles by these names on all three charts.
            title1.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1;
            // The font is copied from chart4's title of the same name, so chart4 must always
            // contain both titles.
            title1.Font = chart4.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1].Font;

            // The second title holds the date range text written by SetDateTitles.
            Title title2 = new Title();
            title2.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2;
            // Copied from chart4's title of the same name, as for the first title.
            title2.Font = chart4.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2].Font;

            // 添加到控件
            chartForm.ChartAreas.Add(chartArea1);
            // The series' Legend property names the legend, which is added next.
            chartForm.Series.Add(series);
            // After this the chart has the legend that RenderCheckBoxCheck enables or disables.
            chartForm.Legends.Add(legend);
            // Both titles are added in the same order as on chart4.
            chartForm.Titles.Add(title1);
            // The returned chart is not yet in any container; InitializeOptionalSeries adds it to
            // extPanel1.
            chartForm.Titles.Add(title2);

            // The caller keeps the returned chart in chart2 or chart3 for the rest of the
            // control's lifetime.
            return chartForm;
        }


        /// <summary>
        /// Receives a count from InitializeOptionalSeries or from the SizeChanged handler and
        /// places chart4, chart2 and chart3 in extPanel1.
        /// </summary>
        private void AdjustChartAreas(int num)
        {
            // Zero visible charts happens when there is no data and everything is hidden, so the
            // layout is left alone.
            if (num == 0)
            {
                // chart4 keeps its last dock and size here.
                return;
            }
            else if (num == 1)
            {
                // 布局图形
                chart4.Dock = DockStyle.Fill;
            }
            else if (num == 2)
            {
                //左右布局
                return;
            }
            else if (num == 3)
            {
                //左一右二布局，默认左一右二
                chart4.Dock = DockStyle.None;
                // The value is used as the width of chart4, not its height. It takes two sevenths
                // of the panel width; with a 700-pixel panel, chart4 and chart2 are each 200 wide.
                int chart4Height = extPanel1.Width * 2 / 7;

                // chart4 takes the left column from the panel's top-left corner down its full
                // height.
                chart4.Location = new Point(0, 0);
                // The height is the panel's full height; only the width is split.
                chart4.Size = new Size(chart4Height, extPanel1.Height);
                // Anchoring all four sides lets the three charts stretch with the panel between
                // SizeChanged recalculations.
                chart4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // chart2 starts where chart4 ends, so there is no gap between them.
                chart2.Location = new Point(chart4.Width, 0);
                // chart2 is given chart4's size, so the two left columns are equally wide.
                chart2.Size = chart4.Size;
                // All three charts share one anchor so they stretch together.
                chart2.Anchor = chart4.Anchor;

                // chart3 starts after chart4 and chart2 together.
                chart3.Location = new Point(chart4.Width + chart2.Width, 0);
                // chart3 takes whatever width is left, so integer rounding never leaves a gap.
                // With a 700-pixel panel it is 700 - 200 - 200 = 300 wide.
                chart3.Size = new Size(extPanel1.Width - chart4.Width - chart2.Width, extPanel1.Height);
                // chart3 stretches with the other two until the next recalculation.
                chart3.Anchor = chart4.Anchor;
            }
            else
            {
                // Only 0 to 3 charts are laid out. Any other count ends here with an exception.
                throw new ArgumentOutOfRangeException("需要布局的图形数目在0~3之间", "num");
            }
        }

        /// <summary>
        /// 设置所有的标题。
        /// </summary>
        /// <remarks>主图的设置和Title2不变。辅图需根据情况设置。</remarks>
        /// <param name="title1">当主图不存在时，表示第一个图的标题名称。</param>
        /// <param name="title2">分图1的标题名称。</param>
        /// <param name="selectTitle3">分图2的标题名称。</param>
        private void SetAllTitles(string title1, string title2 = "", string selectTitle3 = "")
        {
            // 第一个必须设置为主图的元素。
            chart4.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1].Text = title1;

            // Titles are set only on visible helper charts. A hidden chart keeps its old title
            // until it is shown again and redrawn.
            if (chart2 != null && chart2.Visible)
            {
                // chart2's first title takes the second title argument.
                chart2.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1].Text = title2;
            }

            // chart3's first title takes the third argument, with the same visibility rule as
            // chart2.
            if (chart3 != null && chart3.Visible)
            {
                // Set only while chart3 is visible, so in the column views chart3's title is not
                // touched.
                chart3.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1].Text = selectTitle3;
            }
        }

        /// <summary>
        /// 统一设置日期范围内的标题。
        /// </summary>
        private void SetDateTitles()
        {
            // The dates shown come from the returned report, not from the pickers, so the title
            // reflects the range the service actually used.
            string str = string.Format(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDisplayDate,
    _RecruitSourceReportInfo.BeginTime.ToString(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDateFormat), _RecruitSourceReportInfo.EndTime.ToString(ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDateFormat));

            // The date text goes on chart4's second title; the first title holds the view name.
            chart4.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2].Text = str;

            // The helper charts get the same date text only while they are visible.
            if (chart2 != null && chart2.Visible)
            {
                chart2.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2].Text = str;
            }
            if (chart3 != null && chart3.Visible)
            {
                // chart3 shows the same period text as chart4 and chart2.
                chart3.Titles[ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2].Text = str;
            }
        }

        /// <summary>
        /// 第一个图形统一绑定
        /// </summary>
        /// <param name="series"></param>
        /// <param name="xValueMember"></param>
        /// <param name="yValueMembers">y轴数据</param>
        /// <param name="name"></param>
        /// <param name="labelFormat"></param>
        /// <param name="chartArea"></param>
        /// <param name="label"></param>
        /// <param name="chartType"></param>
        private void ComBindDataField(Series series, string xValueMember, string yValueMembers, string name,
            string labelFormat = ControlHelper.ReportRecruitSource.RecruitProcessReport.DafaultBlankString,
            string chartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName,
            string label = ControlHelper.ReportRecruitSource.RecruitProcessReport.DafaultBlankString,
            SeriesChartType chartType = SeriesChartType.Column,
            ChartValueType yType = ChartValueType.Auto)
        {
            // Every binding field is reset on each call, so nothing from the previous view's
            // settings carries over.
            series.ChartArea = chartArea;
            // An empty label string leaves labeling to other settings, such as the designer's
            // IsValueShownAsLabel.
            series.Label = label;
            // The legend entry for the series is taken from the name argument.
            series.LegendText = name;
            // The label format applies to the shown values; TextPortion is passed for the share
            // and hire-rate views.
            series.LabelFormat = labelFormat;
            // The chart type is set on each call, so the same series object can be a pie in one
            // view and columns in the next.
            series.ChartType = chartType;
            // The members name BindData properties; they are read when DataSource is assigned
            // after the series are set up.
            series.XValueMember = xValueMember;
            // One Y member per call, so each series plots a single value per channel.
            series.YValueMembers = yValueMembers;
            // Always Auto in the shown calls, letting the chart infer the Y type from the data.
            series.YValueType = yType;
        }

        /// <summary>
        /// 设置显示的XY轴个数。
        /// </summary>
        /// <param name="count">统计数字总类。只能是1、2和3</param>
        private void SetSeriesCount(int count = 3)
        {
            // The same flag as in InitializeOptionalSeries applies here. A query reload keeps
            // whichever series chart4 already holds.
            if (_IsInitChartData)
            {
                // Skipping here also keeps series that a pie view removed, so a query in a pie
                // view stays a single pie.
                return;
            }

            // Removal uses Contains first, so running the same count twice in a row does nothing
            // the second time.
            switch (count)
            {
                // One series: both optional series leave chart4, but the fields still hold them
                // with their settings.
                case 1:
                    if (chart4.Series.Contains(_OptionalSeries))
                    {
                        chart4.Series.Remove(_OptionalSeries);
                    }
                    if (chart4.Series.Contains(_ThirdSeries))
                    {
                        chart4.Series.Remove(_ThirdSeries);
                    }
                    break;

                // Two series: the optional series is added back and the third is removed.
                case 2:
                    if (!chart4.Series.Contains(_OptionalSeries))
                    {
                        chart4.Series.Add(_OptionalSeries);
                    }
                    if (chart4.Series.Contains(_ThirdSeries))
                    {
                        chart4.Series.Remove(_ThirdSeries);
                    }
                    break;

                // Three is the default and restores both optional series that an earlier pie view
                // removed.
                case 3://默认 需要显示的数据
                    // Adding uses Contains first, so a series is never added to chart4 twice.
                    if (!chart4.Series.Contains(_OptionalSeries))
                    {
                        chart4.Series.Add(_OptionalSeries);
                    }
                    if (!chart4.Series.Contains(_ThirdSeries))
                    {
                        chart4.Series.Add(_ThirdSeries);
                    }
                    break;
            }
        }

        /// <summary>
        /// 获取标题
        /// </summary>
        private string GetDefaultTitle(int i)
        {
            // Maps a creation-type number to its caption for both the chart names and the grid
            // column.
            switch (i)
            {
                // 0 through 4 get fixed captions from ControlHelper.
                case 0:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextUser;
                case 1:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextRecruitNetwork;
                case 2:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextThird;
                case 3:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextFourth;
                case 4:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextOther;
                // Any other number, negative values included, gets the unknown caption.
                default:
                    return ControlHelper.ReportRecruitSource.RecruitProcessReport.TextUnknown;
            }
        }

        /// <summary>
        /// 获取绑定数据
        /// </summary>
        private List<BindData> GetChartDatas()
        {
            // The list is new on each call; the rows are copied from the report in the order they
            // arrive.
            List<BindData> chartDatas = new List<BindData>();
            if (isByChannel)
            {
                // One BindData per site row, in the report's order; for site rows the name comes
                // from the site text helper.
                foreach (var siteReport in _RecruitSourceReportInfo.SiteReports)
                {
                    BindData BindData = new BindData();
                    // The stored source number is cast to the ResumeSource enum to get its display
                    // text. The grid does the same in CellFormatting.
                    BindData.Name = ResumeSourceSiteHelper.GetText((ResumeSource)siteReport.Source);
                    // The counts are copied as they are; only the three rates are derived below.
                    BindData.DownResumeCount = siteReport.DownResumeCount;
                    BindData.InterviewCount = siteReport.InterviewCount;
                    BindData.EmployCount = siteReport.EmployCount;

                    // A share is computed only when the total is above zero, so a period with no
                    // downloads never divides by zero. Otherwise the rate stays at whatever
                    // BindData holds by default.
                    if (_RecruitSourceReportInfo.DownSiteSumCount > 0)
                        BindData.DownResumeRate = CalculateRate(siteReport.DownResumeCount, _RecruitSourceReportInfo.DownSiteSumCount);
                    if (_RecruitSourceReportInfo.SiteInterviewSumCount > 0)
                        BindData.InterviewRate = CalculateRate(siteReport.InterviewCount, _RecruitSourceReportInfo.SiteInterviewSumCount);
                    if (_RecruitSourceReportInfo.SiteEmploySumCount > 0)
                        BindData.EmployRate = CalculateRate(siteReport.EmployCount, _RecruitSourceReportInfo.SiteEmploySumCount);

                    // Each row is added whether or not its rates were computed.
                    chartDatas.Add(BindData);
                }
            }
            else
            {
                // One BindData per creation-type row, with the same fields as the site branch.
                foreach (var createTypeReport in _RecruitSourceReportInfo.CreateTypeReports)
                {
                    BindData BindData = new BindData();
                    // Creation type numbers 0 to 4 get fixed names, and anything else shows as
                    // unknown.
                    BindData.Name = GetDefaultTitle(createTypeReport.CreateType);
                    // For example, with 2 downloads out of a source total of 8, the download share
                    // below is Math.Round(0.25, 4) = 0.25.
                    BindData.DownResumeCount = createTypeReport.DownResumeCount;
                    BindData.InterviewCount = createTypeReport.InterviewCount;
                    BindData.EmployCount = createTypeReport.EmployCount;

                    // The share is guarded against a zero total in the same way as in the site
                    // branch.
                    if (_RecruitSourceReportInfo.DownSourceSumCount > 0)
                        BindData.DownResumeRate = CalculateRate(createTypeReport.DownResumeCount, _RecruitSourceReportInfo.DownSourceSumCount);
                    if (_RecruitSourceReportInfo.SourceInterviewSumCount > 0)
                        BindData.InterviewRate = CalculateRate(createTypeReport.InterviewCount, _RecruitSourceReportInfo.SourceInterviewSumCount);
                    if (_RecruitSourceReportInfo.SourceEmploySumCount > 0)
                        BindData.EmployRate = CalculateRate(createTypeReport.EmployCount, _RecruitSourceReportInfo.SourceEmploySumCount);

                    // The list ends with one entry per report row, in the same order as the grid.
                    chartDatas.Add(BindData);
                }
            }

            // The caller binds this same list to every chart in the chosen view.
            return chartDatas;
        }

        /// <summary>
        /// 计算比例，默认保留小数点后4位
        /// </summary>
        /// <param name="chinaCount"></param>
        /// <param name="totalCount"></param>
        /// <param name="digit"></param>
        /// <returns></returns>
        private decimal CalculateRate(decimal chinaCount, decimal totalCount, int digit = 4)
        {
            // The result is a fraction, not a percent. For example, 3 of 7 gives
            // Math.Round(0.428571…, 4) = 0.4286. A zero total throws DivideByZeroException, which
            // is why callers check the sum first.
            return Math.Round(chinaCount / totalCount, digit);
        }

        #endregion

        #region 表格数据显示
        /// <summary>
        /// 单元格格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void extDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by index, so the same handler serves whichever name column is
            // visible in the current mode.
            if (e.ColumnIndex == Source.Index)
            {
                // A null cell is left as it is instead of being cast.
                if (e.Value != null)
                {
                    // The raw source number in the cell is replaced by its display text. The bound
                    // data itself is not changed.
                    e.Value = DravoNex.renveTra.Entities.Factories.ResumeSourceFactory.ResumeSourceSiteHelper.GetText((ResumeSource)e.Value);
                }
            }
            else if (e.ColumnIndex == CreateType.Index)
            {
                // Null is skipped here too; any other value is passed to GetDefaultTitle, where
                // numbers 0 to 4 get their fixed captions and the rest show as unknown.
                if (e.Value != null)
                {
                    // The cell value is unboxed as int. A value of any other boxed type makes this
                    // cast throw.
                    e.Value = GetDefaultTitle((int)e.Value);
                }
            }
        }
        #endregion

        /// <summary>
        /// 饼状图3D效果事件
        /// </summary>
        void checkChart3d_Click(object sender, EventArgs e)
        {
            // Only charts that already exist are switched here. Charts created later read the box
            // in CreateChartArea.
            chart4.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].Area3DStyle.Enable3D = checkChart3d.Checked;
            // Hidden helper charts are switched too, so they are already in the right mode when
            // shown again.
            if (chart2 != null)
            {
                chart2.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].Area3DStyle.Enable3D = checkChart3d.Checked;
            }
            if (chart3 != null)
            {
                // After this all three existing areas agree with the check box.
                chart3.ChartAreas[ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName].Area3DStyle.Enable3D = checkChart3d.Checked;
            }
        }

        /// <summary>
        /// Disposes the component container when disposing is true; base.Dispose then disposes the
        /// child controls, among them the helper charts inside extPanel1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whether or not components existed.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Taken from chart4 in InitializeChart and kept for the control's lifetime, so the series
        /// survive being removed from chart4.
        /// </summary>
        private Series _MainSeries;
        /// <summary>
        /// Used as the interview-count column series in the column views and removed from chart4 in
        /// the single-series views.
        /// </summary>
        private Series _OptionalSeries;
        /// <summary>
        /// Used as the hire-count column series; removed from chart4 along with the optional series
        /// for one-series views.
        /// </summary>
        private Series _ThirdSeries;
        /// <summary>
        /// The query button, wired to button1_Click in InitializeComponent.
        /// </summary>
        private ExtButtonEx button1;
        /// <summary>
        /// Start date. InitializeChart sets it one month back plus one day, and it is reset to
        /// _BeginDateTime when a reversed range is refused.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// End date. Compared with the start date before every menu switch and query.
        /// </summary>
        private DateTimePicker dateTimePicker2;
        /// <summary>
        /// The label before the start picker.
        /// </summary>
        private ExtLabel exPlabel1;
        /// <summary>
        /// The label between the two pickers.
        /// </summary>
        private ExtLabel exPlabel2;

        /// <summary>
        /// 主图表
        /// </summary>
        private Chart chart4;

        /// <summary>
        /// A two-pixel-wide element next to the menu, anchored to the top, bottom and left edges.
        /// </summary>
        private Border border2;


        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Title title1 = new Title();
            Title title2 = new Title();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.chart4 = new Chart();
            this.border2 = new Border();
            this.exPCreatetypeRate = new ExtLabel(this.components);
            this.exPSourceRate = new ExtLabel(this.components);
            this.extDataGridView1 = new ExtDataGridView();
            this.CreateType = new DataGridViewTextBoxColumn();
            this.Source = new DataGridViewTextBoxColumn();
            this.DownResumeCount_Simple = new DataGridViewTextBoxColumn();
            this.InterviewCount_Simple = new DataGridViewTextBoxColumn();
            this.EmployCount_Simple = new DataGridViewTextBoxColumn();
            this.button1 = new ExtButtonEx();
            this.exPlabel1 = new ExtLabel(this.components);
            this.exPlabel2 = new ExtLabel(this.components);
            this.extPanel1 = new ExtPanel();
            checkChart3d = new ExtCheckBox.ExtCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).BeginInit();
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new Point(261, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(113, 21);
            this.dateTimePicker1.TabIndex = 281;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new Point(405, 9);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(113, 21);
            this.dateTimePicker2.TabIndex = 283;
            // 
            // chart4
            // 
            this.chart4.BackColor = Color.Transparent;
            this.chart4.BackSecondaryColor = Color.Transparent;
            this.chart4.BorderlineColor = Color.FromArgb(26, 59, 105);
            this.chart4.BorderlineWidth = 0;
            this.chart4.BorderSkin.BackColor = Color.Transparent;
            this.chart4.BorderSkin.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisX.LabelStyle.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX2.Enabled = AxisEnabled.False;
            chartArea1.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisY.LabelStyle.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorTickMark.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY2.Enabled = AxisEnabled.False;
            chartArea1.BackColor = Color.Transparent;
            chartArea1.BackSecondaryColor = Color.White;
            chartArea1.BorderColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            chartArea1.ShadowColor = Color.Transparent;
            this.chart4.ChartAreas.Add(chartArea1);
            this.chart4.Dock = DockStyle.Fill;
            legend1.BackColor = Color.Transparent;
            legend1.BorderDashStyle = ChartDashStyle.NotSet;
            legend1.BorderWidth = 0;
            legend1.Font = new Font("Trebuchet MS", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.MaximumAutoSize = 25F;
            legend1.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            legend1.TitleAlignment = StringAlignment.Near;
            legend1.TitleBackColor = Color.Transparent;
            legend1.TitleFont = new Font("Microsoft Sans Serif", 7F);
            this.chart4.Legends.Add(legend1);
            this.chart4.Location = new Point(0, 0);
            this.chart4.Name = "chartMain";
            this.chart4.Palette = ChartColorPalette.None;
            series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series1.BorderDashStyle = ChartDashStyle.NotSet;
            series1.ChartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            series1.CustomProperties = "PointWidth = 0.8";
            series1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = Color.MidnightBlue;
            series1.Legend = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            series1.LegendText = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesOneName;
            series1.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesOneName;
            series1.ShadowOffset = 1;
            series2.BorderColor = Color.Olive;
            series2.BorderDashStyle = ChartDashStyle.NotSet;
            series2.ChartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            series2.CustomProperties = "PointWidth = 0.3";
            series2.Font = new Font("Microsoft Sans Serif", 8F);
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = Color.DarkSlateGray;
            series2.Legend = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            series2.LegendText = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesTwoName;
            series2.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesTwoName;
            series2.ShadowOffset = 1;
            series3.BorderColor = Color.Maroon;
            series3.BorderDashStyle = ChartDashStyle.NotSet;
            series3.ChartArea = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultChartAreaName;
            series3.CustomProperties = "PointWidth = 0.2";
            series3.EmptyPointStyle.LabelForeColor = Color.Red;
            series3.Font = new Font("Microsoft Sans Serif", 8F);
            series3.IsValueShownAsLabel = true;
            series3.LabelForeColor = Color.Maroon;
            series3.Legend = ControlHelper.ReportRecruitSource.RecruitProcessReport.DefaultLegendsName;
            series3.LegendText = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesThreeName;
            series3.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextSeriesThreeName;
            series3.ShadowOffset = 1;
            this.chart4.Series.Add(series1);
            this.chart4.Series.Add(series2);
            this.chart4.Series.Add(series3);
            this.chart4.Size = new Size(511, 201);
            this.chart4.TabIndex = 291;
            title1.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold);
            title1.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle1;
            title1.Text = "Title1";
            title2.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTitle2;
            title2.Text = "Title2";
            this.chart4.Titles.Add(title1);
            this.chart4.Titles.Add(title2);
            // 
            // border2
            // 
            this.border2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.border2.Dock = DockStyle.None;
            this.border2.Location = new Point(182, 0);
            this.border2.Name = "border2";
            this.border2.Size = new Size(2, 496);
            this.border2.TabIndex = 294;
            this.border2.Text = "border2";
            // 
            // exPCreatetypeRate
            // 
            this.exPCreatetypeRate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.exPCreatetypeRate.FixedSize = false;
            this.exPCreatetypeRate.ForeColor = Color.FromArgb(102, 102, 102);
            this.exPCreatetypeRate.IsPaintingByControl = false;
            this.exPCreatetypeRate.LineDistance = 5;
            this.exPCreatetypeRate.Location = new Point(203, 467);
            this.exPCreatetypeRate.Name = "exPCreatetypeRate";
            this.exPCreatetypeRate.Size = new Size(450, 17);
            this.exPCreatetypeRate.TabIndex = 293;
            this.exPCreatetypeRate.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextStatementFour;
            // 
            // exPSourceRate
            // 
            this.exPSourceRate.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.exPSourceRate.FixedSize = false;
            this.exPSourceRate.ForeColor = Color.FromArgb(102, 102, 102);
            this.exPSourceRate.IsPaintingByControl = false;
            this.exPSourceRate.LineDistance = 5;
            this.exPSourceRate.Location = new Point(203, 444);
            this.exPSourceRate.Name = "exPSourceRate";
            this.exPSourceRate.Size = new Size(481, 16);
            this.exPSourceRate.TabIndex = 292;
            this.exPSourceRate.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextStatementThree;
            // 
            // extDataGridView1
            // 
            this.extDataGridView1.AllowUserToAddRows = false;
            this.extDataGridView1.AllowUserToDeleteRows = false;
            this.extDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle2.SelectionBackColor = Color.AntiqueWhite;
            this.extDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.extDataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle3;
            this.extDataGridView1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.extDataGridView1.BackgroundColor = Color.White;
            this.extDataGridView1.BorderStyle = BorderStyle.None;
            this.extDataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.extDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.GhostWhite;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(226, 232, 252);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(24, 71, 163);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.extDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.extDataGridView1.ColumnHeadersHeight = 31;
            this.extDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.CreateType,
            this.Source,
            this.DownResumeCount_Simple,
            this.InterviewCount_Simple,
            this.EmployCount_Simple});
            this.extDataGridView1.DataGridViewType = ExtDataGridViewType.SimpleCommon;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle5.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.extDataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.extDataGridView1.EnableHeadersVisualStyles = false;
            this.extDataGridView1.GridColor = Color.Gainsboro;
            this.extDataGridView1.IsAllowedPaintContentByUser = false;
            this.extDataGridView1.IsIgnoreDataError = true;
            this.extDataGridView1.IsRowHeaderCellDetachBackground = false;
            this.extDataGridView1.IsRowIndexVisible = true;
            this.extDataGridView1.Location = new Point(183, 44);
            this.extDataGridView1.MultiSelect = false;
            this.extDataGridView1.Name = "extDataGridView1";
            this.extDataGridView1.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.Lavender;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.extDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.extDataGridView1.RowHeadersWidth = 35;
            this.extDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(252, 252, 252);
            dataGridViewCellStyle7.ForeColor = Color.FromArgb(101, 101, 101);
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(223, 239, 252);
            dataGridViewCellStyle7.SelectionForeColor = Color.FromArgb(40, 40, 40);
            this.extDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.extDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.extDataGridView1.RowTemplate.Height = 28;
            this.extDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.extDataGridView1.SimpleViewRowHeight = 28;
            this.extDataGridView1.Size = new Size(512, 173);
            this.extDataGridView1.TabIndex = 285;
            this.extDataGridView1.TopDetachBackColor = Color.White;
            this.extDataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle8;
            this.extDataGridView1.TopOddDetachBackColor = Color.White;
            this.extDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(extDataGridView1_CellFormatting);
            // 
            // CreateType
            // 
            this.CreateType.DataPropertyName = "CreateType";
            this.CreateType.FillWeight = 10F;
            this.CreateType.HeaderText = ControlHelper.ReportRecruitSource.RecruitProcessReport.CreateType;
            this.CreateType.MinimumWidth = 65;
            this.CreateType.Name = "CreateType";
            this.CreateType.ReadOnly = true;
            this.CreateType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CreateType.Width = 65;
            // 
            // Source
            // 
            this.Source.DataPropertyName = "Source";
            this.Source.HeaderText = ControlHelper.ReportRecruitSource.RecruitProcessReport.HeaderText1;
            this.Source.Name = "Source";
            this.Source.ReadOnly = true;
            this.Source.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DownResumeCount_Simple
            // 
            this.DownResumeCount_Simple.DataPropertyName = "DownResumeCount";
            this.DownResumeCount_Simple.HeaderText = ControlHelper.ReportRecruitSource.RecruitProcessReport.HeaderText2;
            this.DownResumeCount_Simple.Name = "DownResumeCount_Simple";
            this.DownResumeCount_Simple.ReadOnly = true;
            this.DownResumeCount_Simple.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DownResumeCount_Simple.Width = 140;
            // 
            // InterviewCount_Simple
            // 
            this.InterviewCount_Simple.DataPropertyName = "InterviewCount";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.InterviewCount_Simple.DefaultCellStyle = dataGridViewCellStyle9;
            this.InterviewCount_Simple.HeaderText = ControlHelper.ReportRecruitSource.RecruitProcessReport.HeaderText3;
            this.InterviewCount_Simple.Name = "InterviewCount_Simple";
            this.InterviewCount_Simple.ReadOnly = true;
            this.InterviewCount_Simple.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.InterviewCount_Simple.Width = 120;
            // 
            // EmployCount_Simple
            // 
            this.EmployCount_Simple.DataPropertyName = "EmployCount";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.EmployCount_Simple.DefaultCellStyle = dataGridViewCellStyle10;
            this.EmployCount_Simple.HeaderText = ControlHelper.ReportRecruitSource.RecruitProcessReport.HeaderText4;
            this.EmployCount_Simple.Name = "EmployCount_Simple";
            this.EmployCount_Simple.ReadOnly = true;
            this.EmployCount_Simple.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.EmployCount_Simple.Width = 120;
            // 
            // button1
            // 
            this.button1.Cursor = Cursors.Default;
            this.button1.CustomButtomImageContainer = null;
            this.button1.ForeColor = Color.FromArgb(29, 111, 168);
            this.button1.HoverBackgroundImage = null;
            this.button1.ImageHeight = 0;
            this.button1.ImageOffSet = 10;
            this.button1.IsListBoxItemAutoSize = true;
            this.button1.Location = new Point(529, 6);
            this.button1.Name = "button1";
            this.button1.NormalBackgroundImage = null;
            this.button1.NotAvailableBackgroundImage = null;
            this.button1.PressBackgroundImage = null;
            this.button1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.OfficeStyle;
            this.button1.SelectItem = null;
            this.button1.Size = new Size(82, 26);
            this.button1.TabIndex = 284;
            this.button1.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextQuery;
            this.button1.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(button1_Click);
            // 
            // exPlabel1
            // 
            this.exPlabel1.FixedSize = false;
            this.exPlabel1.IsPaintingByControl = false;
            this.exPlabel1.LineDistance = 5;
            this.exPlabel1.Location = new Point(193, 13);
            this.exPlabel1.Name = "exPlabel1";
            this.exPlabel1.Size = new Size(68, 15);
            this.exPlabel1.TabIndex = 280;
            this.exPlabel1.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextDateSelection;
            // 
            // exPlabel2
            // 
            this.exPlabel2.FixedSize = false;
            this.exPlabel2.IsPaintingByControl = false;
            this.exPlabel2.LineDistance = 5;
            this.exPlabel2.Location = new Point(381, 13);
            this.exPlabel2.Name = "exPlabel2";
            this.exPlabel2.Size = new Size(17, 15);
            this.exPlabel2.TabIndex = 282;
            this.exPlabel2.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextTo;
            // 
            // extPanel1
            // 
            this.extPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.extPanel1.BackColor = Color.Transparent;
            this.extPanel1.BackgroundColor1 = Color.Empty;
            this.extPanel1.BackgroundColor2 = Color.Empty;
            this.extPanel1.BackgroundColor3 = Color.Empty;
            this.extPanel1.BorderColor = Color.Empty;
            this.extPanel1.BorderStyle = ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.chart4);
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new Point(183, 239);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = ControlRoundStyle.None;
            this.extPanel1.Size = new Size(511, 201);
            this.extPanel1.TabIndex = 295;
            // 
            // checkChart3d
            // 
            checkChart3d.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            checkChart3d.AutoSize = true;
            checkChart3d.DefaultBorderColor = Color.FromArgb(159, 195, 218);
            checkChart3d.Location = new Point(608, 466);
            checkChart3d.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
            checkChart3d.Name = "checkChart3d";
            checkChart3d.Size = new Size(60, 16);
            checkChart3d.TabIndex = 323;
            checkChart3d.Text = ControlHelper.ReportRecruitSource.RecruitProcessReport.TextChart3DCheckbox;
            checkChart3d.UseVisualStyleBackColor = true;
            checkChart3d.Click += new EventHandler(checkChart3d_Click);
            // 
            // RecruitSourceControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(checkChart3d);
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.border2);
            this.Controls.Add(this.exPCreatetypeRate);
            this.Controls.Add(this.exPSourceRate);
            this.Controls.Add(this.extDataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.exPlabel1);
            this.Controls.Add(this.exPlabel2);
            this.Name = ControlHelper.ReportRecruitSource.RecruitProcessReport.ThisControlName;
            this.Size = new Size(694, 496);
            this.Load += new EventHandler(RecruitSourceControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).EndInit();
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
