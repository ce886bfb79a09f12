using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.Enums;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    /// <summary>
    /// 查看某一导入结果（成功、无联系方式、空简历）的简历文件
    /// </summary>
    public class ViewSortEditForm : Form
    {
        private readonly List<ImportResumeModel> models;
        private readonly ImportStatusEnum importStatus;
        private readonly DataGridView grid;

        /// <summary>
        /// 简历的导入状态改变时引发
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportStatusChanged;

        public ViewSortEditForm(List<ImportResumeModel> models, ImportStatusEnum importStatus)
        {
            this.models = models ?? new List<ImportResumeModel>();
            this.importStatus = importStatus;
            Text = "导入结果";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("Name", "姓名");
            grid.Columns.Add("FileName", "文件");
            grid.Columns.Add("Message", "结果");
            foreach (ImportResumeModel model in this.models)
            {
                grid.Rows.Add(model.Name, model.FName, model.Message);
            }
            grid.CellDoubleClick += Grid_CellDoubleClick;
            Controls.Add(grid);
        }

        /// <summary>
        /// 双击打开简历文件
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= models.Count)
            {
                return;
            }
            string file = models[e.RowIndex].FileName;
            if (System.IO.File.Exists(file))
            {
                System.Diagnostics.Process.Start(file);
            }
        }

        /// <summary>
        /// 通知简历的导入状态已改变
        /// </summary>
        protected void OnImportStatusChanged(ImportResumeModel model, ImportStatusEnum oldStatus)
        {
            if (ImportStatusChanged != null)
            {
                ImportStatusChanged(this, new ImportEventArgs { Model = model, OldStatus = oldStatus });
            }
        }
    }
}
