/*
 * Reports how many resumes were downloaded, how many led to interviews and how many to hires,
 * grouped either by site or by channel, for a date range, as a grid and as column or pie charts.
 * Load and the query button call QueryData, which fills _recruitSourceReportInfo through
 * RecruitReportManager, binds the grid, and then calls ChartChange. ChartChange turns the report
 * into a BindData list and passes it to one Show method per chart kind. Each Show method sets the
 * chart count, series count, legends, titles and series bindings in that order. Title bar actions
 * call ChartChange with a new kind, which reuses the last loaded report. _isSiteQuery,
 * _reportTitle and _isRefresh are shared by nearly every method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using ExtCheckBox = DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Entities;
using static DravoNex.renveTra.Entities.Factories.ResumeSourceFactory;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Business;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    ///     简历来源渠道 UserControl
    /// </summary>
    public class RecruitSourceChannelControl : UserControl
    {
        #region 字段

        /// <summary>
        /// 是否按网站查询
        /// </summary>
        private bool _isSiteQuery = true;

        /// <summary>
        /// 是否为刷新查询（刷新时不重新布局图表）
        /// </summary>
        private bool _isRefresh;

        /// <summary>
        /// This title bar holds the two channel chart actions, SourceRecruit and SourceRate. It is
        /// created hidden, and SwitchTitleBar shows it when _isSiteQuery is false.
        /// </summary>
        private TitleBarControl _chartTitleBarControl;


        /// <summary>
        /// This title bar holds the three site chart actions and is shown when _isSiteQuery is
        /// true.
        /// </summary>
        private TitleBarControl _chartSourceTitleBarControl;

        /// <summary>
        /// 实体类
        /// </summary>
        private RecruitSourceReportInfo _recruitSourceReportInfo;


        private SizeF middleSizeF;


        /// <summary>
        ///  左饼图
        /// </summary>
        private Chart _chart2;


        /// <summary>
        /// 右饼图
        /// </summary>
        private Chart _chart3;

        private ChartArea _chart1Area;
        private ChartArea _chart2Area;
        /// <summary>
        /// InitChart takes these three from chart1, and they drive the column charts as well as the
        /// first pie. They are kept as fields so SetSeriesCount can remove a series and later add
        /// back the same object with its styling intact.
        /// </summary>
        private Series seriesPieA;
        private Series seriesPieB;
        private Series seriesPieC;

        /// <summary>
        /// 按网站查询时使用的报告类型
        /// </summary>
        private ChartName _siteTitleName;

        /// <summary>
        /// 按渠道查询时使用的报告类型
        /// </summary>
        private ChartName _sourceTitleName;

        /// <summary>
        /// 当前使用的报告类型
        /// </summary>
        private ChartName _titleName;

        /// <summary>
        /// 上次有效的开始时间
        /// </summary>
        private DateTime _lastBeginTime;

        /// <summary>
        /// 上次有效的结束时间
        /// </summary>
        private DateTime _lastEndTime;

        #endregion

        #region 对象属性

        /// <summary>
        /// Setting the title also rewrites both tip labels to match the chosen chart. Only the five
        /// listed chart kinds change the tips; any other value keeps the old text. Setting the same
        /// value again still rewrites the labels.
        /// </summary>
        private ChartName _reportTitle
        {
            set
            {
                _titleName = value;
                ChartName tile = value;
                switch (tile)
                {
                    case ChartName.SourceRate:
                        SetTipText(HRConstKey.ReportResumeInfoTitle_SourceRateTip, HRConstKey.ReportResumeInfoTitle_SourceRateRemark);
                        break;
                    case ChartName.SiteEmployRate:
                        SetTipText(HRConstKey.ReportResumeInfoTitle_SiteEmployRateTip, HRConstKey.ReportResumeInfoTitle_SiteEmployRateRemark);
                        break;
                    // The channel count chart and the site count chart share one tip and remark
                    // pair.
                    case ChartName.SourceRecruit:
                    case ChartName.SiteSourceRecruit:
                        SetTipText(HRConstKey.ReportResumeInfoTitle_RecruitTip, HRConstKey.ReportResumeInfoTitle_RecruitRemark);
                        break;
                    case ChartName.SiteSourceRate:
                        SetTipText(HRConstKey.ReportResumeInfoTitle_SiteSourceRateTip, HRConstKey.ReportResumeInfoTitle_SiteSourceRateRemark);
                        break;
                }
            }
            get { return _titleName; }
        }

        /// <summary>
        /// 第一行说明文字
        /// </summary>
        private string FirstTipText
        {
            set
            {
                // A blank or whitespace value clears the label, so the bare "说明：" prefix never
                // shows alone.
                if (string.IsNullOrWhiteSpace(value))
                {
                    lblFirstTip.Text = string.Empty;
                }
                else
                {
                    lblFirstTip.Text = string.Format("说明：{0}", value);
                }
            }
        }

        /// <summary>
        /// 第二行说明文字
        /// </summary>
        private string SecondTipText
        {
            set
            {
                // This follows the same rule as FirstTipText, with the "备注：" prefix.
                if (string.IsNullOrWhiteSpace(value))
                {
                    lblSecondTip.Text = string.Empty;
                }
                else
                {
                    lblSecondTip.Text = string.Format("备注：{0}", value);
                }
            }
        }

        #endregion


        #region 构造函数

        /// <summary>
        ///     简历来源渠道 构造函数
        /// </summary>
        public RecruitSourceChannelControl()
        {
            // InitializeComponent must run first. InitChart reads chart1's series and the date
            // pickers, and setting _reportTitle there writes to the tip labels. The title bars
            // from InitSourceChartPartion must exist before Load calls SwitchTitleBar.
            InitializeComponent();
            SetDoubleBuffer();
            InitSourceChartPartion();
            InitChart();

            pb_NoData.Image = Resources.Guide.报表统计_简历来源渠道_没有数据883x372;

            // These handlers are attached here rather than in InitializeComponent. The no-data
            // picture is re-centred whenever its panel resizes, and the chart split is recomputed
            // whenever the whole control resizes.
            pnNoData.SizeChanged += pnNoData_SizeChanged;
            SizeChanged += RecruitSourceChannelControl_SizeChanged;
        }

        #endregion

        /// <summary>
        /// 显示或隐藏无数据提示
        /// </summary>
        private void ShowRegion(bool tp)
        {
            // The call is marshalled to the UI thread when it comes from another thread, because
            // WinForms controls must be changed only on their own thread.
            if (pnNoData.InvokeRequired)
            {
                // Invoke waits until the UI thread has run the call, so the caller resumes only
                // after the panel and grid have changed.
                pnNoData.Invoke(new Action<bool>(ShowRegion), tp);
            }
            else
            {
                // The grid is disabled for as long as the no-data panel is visible and enabled
                // again when it hides.
                pnNoData.Visible = tp;
                dataGridView1.Enabled = !tp;
            }
        }

        private void RecruitSourceChannelControl_SizeChanged(object sender, EventArgs e)
        {
            // Cast<Chart> requires every control in pnChart to be a Chart. The shown code only
            // ever adds charts there. Zero visible charts, as when no data was found, makes
            // SetChartRegion return without changing the layout.
            int chartCount = pnChart.Controls.Cast<Chart>().Count(o => o.Visible);
            SetChartRegion(chartCount);
        }

        private void pnNoData_SizeChanged(object sender, EventArgs e)
        {
            // This centres the picture in the panel. The offset becomes negative when the panel is
            // smaller than the image.
            pb_NoData.Location = new Point((pnNoData.Width - pb_NoData.Width) / 2, (pnNoData.Height - pb_NoData.Height) / 2);
        }

        private void InitSourceChartPartion()
        {
            // The site title bar starts visible and the channel bar hidden. SwitchTitleBar then
            // sets the visible bar to match the query mode.
            _chartSourceTitleBarControl = new TitleBarControl
            {
                Location = new Point(10, 190),
                ForeColor = Color.FromArgb(45, 115, 167),
                TitleActions = new Dictionary<string, Action>
                {
                    {HRConstKey.ReportResumeInfoTitle_SiteEmployRateAction, SourceEmployRateAction},
                    {HRConstKey.ReportResumeInfoTitle_SiteRecruitAction, SourceInterviewRateAction},
                    {HRConstKey.ReportResumeInfoTitle_SiteSourceRateAction, SourceDownloadRateAction},
                }
            };
            Controls.Add(_chartSourceTitleBarControl);

            // The channel bar copies the site bar's location and colour, so the two sit on the
            // same spot and only one should be visible at a time.
            _chartTitleBarControl = new TitleBarControl
            {
                Location = _chartSourceTitleBarControl.Location,
                ForeColor = _chartSourceTitleBarControl.ForeColor,
                TitleActions = new Dictionary<string, Action>
                {
                    {HRConstKey.ReportResumeInfoTitle_SourceRecruitAction, DownloadRateAction},
                    {HRConstKey.ReportResumeInfoTitle_SourceRateAction, SourceRateAction}
                },
                Visible = false
            };
            Controls.Add(_chartTitleBarControl);
        }

        /// <summary>
        /// Each action handler switches only when the chosen kind differs from the current one, so
        /// clicking the entry already shown does not redraw.
        /// </summary>
        void DownloadRateAction()
        {
            if (_reportTitle != ChartName.SourceRecruit)
            {
                ChartChange(ChartName.SourceRecruit);
            }
        }

        void SourceRateAction()
        {
            if (_reportTitle != ChartName.SourceRate)
            {
                ChartChange(ChartName.SourceRate);
            }
        }

        void SourceEmployRateAction()
        {
            if (_reportTitle != ChartName.SiteEmployRate)
            {
                ChartChange(ChartName.SiteEmployRate);
            }
        }

        /// <summary>
        /// This opens SiteSourceRecruit, the site count chart with three column series.
        /// </summary>
        void SourceInterviewRateAction()
        {
            if (_reportTitle != ChartName.SiteSourceRecruit)
            {
                ChartChange(ChartName.SiteSourceRecruit);
            }
        }

        /// <summary>
        /// This opens SiteSourceRate, the three-pie view of site conversion rates.
        /// </summary>
        void SourceDownloadRateAction()
        {
            if (_reportTitle != ChartName.SiteSourceRate)
            {
                ChartChange(ChartName.SiteSourceRate);
            }
        }

        /// <summary>
        /// 设置各图表图例是否显示
        /// </summary>
        private void SetLegendEnabled(bool firstEnabled = true, bool thirdEnabled = true, bool secondEnabled = false)
        {
            // The parameter order is first, third, second. Legends on hidden or not yet created
            // charts are left untouched.
            chart1.Legends["ConvertRateLegend"].Enabled = firstEnabled;
            if (_chart2 != null && _chart2.Visible)
            {
                _chart2.Legends["ConvertRateLegend"].Enabled = secondEnabled;
            }
            if (_chart3 != null && _chart3.Visible)
            {
                _chart3.Legends["ConvertRateLegend"].Enabled = thirdEnabled;
            }
        }

        /// <summary>
        /// 查询数据并显示图表
        /// </summary>
        private void QueryData(bool isRefresh = false)
        {
            // Either branch replaces _recruitSourceReportInfo before ChartChange reads it through
            // GetBindData.
            if (_isSiteQuery)
            {
                if (!LoadSiteReport())
                {
                    // On an empty result, the charts and the active title bar are hidden and the
                    // no-data panel is shown. ChartChange is not called, so the old chart contents
                    // stay bound but out of sight.
                    SetChartVisible(false);
                    ShowRegion(true);
                    return;
                }
            }
            else if (!LoadSourceReport())
            {
                SetChartVisible(false);
                ShowRegion(true);
                return;
            }

            // The dates are recorded as the last valid range only after a load that returned rows.
            // An empty result leaves the previous range in place for the date-order checks to
            // restore.
            _lastBeginTime = dtpBegin.Value;
            _lastEndTime = dtpEnd.Value;
            SetChartVisible(true);
            // This redraws whatever chart kind is current. From the query button isRefresh is
            // true, so the existing chart layout is kept and only the data is rebound.
            ChartChange(_reportTitle, isRefresh);
        }

        /// <summary>
        /// 设置图表及标题栏是否显示
        /// </summary>
        private void SetChartVisible(bool visible = true)
        {
            chart1.Visible = visible;
            // Only SourceRate and SiteSourceRate use chart2 and chart3. Both stay hidden for the
            // column kinds even when visible is true.
            bool isPie = _reportTitle == ChartName.SourceRate || _reportTitle == ChartName.SiteSourceRate;
            if (_chart2 != null)
            {
                _chart2.Visible = visible && isPie;
            }
            if (_chart3 != null)
            {
                _chart3.Visible = visible && isPie;
            }
            // Only the title bar for the current mode is shown or hidden; the other one keeps its
            // state.
            if (_isSiteQuery)
            {
                _chartSourceTitleBarControl.Visible = visible;
            }
            else
            {
                _chartTitleBarControl.Visible = visible;
            }
        }

        private void SetDoubleBuffer()
        {
            // These styles make the control paint itself double-buffered, which reduces flicker
            // when the charts resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;
        }

        private void InitChart()
        {
            // The series are fetched by the names given in InitializeComponent, and these names
            // must stay in step with it. The fields keep the series objects, so SetSeriesCount can
            // remove them from the chart and add them back later.
            seriesPieA = chart1.Series["Series1"];
            seriesPieB = chart1.Series["Series2"];
            seriesPieC = chart1.Series["Series3"];
            // All three series share the same column width and cylinder drawing style. NewChart
            // copies seriesPieA's custom properties into each pie series it builds.
            seriesPieA.CustomProperties = "PointWidth=0.6";
            seriesPieB.CustomProperties = "PointWidth=0.6";
            seriesPieC.CustomProperties = "PointWidth=0.6";
            seriesPieA["DrawingStyle"] = "Cylinder";
            seriesPieB["DrawingStyle"] = "Cylinder";
            seriesPieC["DrawingStyle"] = "Cylinder";
            // NewChart copies this palette, so slices for the same name get the same colour on
            // every pie.
            chart1.Palette = ChartColorPalette.Pastel;
            middleSizeF = new SizeF(94, 74.26409f);

            // The site and channel defaults are set separately. Load then switches to the channel
            // default.
            _reportTitle = ChartName.SiteEmployRate;
            _siteTitleName = ChartName.SiteEmployRate;
            _sourceTitleName = ChartName.SourceRecruit;

            // The default range starts one month back plus one day and ends at the picker's
            // initial end value. Both ends are counted, so the range covers one month.
            dtpBegin.Value = DateTime.Now.AddMonths(-1).AddDays(1);
            _lastBeginTime = dtpBegin.Value;
            _lastEndTime = dtpEnd.Value;
        }

        /// <summary>
        /// 切换网站/渠道标题栏
        /// </summary>
        private void SwitchTitleBar()
        {
            // Unlike SetChartVisible, this sets both bars, so exactly one of them ends up visible.
            if (_isSiteQuery)
            {
                _chartSourceTitleBarControl.Visible = true;
                _chartTitleBarControl.Visible = false;
            }
            else
            {
                _chartSourceTitleBarControl.Visible = false;
                _chartTitleBarControl.Visible = true;
            }
        }

        /// <summary>
        /// Each text goes through its property, which adds the prefix or clears the label when the
        /// text is blank.
        /// </summary>
        private void SetTipText(string firstTip, string secondTip)
        {
            FirstTipText = firstTip;
            SecondTipText = secondTip;
        }

        /// <summary>
        /// 按网站加载报表数据
        /// </summary>
        private bool LoadSiteReport()
        {
            // The visible columns are switched before binding, so the grid shows either the site
            // column or the channel column, never both.
            SetGridColumns();
            RecruitReportManager manager = new RecruitReportManager();
            // The returned info is used without a null check. The grid is bound before the row
            // check, so an empty result still clears the grid.
            _recruitSourceReportInfo = manager.GetSiteReport(dtpBegin.Value, dtpEnd.Value);
            dataGridView1.DataSource = _recruitSourceReportInfo.SiteReports;
            // This returns true only for a non-null, non-empty list. On false, QueryData hides the
            // charts and shows the no-data panel.
            return _recruitSourceReportInfo.SiteReports != null && _recruitSourceReportInfo.SiteReports.Count > 0;
        }

        /// <summary>
        /// 按渠道加载报表数据
        /// </summary>
        private bool LoadSourceReport()
        {
            SetGridColumns();
            RecruitReportManager manager = new RecruitReportManager();
            // In channel mode the grid binds to CreateTypeReports. GetBindData reads the same list
            // through _recruitSourceReportInfo.
            _recruitSourceReportInfo = manager.GetCreateTypeReport(dtpBegin.Value, dtpEnd.Value);
            dataGridView1.DataSource = _recruitSourceReportInfo.CreateTypeReports;
            return _recruitSourceReportInfo.CreateTypeReports != null && _recruitSourceReportInfo.CreateTypeReports.Count > 0;
        }

        /// <summary>
        /// 根据查询方式切换表格列
        /// </summary>
        private void SetGridColumns()
        {
            // The visible one of the two name columns gets Fill so it takes the spare width. The
            // hidden one is reset to NotSet.
            if (_isSiteQuery)
            {
                colCreateType.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                colSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colCreateType.Visible = false;
                colSource.Visible = true;
            }
            else
            {
                colCreateType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                colCreateType.Visible = true;
                colSource.Visible = false;
            }
        }

        private void RecruitSourceChannelControl_Load(object sender, EventArgs e)
        {
            // Load always starts in channel mode, whatever the field's initial value. The title
            // shown is the last chart chosen in channel mode.
            _isSiteQuery = false;
            _reportTitle = _sourceTitleName;
            // If the pickers hold an inverted range when the control loads, the last valid range
            // is restored before querying.
            if (dtpBegin.Value.CompareTo(dtpEnd.Value) > 0)
            {
                dtpBegin.Value = _lastBeginTime;
                dtpEnd.Value = _lastEndTime;
            }
            // The channel bar is chosen before QueryData runs. QueryData(false) then performs a
            // full chart switch, creating and laying out any charts the current kind needs.
            SwitchTitleBar();
            QueryData(false);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An inverted range is rejected with a message, and the pickers are put back to the
            // last range that produced data.
            if (dtpBegin.Value.CompareTo(dtpEnd.Value) > 0)
            {
                MessBoxHelper.MessBoxInfo("开始日期不能大于结束日期！", "系统提示", MessageBoxButtons.OK, MessBoxIcons.Information, null, DialogResult.None);
                dtpBegin.Value = _lastBeginTime;
                dtpEnd.Value = _lastEndTime;
                return;
            }
            // Passing true keeps the chart count, series set and layout built by the last switch
            // and only rebinds data and titles.
            QueryData(true);
        }

        /// <summary>
        /// 切换图表
        /// </summary>
        private void ChartChange(ChartName chartName, bool isRefresh = false)
        {
            // This flag is stored for SetChartCount and SetSeriesCount, which both return early
            // when it is true. A refresh therefore reuses the chart count, series set and layout
            // left by the last full switch. Only titles, series bindings and data are replaced.
            _isRefresh = isRefresh;
            _reportTitle = chartName;
            try
            {
                // GetBindData reads the report held in _recruitSourceReportInfo. An exception
                // there, for example from a null list, is caught below and reported as a warning.
                List<BindData> data = GetBindData();
                // There is no default branch. Any other kind draws nothing, but the no-data panel
                // is still updated from the list.
                switch (_reportTitle)
                {
                    case ChartName.SourceRecruit:
                        // Each branch also remembers the chosen chart per mode, so switching
                        // between site and channel mode can return to the chart last used there.
                        _sourceTitleName = _reportTitle;
                        ShowSourceRecruitChart(data);
                        break;
                    case ChartName.SourceRate:
                        _sourceTitleName = _reportTitle;
                        ShowSourceRateChart(data);
                        break;
                    case ChartName.SiteEmployRate:
                        _siteTitleName = _reportTitle;
                        ShowSiteEmployRateChart(data);
                        break;
                    case ChartName.SiteSourceRecruit:
                        _siteTitleName = _reportTitle;
                        ShowSiteSourceRecruitChart(data);
                        break;
                    case ChartName.SiteSourceRate:
                        _siteTitleName = _reportTitle;
                        ShowSiteSourceRateChart(data);
                        break;
                }
                // The no-data panel follows the bound list. An empty list shows it and disables
                // the grid; a non-empty list hides it. If an exception is thrown first, this line
                // is skipped and the panel keeps its previous state.
                ShowRegion(data == null || data.Count < 1);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also written to the log. Charts are left as
                // far as the failing step got.
                MessBoxHelper.MessBoxWarning("加载报表出错：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessBoxIcons.Warning, null, DialogResult.None);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Report, "简历来源渠道报表加载图表数据时出错", ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 渠道简历转化率（饼图）
        /// </summary>
        private void ShowSourceRateChart(List<BindData> data)
        {
            // SetChartCount must run before SetLegendEnabled, ReportTitleText and SetReportName.
            // Those three touch chart2 and chart3 only when they are visible, so the charts have
            // to be shown first.
            SetChartCount(3);
            SetSeriesCount(1);
            // Only the right pie shows a legend. All three pies bind the same names with the same
            // palette, so one legend serves all three.
            SetLegendEnabled(false, true, false);
            ReportTitleText("渠道简历下载转化率", "渠道面试转化率", "渠道录用转化率");
            SetReportName();
            // "#VALX" and "#PERCENT" are label keywords the chart library replaces with each
            // slice's name and its share of that pie's total.
            string label = "#VALX #PERCENT";
            SetSeries(seriesPieA, "Name", "DownResumeRate", "下载转化率", "P2", "Default", label, SeriesChartType.Pie);
            // The "PieSeries" series exists only on charts built by NewChart. SetChartCount(3)
            // must therefore have created _chart2 and _chart3 before this line runs. On a refresh
            // it is skipped, so the charts must already exist from the earlier switch to a pie
            // view.
            SetSeries(_chart2.Series["PieSeries"], "Name", "InterviewRate", "面试转化率", "P2", "Default", label, SeriesChartType.Pie);
            SetSeries(_chart3.Series["PieSeries"], "Name", "EmployRate", "录用转化率", "P2", "Default", label, SeriesChartType.Pie);
            // All three charts bind the same list, and each series picks a different Y property
            // from it.
            chart1.DataSource = data;
            _chart2.DataSource = data;
            _chart3.DataSource = data;
        }

        /// <summary>
        /// 渠道简历数量（柱状图）
        /// </summary>
        private void ShowSourceRecruitChart(List<BindData> data)
        {
            // One chart with three column series is used here. SetChartCount(1) hides the pies,
            // and SetChartRegion docks chart1 to fill the panel.
            SetChartCount(1);
            SetSeriesCount(3);
            // The arguments are first, third, second, so only chart1's legend is enabled. It names
            // the three column series.
            SetLegendEnabled(true, true, false);
            // The empty second and third titles are not written, because those charts are hidden
            // by this point.
            ReportTitleText(HRConstKey.ReportResumeInfoTitle_SourceRecruitAction, "", "");
            SetReportName();
            SetSeries(seriesPieA, "Name", "DownResumeCount", "下载简历数", "", "Default", "", SeriesChartType.Column);
            SetSeries(seriesPieB, "Name", "InterviewCount", "面试人数", "", "Default", "", SeriesChartType.Column);
            SetSeries(seriesPieC, "Name", "EmployCount", "录用人数", "", "Default", "", SeriesChartType.Column);
            chart1.DataSource = data;
        }

        /// <summary>
        /// 网站简历转化率（饼图）
        /// </summary>
        private void ShowSiteSourceRateChart(List<BindData> data)
        {
            SetChartCount(3);
            SetSeriesCount(1);
            SetLegendEnabled(false, true, false);
            ReportTitleText("网站简历下载转化率", "网站面试转化率", "网站录用转化率");
            // Apart from the titles, this matches ShowSourceRateChart. The site figures come from
            // GetBindData, which reads the site list in site mode.
            SetReportName();
            string label = "#VALX #PERCENT";
            SetSeries(seriesPieA, "Name", "DownResumeRate", "下载转化率", "P2", "Default", label, SeriesChartType.Pie);
            SetSeries(_chart2.Series["PieSeries"], "Name", "InterviewRate", "面试转化率", "P2", "Default", label, SeriesChartType.Pie);
            SetSeries(_chart3.Series["PieSeries"], "Name", "EmployRate", "录用转化率", "P2", "Default", label, SeriesChartType.Pie);
            chart1.DataSource = data;
            _chart2.DataSource = data;
            _chart3.DataSource = data;
        }

        /// <summary>
        /// 网站简历数量（柱状图）
        /// </summary>
        private void ShowSiteSourceRecruitChart(List<BindData> data)
        {
            // This matches the channel count chart except for the title text, which is the site
            // count action's key.
            SetChartCount(1);
            SetSeriesCount(3);
            SetLegendEnabled(true, true, false);
            ReportTitleText(HRConstKey.ReportResumeInfoTitle_SiteRecruitAction, "", "");
            SetReportName();
            SetSeries(seriesPieA, "Name", "DownResumeCount", "下载简历数", "", "Default", "", SeriesChartType.Column);
            SetSeries(seriesPieB, "Name", "InterviewCount", "面试人数", "", "Default", "", SeriesChartType.Column);
            SetSeries(seriesPieC, "Name", "EmployCount", "录用人数", "", "Default", "", SeriesChartType.Column);
            chart1.DataSource = data;
        }

        /// <summary>
        /// 网站录用率（柱状图）
        /// </summary>
        private void ShowSiteEmployRateChart(List<BindData> data)
        {
            // One percentage series is shown. SetSeriesCount(1) removes the two other series from
            // chart1 until a three-series view adds them back.
            SetChartCount(1);
            SetSeriesCount(1);
            SetLegendEnabled(false, true, false);
            ReportTitleText(HRConstKey.ReportResumeInfoTitle_SiteEmployRateAction, "", "");
            SetReportName();
            // Only one series is shown, so its legend text is left empty and the value format is a
            // percentage.
            SetSeries(seriesPieA, "Name", "EmployRate", "", "P2", "Default", "", SeriesChartType.Column);
            chart1.DataSource = data;
        }

        /// <summary>
        /// 创建饼图区域，样式取自主图表
        /// </summary>
        private ChartArea NewPieChart(string name)
        {
            // The new area copies axis fonts, colours and auto-fit styles from chart1's "Default"
            // area, so the pies look like the main chart.
            ChartArea chartArea = new ChartArea();
            ChartArea defaultArea = chart1.ChartAreas["Default"];
            // New pie areas take the 3D setting from the checkbox at creation time. Later changes
            // reach them through chk3D_Click.
            chartArea.Area3DStyle.Enable3D = chk3D.Checked;
            chartArea.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea.AlignWithChartArea = "Default";
            chartArea.Area3DStyle.IsRightAngleAxes = false;
            // AlignmentOrientation is set twice. This later copy from the default area is the
            // value that stays.
            chartArea.AlignmentOrientation = defaultArea.AlignmentOrientation;
            chartArea.Area3DStyle.IsClustered = defaultArea.Area3DStyle.IsClustered;
            chartArea.AxisX.ArrowStyle = defaultArea.AxisX.ArrowStyle;
            chartArea.AxisX.LabelAutoFitStyle = defaultArea.AxisX.LabelAutoFitStyle;
            chartArea.AxisX.LabelStyle.Font = defaultArea.AxisX.LabelStyle.Font;
            chartArea.AxisX.LineColor = defaultArea.AxisX.LineColor;
            chartArea.AxisX.MajorGrid.LineColor = defaultArea.AxisX.MajorGrid.LineColor;
            chartArea.AxisY.ArrowStyle = defaultArea.AxisY.ArrowStyle;
            chartArea.AxisY.LabelAutoFitStyle = defaultArea.AxisY.LabelAutoFitStyle;
            chartArea.AxisY.LabelStyle.Font = defaultArea.AxisY.LabelStyle.Font;
            chartArea.AxisY.LabelStyle.IntervalType = defaultArea.AxisY.LabelStyle.IntervalType;
            chartArea.AxisY.LineColor = defaultArea.AxisY.LineColor;
            chartArea.AxisY.MajorGrid.LineColor = defaultArea.AxisY.MajorGrid.LineColor;
            chartArea.AxisY.MajorTickMark.IntervalType = defaultArea.AxisY.MajorTickMark.IntervalType;
            // The back and shadow colours are set directly rather than copied from the default
            // area.
            chartArea.BackColor = Color.Transparent;
            chartArea.BackSecondaryColor = Color.White;
            chartArea.BorderColor = defaultArea.BorderColor;
            chartArea.Name = name;
            chartArea.ShadowColor = Color.Transparent;
            return chartArea;
        }

        /// <summary>
        /// chart1's heading is always written. The other two headings are written only when their
        /// chart is visible.
        /// </summary>
        private void ReportTitleText(string firstText, string secondText = "", string threeText = "")
        {
            // "Title1" is the heading; "Title" holds the report period written by SetReportName.
            chart1.Titles["Title1"].Text = firstText;

            if (_chart2 != null && _chart2.Visible)
            {
                _chart2.Titles["Title1"].Text = secondText;
            }

            if (_chart3 != null && _chart3.Visible)
            {
                // The leading spaces indent the title, because the right chart's titles are
                // left-aligned instead of centred.
                _chart3.Titles["Title1"].Text = "    " + threeText;
                _chart3.Titles["Title1"].Alignment = ContentAlignment.TopLeft;
            }
        }

        private void SetReportName()
        {
            // The period shown comes from the dates the report returned, not from the pickers.
            string title = string.Format("{0} 至 {1}", _recruitSourceReportInfo.BeginTime.ToString("yyyy年MM月dd日"), _recruitSourceReportInfo.EndTime.ToString("yyyy年MM月dd日"));
            // For example, a report that returned a period within one month shows both ends in the
            // "yyyy年MM月dd日" form joined by "至".
            chart1.Titles["Title"].Text = title;
            if (_chart2 != null && _chart2.Visible)
            {
                _chart2.Titles["Title"].Text = title;
            }
            if (_chart3 != null && _chart3.Visible)
            {
                // The indent and left alignment here match the chart3 title set in
                // ReportTitleText.
                _chart3.Titles["Title"].Text = "    " + title;
                _chart3.Titles["Title"].Alignment = ContentAlignment.TopLeft;
            }
        }


        /// <summary>
        /// The ChartName parameter is the chart area name string, not the ChartName enum, and every
        /// caller leaves it at "Default". Setting XValueMember and YValueMembers makes the series
        /// pull its points from the chart's DataSource on binding.
        /// </summary>
        private void SetSeries(Series series, string xValueMember, string yValueMember, string legendText, string labelFormat = "", string ChartName = "Default", string label = "", SeriesChartType chartType = SeriesChartType.Column, ChartValueType yValueType = ChartValueType.Auto)
        {
            series.ChartArea = ChartName;
            series.Label = label;
            series.LegendText = legendText;
            series.LabelFormat = labelFormat;
            series.ChartType = chartType;
            series.XValueMember = xValueMember;
            series.YValueMembers = yValueMember;
            series.YValueType = yValueType;
        }

        /// <summary>
        /// Charts are created on first use and afterwards only shown or hidden. The shown code
        /// never removes them from pnChart.
        /// </summary>
        private void SetChartCount(int chartNum)
        {
            if (_isRefresh)
            {
                return;
            }

            #region 非链接


            // The Show methods pass either 1 or 3.
            switch (chartNum)
            {
                case 1:
                    if (_chart2 != null && _chart2.Visible)
                    {
                        _chart2.Visible = false;
                    }
                    if (_chart3 != null && _chart3.Visible)
                    {
                        _chart3.Visible = false;
                    }
                    break;
                case 2:
                    if (_chart2 == null)
                    {
                        _chart2 = NewChart("chart2");
                        // Adding the chart to pnChart lets the size handler count it and lets
                        // SetChartRegion place it.
                        this.pnChart.Controls.Add(_chart2);
                    }
                    if (!_chart2.Visible)
                    {
                        _chart2.Visible = true;
                    }
                    if (_chart3 != null && _chart3.Visible)
                    {
                        _chart3.Visible = false;
                    }
                    break;
                case 3:
                    if (_chart2 == null)
                    {
                        _chart2 = NewChart("chart2");
                        this.pnChart.Controls.Add(_chart2);
                    }
                    if (!_chart2.Visible)
                    {
                        _chart2.Visible = true;
                    }
                    if (_chart3 == null)
                    {
                        _chart3 = NewChart("chart3");
                        this.pnChart.Controls.Add(_chart3);
                    }
                    if (!_chart3.Visible)
                    {
                        _chart3.Visible = true;
                    }
                    break;
                default:
                    break;
            }
            #endregion

            // The layout is computed after the visibility changes, so for 3 both extra charts
            // already exist when SetChartRegion positions them.
            SetChartRegion(chartNum);
        }

        /// <summary>
        /// Builds a chart styled like chart1, with one area, one pie series, a legend and two
        /// titles, all under the names other methods look up. The returned chart is not yet in any
        /// panel; SetChartCount adds it.
        /// </summary>
        private Chart NewChart(string name)
        {
            Chart chart = new Chart();
            chart.Name = name;
            chart.BackColor = Color.Transparent;
            // Copying the palette gives these pies the same slice colours as chart1's pie.
            chart.Palette = chart1.Palette;
            // The area is named "Default" so that SetSeries, whose default area name is "Default",
            // and chk3D_Click can find it by name.
            ChartArea pieChartArea = NewPieChart("Default");
            // The Name set in the initializer replaces the constructor name. Callers look the
            // series up as "PieSeries".
            Series pieSeries = new Series("饼图")
            {
                BorderColor = seriesPieA.BorderColor,
                BorderDashStyle = seriesPieA.BorderDashStyle,
                ChartArea = "Default",
                CustomProperties = seriesPieA.CustomProperties,
                Font = seriesPieA.Font,
                IsValueShownAsLabel = seriesPieA.IsValueShownAsLabel,
                LabelForeColor = seriesPieA.LabelForeColor,
                Legend = "ConvertRateLegend",
                LegendText = "比例",
                Name = "PieSeries",
                ShadowOffset = 1
            };

            // The legend name must match the Legend property of the series and the name
            // SetLegendEnabled looks up.
            Legend legend = new Legend { Name = "ConvertRateLegend", BackColor = Color.Transparent };
            // The title names match chart1's, so ReportTitleText and SetReportName can set all
            // charts by the same names.
            Title title = new Title
            {
                Name = "Title1",
                Font = chart1.Titles["Title1"].Font,
            };
            Title title2 = new Title()
            {
                Name = "Title",
                Font = chart1.Titles["Title"].Font
            };

            chart.ChartAreas.Add(pieChartArea);
            chart.Series.Add(pieSeries);
            chart.Legends.Add(legend);
            chart.Titles.Add(title);
            chart.Titles.Add(title2);

            return chart;
        }

        private void SetChartRegion(int chartNum)
        {
            if (chartNum == 0)
            {
                return;
            }
            switch (chartNum)
            {
                case 1:
                    // With one chart, chart1 docks to fill the panel. The hidden pie charts keep
                    // their old bounds.
                    chart1.Dock = DockStyle.Fill;
                    break;
                case 2:
                    break;
                case 3:
                    // Dock must be cleared first, because a docked control's bounds are set by its
                    // parent and the Location and Size below would be ignored.
                    chart1.Dock = DockStyle.None;
                    // Chart1 and chart2 each take 2/7 of the panel width, and chart3 takes the
                    // remainder. That is about 3/7, plus any pixels lost to integer division. For
                    // example, a width of 728 gives 208 + 208 + 312.
                    int width = 2 * pnChart.Width / 7;
                    chart1.Location = new Point(0, 0);
                    chart1.Size = new Size(width, pnChart.Height);
                    // Anchoring on all sides lets the charts stretch with the panel. The size
                    // handler then recomputes the exact split.
                    chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                    _chart2.Location = new Point(chart1.Width, 0);
                    _chart2.Size = chart1.Size;
                    _chart2.Anchor = chart1.Anchor;

                    _chart3.Location = new Point(chart1.Width + _chart2.Width, 0);
                    // Chart3 is sized from the remainder so the three charts always span the full
                    // panel width, whatever the rounding.
                    _chart3.Size = new Size(pnChart.Width - chart1.Width - _chart2.Width, pnChart.Height);
                    _chart3.Anchor = chart1.Anchor;
                    break;
                default:
                    // Only 1 and 3 change the layout; 2 leaves it as it is. Any count other than 0
                    // to 3 throws, and SizeChanged can reach here with whatever number of charts
                    // is visible.
                    throw new ArgumentOutOfRangeException("chartNumber", "显示图表不正确");
            }
        }

        /// <summary>
        /// 设置主图表显示的序列数量
        /// </summary>
        private void SetSeriesCount(int seriesNum)
        {
            if (_isRefresh)
            {
                return;
            }
            // Series are removed or re-added only when needed, so calling this again with the same
            // count changes nothing.
            switch (seriesNum)
            {
                case 1:
                    if (chart1.Series.Contains(seriesPieB))
                    {
                        // Removing the series object keeps its settings in the field, so a later
                        // Add brings back the same series with its border and label colours.
                        chart1.Series.Remove(seriesPieB);
                    }
                    if (chart1.Series.Contains(seriesPieC))
                    {
                        chart1.Series.Remove(seriesPieC);
                    }
                    break;
                case 2:
                    if (!chart1.Series.Contains(seriesPieB))
                    {
                        chart1.Series.Add(seriesPieB);
                    }
                    if (chart1.Series.Contains(seriesPieC))
                    {
                        chart1.Series.Remove(seriesPieC);
                    }
                    break;
                case 3:
                    // B is added before C, so after re-adding the order is again Series1, Series2,
                    // Series3, which is also the legend order.
                    if (!chart1.Series.Contains(seriesPieB))
                    {
                        chart1.Series.Add(seriesPieB);
                    }
                    if (!chart1.Series.Contains(seriesPieC))
                    {
                        chart1.Series.Add(seriesPieC);
                    }
                    break;
            }
        }

        /// <summary>
        /// 简历来源方式的显示文字
        /// </summary>
        private string GetCreateTypeText(int createType)
        {
            // The report's channel codes map to display text here. Any code not listed shows as
            // "其他".
            switch (createType)
            {
                case 0:
                    return "手工录入";
                case 1:
                    return "网站下载";
                case 2:
                    return "邮件解析导入";
                case 3:
                    return "文件导入";
                case 4:
                    return "内部推荐";
                default:
                    return "其他";
            }
        }

        /// <summary>
        /// 生成图表绑定数据
        /// </summary>
        private List<BindData> GetBindData()
        {
            // One BindData is built per report row, in report order, and that order becomes the
            // order of the X categories and of the slices. Each rate is the row's share of the
            // matching total. For example, 5 interviews out of a total of 20 give 0.25, shown as
            // 25.00%.
            List<BindData> list = new List<BindData>();
            if (_isSiteQuery)
            {
                foreach (SiteReport siteReport in _recruitSourceReportInfo.SiteReports)
                {
                    BindData data = new BindData();
                    // Source is converted through the ResumeSource enum, as the grid's
                    // CellFormatting does, so the grid and chart names agree.
                    data.Name = ResumeSourceSiteHelper.GetText((ResumeSource)siteReport.Source);
                    data.DownResumeCount = siteReport.DownResumeCount;
                    data.InterviewCount = siteReport.InterviewCount;
                    data.EmployCount = siteReport.EmployCount;
                    // A rate is computed only when the matching total is positive. Otherwise it
                    // keeps the default BindData value, so a zero total never reaches the
                    // division.
                    if (_recruitSourceReportInfo.DownSiteSumCount > 0)
                    {
                        data.DownResumeRate = GetRate(siteReport.DownResumeCount, _recruitSourceReportInfo.DownSiteSumCount);
                    }
                    if (_recruitSourceReportInfo.SiteInterviewSumCount > 0)
                    {
                        data.InterviewRate = GetRate(siteReport.InterviewCount, _recruitSourceReportInfo.SiteInterviewSumCount);
                    }
                    if (_recruitSourceReportInfo.SiteEmploySumCount > 0)
                    {
                        data.EmployRate = GetRate(siteReport.EmployCount, _recruitSourceReportInfo.SiteEmploySumCount);
                    }
                    list.Add(data);
                }
            }
            else
            {
                foreach (CreateTypeReport createTypeReport in _recruitSourceReportInfo.CreateTypeReports)
                {
                    BindData data = new BindData();
                    // This uses the same text mapping as the grid's channel column.
                    data.Name = GetCreateTypeText(createTypeReport.CreateType);
                    data.DownResumeCount = createTypeReport.DownResumeCount;
                    data.InterviewCount = createTypeReport.InterviewCount;
                    data.EmployCount = createTypeReport.EmployCount;
                    if (_recruitSourceReportInfo.DownSourceSumCount > 0)
                    {
                        data.DownResumeRate = GetRate(createTypeReport.DownResumeCount, _recruitSourceReportInfo.DownSourceSumCount);
                    }
                    if (_recruitSourceReportInfo.SourceInterviewSumCount > 0)
                    {
                        data.InterviewRate = GetRate(createTypeReport.InterviewCount, _recruitSourceReportInfo.SourceInterviewSumCount);
                    }
                    if (_recruitSourceReportInfo.SourceEmploySumCount > 0)
                    {
                        data.EmployRate = GetRate(createTypeReport.EmployCount, _recruitSourceReportInfo.SourceEmploySumCount);
                    }
                    list.Add(data);
                }
            }
            return list;
        }

        /// <summary>
        /// This uses decimal division rounded to 4 places. For example, 3 of 7 gives 0.4286, which
        /// the "P2" label format shows as 42.86%. Callers pass only totals above zero.
        /// </summary>
        private decimal GetRate(decimal value, decimal total, int digits = 4)
        {
            // Math.Round on a decimal rounds a midpoint to the even digit. For example, 1 of 32 is
            // 0.03125, which becomes 0.0312, not 0.0313.
            return Math.Round(value / total, digits);
        }

        /// <summary>
        /// The site column's value is cast to ResumeSource and the channel column's value is
        /// unboxed as int. The bound properties must hold these types, or the cast throws.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The raw code bound from the Source property is replaced with display text only for
            // this cell. The underlying data is not changed.
            if (e.ColumnIndex == colSource.Index)
            {
                if (e.Value != null)
                {
                    e.Value = ResumeSourceSiteHelper.GetText((ResumeSource)e.Value);
                }
            }
            else if (e.ColumnIndex == colCreateType.Index && e.Value != null)
            {
                // A null value is left as it is, so an empty cell stays empty.
                e.Value = GetCreateTypeText((int)e.Value);
            }
        }

        private void chk3D_Click(object sender, EventArgs e)
        {
            // The setting is applied to every chart that exists, hidden ones included, so they
            // match when shown again.
            chart1.ChartAreas["Default"].Area3DStyle.Enable3D = chk3D.Checked;
            if (_chart2 != null)
            {
                _chart2.ChartAreas["Default"].Area3DStyle.Enable3D = chk3D.Checked;
            }
            if (_chart3 != null)
            {
                _chart3.ChartAreas["Default"].Area3DStyle.Enable3D = chk3D.Checked;
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The designer's ExtLabel instances are created with this container, and Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private ExtButtonEx btnQuery;
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private ExtLabel lblBegin;
        private ExtLabel lblTo;
        private ExtDataGridView dataGridView1;

        /// <summary>
        /// 柱状图
        /// </summary>
        private Chart chart1;

        private ExtLabel lblSecondTip;
        private ExtLabel lblFirstTip;
        /// <summary>
        /// This panel hosts chart1 and any charts NewChart creates, and SetChartRegion splits its
        /// width among them.
        /// </summary>
        private ExtPanel pnChart;
        private ExtCheckBox.ExtCheckBox chk3D;
        private DataGridViewTextBoxColumn colCreateType;
        private DataGridViewTextBoxColumn colSource;
        private DataGridViewTextBoxColumn colDownResumeCount;
        private DataGridViewTextBoxColumn colInterviewCount;
        private DataGridViewTextBoxColumn colEmployCount;
        /// <summary>
        /// This panel covers the chart area while no data is shown. Its picture is re-centred on
        /// each resize.
        /// </summary>
        private ExtPanel pnNoData;
        private ExtPictureBox pb_NoData;
        private ExtPanel pnCondition;

        /// <summary>
        /// The container is released only when disposing. Child controls, including charts added to
        /// pnChart at runtime, are disposed through the base Control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The names set here, namely the "Default" area, the "ConvertRateLegend" legend, "Series1"
        /// to "Series3" and the titles "Title1" and "Title", are the keys the code above looks up.
        /// colCreateType starts visible and colSource hidden, which matches channel mode at load.
        /// Controls added earlier sit in front, so pnNoData, added right after pnCondition, covers
        /// the chart panel, tip labels and grid while it is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Title title1 = new Title();
            Title title2 = new Title();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.dtpBegin = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.chart1 = new Chart();
            this.lblSecondTip = new ExtLabel(this.components);
            this.lblFirstTip = new ExtLabel(this.components);
            this.dataGridView1 = new ExtDataGridView();
            this.colCreateType = new DataGridViewTextBoxColumn();
            this.colSource = new DataGridViewTextBoxColumn();
            this.colDownResumeCount = new DataGridViewTextBoxColumn();
            this.colInterviewCount = new DataGridViewTextBoxColumn();
            this.colEmployCount = new DataGridViewTextBoxColumn();
            this.btnQuery = new ExtButtonEx();
            this.lblBegin = new ExtLabel(this.components);
            this.lblTo = new ExtLabel(this.components);
            this.pnChart = new ExtPanel();
            this.chk3D = new ExtCheckBox.ExtCheckBox();
            this.pnNoData = new ExtPanel();
            this.pb_NoData = new ExtPictureBox();
            this.pnCondition = new ExtPanel();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnChart.SuspendLayout();
            this.pnNoData.SuspendLayout();
            ((ISupportInitialize)(this.pb_NoData)).BeginInit();
            this.pnCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpBegin
            // 
            this.dtpBegin.Location = new Point(77, 10);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(113, 21);
            this.dtpBegin.TabIndex = 281;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new Point(221, 10);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(113, 21);
            this.dtpEnd.TabIndex = 283;
            // 
            // chart1
            // 
            this.chart1.BackColor = Color.Transparent;
            this.chart1.BackSecondaryColor = Color.Transparent;
            this.chart1.BorderlineColor = Color.FromArgb(26, 59, 105);
            this.chart1.BorderlineWidth = 0;
            this.chart1.BorderSkin.BackColor = Color.Transparent;
            this.chart1.BorderSkin.BorderDashStyle = ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.Area3DStyle.IsClustered = true;
            chartArea1.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisX.LabelStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisX2.Enabled = AxisEnabled.False;
            chartArea1.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisY.LabelStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.AxisY.MajorTickMark.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY2.Enabled = AxisEnabled.False;
            chartArea1.BackColor = Color.Transparent;
            chartArea1.BackSecondaryColor = Color.White;
            chartArea1.BorderColor = Color.FromArgb(64, 64, 64, 64);
            chartArea1.Name = "Default";
            chartArea1.ShadowColor = Color.Transparent;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.BackColor = Color.Transparent;
            legend1.BorderDashStyle = ChartDashStyle.NotSet;
            legend1.BorderWidth = 0;
            legend1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend1.IsTextAutoFit = false;
            legend1.MaximumAutoSize = 25F;
            legend1.Name = "ConvertRateLegend";
            legend1.TitleAlignment = StringAlignment.Near;
            legend1.TitleBackColor = Color.Transparent;
            legend1.TitleFont = new Font("Microsoft Sans Serif", 7F);
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = ChartColorPalette.None;
            series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series1.BorderDashStyle = ChartDashStyle.NotSet;
            series1.ChartArea = "Default";
            series1.CustomProperties = "PointWidth=0.6";
            series1.Font = new Font("宋体", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.LabelForeColor = Color.MidnightBlue;
            series1.Legend = "ConvertRateLegend";
            series1.LegendText = "下载简历数";
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series2.BorderColor = Color.Olive;
            series2.BorderDashStyle = ChartDashStyle.NotSet;
            series2.ChartArea = "Default";
            series2.CustomProperties = "PointWidth=0.6";
            series2.Font = new Font("宋体", 8F);
            series2.IsValueShownAsLabel = true;
            series2.LabelForeColor = Color.DarkSlateGray;
            series2.Legend = "ConvertRateLegend";
            series2.LegendText = "面试人数";
            series2.Name = "Series2";
            series2.ShadowOffset = 1;
            series3.BorderColor = Color.Maroon;
            series3.BorderDashStyle = ChartDashStyle.NotSet;
            series3.ChartArea = "Default";
            series3.CustomProperties = "PointWidth=0.6";
            series3.EmptyPointStyle.LabelForeColor = Color.Red;
            series3.Font = new Font("宋体", 8F);
            series3.IsValueShownAsLabel = true;
            series3.LabelForeColor = Color.Maroon;
            series3.Legend = "ConvertRateLegend";
            series3.LegendText = "录用人数";
            series3.Name = "Series3";
            series3.ShadowOffset = 1;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new Size(728, 201);
            this.chart1.TabIndex = 291;
            title1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            title1.Name = "Title1";
            title1.Text = "标题";
            title2.Name = "Title";
            title2.Text = "统计时间";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            // 
            // lblSecondTip
            // 
            this.lblSecondTip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSecondTip.FixedSize = false;
            this.lblSecondTip.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblSecondTip.IsPaintingByControl = false;
            this.lblSecondTip.LineDistance = 5;
            this.lblSecondTip.Location = new Point(109, 467);
            this.lblSecondTip.Name = "lblSecondTip";
            this.lblSecondTip.Size = new Size(667, 17);
            this.lblSecondTip.TabIndex = 293;
            this.lblSecondTip.Text = "备注";
            // 
            // lblFirstTip
            // 
            this.lblFirstTip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFirstTip.FixedSize = false;
            this.lblFirstTip.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblFirstTip.IsPaintingByControl = false;
            this.lblFirstTip.LineDistance = 5;
            this.lblFirstTip.Location = new Point(109, 444);
            this.lblFirstTip.Name = "lblFirstTip";
            this.lblFirstTip.Size = new Size(698, 16);
            this.lblFirstTip.TabIndex = 292;
            this.lblFirstTip.Text = "说明";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.AntiqueWhite;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.GhostWhite;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(226, 232, 252);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(24, 71, 163);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeight = 31;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colCreateType,
            this.colSource,
            this.colDownResumeCount,
            this.colInterviewCount,
            this.colEmployCount});
            this.dataGridView1.DataGridViewType = ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = Color.Gainsboro;
            this.dataGridView1.IsAllowedPaintContentByUser = false;
            this.dataGridView1.IsIgnoreDataError = true;
            this.dataGridView1.IsRowHeaderCellDetachBackground = false;
            this.dataGridView1.IsRowIndexVisible = true;
            this.dataGridView1.Location = new Point(0, 40);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowHeadersWidth = 35;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(252, 252, 252);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(101, 101, 101);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(223, 239, 252);
            dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(40, 40, 40);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SimpleViewRowHeight = 28;
            this.dataGridView1.Size = new Size(911, 145);
            this.dataGridView1.TabIndex = 285;
            this.dataGridView1.TopDetachBackColor = Color.White;
            this.dataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.TopOddDetachBackColor = Color.White;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // colCreateType
            // 
            this.colCreateType.DataPropertyName = "CreateType";
            this.colCreateType.HeaderText = "简历来源方式";
            this.colCreateType.Name = "colCreateType";
            this.colCreateType.ReadOnly = true;
            this.colCreateType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCreateType.Width = 200;
            // 
            // colSource
            // 
            this.colSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colSource.DataPropertyName = "Source";
            this.colSource.HeaderText = "简历来源网站";
            this.colSource.Name = "colSource";
            this.colSource.ReadOnly = true;
            this.colSource.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSource.Visible = false;
            // 
            // colDownResumeCount
            // 
            this.colDownResumeCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDownResumeCount.DataPropertyName = "DownResumeCount";
            this.colDownResumeCount.HeaderText = "下载简历数";
            this.colDownResumeCount.Name = "colDownResumeCount";
            this.colDownResumeCount.ReadOnly = true;
            this.colDownResumeCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colInterviewCount
            // 
            this.colInterviewCount.DataPropertyName = "InterviewCount";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colInterviewCount.DefaultCellStyle = dataGridViewCellStyle8;
            this.colInterviewCount.HeaderText = "面试人数";
            this.colInterviewCount.Name = "colInterviewCount";
            this.colInterviewCount.ReadOnly = true;
            this.colInterviewCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colInterviewCount.Width = 150;
            // 
            // colEmployCount
            // 
            this.colEmployCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmployCount.DataPropertyName = "EmployCount";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colEmployCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colEmployCount.HeaderText = "录用人数";
            this.colEmployCount.Name = "colEmployCount";
            this.colEmployCount.ReadOnly = true;
            this.colEmployCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btnQuery
            // 
            this.btnQuery.Cursor = Cursors.Default;
            this.btnQuery.CustomButtomImageContainer = null;
            this.btnQuery.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnQuery.HoverBackgroundImage = null;
            this.btnQuery.ImageHeight = 0;
            this.btnQuery.ImageOffSet = 10;
            this.btnQuery.IsListBoxItemAutoSize = true;
            this.btnQuery.IsPaintTextWhenAway = false;
            this.btnQuery.Location = new Point(345, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.NormalBackgroundImage = null;
            this.btnQuery.NotAvailableBackgroundImage = null;
            this.btnQuery.PressBackgroundImage = null;
            this.btnQuery.RenderStyle = ControlRenderStyle.Normal;
            this.btnQuery.SelectItem = null;
            this.btnQuery.Size = new Size(82, 26);
            this.btnQuery.TabIndex = 284;
            this.btnQuery.Text = "查询";
            this.btnQuery.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // lblBegin
            // 
            this.lblBegin.FixedSize = false;
            this.lblBegin.IsPaintingByControl = false;
            this.lblBegin.LineDistance = 5;
            this.lblBegin.Location = new Point(9, 14);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new Size(68, 15);
            this.lblBegin.TabIndex = 280;
            this.lblBegin.Text = "起止日期：";
            // 
            // lblTo
            // 
            this.lblTo.FixedSize = false;
            this.lblTo.IsPaintingByControl = false;
            this.lblTo.LineDistance = 5;
            this.lblTo.Location = new Point(197, 14);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(17, 15);
            this.lblTo.TabIndex = 282;
            this.lblTo.Text = "至";
            // 
            // pnChart
            // 
            this.pnChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnChart.BackColor = Color.Transparent;
            this.pnChart.BackgroundColor1 = Color.Empty;
            this.pnChart.BackgroundColor2 = Color.Empty;
            this.pnChart.BackgroundColor3 = Color.Empty;
            this.pnChart.BorderColor = Color.Empty;
            this.pnChart.BorderStyle = ControlBorderStyle.None;
            this.pnChart.Controls.Add(this.chart1);
            this.pnChart.FixedWidth = 0;
            this.pnChart.InnerBorderColor = Color.Empty;
            this.pnChart.IsHasFixedWidth = false;
            this.pnChart.IsPaintByControl = false;
            this.pnChart.IsVertical = true;
            this.pnChart.Location = new Point(100, 240);
            this.pnChart.Name = "pnChart";
            this.pnChart.Radius = 0;
            this.pnChart.RoundStyle = ControlRoundStyle.None;
            this.pnChart.Size = new Size(728, 201);
            this.pnChart.TabIndex = 295;
            // 
            // chk3D
            // 
            this.chk3D.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chk3D.AutoSize = true;
            this.chk3D.DefaultBorderColor = Color.FromArgb(159, 195, 218);
            this.chk3D.Location = new Point(782, 468);
            this.chk3D.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
            this.chk3D.Name = "chk3D";
            this.chk3D.Size = new Size(60, 16);
            this.chk3D.TabIndex = 323;
            this.chk3D.Text = "3D效果";
            this.chk3D.UseVisualStyleBackColor = true;
            this.chk3D.Click += new EventHandler(this.chk3D_Click);
            // 
            // pnNoData
            // 
            this.pnNoData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnNoData.BackColor = Color.Transparent;
            this.pnNoData.BackgroundColor1 = Color.Empty;
            this.pnNoData.BackgroundColor2 = Color.Empty;
            this.pnNoData.BackgroundColor3 = Color.Empty;
            this.pnNoData.BorderColor = Color.Empty;
            this.pnNoData.BorderStyle = ControlBorderStyle.None;
            this.pnNoData.Controls.Add(this.pb_NoData);
            this.pnNoData.FixedWidth = 0;
            this.pnNoData.InnerBorderColor = Color.Empty;
            this.pnNoData.IsHasFixedWidth = false;
            this.pnNoData.IsPaintByControl = false;
            this.pnNoData.IsVertical = true;
            this.pnNoData.Location = new Point(0, 72);
            this.pnNoData.Name = "pnNoData";
            this.pnNoData.Radius = 0;
            this.pnNoData.RoundStyle = ControlRoundStyle.None;
            this.pnNoData.Size = new Size(911, 412);
            this.pnNoData.TabIndex = 324;
            // 
            // pb_NoData
            // 
            this.pb_NoData.HoveImage = null;
            this.pb_NoData.IsChangedImageByUser = false;
            this.pb_NoData.Location = new Point(14, 16);
            this.pb_NoData.Name = "pb_NoData";
            this.pb_NoData.NormolImage = null;
            this.pb_NoData.NotEnabledImage = null;
            this.pb_NoData.PressedImage = null;
            this.pb_NoData.Size = new Size(883, 372);
            this.pb_NoData.TabIndex = 0;
            this.pb_NoData.TabStop = false;
            // 
            // pnCondition
            // 
            this.pnCondition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnCondition.BackColor = Color.Transparent;
            this.pnCondition.BackgroundColor1 = Color.White;
            this.pnCondition.BackgroundColor2 = Color.FromArgb(240, 240, 240);
            this.pnCondition.BackgroundColor3 = Color.FromArgb(240, 240, 240);
            this.pnCondition.BorderColor = Color.Empty;
            this.pnCondition.BorderStyle = ControlBorderStyle.None;
            this.pnCondition.Controls.Add(this.btnQuery);
            this.pnCondition.Controls.Add(this.lblBegin);
            this.pnCondition.Controls.Add(this.lblTo);
            this.pnCondition.Controls.Add(this.dtpBegin);
            this.pnCondition.Controls.Add(this.dtpEnd);
            this.pnCondition.FixedWidth = 0;
            this.pnCondition.InnerBorderColor = Color.Empty;
            this.pnCondition.IsHasFixedWidth = false;
            this.pnCondition.IsPaintByControl = false;
            this.pnCondition.IsVertical = true;
            this.pnCondition.Location = new Point(0, 0);
            this.pnCondition.Name = "pnCondition";
            this.pnCondition.Radius = 0;
            this.pnCondition.RoundStyle = ControlRoundStyle.None;
            this.pnCondition.Size = new Size(911, 40);
            this.pnCondition.TabIndex = 325;
            // 
            // RecruitSourceChannelControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pnCondition);
            this.Controls.Add(this.pnNoData);
            this.Controls.Add(this.chk3D);
            this.Controls.Add(this.pnChart);
            this.Controls.Add(this.lblSecondTip);
            this.Controls.Add(this.lblFirstTip);
            this.Controls.Add(this.dataGridView1);
            this.Name = "RecruitSourceChannelControl";
            this.Size = new Size(911, 496);
            this.Load += new EventHandler(this.RecruitSourceChannelControl_Load);
            ((ISupportInitialize)(this.chart1)).EndInit();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnChart.ResumeLayout(false);
            this.pnNoData.ResumeLayout(false);
            ((ISupportInitialize)(this.pb_NoData)).EndInit();
            this.pnCondition.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
