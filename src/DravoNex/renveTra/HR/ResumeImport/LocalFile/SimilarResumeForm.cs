using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Enums;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile
{
    /// <summary>
    /// 处理与人才库中简历相似的导入简历：仍然导入为新简历，或放弃
    /// </summary>
    public class SimilarResumeForm : Form
    {
        private readonly List<ImportResumeModel> models;
        private readonly DataGridView grid;
        private readonly FileImportBll bll = new FileImportBll();

        /// <summary>
        /// 简历的导入状态改变时引发
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportStatusChanged;

        public SimilarResumeForm(List<ImportResumeModel> models)
        {
            this.models = models ?? new List<ImportResumeModel>();
            Text = "重复简历";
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
            grid.Columns.Add("SimilarCount", "相似简历数");
            grid.Columns.Add("Message", "结果");
            FillRows();

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnGiveUp = new Button { Text = "放弃", AutoSize = true };
            var btnImport = new Button { Text = "导入为新简历", AutoSize = true };
            btnGiveUp.Click += (s, e) => Handle(false);
            btnImport.Click += (s, e) => Handle(true);
            buttons.Controls.Add(btnGiveUp);
            buttons.Controls.Add(btnImport);
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        private void FillRows()
        {
            grid.Rows.Clear();
            foreach (ImportResumeModel model in models)
            {
                grid.Rows.Add(model.Name, model.FName, model.SimilarCount, model.Message);
            }
        }

        /// <summary>
        /// 对选中的、仍待处理的重复简历：导入为新简历或放弃
        /// </summary>
        private void Handle(bool import)
        {
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                ImportResumeModel model = models[row.Index];
                if (model.StatusEnum != ImportStatusEnum.WaitDoRepeat)
                {
                    continue;
                }
                ImportStatusEnum oldStatus = model.StatusEnum;
                if (import)
                {
                    string message;
                    model.Resume.SocureFilePath = bll.SaveToSourceFile(model.FileName);
                    bool ok = bll.Insert(model.Resume, out message);
                    model.Message = message;
                    model.StatusEnum = ok ? ImportStatusEnum.ImportSuccess : ImportStatusEnum.ImportFail;
                }
                else
                {
                    model.StatusEnum = ImportStatusEnum.GiveUp;
                }
                if (ImportStatusChanged != null)
                {
                    ImportStatusChanged(this, new ImportEventArgs { Model = model, OldStatus = oldStatus });
                }
            }
            FillRows();
        }
    }
}
