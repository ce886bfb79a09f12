using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 统计报表：所选职位在统计区间内各招聘状态的人数、转化率（图和表），以及各职位的面试与录用人数
    /// </summary>
    public class StatisticalReportControl : UserControl
    {
        private readonly RecruitStatusReportInfoNew reportInfo;

        private Label lblTitle;
        private Chart chartStatus;
        private Chart chartPosition;
        private DataGridView dgvStatus;

        public StatisticalReportControl(RecruitStatusReportInfoNew statisticsReportInfo)
        {
            reportInfo = statisticsReportInfo;
            InitializeComponent();
            LoadReport();
        }

        /// <summary>
        /// 各状态的人数与转化率
        /// </summary>
        public List<InterviewResultInfo> GetStatusResults()
        {
            List<InterviewResultInfo> results = new List<InterviewResultInfo>();
            foreach (RecruitStatus status in reportInfo.RecuritStatusList ?? new List<RecruitStatus>())
            {
                // The live rows of the status, as in the recruit status grid (GetStatusSumCount(0)
                // sums every live row, not the 待录入 ones).
                int count = reportInfo.RecruitStatusReportInfoNews.FindAll(x => x.StatusId == status.StatusId && !x.DeleteFlag).Sum(x => x.NumberStatus);
                decimal rate = reportInfo.InterviewSumCount == 0 ? 0 : Math.Round((decimal)count / reportInfo.InterviewSumCount, reportInfo.Decimals);
                results.Add(new InterviewResultInfo
                {
                    Name = status.StatusName,
                    Count = count,
                    StatusRate = rate
                });
            }
            return results;
        }

        private void LoadReport()
        {
            lblTitle.Text = string.Format("统计区间：{0} 至 {1}　　人数合计：{2}",
                reportInfo.BeginTime.ToString("yyyy-MM-dd"), reportInfo.EndTime.ToString("yyyy-MM-dd"), reportInfo.InterviewSumCount);

            List<InterviewResultInfo> results = GetStatusResults();
            Series statusSeries = chartStatus.Series["Status"];
            statusSeries.Points.Clear();
            foreach (InterviewResultInfo result in results)
            {
                int index = statusSeries.Points.AddXY(result.Name, result.Count);
                statusSeries.Points[index].Label = result.Count + " (" + result.StatusRate.ToString("P2") + ")";
            }

            Series interviewSeries = chartPosition.Series["Interview"];
            Series employSeries = chartPosition.Series["Employ"];
            interviewSeries.Points.Clear();
            employSeries.Points.Clear();
            foreach (RecruitPositionReportInfo position in reportInfo.RecruitStatusReportInfos)
            {
                interviewSeries.Points.AddXY(position.PositionName, position.InterviewCount);
                employSeries.Points.AddXY(position.PositionName, position.EmployCount);
            }

            dgvStatus.DataSource = results;
        }

        private static Chart CreateChart(string title)
        {
            Chart chart = new Chart();
            chart.BackColor = Color.Transparent;
            chart.Palette = ChartColorPalette.Pastel;
            ChartArea area = new ChartArea("Default");
            area.BackColor = Color.Transparent;
            area.AxisX.Interval = 1;
            area.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            area.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chart.ChartAreas.Add(area);
            chart.Legends.Add(new Legend("Default") { BackColor = Color.Transparent, Docking = Docking.Top });
            chart.Titles.Add(new Title(title));
            return chart;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.chartStatus = CreateChart("招聘状态人数");
            this.chartPosition = CreateChart("职位面试与录用人数");
            this.dgvStatus = new DataGridView();
            TableLayoutPanel layout = new TableLayoutPanel();
            this.SuspendLayout();

            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 28;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Padding = new Padding(10, 0, 0, 0);

            Series status = new Series("Status") { ChartType = SeriesChartType.Column, ChartArea = "Default", Legend = "Default", LegendText = "人数", IsValueShownAsLabel = true };
            this.chartStatus.Series.Add(status);
            Series interview = new Series("Interview") { ChartType = SeriesChartType.Column, ChartArea = "Default", Legend = "Default", LegendText = "面试人数", IsValueShownAsLabel = true };
            Series employ = new Series("Employ") { ChartType = SeriesChartType.Column, ChartArea = "Default", Legend = "Default", LegendText = "录用人数", IsValueShownAsLabel = true };
            this.chartPosition.Series.Add(interview);
            this.chartPosition.Series.Add(employ);
            this.chartStatus.Dock = DockStyle.Fill;
            this.chartPosition.Dock = DockStyle.Fill;

            this.dgvStatus.Dock = DockStyle.Fill;
            this.dgvStatus.AutoGenerateColumns = false;
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.BackgroundColor = Color.White;
            this.dgvStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "招聘状态" });
            this.dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Count", HeaderText = "人数" });
            this.dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "StatusRate", HeaderText = "转化率", DefaultCellStyle = new DataGridViewCellStyle { Format = "P2" } });

            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.RowCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 65F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            layout.Controls.Add(this.chartStatus, 0, 0);
            layout.Controls.Add(this.chartPosition, 1, 0);
            layout.Controls.Add(this.dgvStatus, 0, 1);
            layout.SetColumnSpan(this.dgvStatus, 2);

            this.Controls.Add(layout);
            this.Controls.Add(this.lblTitle);
            this.BackColor = Color.White;
            this.Name = "StatisticalReportControl";
            this.Size = new Size(900, 520);
            this.ResumeLayout(false);
        }
    }
}
