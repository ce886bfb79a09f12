/*
 * Shows the current user's email accounts in a grid and lets the user add, edit, delete and pick
 * default accounts. The two constructor flags choose whether send defaults, receive defaults or
 * both are shown and changed. Each change goes to the repository first, then LoadEmailSettings
 * re-reads the accounts, rewrites the display text and rebinds the grid. _emailSettings holds the
 * result of the last load. The five-account limit and the search for a replacement default after a
 * delete both read it, so it must be refreshed after every change. Right-click, double-click and
 * Enter all lead into the same edit and set-default paths.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    /// <summary> 
    /// 邮件设置列表控件
    /// </summary>
    public class EmailSettingListControl : UserControl
    {
        #region 字段
        /// <summary>
        /// The resource holds two 94x21 tiles side by side: the normal state at x 0 and the
        /// selected state at x 94.
        /// </summary>
        private Image btnFilterConditionNormal = ClipImageHelper.ClipImage(ResV2.邮箱设置默认, 94, 21, 0, 0);
        private Image btnFilterConditionselected = ClipImageHelper.ClipImage(ResV2.邮箱设置默认, 94, 21, 94, 0);
        /// <summary>
        /// 邮箱帐户管理器
        /// </summary>
        private IEmailSettingRepository _emailService = DravoNex.renveTra.AddinAccess.Container.Default.Resolve<IEmailSettingRepository>();
        /// <summary>
        /// 列表
        /// </summary>
        private IList<EmailSetting> _emailSettings;
        /// <summary>
        /// 是否发送
        /// </summary>
        private bool _isSend;
        /// <summary>
        /// 是否接收
        /// </summary>
        private bool _isReceive;
        /// <summary>
        /// 右键弹窗鼠标单击的位置
        /// </summary>
        private Point _mouseDownPoint = new Point(0, 0);
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="IsSend"></param>
        /// <param name="IsReceive"></param>
        public EmailSettingListControl(bool IsSend = true, bool IsReceive = true)
        {
            // Must come first, because the grid, its columns and the context menu are created here
            // and every later line uses them.
            InitializeComponent();
            // Turning this off before the first bind means only the three designer columns appear,
            // each filled through its DataPropertyName. Otherwise binding a List<EmailSetting>
            // would add one column per public property.
            dgvViewEmailSetting.AutoGenerateColumns = false;
            _isSend = IsSend;
            _isReceive = IsReceive;
            // This runs its own repository query, so building the control reads the account list
            // twice: here and again in LoadEmailSettings.
            SetEmailSettingEnable();
            // Column removal has to happen before LoadEmailSettings binds the data, and the mode
            // flags have to be set before either step.
            SetGridColumnVisible();
            // This can write to the repository during construction: a single account without
            // default flags is saved as the default here.
            LoadEmailSettings();
            // Runs last, after the grid already holds data.
            InitStyle();
        }

        /// <summary>
        /// 样式初始化
        /// </summary>
        private void InitStyle()
        {
            // Set after loading so painting uses double buffering to avoid flicker on redraw and
            // resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style bits just set so they take effect on the live control.
            UpdateStyles();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 设置控件是否启用
        /// </summary>
        private void SetEmailSettingEnable()
        {
            // When the user has no accounts, SMEmailHelper.IsEmailSettingEnable is called before
            // the list is loaded.
            IList<EmailSetting> emailsettinglist = _emailService.GetEmailSettings(UserManager.CurrentUser.UserId);
            // A null result and an empty list are treated the same.
            if (emailsettinglist == null || emailsettinglist.Count == 0)
            {
                SMEmailHelper.IsEmailSettingEnable();
            }
        }

        /// <summary>
        /// 加载邮箱设置
        /// </summary>
        private void LoadEmailSettings()
        {
            // Replaces _emailSettings on every call. btnNew_Click counts it and GetSamplingAccount
            // searches it, so both see only what this call returned.
            _emailSettings = _emailService.GetEmailSettings(UserManager.CurrentUser.UserId);
            // A lone account is forced to be both the default sender and receiver and is saved, so
            // there is always a default while at least one account exists.
            if (_emailSettings != null && _emailSettings.Count == 1)
            {
                // The in-memory flag is set as well as saved, so the suffix loop below already
                // sees this account as a default on this same pass.
                if (!_emailSettings[0].IsDefaultSendAccount)
                {
                    _emailSettings[0].IsDefaultSendAccount = true;
                    _emailService.SetDefaultSendEmail(_emailSettings[0], UserManager.CurrentUser.UserId);
                }
                if (!_emailSettings[0].IsDefaultReceiveAccount)
                {
                    _emailSettings[0].IsDefaultReceiveAccount = true;
                    _emailService.SetDefaultReceiveEmail(_emailSettings[0], UserManager.CurrentUser.UserId);
                }
            }
            // Stays empty and unused when no accounts come back, because the else branch binds
            // null instead.
            List<EmailSetting> es = new List<EmailSetting>();
            if (_emailSettings != null && _emailSettings.Count > 0)
            {
                foreach (EmailSetting e in _emailSettings)
                {
                    // Only one suffix is added per row. When an account is the default for both,
                    // the receive label wins because of the else-if. The suffix is written into
                    // EmailAddress on the bound objects themselves, so it shows up in anything
                    // else that reads these instances.
                    if (e.IsDefaultReceiveAccount && _isReceive)
                    {
                        // The resource text is joined straight onto the address, with no separator
                        // added here, and the grid shows the result in colEmailAddress.
                        e.EmailAddress = e.EmailAddress + ResEmailSettingListControl.Receive;
                    }
                    else if (e.IsDefaultSendAccount && _isSend)
                    {
                        e.EmailAddress = e.EmailAddress + ResEmailSettingListControl.Send;
                    }
                    // Every account is added, suffixed or not, so the rows keep the repository's
                    // order. GetSamplingAccount depends on that order.
                    es.Add(e);
                }
                // The grid is bound to a fresh List rather than _emailSettings, so every load
                // gives it a new DataSource and it rebinds.
                dgvViewEmailSetting.DataSource = es;
            }
            else
            {
                // An empty or null result clears the grid instead of keeping rows from the
                // previous load.
                dgvViewEmailSetting.DataSource = null;
            }
        }

        /// <summary>
        /// 如果是选择默认邮箱则不显示邮箱账号
        /// </summary>
        private void SetGridColumnVisible()
        {
            // Removing columns before the first binding means they never show for the mode that
            // was turned off.
            if (!_isSend)
            {
                // Remove takes the column out of the grid only. The field still refers to the
                // column object, so other code reading it gets a column that is no longer shown.
                dgvViewEmailSetting.Columns.Remove(colSendIdentityIcon);
            }
            if (!_isReceive)
            {
                dgvViewEmailSetting.Columns.Remove(colReceiveIdentityIcon);
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 获取选中的值
        /// </summary>
        /// <param name="displayMsg"></param>
        /// <param name="showMsg"></param>
        /// <returns></returns>
        private List<EmailSetting> GetSelectedEmailSetting(string displayMsg = "", bool showMsg = true)
        {
            // No selection gives null, not an empty list. Every caller tests for null and stops.
            if (dgvViewEmailSetting.SelectedRows.Count == 0)
            {
                if (showMsg)
                {
                    // When showMsg is false, no prompt appears but null is still returned.
                    MessBoxHelper.MessBoxInfo(displayMsg, ResCommon.Message_NotSelected, MessageBoxButtons.OK, MessBoxIcons.Information);
                }
                return null;
            }
            else
            {
                List<EmailSetting> lst = new List<EmailSetting>();
                foreach (DataGridViewRow dgvhr in dgvViewEmailSetting.SelectedRows)
                {
                    // DataBoundItem is cast with as, so a row not bound to an EmailSetting adds
                    // null.
                    lst.Add(dgvhr.DataBoundItem as EmailSetting);
                }
                // With MultiSelect off in the designer, this list holds at most one item.
                return lst;
            }
        }
        /// <summary>
        /// 新建邮箱帐户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // At most five accounts per user. A null list counts as empty and allows adding.
            if (_emailSettings != null && _emailSettings.Count >= 5)
            {
                // Example: with five accounts from the last load, 5 >= 5 shows the limit message.
                // With four, the dialog opens. The count is not refreshed from the repository
                // before this test.
                MessBoxHelper.MessBoxInfo(ResEmailSettingListControl.AddMsg, ResEmailSettingListControl.Message_Title, MessageBoxButtons.OK, MessBoxIcons.Information);
                return;
            }
            // Guid.Empty asks the dialog for a new account. The list is reloaded only when the
            // dialog returns OK.
            EmailSettingConcise f = new EmailSettingConcise(Guid.Empty);
            // Any result other than OK leaves the grid and _emailSettings as they were.
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadEmailSettings();
            }
        }

        /// <summary>
        /// 编辑邮箱帐户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void Edit()
        {
            // The edit title resource is passed as the prompt text used when nothing is selected.
            List<EmailSetting> slst = GetSelectedEmailSetting(ResEmailSettingListControl.Modi_Title);
            if (slst == null)
            {
                return;
            }
            // The grid has MultiSelect off, so only the first selected item is used.
            EmailSettingConcise f = new EmailSettingConcise(slst[0].EmailSettingId);
            // As with new accounts, the list is reloaded only on OK.
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadEmailSettings();
            }
        }

        /// <summary>
        /// 删除邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete always asks for confirmation inside DeletEmailSetting before anything is
            // removed.
            DeletEmailSetting();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeletEmailSetting()
        {
            // Only the first selected item is deleted. That item is the grid's bound instance, so
            // its EmailAddress may already carry a display suffix.
            List<EmailSetting> selectedLst = GetSelectedEmailSetting(ResEmailSettingListControl.Del_Title);
            if (selectedLst == null)
            {
                return;
            }
            // Cancel or closing the question box ends the method with nothing changed.
            if (MessBoxHelper.MessBoxQuestion(ResEmailSettingListControl.DelQuestion_Content, ResEmailSettingListControl.DelQuestion_Title, MessageBoxButtons.OKCancel, MessBoxIcons.Question) == DialogResult.OK)
            {
                try
                {
                    // The success message comes before the defaults are reassigned. Any exception
                    // from the delete, the reassignment or the reload is logged and not rethrown.
                    _emailService.Delete(selectedLst[0]);
                    MessBoxHelper.MessBoxSuccess(ResEmailSettingListControl.Message_DelSucessTitle, ResEmailSettingListControl.Message_DelSucessContent, MessageBoxButtons.OK, MessBoxIcons.Success);
                    // This must run before LoadEmailSettings, because GetSamplingAccount looks up
                    // the replacement in _emailSettings, which still holds the deleted account
                    // from the last load. Reloading first would lose its position.
                    SetDeletedDefaultAccount(selectedLst[0]);
                    // Reloading after the reassignment lets the new default labels and bold
                    // styling show at once.
                    LoadEmailSettings();
                }
                catch (Exception ex)
                {
                    // If the delete itself throws, the reload is skipped and the grid keeps its
                    // previous rows.
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.SMail, ResEmailSettingListControl.SysLogMsg_Del, ExceptionLevelEnum.NormalException);
                }
            }
        }

        /// <summary>
        /// 删除后把另外一个发送或接收账户修改为默认
        /// </summary>
        /// <param name="deletedAccount"></param>
        private void SetDeletedDefaultAccount(EmailSetting deletedAccount)
        {
            // Each branch hands the deleted account's default flag to a neighbour. It then
            // re-reads the stored list and copies the surviving flag across, so the send and
            // receive defaults are never left empty while the other one exists.
            List<EmailSetting> lst = new List<EmailSetting>();
            // Handles the receive side first. The send branch below then runs against the results
            // of this one.
            if (_isReceive)
            {
                if (deletedAccount.IsDefaultReceiveAccount)
                {
                    // The neighbour is looked up by position in the list from before the delete.
                    EmailSetting account = GetSamplingAccount(deletedAccount);
                    if (account != null)
                    {
                        // This sets every active mode's flag on the neighbour, not only the
                        // receive flag. With both modes on, the neighbour becomes the default for
                        // both.
                        SwapSendFlagDefaultAccount(account);
                    }
                }
                // The list is re-read from the repository, not taken from _emailSettings, so it
                // reflects the delete and any flags just written by SwapSendFlagDefaultAccount.
                lst = _emailService.GetEmailSettings(UserManager.CurrentUser.UserId).ToList();
                // A negative index means no account left in the repository holds the send default.
                if (lst.FindIndex(es => es.IsDefaultSendAccount) < 0)
                {
                    var oSend = lst.Find(es => es.IsDefaultReceiveAccount);
                    // Guid.Empty is the id a new, unsaved account is opened with (see
                    // btnNew_Click), so such a row is not promoted.
                    if (oSend != null && oSend.EmailSettingId != Guid.Empty)
                    {
                        oSend.IsDefaultSendAccount = true;
                        // Persists through Update with the whole entity, not through
                        // SetDefaultSendEmail as the swap path does.
                        _emailService.Update(oSend);
                    }
                }
            }
            // Runs as well when the receive branch already ran. If the deleted account was default
            // for both, the same neighbour is picked again and the swap is repeated.
            if (_isSend)
            {
                if (deletedAccount.IsDefaultSendAccount)
                {
                    EmailSetting account = GetSamplingAccount(deletedAccount);
                    if (account != null)
                    {
                        SwapSendFlagDefaultAccount(account);
                    }
                }
                // Read again so the check below sees the writes made by the receive branch.
                lst = _emailService.GetEmailSettings(UserManager.CurrentUser.UserId).ToList();
                // Mirror of the receive branch: a send default with no receive default also
                // becomes the receive default.
                if (lst.FindIndex(es => es.IsDefaultReceiveAccount) < 0)
                {
                    var oRec = lst.Find(es => es.IsDefaultSendAccount);
                    if (oRec != null && oRec.EmailSettingId != Guid.Empty)
                    {
                        oRec.IsDefaultReceiveAccount = true;
                        _emailService.Update(oRec);
                    }
                }
            }
        }

        /// <summary>
        /// 获取替换的账户
        /// </summary>
        /// <param name="deletedAccount"></param>
        /// <returns></returns>
        private EmailSetting GetSamplingAccount(EmailSetting deletedAccount)
        {
            // The replacement is the next account after the deleted one, or the previous one when
            // it was last. With three accounts, deleting index 0 picks index 1 and deleting index
            // 2 picks index 1. With a single account, or when the id is not found, the result is
            // null.
            EmailSetting account = null;
            // -1 stays as the marker for "not found" when no id matches.
            int selectedIndex = -1;
            // Scans the whole list without breaking, so if the same id appears twice the last
            // match wins.
            for (Int32 i = 0; i != _emailSettings.Count; i++)            //遍历出为选中账户的下标
            {
                // Accounts are matched by EmailSettingId, not by reference, so an instance from
                // another load with the same id still matches.
                if (deletedAccount.EmailSettingId == _emailSettings[i].EmailSettingId)
                {
                    selectedIndex = i;
                }
            }
            if (selectedIndex != -1)                                    //当前账户不为空
            {
                // Count > 1 keeps selectedIndex - 1 at zero or above. A one-item list never gets
                // here with a usable neighbour.
                if (_emailSettings.Count > 1 && selectedIndex == _emailSettings.Count - 1)               //当前账户大于1并为最后一个
                {
                    // Example: with four accounts and index 3 deleted, index 2 is chosen.
                    account = _emailSettings[selectedIndex - 1];                    //选择前一个账户
                }
                if (_emailSettings.Count > 1 && selectedIndex < _emailSettings.Count - 1)               //当前账户大于1并不为最后一个
                {
                    // Example: with four accounts and index 1 deleted, index 2 is chosen.
                    account = _emailSettings[selectedIndex + 1];                    //选择下一个账户
                }
            }
            // Null means no default is handed on. SetDeletedDefaultAccount then relies only on its
            // re-read repair step.
            return account;
        }

        /// <summary>
        /// 数据行格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the column header row, which has no bound item.
            if (e.RowIndex >= 0)
            {
                // This is the same instance placed in the bound list by LoadEmailSettings, so its
                // flags match the last load.
                EmailSetting model = dgvViewEmailSetting.Rows[e.RowIndex].DataBoundItem as EmailSetting;
                // The default sender is checked first, so an account that is default for both is
                // styled once. Which one matches depends on which modes are on.
                if (_isSend && e.ColumnIndex == dgvViewEmailSetting.Columns[colEmailAddress.Name].Index && model.IsDefaultSendAccount)
                {
                    // Black replaces the grey foreground that the grid's default and row styles
                    // set in InitializeComponent.
                    e.CellStyle.ForeColor = Color.Black;
                    // A new Font is created on every formatting event for a matching cell. It is
                    // the same face and size as the normal cells, with bold added.
                    e.CellStyle.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                }
                else if (_isReceive && e.ColumnIndex == dgvViewEmailSetting.Columns[colEmailAddress.Name].Index && model.IsDefaultReceiveAccount)
                {
                    // Reached only when the send branch did not match, for example when send mode
                    // is off or the account is only the receive default.
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                }
            }
        }

        /// <summary>
        /// 交换发送/接收
        /// </summary>
        /// <param name="account"></param>
        private void SwapSendFlagDefaultAccount(EmailSetting account)
        {
            // Exceptions here are swallowed, so callers' catch blocks never see failures from
            // setting the defaults. Only the flags for the active modes are set. Clearing the old
            // default is left to the repository calls.
            try
            {
                // A null account is ignored here rather than raising an error.
                if (account != null)
                {
                    //修改发送标记
                    if (_isSend)
                    {
                        account.IsDefaultSendAccount = true;
                        // The flag is set on the object before the repository call, so later reads
                        // of this instance in this control see it as the default.
                        _emailService.SetDefaultSendEmail(account, UserManager.CurrentUser.UserId);
                    }
                    //修改接收标记
                    if (_isReceive)
                    {
                        account.IsDefaultReceiveAccount = true;
                        // When both modes are on, the send and receive defaults are written as two
                        // separate repository calls, one after the other.
                        _emailService.SetDefaultReceiveEmail(account, UserManager.CurrentUser.UserId);
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// 控件边线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
            // The sides are given as left, top, right, bottom. The top edge has width 0 and style
            // None, so only three sides are drawn, and the top edge meets panelTop.
            ControlPaint.DrawBorder(e.Graphics,
                                      panelBottom.ClientRectangle,
                                      Color.FromArgb(164, 193, 211),
                                      1,
                                      ButtonBorderStyle.Solid,
                                      Color.FromArgb(164, 193, 211),
                                      0,
                                      ButtonBorderStyle.None,
                                      Color.FromArgb(164, 193, 211),
                                      1,
                                      ButtonBorderStyle.Solid,
                                      Color.FromArgb(164, 193, 211),
                                      1,
                                      ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 设置为默认账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetDefaultOne_Click(object sender, EventArgs e)
        {
            // Uses the same title resource as editing for the prompt shown when nothing is
            // selected.
            List<EmailSetting> lst = GetSelectedEmailSetting(ResEmailSettingListControl.Modi_Title);
            if (lst == null)
            {
                return;
            }
            try
            {
                // The selected account becomes the default for every active mode. The grid is then
                // reloaded to refresh the labels and bold styling.
                SwapSendFlagDefaultAccount(lst[0]);
                // A failure in the reload is caught below and logged. A failure in the swap never
                // reaches the catch, because SwapSendFlagDefaultAccount handles it itself.
                LoadEmailSettings();
            }
            catch (Exception ex)
            {
                // The grid is not reloaded on failure, so it may still show the old default
                // labels.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.SMail, ResEmailSettingListControl.SysLogMsg_SetDefault, ExceptionLevelEnum.NormalException);
            }
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index is a header double-click and is ignored.
            if (e.RowIndex >= 0)
            {
                // Leads into the same Edit path as the modify button and the Enter key.
                Edit();
            }
        }

        /// <summary>
        /// 点击Enter进入编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. Other keys keep the grid's normal behaviour.
            if (e.KeyCode == Keys.Enter)
            {
                // Edit works on the current selection, which with full-row select is the row that
                // has focus.
                Edit();
                // Handled stops the grid's own Enter handling, which would otherwise move to the
                // next row before the edit dialog opens.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 菜单设为默认账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设为默认账户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike btnSetDefaultOne_Click, this handler has no try/catch, so an exception from
            // LoadEmailSettings is not caught here.
            List<EmailSetting> lst = GetSelectedEmailSetting(ResEmailSettingListControl.Mod_Title);
            if (lst == null)
            {
                return;
            }
            // Same as the toolbar button: the right-clicked row was just selected in
            // dgvViewEmailSetting_CellMouseClick, so it becomes the default.
            SwapSendFlagDefaultAccount(lst[0]);
            LoadEmailSettings();
        }

        /// <summary>
        /// 鼠标按下时记录位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded in grid client coordinates. MouseDown fires before CellMouseClick, so the
            // context menu opens where the button was pressed.
            _mouseDownPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// 右键弹出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvViewEmailSetting_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Left clicks fall through and keep the grid's normal selection handling.
            if (e.Button == MouseButtons.Right)
            {
                // A row index of -1 is a header click, which opens no menu.
                if (e.RowIndex > -1)
                {
                    // With MultiSelect off, the current row is deselected and the right-clicked
                    // row is selected, so the menu action works on the row under the cursor.
                    dgvViewEmailSetting.CurrentRow.Selected = false;
                    // Selecting the row here, before the menu opens, is what lets
                    // GetSelectedEmailSetting return this row for the menu action.
                    dgvViewEmailSetting.Rows[e.RowIndex].Selected = true;
                    // The point is relative to the grid, because it came from the grid's MouseDown
                    // and the grid is passed as the control it is relative to.
                    contextMenuStripEmailSetting.Show(dgvViewEmailSetting, _mouseDownPoint);
                }
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components;
        private ExtPanel panelTop;
        /// <summary>
        /// The three reserved buttons are set to Visible = false at x -184 in InitializeComponent
        /// and are wired to no handler.
        /// </summary>
        private ExtButtonEx btnReserved1;
        private ExtButtonEx btnReserved2;
        private ExtButtonEx btnReserved3;
        private ExtButtonEx btnDelete;
        private ExtButtonEx btnModify;
        private ExtButtonEx btnNew;
        /// <summary>
        /// MultiSelect is false and full-row select is on, so the selection always covers whole
        /// rows, at most one.
        /// </summary>
        private ExtDataGridView dgvViewEmailSetting;
        private ExtPanel panelBottom;
        private ExtButtonEx btnSetDefault;
        private DataGridViewTextBoxColumn colEmailAddress;
        /// <summary>
        /// Removed from the grid by SetGridColumnVisible when receive mode is off.
        /// </summary>
        private DataGridViewTextBoxColumn colReceiveIdentityIcon;
        /// <summary>
        /// Removed from the grid by SetGridColumnVisible when send mode is off.
        /// </summary>
        private DataGridViewTextBoxColumn colSendIdentityIcon;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip contextMenuStripEmailSetting;
        /// <summary>
        /// The single item of contextMenuStripEmailSetting. Its click goes to the set-default
        /// handler that has no try/catch.
        /// </summary>
        private ToolStripMenuItem 设为默认账户ToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The context menu was built with this container, so disposing the container here also
            // disposes the menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the grid and both panels.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.panelTop = new ExtPanel();
            this.btnReserved1 = new ExtButtonEx();
            this.btnReserved2 = new ExtButtonEx();
            this.btnReserved3 = new ExtButtonEx();
            this.btnDelete = new ExtButtonEx();
            this.btnModify = new ExtButtonEx();
            this.btnSetDefault = new ExtButtonEx();
            this.btnNew = new ExtButtonEx();
            this.dgvViewEmailSetting = new ExtDataGridView();
            this.colEmailAddress = new DataGridViewTextBoxColumn();
            this.colReceiveIdentityIcon = new DataGridViewTextBoxColumn();
            this.colSendIdentityIcon = new DataGridViewTextBoxColumn();
            this.panelBottom = new ExtPanel();
            this.contextMenuStripEmailSetting = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.设为默认账户ToolStripMenuItem = new ToolStripMenuItem();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.dgvViewEmailSetting)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.contextMenuStripEmailSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.Transparent;
            this.panelTop.BackgroundColor1 = Color.Empty;
            this.panelTop.BackgroundColor2 = Color.Empty;
            this.panelTop.BackgroundColor3 = Color.Empty;
            this.panelTop.BorderColor = Color.Empty;
            this.panelTop.BorderStyle = ControlBorderStyle.None;
            this.panelTop.Controls.Add(this.btnReserved1);
            this.panelTop.Controls.Add(this.btnReserved2);
            this.panelTop.Controls.Add(this.btnReserved3);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnModify);
            this.panelTop.Controls.Add(this.btnSetDefault);
            this.panelTop.Controls.Add(this.btnNew);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.FixedWidth = 0;
            this.panelTop.InnerBorderColor = Color.Empty;
            this.panelTop.IsHasFixedWidth = false;
            this.panelTop.IsPaintByControl = false;
            this.panelTop.IsVertical = true;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Radius = 0;
            this.panelTop.Size = new Size(584, 40);
            this.panelTop.TabIndex = 44;
            // 
            // btnReserved1
            // 
            this.btnReserved1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnReserved1.Cursor = Cursors.Default;
            this.btnReserved1.CustomButtomImageContainer = null;
            this.btnReserved1.FlatStyle = FlatStyle.Flat;
            this.btnReserved1.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnReserved1.HoverBackgroundImage = null;
            this.btnReserved1.ImageHeight = 0;
            this.btnReserved1.ImageOffSet = 10;
            this.btnReserved1.IsListBoxItemAutoSize = true;
            this.btnReserved1.Location = new Point(-184, 4);
            this.btnReserved1.Name = "btnReserved1";
            this.btnReserved1.NormalBackgroundImage = null;
            this.btnReserved1.NotAvailableBackgroundImage = null;
            this.btnReserved1.PressBackgroundImage = null;
            this.btnReserved1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnReserved1.SelectItem = null;
            this.btnReserved1.Size = new Size(74, 26);
            this.btnReserved1.TabIndex = 45;
            this.btnReserved1.Text = "按钮";
            this.btnReserved1.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnReserved1.UseVisualStyleBackColor = true;
            this.btnReserved1.Visible = false;
            // 
            // btnReserved2
            // 
            this.btnReserved2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnReserved2.Cursor = Cursors.Default;
            this.btnReserved2.CustomButtomImageContainer = null;
            this.btnReserved2.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnReserved2.HoverBackgroundImage = null;
            this.btnReserved2.ImageHeight = 0;
            this.btnReserved2.ImageOffSet = 10;
            this.btnReserved2.IsListBoxItemAutoSize = true;
            this.btnReserved2.Location = new Point(-184, 4);
            this.btnReserved2.Name = "btnReserved2";
            this.btnReserved2.NormalBackgroundImage = null;
            this.btnReserved2.NotAvailableBackgroundImage = null;
            this.btnReserved2.PressBackgroundImage = null;
            this.btnReserved2.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnReserved2.SelectItem = null;
            this.btnReserved2.Size = new Size(74, 26);
            this.btnReserved2.TabIndex = 43;
            this.btnReserved2.Text = "按钮";
            this.btnReserved2.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnReserved2.UseVisualStyleBackColor = true;
            this.btnReserved2.Visible = false;
            // 
            // btnReserved3
            // 
            this.btnReserved3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnReserved3.Cursor = Cursors.Default;
            this.btnReserved3.CustomButtomImageContainer = null;
            this.btnReserved3.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnReserved3.HoverBackgroundImage = null;
            this.btnReserved3.ImageHeight = 0;
            this.btnReserved3.ImageOffSet = 10;
            this.btnReserved3.IsListBoxItemAutoSize = true;
            this.btnReserved3.Location = new Point(-184, 4);
            this.btnReserved3.Name = "btnReserved3";
            this.btnReserved3.NormalBackgroundImage = null;
            this.btnReserved3.NotAvailableBackgroundImage = null;
            this.btnReserved3.PressBackgroundImage = null;
            this.btnReserved3.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnReserved3.SelectItem = null;
            this.btnReserved3.Size = new Size(74, 26);
            this.btnReserved3.TabIndex = 42;
            this.btnReserved3.Text = "按钮";
            this.btnReserved3.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnReserved3.UseVisualStyleBackColor = true;
            this.btnReserved3.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDelete.Cursor = Cursors.Default;
            this.btnDelete.CustomButtomImageContainer = null;
            this.btnDelete.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnDelete.HoverBackgroundImage = null;
            this.btnDelete.ImageHeight = 0;
            this.btnDelete.ImageOffSet = 10;
            this.btnDelete.IsListBoxItemAutoSize = true;
            this.btnDelete.Location = new Point(379, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalBackgroundImage = null;
            this.btnDelete.NotAvailableBackgroundImage = null;
            this.btnDelete.PressBackgroundImage = null;
            this.btnDelete.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnDelete.RoundStyle = ControlRoundStyle.None;
            this.btnDelete.SelectItem = null;
            this.btnDelete.Size = new Size(64, 26);
            this.btnDelete.TabIndex = 40;
            this.btnDelete.Text = "删除";
            this.btnDelete.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnModify.Cursor = Cursors.Default;
            this.btnModify.CustomButtomImageContainer = null;
            this.btnModify.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnModify.HoverBackgroundImage = null;
            this.btnModify.ImageHeight = 0;
            this.btnModify.ImageOffSet = 10;
            this.btnModify.IsListBoxItemAutoSize = true;
            this.btnModify.Location = new Point(513, 7);
            this.btnModify.Name = "btnModify";
            this.btnModify.NormalBackgroundImage = null;
            this.btnModify.NotAvailableBackgroundImage = null;
            this.btnModify.PressBackgroundImage = null;
            this.btnModify.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnModify.RoundStyle = ControlRoundStyle.None;
            this.btnModify.SelectItem = null;
            this.btnModify.Size = new Size(64, 26);
            this.btnModify.TabIndex = 39;
            this.btnModify.Text = "修改";
            this.btnModify.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSetDefault.Cursor = Cursors.Default;
            this.btnSetDefault.CustomButtomImageContainer = null;
            this.btnSetDefault.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnSetDefault.HoverBackgroundImage = null;
            this.btnSetDefault.ImageHeight = 0;
            this.btnSetDefault.ImageOffSet = 10;
            this.btnSetDefault.IsListBoxItemAutoSize = true;
            this.btnSetDefault.Location = new Point(283, 7);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.NormalBackgroundImage = null;
            this.btnSetDefault.NotAvailableBackgroundImage = null;
            this.btnSetDefault.PressBackgroundImage = null;
            this.btnSetDefault.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSetDefault.RoundStyle = ControlRoundStyle.None;
            this.btnSetDefault.SelectItem = null;
            this.btnSetDefault.Size = new Size(93, 26);
            this.btnSetDefault.TabIndex = 38;
            this.btnSetDefault.Text = "设为默认账户";
            this.btnSetDefault.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new EventHandler(this.btnSetDefaultOne_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnNew.Cursor = Cursors.Default;
            this.btnNew.CustomButtomImageContainer = null;
            this.btnNew.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnNew.HoverBackgroundImage = null;
            this.btnNew.ImageHeight = 0;
            this.btnNew.ImageOffSet = 10;
            this.btnNew.IsListBoxItemAutoSize = true;
            this.btnNew.Location = new Point(446, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.NormalBackgroundImage = null;
            this.btnNew.NotAvailableBackgroundImage = null;
            this.btnNew.PressBackgroundImage = null;
            this.btnNew.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnNew.RoundStyle = ControlRoundStyle.None;
            this.btnNew.SelectItem = null;
            this.btnNew.Size = new Size(64, 26);
            this.btnNew.TabIndex = 38;
            this.btnNew.Text = "新建";
            this.btnNew.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // dgvViewEmailSetting
            // 
            this.dgvViewEmailSetting.AllowUserToAddRows = false;
            this.dgvViewEmailSetting.AllowUserToDeleteRows = false;
            this.dgvViewEmailSetting.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = Color.AntiqueWhite;
            this.dgvViewEmailSetting.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvViewEmailSetting.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvViewEmailSetting.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvViewEmailSetting.BackgroundColor = Color.White;
            this.dgvViewEmailSetting.BorderStyle = BorderStyle.None;
            this.dgvViewEmailSetting.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvViewEmailSetting.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.GhostWhite;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            this.dgvViewEmailSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvViewEmailSetting.ColumnHeadersHeight = 31;
            this.dgvViewEmailSetting.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvViewEmailSetting.Columns.AddRange(new DataGridViewColumn[] {
            this.colEmailAddress,
            this.colReceiveIdentityIcon,
            this.colSendIdentityIcon});
            this.dgvViewEmailSetting.DataGridViewType = ExtDataGridViewType.Simple;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgvViewEmailSetting.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvViewEmailSetting.EnableHeadersVisualStyles = false;
            this.dgvViewEmailSetting.GridColor = Color.Gainsboro;
            this.dgvViewEmailSetting.IsAllowedPaintContentByUser = false;
            this.dgvViewEmailSetting.IsIgnoreDataError = true;
            this.dgvViewEmailSetting.IsRowHeaderCellDetachBackground = false;
            this.dgvViewEmailSetting.IsRowIndexVisible = true;
            this.dgvViewEmailSetting.Location = new Point(1, 1);
            this.dgvViewEmailSetting.MulitRowViewRowHeight = 28;
            this.dgvViewEmailSetting.MultiSelect = false;
            this.dgvViewEmailSetting.Name = "dgvViewEmailSetting";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dgvViewEmailSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvViewEmailSetting.RowHeadersWidth = 31;
            this.dgvViewEmailSetting.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(252, 252, 252);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(101, 101, 101);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(223, 239, 252);
            dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(40, 40, 40);
            this.dgvViewEmailSetting.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvViewEmailSetting.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvViewEmailSetting.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.dgvViewEmailSetting.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.AntiqueWhite;
            this.dgvViewEmailSetting.RowTemplate.Height = 28;
            this.dgvViewEmailSetting.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvViewEmailSetting.SimpleViewRowHeight = 28;
            this.dgvViewEmailSetting.Size = new Size(582, 421);
            this.dgvViewEmailSetting.TabIndex = 9;
            this.dgvViewEmailSetting.TopDetachBackColor = Color.White;
            this.dgvViewEmailSetting.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvViewEmailSetting.TopOddDetachBackColor = Color.White;
            this.dgvViewEmailSetting.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvViewEmailSetting_CellFormatting);
            this.dgvViewEmailSetting.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvViewEmailSetting_CellMouseClick);
            this.dgvViewEmailSetting.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvViewEmailSetting_CellMouseDoubleClick);
            this.dgvViewEmailSetting.KeyDown += new KeyEventHandler(this.dgvViewEmailSetting_KeyDown);
            this.dgvViewEmailSetting.KeyPress += new KeyPressEventHandler(this.dgvViewEmailSetting_KeyPress);
            this.dgvViewEmailSetting.MouseDown += new MouseEventHandler(this.dgvViewEmailSetting_MouseDown);
            // 
            // colEmailAddress
            // 
            this.colEmailAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmailAddress.DataPropertyName = "EmailAddress";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colEmailAddress.DefaultCellStyle = dataGridViewCellStyle8;
            this.colEmailAddress.FillWeight = 140F;
            this.colEmailAddress.HeaderText = "邮箱账号";
            this.colEmailAddress.MinimumWidth = 140;
            this.colEmailAddress.Name = "colEmailAddress";
            this.colEmailAddress.ReadOnly = true;
            this.colEmailAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colReceiveIdentityIcon
            // 
            this.colReceiveIdentityIcon.DataPropertyName = "ReceiveIdentityIcon";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colReceiveIdentityIcon.DefaultCellStyle = dataGridViewCellStyle9;
            this.colReceiveIdentityIcon.FillWeight = 173F;
            this.colReceiveIdentityIcon.HeaderText = "默认接收账户";
            this.colReceiveIdentityIcon.MinimumWidth = 173;
            this.colReceiveIdentityIcon.Name = "colReceiveIdentityIcon";
            this.colReceiveIdentityIcon.ReadOnly = true;
            this.colReceiveIdentityIcon.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colReceiveIdentityIcon.Width = 173;
            // 
            // colSendIdentityIcon
            // 
            this.colSendIdentityIcon.DataPropertyName = "SendIdentityIcon";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colSendIdentityIcon.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSendIdentityIcon.FillWeight = 173F;
            this.colSendIdentityIcon.HeaderText = "默认发送账户";
            this.colSendIdentityIcon.MinimumWidth = 173;
            this.colSendIdentityIcon.Name = "colSendIdentityIcon";
            this.colSendIdentityIcon.ReadOnly = true;
            this.colSendIdentityIcon.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSendIdentityIcon.Width = 173;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.Transparent;
            this.panelBottom.BackgroundColor1 = Color.Empty;
            this.panelBottom.BackgroundColor2 = Color.Empty;
            this.panelBottom.BackgroundColor3 = Color.Empty;
            this.panelBottom.BorderColor = Color.Empty;
            this.panelBottom.BorderStyle = ControlBorderStyle.None;
            this.panelBottom.Controls.Add(this.dgvViewEmailSetting);
            this.panelBottom.Dock = DockStyle.Fill;
            this.panelBottom.FixedWidth = 0;
            this.panelBottom.InnerBorderColor = Color.Empty;
            this.panelBottom.IsHasFixedWidth = false;
            this.panelBottom.IsPaintByControl = false;
            this.panelBottom.IsVertical = true;
            this.panelBottom.Location = new Point(0, 40);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Radius = 0;
            this.panelBottom.Size = new Size(584, 423);
            this.panelBottom.TabIndex = 45;
            this.panelBottom.Paint += new PaintEventHandler(this.panelBottom_Paint);
            // 
            // contextMenuStripEmailSetting
            // 
            this.contextMenuStripEmailSetting.Font = new Font("微软雅黑", 9F);
            this.contextMenuStripEmailSetting.ForeColor = Color.FromArgb(38, 102, 148);
            this.contextMenuStripEmailSetting.Items.AddRange(new ToolStripItem[] {
            this.设为默认账户ToolStripMenuItem});
            this.contextMenuStripEmailSetting.Margin = new Padding(1, 0, 0, 0);
            this.contextMenuStripEmailSetting.Name = "contextMenuStripEmailSetting";
            this.contextMenuStripEmailSetting.ShowImageMargin = false;
            this.contextMenuStripEmailSetting.Size = new Size(118, 26);
            // 
            // 设为默认账户ToolStripMenuItem
            // 
            this.设为默认账户ToolStripMenuItem.Name = "设为默认账户ToolStripMenuItem";
            this.设为默认账户ToolStripMenuItem.Size = new Size(117, 22);
            this.设为默认账户ToolStripMenuItem.Text = "设为默认账户";
            this.设为默认账户ToolStripMenuItem.Click += new EventHandler(this.设为默认账户ToolStripMenuItem_Click);
            // 
            // EmailSettingListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "EmailSettingListControl";
            this.Size = new Size(584, 463);
            this.panelTop.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvViewEmailSetting)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.contextMenuStripEmailSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
