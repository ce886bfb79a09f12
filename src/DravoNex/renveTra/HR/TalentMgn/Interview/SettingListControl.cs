using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试设置中的列表管理（面试地点、面试官）：列表，新建、修改、删除（新建和修改在子类给出的窗体中保存）
    /// </summary>
    public abstract class SettingListControl<T, TRepository> : UserControl where T : class
    {
        protected readonly TRepository repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<TRepository>();
        private readonly DataGridView dgvList = new DataGridView();
        private readonly ExtButtonEx btnAdd = new ExtButtonEx();
        private readonly ExtButtonEx btnEdit = new ExtButtonEx();
        private readonly ExtButtonEx btnDelete = new ExtButtonEx();
        private readonly ExtPanel pnlTool = new ExtPanel();
        private readonly string itemText;
        private readonly string caption;

        /// <param name="itemText">提示中的名称，如“面试官”</param>
        /// <param name="caption">提示框标题</param>
        /// <param name="columns">依次为列的 DataPropertyName 和 HeaderText</param>
        protected SettingListControl(string itemText, string caption, params string[] columns)
        {
            this.itemText = itemText;
            this.caption = caption;
            InitializeComponent(columns);
            LoadList();
        }

        protected abstract IEnumerable<T> GetAll();

        protected abstract void Delete(T item);

        protected abstract string GetName(T item);

        /// <summary>
        /// 新建（item 为 null）或修改 item 的窗体
        /// </summary>
        protected abstract Form CreateEditForm(T item);

        private void InitializeComponent(string[] columns)
        {
            SetButton(btnAdd, "新建", 10, btnAdd_Click);
            SetButton(btnEdit, "修改", 100, btnEdit_Click);
            SetButton(btnDelete, "删除", 190, btnDelete_Click);
            pnlTool.Dock = DockStyle.Top;
            pnlTool.Height = 40;
            pnlTool.Controls.Add(btnAdd);
            pnlTool.Controls.Add(btnEdit);
            pnlTool.Controls.Add(btnDelete);

            dgvList.Dock = DockStyle.Fill;
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.ReadOnly = true;
            dgvList.RowHeadersVisible = false;
            dgvList.BackgroundColor = Color.White;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                dgvList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1] });
            }
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) btnEdit_Click(s, e); };

            Controls.Add(dgvList);
            Controls.Add(pnlTool);
            BackColor = Color.White;
        }

        private static void SetButton(ExtButtonEx button, string text, int left, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(80, 26);
            button.Location = new Point(left, 7);
            button.Click += click;
        }

        /// <summary>
        /// 重新读取列表
        /// </summary>
        protected void LoadList()
        {
            dgvList.DataSource = new List<T>(GetAll());
        }

        private T SelectedItem
        {
            get
            {
                return dgvList.CurrentRow == null ? null : dgvList.CurrentRow.DataBoundItem as T;
            }
        }

        private void ShowEditForm(T item)
        {
            using (Form form = CreateEditForm(item))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadList();
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            T item = SelectedItem;
            if (item == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要修改的" + itemText + "！", caption);
                return;
            }
            ShowEditForm(item);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            T item = SelectedItem;
            if (item == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要删除的" + itemText + "！", caption);
                return;
            }
            if (MessBoxHelper.MessBoxQuestion("确定要删除" + itemText + GetName(item) + "吗？", caption, MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
            {
                return;
            }
            Delete(item);
            LoadList();
        }
    }
}
