/*
 * Shows, for a chosen date range, how many people each position has in each recruitment status,
 * and opens a statistics report tab for the positions the user checks. On load and on each query,
 * the grid's dynamic columns are rebuilt from the status repository first; position records are
 * then fetched and one row is filled per distinct position. That order matters because rows are
 * filled by looking up cells by column name. The status list and the fetched records are held in
 * fields that both the grid-building code and the report button read. A header checkbox sets every
 * row's check cell, and clicking a row's check cell sets the header checkbox to checked only when
 * every row is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;
using System.Drawing;
using System.Timers;

namespace DravoNex.renveTra.HR.Report
{
    public partial class RecruitStatusControlNew : UserControl
    {

        #region 构造函数

        /// <summary>
        /// Supplies the per-position status records for a start and end time.
        /// </summary>
        private IReportNewRepository reportNewRepository;

        private IRecruitStatusRepository _recruitStatusRepository;

        /// <summary>
        /// Records from the last query, read by row building and by the report button. Several
        /// records can share a position, one per status and delete flag, each with a count.
        /// </summary>
        private List<PositionRecruitStatusInfo> _positionRecruitStatusInfoList = new List<PositionRecruitStatusInfo>();

        /// <summary>
        /// Statuses that were turned into columns on the last header rebuild, including the
        /// appended status 0. Row filling looks up cells by each StatusId string, so this list must
        /// match the current columns.
        /// </summary>
        private List<RecruitStatus> recruitStatusList = new List<RecruitStatus>();

        /// <summary>
        /// 父控件
        /// </summary>
        public ReportControl ParentControl { get; set; }
        public RecruitStatusControlNew()
        {
            InitializeComponent();
            // Both repositories are resolved here, before Load, because Load queries them
            // immediately.
            reportNewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IReportNewRepository>();
            _recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();

            SetControlDoubleBuffered();

            picNoData.Image = Resources.Guide.报表统计_首次进入_没有数据883x428;
            extPanel3.SizeChanged += delegate
            {
                // Keeps the placeholder image centred whenever the panel resizes; for example, a
                // 889x436 panel and a 883x428 image give (3, 4).
                picNoData.Location = new Point((extPanel3.Width - picNoData.Width) / 2, (extPanel3.Height - picNoData.Height) / 2);
            };
        }

        /// <summary>
        /// When true, shows the no-data placeholder and disables the grid; when false, hides it and
        /// enables the grid. Calls from another thread are re-sent to the UI thread.
        /// </summary>
        private void isShowGuid(bool falg)
        {
            if (extPanel3.InvokeRequired)
            {
                extPanel3.Invoke(new Action<bool>(isShowGuid), falg);
                return;
            }
            extPanel3.Visible = falg;
            extDataGridView1.Enabled = !falg;
        }

        #endregion
        #region CustomGenericForm 组件设置

        /// <summary>
        /// 设置为双缓冲模式
        /// </summary>
        private void SetControlDoubleBuffered()
        {
            // These flags make the control paint itself through an off-screen buffer, which
            // reduces flicker when the grid is repainted.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;
        }

        #endregion
        #region 私有方法



        private void RecruitStatusControlNew_Load(object sender, EventArgs e)
        {
            //隔行换色
            ExtDataGridViewHelper.AddDataGridViewExtend(extDataGridView1, dgvcCheckRow, true);

            // Default dates are set before the first query, so the grid opens already filled for
            // that range.
            InitDateTimePicker();

            LaodStatisticsValue();
        }

        /// <summary>
        /// 动态加载数据表头的每一列
        /// </summary>
        private DataGridViewColumn addDataGridViewColumns(RecruitStatus column)
        {
            DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
            dgvColumn.HeaderText = column.StatusName + "(人)";
            // The column name is the status id as a string; CreatePositionDataRowCell uses this
            // name as the key when it writes each count.
            dgvColumn.Name = column.StatusId.ToString();
            dgvColumn.ReadOnly = true;
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn.DefaultCellStyle = new DataGridViewCellStyle();
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Padding = new Padding(1);
            dgvColumn.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 239, 252);
            dgvColumn.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvColumn.Width = 90;
            dgvColumn.Resizable = DataGridViewTriState.True;
            dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            return dgvColumn;
        }

        /// <summary>
        /// 初始化日期控件数据
        /// </summary>
        private void InitDateTimePicker()
        {

            //初始化时间范围为 上个月1号 - 今天
            startTime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(-1).AddDays(1).ToString("yyyy-MM-") + "01" + " 00:00:00");
            // The end time is today at midnight, built by formatting the date and appending a zero
            // time.
            endTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");
        }
        private void buttonEx2_Click(object sender, EventArgs e)
        {
            // Only a start later than the end is rejected; equal dates pass.
            if (startTime.Value.CompareTo(endTime.Value) > 0)
            {
                MessBoxHelper.MessBoxInfo("开始时间必须小于或等于结束时间!", "提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            LaodStatisticsValue();
        }

        private void LaodStatisticsValue()
        {
            // Rows are rebuilt unchecked, so the header checkbox is cleared to match them.
            extCheckBoxCheckRow.Checked = false;

            // Columns must exist before rows are filled, because the cells are addressed by column
            // name.
            CreateDynamicFunnelChartHeader();

            //职位状态
            _positionRecruitStatusInfoList = reportNewRepository.GetRecruitPositionReportInfo(startTime.Value, endTime.Value);

            CreatePositionData();
        }

        private void CreatePositionData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(CreatePositionData));

                return;
            }

            // Gives one row per distinct position; for example, three records for position A and
            // one for B give two rows.
            var positions = _positionRecruitStatusInfoList.Select(p => p.PositionId).Distinct().ToList();

            extDataGridView1.Rows.Clear();
            extDataGridView1.Enabled = true;

            foreach (var positionId in positions)
            {
                var rowIndex = extDataGridView1.Rows.Add();

                CreatePositionDataRowCell(rowIndex, positionId);
            }

            // An empty result shows the placeholder and disables the grid.
            isShowGuid(positions.Count < 1);
        }


        /// <summary>
        /// 创建某个职位的统计数据
        /// </summary>
        private void CreatePositionDataRowCell(int rowIndex, Guid positionId)
        {
            var row = extDataGridView1.Rows[rowIndex];
            row.Resizable = DataGridViewTriState.False;
            // The position id stored in the row's Tag is read back by GetSelectedPositionIdList.
            row.Tag = positionId;

            var positionNewRecords = this._positionRecruitStatusInfoList.FindAll(o => o.PositionId == positionId);

            row.Cells[0].Tag = positionId;
            // Index 0 always exists, because positionId came from this same list.
            row.Cells[colPositionName.Name].Value = positionNewRecords[0].PositionName;

            // The total includes deleted records. For example, counts of 2 and 3 that are not
            // deleted plus 1 deleted give a total of 6.
            row.Cells["PositionRecruitStatusInfo"].Value = positionNewRecords.Sum(o => o.NumberStatus);

            foreach (var columns in this.recruitStatusList)
            {
                // A status with no records for this position gets 0, because Sum over an empty
                // list is 0.
                row.Cells[columns.StatusId.ToString()].Value = positionNewRecords.FindAll(o => o.StatusId == columns.StatusId && o.DeleteFlag == false).Sum(o => o.NumberStatus);
            }

            row.Cells["Deleted_PositionRecruitStatusInfo"].Value = positionNewRecords.FindAll(o => o.DeleteFlag == true).Sum(o => o.NumberStatus);
        }



        /// <summary>
        /// 创建动态漏斗图Header
        /// </summary>
        private void CreateDynamicFunnelChartHeader()
        {
            //移除动态头部
            while (extDataGridView1.Columns.Count > 2)
            {
                // Keeps the two designer columns (the check column and the position name) and
                // removes every column added by the previous rebuild.
                extDataGridView1.Columns.RemoveAt(2);
            }

            DataGridViewTextBoxColumn dgvColumn = new DataGridViewTextBoxColumn();
            dgvColumn.HeaderText = "合计";
            // This name is the key used when writing the total in CreatePositionDataRowCell.
            dgvColumn.Name = "PositionRecruitStatusInfo";
            dgvColumn.ReadOnly = true;
            dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn.DefaultCellStyle = new DataGridViewCellStyle();
            dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn.DefaultCellStyle.Padding = new Padding(1);
            dgvColumn.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 239, 252);
            dgvColumn.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgvColumn.Width = 90;
            dgvColumn.Resizable = DataGridViewTriState.True;
            dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            extDataGridView1.Columns.Insert(extDataGridView1.Columns.Count, dgvColumn);

            //加载动态招聘状态
            this.recruitStatusList = _recruitStatusRepository.QueryRecruitStatus();

            // Adds a column for records whose status id is 0, placed after the queried statuses.
            recruitStatusList.Add(new RecruitStatus() { IsFixed = true, StatusId = 0, StatusIndex = 999, StatusName = "待录入", });

            foreach (var status in recruitStatusList)
            {
                var dgvTextColumn = addDataGridViewColumns(status);
                dgvTextColumn.Tag = status;

                extDataGridView1.Columns.Insert(extDataGridView1.Columns.Count, dgvTextColumn);
            }

            var deletedColumn = addDataGridViewColumns(new RecruitStatus() { StatusName = "已删除" });
            // Renamed to the key that the deleted-count cell is written under, so it has its own
            // name apart from the status-id columns.
            deletedColumn.Name = "Deleted_PositionRecruitStatusInfo";
            extDataGridView1.Columns.Insert(extDataGridView1.Columns.Count, deletedColumn);

            // The last column stretches to fill the remaining grid width.
            extDataGridView1.Columns[extDataGridView1.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }


        #endregion



        private void statisticsReport_Click(object sender, EventArgs e)
        {
            // The click is logged before any check, so it is recorded even when no report opens.
            DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DataPointTypeEnum.StatisticsReport, UserManager.CurrentUser.UserId);

            // An empty result from the last query stops here, before any rows are read.
            if (_positionRecruitStatusInfoList.Count == 0)
            {
                MessBoxHelper.MessBoxInfo("请选择统计区间，查看统计数据之后进行统计报表查看.", "提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }

            LoadStatisticReportControl();
        }
        private StatisticalReportControl statisticsReportControl;

        private void LoadStatisticReportControl()
        {
            List<Guid> positionIdList = GetSelectedPositionIdList();

            RecruitStatusReportInfoNew statisticsReportInfo = new RecruitStatusReportInfoNew()
            {
                BeginTime = startTime.Value,
                EndTime = endTime.Value,
            };

            // Only records for the checked positions go to the report, together with the same
            // status list that built the columns.
            statisticsReportInfo.RecruitStatusReportInfoNews = _positionRecruitStatusInfoList.FindAll(x => positionIdList.Contains(x.PositionId));
            statisticsReportInfo.RecuritStatusList = recruitStatusList;
            if (positionIdList == null || positionIdList.Count == 0)
            {
                MessBoxHelper.MessBoxInfo("请选择统计职位.", "提示", MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }

            var title = "统计报表";

            // With exactly one position checked, the tab title uses that position's name.
            if (positionIdList.Count == 1)
            {
                title = _positionRecruitStatusInfoList.Find(o => o.PositionId == positionIdList[0]).PositionName + "统计";
            }

            CreateStatisticsControl(statisticsReportInfo, title);
        }



        private List<Guid> GetSelectedPositionIdList()
        {
            // A null check value counts as unchecked; otherwise the value is cast to bool.
            var rows = extDataGridView1.Rows.Cast<DataGridViewRow>().Where(row => row.Cells[dgvcCheckRow.Name].Value != null && (bool)row.Cells[dgvcCheckRow.Name].Value);

            var ids = new List<Guid>();

            foreach (var row in rows)
            {
                ids.Add(Guid.Parse(row.Tag.ToString()));
            }

            return ids;
        }

        private void CreateStatisticsControl(RecruitStatusReportInfoNew statisticsReportInfo, string title = "统计报表")
        {
            // Each call creates a new report control and adds a new tab; ParentControl must
            // already be set by the host.
            this.statisticsReportControl = new StatisticalReportControl(statisticsReportInfo);
            statisticsReportControl.Dock = DockStyle.Fill;
            ParentControl.report_TabControlEx.AddTabPageReport(statisticsReportControl, title);
        }


        /// <summary>
        /// 反选列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void extCheckBoxCheckRow_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow _row in extDataGridView1.Rows)
            {
                // By the time Click fires, the header checkbox has already toggled, so every row
                // copies its new state.
                _row.Cells[dgvcCheckRow.Index].Value = extCheckBoxCheckRow.Checked;
            }
        }

        /// <summary>
        /// 数据表格的checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void extDataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Applies only to the check column; header clicks, which have index -1, are
                // skipped.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                    && this.extDataGridView1.Columns[e.ColumnIndex].Name == dgvcCheckRow.Name)
                {
                    // Reads the current value through its text, treating null as unchecked.
                    bool currentstate = (this.extDataGridView1.Rows[e.RowIndex].Cells[dgvcCheckRow.Index].Value == null ? false : (this.extDataGridView1.Rows[e.RowIndex].Cells[dgvcCheckRow.Index].Value.ToString().ToUpper() == "TRUE" ? true : false));
                    this.extDataGridView1.BeginEdit(true);
                    this.extDataGridView1.Rows[e.RowIndex].Cells[dgvcCheckRow.Index].Value = !currentstate;
                    // EndEdit commits the toggled value, so the scan below sees it.
                    this.extDataGridView1.EndEdit();
                    foreach (DataGridViewRow dgvr in this.extDataGridView1.Rows)
                    {
                        // The first unchecked row clears the header checkbox and stops the scan;
                        // if the scan finishes, every row is checked.
                        if (dgvr.Cells[dgvcCheckRow.Index].Value == null || dgvr.Cells[dgvcCheckRow.Index].Value.ToString().ToUpper() == "FALSE")
                        {
                            this.extCheckBoxCheckRow.Checked = false;
                            return;
                        }
                    }
                    this.extCheckBoxCheckRow.Checked = true;
                }
            }
            catch
            {
            }
        }

    }
}
