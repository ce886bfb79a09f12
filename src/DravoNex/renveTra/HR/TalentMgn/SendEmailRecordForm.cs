/*
 * Shows the current user's sent email records in a paged grid, next to a left-hand list of five
 * category entries that each carry a record count. InitData builds the counts by fetching every
 * record through the lazily resolved repository and counting them by RecordType; Load then binds
 * that list, takes the page size from the pager and loads the first page. Every load goes through
 * LoadData, which merges the search text, the user id and the shared emailSearchFilterCondition
 * dictionary into one query, fetches one page with its total, and passes both to LoadDataGridView
 * to bind the grid and update the pager. Clicking a category sets the type filter, searching
 * clears all filters, column header filters add their own entries, and paging reuses the mode
 * stored in IsSerarch. Deleting records by ticked boxes, by the context menu or from the detail
 * form reloads page 1, rebuilds the counts and reports the new total to the HR application
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.HR.TalentMgn
{
    /// <summary>
    /// 发送邮件记录窗体
    /// </summary>
    public partial class SendEmailRecordForm : ExtForm
    {
        #region private fields

        /// <summary>
        /// 数据操作接口
        /// </summary>
        ISendEmailRecordRepository repository;
        /// <summary>
        /// 当前查询条件
        /// </summary>
        Dictionary<string, object> curQuery = new Dictionary<string, object>();
        /// <summary>
        /// 发送邮件查询条件
        /// </summary>
        Dictionary<string, string> emailSearchFilterCondition = new Dictionary<string, string>();
        /// <summary>
        /// 每页记录数
        /// </summary>
        int pageRecord = -1;
        /// <summary>
        /// 当前页码
        /// </summary>
        int curPageIndex = -1;
        /// <summary>
        /// 初始化当前选中行
        /// </summary>
        int CurRowIndex = 0;
        #endregion

        #region Property

        /// <summary>
        /// 统计表
        /// </summary>
        IList<EmailStatistics> EmailStatisticsList { get; set; }

        /// <summary>
        /// 列表数据
        /// </summary>
        IList<SendEmailRecord> EmailList { get; set; }
        /// <summary>
        /// Every record of the current user as last returned by repository.GetAll.
        /// GetCountByEmailType fills it when it refreshes and uses it only for the per-type counts,
        /// so it can lag behind the paged grid until InitData runs again.
        /// </summary>
        IList<SendEmailRecord> AllEmailList { get; set; }
        /// <summary>
        /// 初始化或者搜索时为true
        /// </summary>
        bool IsSerarch { get; set; }

        #endregion property

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SendEmailRecordForm()
        {
            // The controls must exist before AttachEvent subscribes to dataGridView2. InitData
            // only fills EmailStatisticsList and queries the repository, and the list is not bound
            // to the grid until Load calls InitTopStatistics.
            InitializeComponent();

            InitData();
            AttachEvent();
        }

        #endregion 构造函数
        #region 事件绑定

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void AttachEvent()
        {
            // These left-grid handlers are wired here rather than in InitializeComponent.
            // RealCellContentPainting is the extended grid's own event and is used to draw the red
            // count beside each category name.
            dataGridView2.CellClick += dataGridView2_CellClick;
            dataGridView2.CellFormatting += dataGridView2_CellFormatting;
            dataGridView2.RealCellContentPainting += DataGridView2_RealCellContentPainting;
            dataGridView2.KeyDown += DataGridView2_KeyDown;
        }

        #endregion
        /// <summary>
        /// 改变选中行
        /// </summary>
        void ChangeSelectRow()
        {
            // Clamps CurRowIndex into the range of EmailStatisticsList, switches the header to the
            // category title, sets the EnumEmailTemplateType filter to the chosen entry's numeric
            // type and reloads page 1 in non-search mode. Other filter entries and any text left
            // in txtSearch still apply, because GetCurQuery reads both.
            try
            {
                if (CurRowIndex >= EmailStatisticsList.Count)
                {
                    // With the five entries built by InitData, an index of 7 becomes 4.
                    CurRowIndex = EmailStatisticsList.Count - 1;
                }
                if (CurRowIndex < 0)
                    CurRowIndex = 0;

                this.ChangeTimeAddEmpty(false, "", 0);
                EmailStatistics entity = EmailStatisticsList[CurRowIndex];
                lblCurRowClickContent.Text = entity.OperatorTypeName;
                //动态改变查询条件的值
                emailSearchFilterCondition["EnumEmailTemplateType"] = ((int)entity.EnumEmailTemplateType).ToString();
                LoadData(false, 1, this.pageRecord);

            }
            catch (Exception ex)
            {
                // A failure while switching or loading is shown in a message box and does not
                // propagate to the click or key event that triggered it.
                MessBoxHelper.MessBoxCatchException(ex.Message, (Exception)null);
            }
        }

        #region 按钮响应事件

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendEmailRecordForm_Load(object sender, EventArgs e)
        {
            // Column setup runs before the first load so the attachment painting and the header
            // filter callbacks are in place when rows arrive.
            InitDataGridCloumn();
            this.pctSearch.Image = Resources.ResV2.搜索按钮18x18;
            this.imgAttachment.Image = Resources.ResV2.已发送邮件_附件10x10;

            this.pctSearch.Visible = false;
            this.curPageIndex = 1;
            // pageRecord stays -1 until this point. Every later LoadData call passes it as the
            // page size, and pager1_Paging compares against it to tell a page move from a size
            // change.
            this.pageRecord = this.pager1.PageSize;
            // Binds the counts that InitData computed in the constructor.
            InitTopStatistics();
            // The OrderByClause entry reaches the repository through GetCurQuery like any other
            // filter. btnSearch_Click clears it along with the rest.
            emailSearchFilterCondition["OrderByClause"] = 5.ToString();
            // The first load has no EnumEmailTemplateType filter, so records of every type are
            // listed until a category is chosen.
            LoadData(false, this.curPageIndex, this.pageRecord);
            this.ChangeTimeAddEmpty(false, "", 0);
        }
        #endregion
        #region InitDataGridView

        /// <summary>
        /// 初始化datagridview
        /// </summary>
        private void InitDataGridCloumn()
        {
            // Supplies the image for each attachment cell. The first index the grid passes is used
            // as a column index into Columns, and the second selects the bound record. Only the
            // attachment column of a record whose AttachFile is not blank gets the attachment
            // icon; every other cell gets no image.
            this.dataGridView1.CellImagePainting +=
                delegate(object sender, int rowIndex, int rowIndexInRowCollection)
                {
                    SendEmailRecord emailEntity = this.dataGridView1.GetItemInstance<SendEmailRecord>(rowIndexInRowCollection);

                    if (this.dgd_imgAttachment == this.dataGridView1.Columns[rowIndex] &&
                        !string.IsNullOrWhiteSpace(emailEntity.AttachFile))
                    {
                        return new KeyValuePair<Image, string>(Resources.ResV2.已发送邮件_附件10x10, "");
                    }
                    else
                    {
                        return new KeyValuePair<Image, string>(null, "");
                    }
                };
            this.dataGridView1.AddDataGridViewExtend(this.Column1, true);
            // Only the designer's columns are shown; bound properties without a matching column
            // are not added.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.TopDetachRowHeight = 25;
            dataGridView1.IsRowHeaderCellDetachBackground = true;

            // The date filter callback receives text of the form key-value, split on '-'. tt[0] is
            // the filter key and tt[1] its value, so the text needs at least one '-', and anything
            // after a second '-' is ignored.
            this.dgd_ctime.CreateUpdateTimeFilter((s, e) =>
            {
                var tt = s.ToString().Split(new string[] { "-" }, StringSplitOptions.None);

                // Only the creation-time filter has its dates rewritten. Each date in yyyy/M/d
                // form is parsed and replaced by the same date as yyyy-MM-dd wrapped in @ signs.
                if (tt[0] == "FilterCTime")
                {
                    //匹配出日期字符串
                    Regex r = new Regex(@"\d{4}/\d{1,2}/\d{1,2}");
                    MatchCollection matches = r.Matches(tt[1]);
                    DateTime date;
                    foreach (var match in matches)
                    {
                        date = DateTime.Parse(match.ToString().Replace("@", ""));
                        tt[1] = tt[1].Replace(match.ToString(), "@" + date.ToString("yyyy-MM-dd") + "@");
                    }
                }
                // The value is stored under the key with single quotes stripped. An empty value is
                // dropped later by GetCurQuery, which is how that filter is turned off.
                emailSearchFilterCondition[tt[0].Replace("-f", "")] = tt[1].Replace("'", "");
                // The pager is reset and page 1 is requested in the current search mode. Because
                // isPage is false, LoadDataGridView recomputes the page count.
                this.pager1.PageIndex = -1;
                this.LoadData(this.IsSerarch, 1, this.pageRecord);
            });
            // The type filter keeps only the first run of digits in its value, so a value such as
            // 'x12y' is stored as '12'. When the value has no digit, the raw text is stored
            // unchanged.
            this.dgd_RecordType.CreateSendEmailTypeFilter((s, e) =>
            {
                var tt = s.ToString().Split(new string[] { "-" }, StringSplitOptions.None);
                //取出邮件类型的数值
                Regex r = new Regex(@"\d+");
                Match match = r.Match(tt[1]);
                if (match.Success)
                {
                    tt[1] = match.Value;
                }
                emailSearchFilterCondition[tt[0]] = tt[1];
                this.pager1.PageIndex = -1;
                this.LoadData(this.IsSerarch, 1, this.pageRecord);
            });
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        void InitData()
        {
            // Rebuilds the five category entries from scratch. DelListRecord and DelSimpRecord
            // call it again after deleting so the counts go down.
            this.EmailStatisticsList = new List<EmailStatistics>();

            //预先加载发送邮件统计项
            EmailStatistics testStaticsModel = new EmailStatistics();
            testStaticsModel.EnumEmailTemplateType = EmailTemplateType.TestRecord;
            testStaticsModel.OperatorTypeName = "测试用邮件";
            // Only this first call uses the default refresh, which fetches every record of the
            // current user into AllEmailList. The four calls after it pass false and count from
            // that same list, so this entry must stay first.
            testStaticsModel.Count = GetCountByEmailType(EmailTemplateType.TestRecord);
            this.EmailStatisticsList.Add(testStaticsModel);

            EmailStatistics friendlinessStaticsModel = new EmailStatistics();
            friendlinessStaticsModel.OperatorTypeName = "初次邀请";
            friendlinessStaticsModel.EnumEmailTemplateType = EmailTemplateType.Intion;
            friendlinessStaticsModel.Count = GetCountByEmailType(EmailTemplateType.Intion, false);
            this.EmailStatisticsList.Add(friendlinessStaticsModel);

            EmailStatistics followUpStaticsModel = new EmailStatistics();
            followUpStaticsModel.OperatorTypeName = "跟踪邀请";
            followUpStaticsModel.EnumEmailTemplateType = EmailTemplateType.Follow;
            followUpStaticsModel.Count = GetCountByEmailType(EmailTemplateType.Follow, false);
            this.EmailStatisticsList.Add(followUpStaticsModel);

            EmailStatistics referralStaticsModel = new EmailStatistics();
            referralStaticsModel.OperatorTypeName = "推荐邀请";
            referralStaticsModel.EnumEmailTemplateType = EmailTemplateType.Recommend;
            referralStaticsModel.Count = GetCountByEmailType(EmailTemplateType.Recommend, false);
            this.EmailStatisticsList.Add(referralStaticsModel);

            EmailStatistics entrustStaticsModel = new EmailStatistics();
            entrustStaticsModel.OperatorTypeName = "委托邀请";
            entrustStaticsModel.EnumEmailTemplateType = EmailTemplateType.Entrust;
            entrustStaticsModel.Count = GetCountByEmailType(EmailTemplateType.Entrust, false);
            this.EmailStatisticsList.Add(entrustStaticsModel);
        }

        /// <summary>
        /// 获取邮件类型的数量
        /// </summary>
        /// <param name="emailType"></param>
        /// <param name="isRefreashData">当为真时，重新加载发送邮件记录，当为false时，使用的是list集合中的数据</param>
        /// <returns></returns>
        private int GetCountByEmailType(EmailTemplateType emailType, bool isRefreashData = true)
        {
            // With refresh, the repository is resolved on first use and the full record list is
            // reloaded. Without it, the cached AllEmailList is counted; before any load that list
            // is null and the count is 0.
            if (isRefreashData)
            {
                if (repository == null)
                {
                    repository = Utilities.Container.Default.Resolve<ISendEmailRecordRepository>();
                }
                this.AllEmailList = repository.GetAll(UserManager.CurrentUser.UserId);
            }
            if (AllEmailList == null)
            {
                return 0;
            }
            // Matches on the integer RecordType. For example, three records whose RecordType
            // equals (int)Follow give the Follow entry a count of 3.
            return this.AllEmailList.Where(x => x.RecordType == (int)emailType).Count();
        }

        /// <summary>
        /// 将邮件分类统计项绑定到左侧列表，并保持原有的选中状态
        /// </summary>
        private void InitTopStatistics()
        {
            // A fresh binding list is filled from EmailStatisticsList, so the grid shows current
            // counts even after InitData has replaced the list.
            BindingView<EmailStatistics> listModel = new BindingView<EmailStatistics>();
            BindingSource source = new BindingSource();
            foreach (EmailStatistics statistics in this.EmailStatisticsList)
            {
                listModel.Add(statistics);
            }
            source.DataSource = listModel;

            int currentRowIndex = 0;
            int dataGridViewRowVsidbleFirstIndex = 0;
            List<int> SelectCheckIndex = new List<int>();
            // Selection and scroll position are read before DataSource is replaced and written
            // back afterwards, so rebinding after a delete keeps the same category highlighted.
            GetSelectIndex(this.dataGridView2, out currentRowIndex, out dataGridViewRowVsidbleFirstIndex, out SelectCheckIndex);
            this.dataGridView2.DataSource = source;
            SelectedRow(this.dataGridView2, currentRowIndex, dataGridViewRowVsidbleFirstIndex, SelectCheckIndex);
        }
        #endregion

        #region 搜索方法

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageRecord">每页记录</param>
        /// <param name="isSearch">是否查询</param>
        private void LoadData(bool isSearch, int pageIndex, int pageRecord, bool isPage = false)
        {
            // IsSerarch records the mode of the latest load. Paging, column filters and deletes
            // pass it back in so they stay in search mode or category mode.
            this.IsSerarch = isSearch;
            if (repository == null)
            {
                repository = Utilities.Container.Default.Resolve<ISendEmailRecordRepository>();
            }
            //获取查询条件和分页条件
            this.curQuery = GetCurQuery();
            //获取结果集和总记录数
            int sumResultCount = 0;
            // pageIndex is one-based: callers pass 1 for the first page, and pager1_Paging adds 1
            // to the pager's zero-based index. The total number of matching records comes back
            // through sumResultCount.
            this.EmailList = repository.Get(curQuery, pageIndex, pageRecord, true, out sumResultCount);
            //设置分页控制条的总页数
            LoadDataGridView(this.EmailList, sumResultCount, isSearch, isPage);
        }

        /// <summary>
        /// 为datagridview载入数据
        /// </summary>
        /// <param name="emailList">数据列表</param>
        /// <param name="sumResultCount">数据统计数量</param>
        /// <param name="isSearch">是否搜索</param>
        private void LoadDataGridView(IList<SendEmailRecord> emailList, int sumResultCount, bool isSearch, bool isPage = false)
        {
            //搜索时才显示邮件类型列
            dgd_RecordType.Visible = isSearch;
            // The record-type column is visible only for searches, because btnSearch_Click drops
            // the category filter and results can mix types. Null entries and entries beyond the
            // pager's page size are skipped, so at most one page is bound.
            if (emailList != null && emailList.Count > 0)
            {
                BindingView <SendEmailRecord> listModel = new BindingView<SendEmailRecord>();
                for (int i = 0; i < emailList.Count; i++)
                {
                    var emailEntity = emailList[i];
                    if (emailEntity == null || i >= this.pager1.PageSize)
                        continue;
                    listModel.Add(emailEntity);
                }

                BindingSource source = new BindingSource();
                source.DataSource = listModel;

                // Invoke runs the pager and grid updates on the thread that owns the form's
                // handle. The handle exists by then because every caller runs from Load or a later
                // UI event.
                Invoke(new Action(() =>
                {
                    if (!isPage)
                    {
                        // The page count is the ceiling of total over page size: 31 records at 15
                        // per page give 2 + 1 = 3 pages, and 30 give exactly 2. It is recomputed
                        // only when the load did not come from the pager itself.
                        this.pager1.PageCount = sumResultCount / this.pager1.PageSize +
                            (sumResultCount % this.pager1.PageSize == 0 ? 0 : 1);
                        if (emailList != null && emailList.Count > 0)
                        {
                            // A non-empty result puts the pager on its zero-based first page.
                            this.pager1.PageIndex = 0;
                        }
                        else
                        {
                            this.pager1.PageIndex = -1;
                        }
                    }
                    if (isSearch)
                    {
                        this.ShowSearchResult(sumResultCount);
                    }
                    this.dataGridView1.DataSource = source;
                }));
            }
            else
            {
                // An empty result goes through the same pager logic: the total gives 0 pages, the
                // pager index becomes -1, and the grid is unbound.
                Invoke(new Action(() =>
                {
                    if (!isPage)
                    {
                        this.pager1.PageCount = sumResultCount / this.pager1.PageSize +
                            (sumResultCount % this.pager1.PageSize == 0 ? 0 : 1);
                        if (emailList != null && emailList.Count > 0)
                        {
                            this.pager1.PageIndex = 0;
                        }
                        else
                        {
                            this.pager1.PageIndex = -1;
                        }
                    }
                    if (isSearch)
                    {
                        this.ShowSearchResult(sumResultCount);
                    }
                    this.dataGridView1.DataSource = null;
                }));
            }
            // Runs after binding so the context menu follows the new row count.
            SetContextMenu();
        }

        /// <summary>
        /// 按当前查询的收件人显示搜索结果提示
        /// </summary>
        /// <param name="total">结果总数</param>
        private void ShowSearchResult(int total)
        {
            // The keyword comes from the last query built by GetCurQuery. It is empty when the
            // search box was blank or still showed its placeholder.
            string queryString = "";
            if (this.curQuery.Keys.Contains("ReceiverNickName"))
            {
                queryString = this.curQuery["ReceiverNickName"].ToString();
            }
            this.ChangeTimeAddEmpty(true, queryString, total);
        }

        /// <summary>
        /// 切换分类标题与搜索结果提示的显示
        /// </summary>
        /// <param name="isSearch"></param>
        /// <param name="total"></param>
        /// <param name="queryString"></param>
        private void ChangeTimeAddEmpty(bool isSearch, string queryString = "", int total = 0)
        {
            // Switches the header between the category title and the search summary, which is made
            // of the icon, keyword, title text, tail label, count and label5.
            this.lblCurRowClickContent.Visible = !isSearch;
            this.pctSearch.Visible = isSearch;
            this.lblKeyword.Visible = isSearch;
            this.lbl_TitleStr.Visible = isSearch;
            this.lbl_TotalCount.Visible = isSearch;
            this.lblKeywordTail.Visible = isSearch;
            this.label5.Visible = isSearch;

            this.lblKeyword.AutoSize = true;
            this.lbl_TotalCount.AutoSize = true;

            this.lbl_TotalCount.Text = total.ToString();
            // A keyword longer than 16 bytes, as measured by StaticUtility.GetByteLength, is
            // shortened with GetLenString(16) before display.
            if (StaticUtility.GetByteLength(queryString) > 16)
            {
                queryString = queryString.GetLenString(16);
            }
            this.lblKeyword.Text = queryString;
            // The summary labels are chained left to right from the position of the label before
            // each one. Without a keyword, lblKeywordTail starts 4 pixels before the end of
            // lbl_TitleStr; with the designer's X of 36 and width of 65 it lands at X 97.
            if (string.IsNullOrWhiteSpace(this.lblKeyword.Text))
            {
                this.lbl_TitleStr.Text = "共找到";
                this.lblKeywordTail.Location = new System.Drawing.Point(
                   lbl_TitleStr.Location.X + lbl_TitleStr.Size.Width - 4, lbl_TitleStr.Location.Y);
            }
            else
            {
                // With a keyword, the title text gets a leading separator and the tail label
                // follows lblKeyword's auto-sized width.
                this.lbl_TitleStr.Text = "、共找到";
                this.lblKeywordTail.Location = new System.Drawing.Point(
                 this.lblKeyword.Location.X + this.lblKeyword.Size.Width, this.lblKeyword.Location.Y);
            }
            // The count and label5 each sit 2 pixels to the right of the label before them, so a
            // change in width moves everything after it along the line.
            this.lbl_TotalCount.Location = new System.Drawing.Point(lblKeywordTail.Location.X + lblKeywordTail.Size.Width + 2
                , lblKeywordTail.Location.Y);
            this.label5.Location = new System.Drawing.Point(
                lbl_TotalCount.Location.X + lbl_TotalCount.Size.Width + 2,
                lbl_TotalCount.Location.Y);
        }


        /// <summary>
        /// //获取当前查询条件
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> GetCurQuery()
        {
            // A new dictionary is built for every load. The search text counts only when it is not
            // blank and is not the placeholder '搜索...'. Full-width commas become ASCII commas, so
            // names separated by either kind reach the repository the same way; the text is
            // otherwise passed untrimmed.
            Dictionary<string, object> resultQuery = new Dictionary<string, object>();
            if (!string.IsNullOrWhiteSpace(this.txtSearch.Text) &&
                this.txtSearch.Text.Trim() != "搜索...")
            {
                resultQuery.Add("ReceiverNickName", this.txtSearch.Text.Replace('，', ','));
            }

            // UserId is always included, which limits results to the current user.
            resultQuery.Add("UserId", UserManager.CurrentUser.UserId);

            foreach (KeyValuePair<string, string> pair in this.emailSearchFilterCondition)
            {
                // Filter entries with empty values are skipped; this is how a column filter is
                // switched off.
                if (!string.IsNullOrEmpty(pair.Value))
                {
                    resultQuery.Add(pair.Key, pair.Value);
                }
            }
            return resultQuery;
        }


        #endregion
        /// <summary>
        /// 选中行，返回检索选择的所选的行
        /// </summary>
        /// <returns></returns>
        private List<EmailStatistics> RetrieveSelectedRows()
        {
            // Maps each highlighted row of the category grid to its bound EmailStatistics.
            return (from selectedRows in dataGridView2.SelectedRows.Cast<DataGridViewRow>().ToList()
                    select dataGridView2.GetItemInstance<EmailStatistics>(selectedRows.Index))
                    .ToList();
        }

        /// <summary>
        /// Returns records either by highlighted row or by ticked checkbox. With isCheckedRow
        /// false, the highlighted rows are used; since MultiSelect is off that is at most one row,
        /// and an empty list rather than null comes back when none is highlighted. With true, rows
        /// whose Column1 value is boolean true are used, and when none is ticked the message is
        /// optionally shown and null is returned. Callers therefore check for both null and empty.
        /// </summary>
        List<SendEmailRecord> RetrieveEmailSelectRows(string message, string title = "操作提示", bool isCheckedRow = true, bool isShowMessage = true)
        {
            if (!isCheckedRow)
            {
                //获取选中的行
                var rows = (from DataGridViewRow selectedRows in
                                dataGridView1.SelectedRows.Cast<DataGridViewRow>().ToList()
                            select selectedRows).ToList();
                return rows.Select(x => dataGridView1.GetItemInstance<SendEmailRecord>(x.Index)).ToList();
            }
            else
            {
                var selects = (from DataGridViewRow checkSelectedRows in
                                   dataGridView1.Rows.Cast<DataGridViewRow>().ToList()
                               where
                                   checkSelectedRows.Cells[Column1.Name].Value != null &&
                                   (bool)checkSelectedRows.Cells[Column1.Name].Value
                               select checkSelectedRows).ToList();

                if (selects.Count() == 0)
                {
                    if (isShowMessage)
                        MessBoxHelper.MessBoxInfo(message, title);
                    return null;
                }
                List<SendEmailRecord> emailRecords = new List<SendEmailRecord>();
                foreach (var item in selects)
                {
                    emailRecords.Add(dataGridView1.GetItemInstance<SendEmailRecord>(item.Index));
                }
                return emailRecords;
            }

        }
        #region PageControl Evet
        void pager1_Paging(object sender, PagingEventArgs e)
        {
            bool isPage = true;

            // If the page size did not change, this is a page move and the pager's zero-based
            // index becomes a one-based page number. A size change sets page 1 and lets
            // LoadDataGridView recompute the page count.
            isPage = this.pageRecord == e.PageSize;
            this.curPageIndex = isPage ? e.PageIndex + 1 : 1;
            this.pageRecord = e.PageSize;

            // IsSerarch is passed through, so moving between pages keeps the mode and header of
            // the previous load.
            this.LoadData(this.IsSerarch, this.curPageIndex, this.pageRecord, isPage);
        }

        #endregion

        #region  PanelControl functionality event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing every filter drops the category, the column filters and the OrderByClause
            // set at load, so the search covers all of the user's records that match the text. The
            // left rows are deselected because no category is active.
            this.emailSearchFilterCondition.Clear();
            foreach (DataGridViewRow row in this.dataGridView2.Rows)
            {
                row.Selected = false;
            }
            // A blank search box still loads in search mode and produces a summary with no
            // keyword.
            this.LoadData(true, 1, this.pageRecord);
        }

        /// <summary>
        /// 有记录时才显示右键菜单
        /// </summary>
        private void SetContextMenu()
        {
            // Checked after the DataSource changes, so an empty page has no context menu and its
            // view and delete items cannot act on missing rows.
            if (this.dataGridView1.Rows.Count > 0)
            {
                this.dataGridView1.ContextMenuStrip = this.rightContextMenuStrip;
                return;
            }
            this.dataGridView1.ContextMenuStrip = null;
        }

        /// <summary>
        /// 文本框中输入回车键执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return. btnSearch_Click does not use its arguments, so
            // nulls are passed.
            if (e.KeyChar == '\r')
            {
                btnSearch_Click(null, null);
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The delete button acts on ticked checkboxes, while the context menu calls
            // DelListRecord(false) to act on the highlighted row.
            DelListRecord(true);
        }
        private void DelListRecord(bool isChecked)
        {
            // When nothing qualifies, the lookup shows the prompt and returns null or an empty
            // list, and the method ends here.
            List<SendEmailRecord> lstSelectRows = RetrieveEmailSelectRows("请选择要删除的记录", isCheckedRow: isChecked);
            if (lstSelectRows == null || lstSelectRows.Count <= 0)
                return;
            if (MessBoxHelper.MessBoxQuestion("确定要删除选中的记录吗？", "删除邮件记录", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (this.repository == null)
                {
                    this.repository = Utilities.Container.Default.Resolve<ISendEmailRecordRepository>();
                }
                // After deleting, page 1 is reloaded in the current mode, the category counts are
                // rebuilt from a fresh GetAll, and the left grid is rebound with its selection
                // kept. The application-wide statistic is then reset with the user's new total
                // from the repository.
                this.repository.Delete(lstSelectRows);
                LoadData(this.IsSerarch, 1, this.pageRecord);
                //初始化统计项
                InitData();
                this.InitTopStatistics();

                HRSubSysManager.HRAppInstance.ResetAllSendEmailRecordStatistic(
                            this.repository.GetSendEmailCountByUserId(UserManager.CurrentUser.UserId), false);
            }
        }
        /// <summary>
        /// 打开选中邮件记录的详细窗体
        /// </summary>
        private void ViewDetail()
        {
            // Only the highlighted row is opened, and only the first record if several are
            // returned.
            List<SendEmailRecord> lstSelectRows = RetrieveEmailSelectRows("请选择要查看的记录", isCheckedRow: false);
            if (lstSelectRows == null || lstSelectRows.Count <= 0)
            {
                return;
            }
            // The detail form gets the previous and next navigators so it can step through the
            // rows of the current page. Its delete request goes through DelSimpRecord as a
            // one-record list.
            SendEmailDetailForm form = new SendEmailDetailForm
            {
                CurEmaiRecord = lstSelectRows[0],
                ParentPreAction = this.PreviousContact,
                ParentNextAction = this.NextContact,
            };
            form.RemoveEmailAction += remailEntry =>
            {
                List<SendEmailRecord> lstSendEmailRecord = new List<SendEmailRecord>();
                lstSendEmailRecord.Add(remailEntry);
                DelSimpRecord(lstSendEmailRecord);
            };
            Application.DoEvents();
            form.ShowDialog(this);
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns the stored integer RecordType into its display name; a null value is shown as
            // empty text.
            if (e.ColumnIndex == this.dataGridView1.Columns[this.dgd_RecordType.Name].Index)
            {
                e.Value = e.Value != null ? GetTypeName(int.Parse(e.Value.ToString())) : "";
            }
        }

        private string GetTypeName(int enumRecordStatus)
        {
            string typeName = string.Empty;
            // Unknown values give an empty string. TestRecord is named '直接发送' here, while the left
            // list labels the same type '测试用邮件'.
            switch (enumRecordStatus)
            {
                case (int)EmailTemplateType.TestRecord:
                    typeName = "直接发送";
                    break;
                case (int)EmailTemplateType.Intion:
                    typeName = "初次邀请";
                    break;
                case (int)EmailTemplateType.Follow:
                    typeName = "跟踪邀请";
                    break;
                case (int)EmailTemplateType.Recommend:
                    typeName = "推荐邀请";
                    break;
                case (int)EmailTemplateType.Entrust:
                    typeName = "委托邀请";
                    break;
                default:
                    break;
            }
            return typeName;
        }
        #endregion

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // The Click handler reads checkAll.Checked after the click has toggled it, and copies
            // that value to every row on the current page.
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                row.Cells[this.Column1.Index].Value = this.checkAll.Checked;
            }
        }
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception in this handler is ignored.
            try
            {
                // Only clicks on data cells of the checkbox column toggle the tick. The value is
                // compared as text without regard to case, and a null value counts as unchecked.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                     this.dataGridView1.Columns[e.ColumnIndex].Name == this.Column1.Name)
                {
                    var value1 = this.dataGridView1.Rows[e.RowIndex].Cells[this.Column1.Index].Value;
                    var flag = value1 == null ? false : this.dataGridView1.Rows[e.RowIndex].Cells[this.Column1.Index].Value.ToString().ToUpper() == "TRUE";
                    // BeginEdit and EndEdit around the assignment commit the new value so the loop
                    // below reads it.
                    this.dataGridView1.BeginEdit(true);
                    this.dataGridView1.Rows[e.RowIndex].Cells[this.Column1.Index].Value = !flag;
                    this.dataGridView1.EndEdit();
                    // checkAll ends up ticked only when every row is ticked. The first null or
                    // false value clears it and stops the loop; for example, with three rows where
                    // two were ticked, ticking the third sets checkAll.
                    foreach (DataGridViewRow row in this.dataGridView1.Rows)
                    {
                        var value=row.Cells[this.Column1.Index].Value;
                        if (value == null || value.ToString().ToUpper() == "FALSE")
                        {
                            this.checkAll.Checked = false;
                            return;
                        }
                    }
                    this.checkAll.Checked = true;
                }
            }
            catch
            {
            }
        }
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with exactly one highlighted row opens the detail view, and the key is marked
            // handled so the grid does not process it too.
            if (e.KeyCode == Keys.Return && dataGridView1.SelectedRows.Count == 1)
            {
                this.ViewDetail();
                e.Handled = true;
            }
        }

        private void managementToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.ViewDetail();
        }
        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DelListRecord(false);
        }
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicks on the header row, at index -1, are ignored.
            if (e.RowIndex >= 0)
            {
                this.ViewDetail();
            }
        }
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header or beyond the statistics list are ignored. Otherwise the
            // clicked category becomes the current one and its records load.
            if (e.RowIndex >= 0 && e.RowIndex < EmailStatisticsList.Count)
            {
                CurRowIndex = e.RowIndex;

                ChangeSelectRow();
            }
        }

        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Category names are indented by four spaces. The red count drawn by
            // DataGridView2_RealCellContentPainting sits at a fixed offset to the right within the
            // same cell.
            if (e.ColumnIndex == this.dataGridView2.Columns[this.dgd_OperatorTypeName.Name].Index)
            {
                string typeName = this.dataGridView2.Rows[e.RowIndex].Cells[this.dgd_OperatorTypeName.Name].Value.ToString();
                e.Value = "    " + typeName;
            }
        }

        private bool DataGridView2_RealCellContentPainting(object sender, int rowIndex, int rowIndexInRowCollection, PaintEventArgs e)
        {
            // Header painting, at rowIndex -1, is skipped. The count is read from the row's hidden
            // Count column and drawn in red as '(n)'. Its position starts from a 16-pixel box 5
            // pixels into the cell, centred vertically, and then adds 105 and 4, so in a 28-pixel
            // row with clip Y 0 the text starts at X+110, Y 10. The method returns false in every
            // case.
            if (rowIndex > -1)
            {
                var count = this.dataGridView2.Rows[rowIndexInRowCollection].Cells[dgd_Count.Name].Value.ToString();

                Rectangle OwnerStatus_RectF = e.ClipRectangle;

                Rectangle rect = new Rectangle(OwnerStatus_RectF.X + 5,
                  e.ClipRectangle.Y + (e.ClipRectangle.Height - 16) / 2, 16, 16);

                using (SolidBrush font_brush = new SolidBrush(Color.Red))
                {
                    string strCount = "(" + count + ")";
                    e.Graphics.DrawString(strCount,
                        this.dataGridView2.DefaultCellStyle.Font, font_brush,
                        rect.X + 105, rect.Y + 4);
                }
            }
            return false;
        }


        private void DataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move CurRowIndex by one within the grid's rows, select that row and load
            // its category. At either end nothing happens.
            if (e.KeyCode == Keys.Up)
            {
                if (this.CurRowIndex > 0)
                {
                    //减少当前行
                    CurRowIndex--;
                    this.dataGridView2.Rows[CurRowIndex].Selected = true;
                    ChangeSelectRow();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.CurRowIndex < this.dataGridView2.Rows.Count - 1)
                {
                    //增加当前行
                    CurRowIndex++;
                    this.dataGridView2.Rows[CurRowIndex].Selected = true;
                    ChangeSelectRow();
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab acts like Down and is marked handled so focus stays in the grid. Return is
                // swallowed without any action.
                if (this.CurRowIndex < this.dataGridView2.Rows.Count - 1)
                {
                    //增加当前行
                    CurRowIndex++;
                    this.dataGridView2.Rows[CurRowIndex].Selected = true;
                    ChangeSelectRow();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }
        private void pager1_PageSizeChanged(object sender, PageSizeEventArgs e)
        {

        }
        #region 邮件详细事件

        private SendEmailRecord PreviousContact()
        {
            // Moves the highlight up one row from the first highlighted row and returns that row's
            // record. On the first row it shows a notice and returns null, and with no highlighted
            // row it returns null. Navigation stays within the page loaded in the grid.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Selected)
                {
                    if (i == 0)
                    {
                        MessBoxHelper.MessBoxInfo("已经是第一条记录。",
                            "上一记录");
                        return null;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Selected = false;
                        dataGridView1.Rows[i - 1].Selected = true;
                        // The grid is bound to a BindingSource whenever it has rows, so
                        // GetItemInstance is used; DataBoundItem is the fallback.
                        if (dataGridView1 != null && dataGridView1.DataSource is BindingSource)
                            return dataGridView1.GetItemInstance<SendEmailRecord>(i - 1);
                        return dataGridView1.Rows[i - 1].DataBoundItem as SendEmailRecord;
                    }
                }
            }
            return null;
        }
        private SendEmailRecord NextContact()
        {
            // Works like PreviousContact but moves one row down. On the last row it shows a notice
            // and returns null.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Selected)
                {
                    if (i == dataGridView1.Rows.Count - 1)
                    {
                        MessBoxHelper.MessBoxInfo("已经是最后一条记录。",
                             "下一记录");
                        return null;

                    }
                    else
                    {
                        dataGridView1.Rows[i].Selected = false;
                        dataGridView1.Rows[i + 1].Selected = true;
                        if (dataGridView1 != null && dataGridView1.DataSource is BindingSource)
                            return dataGridView1.GetItemInstance<SendEmailRecord>(i + 1);
                        return dataGridView1.Rows[i + 1].DataBoundItem as SendEmailRecord;
                    }
                }
            }
            return null;
        }
        #endregion

        private void GetSelectIndex(ExtDataGridView dgy, out int currentRowIndex, out int dataGridViewRowVsidbleFirstIndex, out List<int> SelectCheckIndex)
        {
            // The outputs default to row 0, scroll row 0 and no ticked rows. The method records
            // the first highlighted row, every row whose Column1 cell formats as 'true', and the
            // first displayed scrolling row. An exception stops the capture, and whatever was
            // gathered so far is returned.
            currentRowIndex = 0;
            dataGridViewRowVsidbleFirstIndex = 0;
            SelectCheckIndex = new List<int>();
            try
            {
                if (dgy.SelectedRows != null && dgy.SelectedRows.Count > 0)
                {
                    currentRowIndex = dgy.SelectedRows[0].Index;
                }
                //获取当前的选择框的值
                for (int i = 0; i < dgy.Rows.Count; i++)
                {
                    if (dgy.Rows[i].Cells[Column1.Index].Value != null && dgy.Rows[i].Cells[Column1.Index].FormattedValue.ToString().Trim().ToLower() == "true")
                    {
                        SelectCheckIndex.Add(i);
                    }
                }
                dataGridViewRowVsidbleFirstIndex = dgy.FirstDisplayedScrollingRowIndex;
            }
            catch
            {

            }
        }
        private void SelectedRow(ExtDataGridView dgy, int currentRowIndex, int dataGridViewRowVsidbleFirstIndex, List<int> SelectCheckIndex)
        {
            try
            {
                // Writes the captured state back after a rebind, and sets Column1 to true in the
                // rows listed in SelectCheckIndex. An exception, such as a saved index past the
                // new row count, ends the restore silently.
                if (dgy.Rows != null && dgy.Rows.Count > 0)
                {
                    dgy.Rows[currentRowIndex].Selected = true;
                    dgy.FirstDisplayedScrollingRowIndex = dataGridViewRowVsidbleFirstIndex;
                    if (SelectCheckIndex.Count > 0)
                    {
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            if (SelectCheckIndex.Contains(i))
                            {
                                dgy.Rows[i].Cells[this.Column1.Index].Value = true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void DelSimpRecord(List<SendEmailRecord> lstEmailRecords)
        {
            // Used for deletes requested from the detail form. Nothing happens for a null or empty
            // list, or when the user cancels.
            if (lstEmailRecords != null && lstEmailRecords.Count > 0)
            {
                if (MessBoxHelper.MessBoxQuestion("确定要删除选中的记录吗？", "删除邮件记录", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (this.repository == null)
                    {
                        this.repository = Utilities.Container.Default.Resolve<ISendEmailRecordRepository>();
                    }
                    this.repository.Delete(lstEmailRecords);
                    int currentRowIndex = 0;
                    int dataGridViewRowVsidbleFirstIndex = 0;
                    List<int> SelectCheckIndex = new List<int>();
                    // The record grid's selection is captured before reloading. After page 1 is
                    // reloaded, the same row position is highlighted again and ticked rows stay
                    // ticked; the counts and the application-wide statistic are then refreshed as
                    // in DelListRecord.
                    GetSelectIndex(this.dataGridView1, out currentRowIndex, out dataGridViewRowVsidbleFirstIndex, out SelectCheckIndex);
                    //刷新当前页
                    LoadData(this.IsSerarch, 1, this.pageRecord);
                    //初始化统计项
                    InitData();
                    this.InitTopStatistics();
                    SelectedRow(this.dataGridView1, currentRowIndex, dataGridViewRowVsidbleFirstIndex, SelectCheckIndex);
                    HRSubSysManager.HRAppInstance.ResetAllSendEmailRecordStatistic(
                                this.repository.GetSendEmailCountByUserId(UserManager.CurrentUser.UserId), false);
                }

            }
        }

    }
}
