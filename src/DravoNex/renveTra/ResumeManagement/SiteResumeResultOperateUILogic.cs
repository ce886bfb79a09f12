using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.ResumeManagement.Utility;
using DravoNex.renveTra.TabControls;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 简历列表的操作：查看、收藏、推荐、下载、导入人才库、导出，作用于勾选(或选中)的简历
    /// </summary>
    public class SiteResumeResultOperateUILogic
    {
        private readonly DataGridView grid;
        private readonly ResumeGridDataSource dataSource;
        private readonly Control parentForm;
        private readonly ExtTabControlGarvilia tabGarvilia;
        private readonly string operateType;
        private readonly SiteMapping siteMapping;
        private readonly TabPage parentPage;

        /// <param name="parentForm">消息框的父控件；为 null 时用列表所在的窗体</param>
        /// <param name="operateType">下载的操作类型</param>
        public SiteResumeResultOperateUILogic(DataGridView grid, ResumeGridDataSource dataSource, Control parentForm,
            ExtTabControlGarvilia tabGarvilia, string operateType, SiteMapping siteMapping, TabPage parentPage)
        {
            this.grid = grid;
            this.dataSource = dataSource;
            this.parentForm = parentForm;
            this.tabGarvilia = tabGarvilia;
            this.operateType = operateType;
            this.siteMapping = siteMapping;
            this.parentPage = parentPage;
        }

        private Control Parent
        {
            get { return parentForm ?? (Control)grid.FindForm() ?? grid; }
        }

        /// <summary>
        /// 勾选的简历，没有勾选时为选中行的简历；都没有时提示并返回空表
        /// </summary>
        public List<TempResume> GetSelectItemSource(string emptyMessage, string caption, bool single)
        {
            grid.EndEdit();
            var rows = grid.Rows.Cast<DataGridViewRow>().Where(IsChecked).ToList();
            if (rows.Count == 0)
            {
                rows = grid.SelectedRows.Cast<DataGridViewRow>().ToList();
            }
            var list = rows.Select(r => r.DataBoundItem as TempResume).Where(r => r != null).ToList();
            if (single && list.Count > 1)
            {
                list = list.Take(1).ToList();
            }
            if (list.Count == 0 && !string.IsNullOrEmpty(emptyMessage))
            {
                MessBoxHelper.MessBoxWarning(emptyMessage, caption);
            }
            return list;
        }

        private static bool IsChecked(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell is DataGridViewCheckBoxCell && cell.Value is bool && (bool)cell.Value)
                {
                    return true;
                }
            }
            return false;
        }

        private void AddHandler(Control button, ToolStripItem menu, Action action)
        {
            EventHandler handler = (s, e) =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    ResumeOperate.LogExceptionForResumeModule(ex, ModuleTypeEnum.ResumeFavourite, false);
                }
            };
            if (button != null)
            {
                button.Click += handler;
            }
            if (menu != null)
            {
                menu.Click += handler;
            }
        }

        public void AddViewControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var list = GetSelectItemSource("请先选择要查看的简历", "简历查看", false);
                if (list.Count > 0)
                {
                    ResumeOperate.View(Parent, grid, list, dataSource, true, null, null, true, tabGarvilia, parentPage);
                }
            });
        }

        public void AddFavoriteControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var list = GetSelectItemSource("请先选择要收藏的简历", "简历收藏", false);
                int saveCount;
                if (list.Count > 0)
                {
                    ResumeOperate.AddFavourate(list, Parent, grid, out saveCount, true, dataSource);
                }
            });
        }

        public void AddSendControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var list = GetSelectItemSource("请先选择要推荐的简历", "简历推荐", false);
                if (list.Count > 0)
                {
                    ResumeOperate.Send(Parent, grid, list, dataSource);
                }
            });
        }

        public void AddDownloadControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var list = GetSelectItemSource("请先选择要下载的简历", "简历下载", false);
                if (list.Count > 0)
                {
                    ResumeOperate.DownLoad(Parent, list, grid, operateType, null, null, false, tabGarvilia, parentPage, dataSource);
                }
            });
        }

        public void AddTalentControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var list = GetSelectItemSource("请先选择要导入人才库的简历", "导入人才库", false);
                if (list.Count > 0)
                {
                    ResumeOperate.ImportTalent(list.Cast<ResumeBase>().ToList(), true);
                }
            });
        }

        public void AddExportControlClickHandler(Control button, ToolStripItem menu)
        {
            AddHandler(button, menu, () =>
            {
                var extGrid = grid as ExtDataGridView;
                if (extGrid != null && grid.Rows.Count > 0)
                {
                    extGrid.ToExcel();
                }
            });
        }

        /// <summary>
        /// 序号列显示提醒标记，姓名列按性别显示图标：格式化时把提示放在单元格的提示文字里
        /// </summary>
        public void AddSendRemindAndGenderIcon(DataGridViewColumn remindColumn, DataGridViewColumn genderColumn)
        {
            grid.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count)
                {
                    return;
                }
                var resume = grid.Rows[e.RowIndex].DataBoundItem as TempResume;
                if (resume == null)
                {
                    return;
                }
                DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (genderColumn != null && e.ColumnIndex == genderColumn.Index)
                {
                    cell.ToolTipText = resume.Gender;
                }
                else if (remindColumn != null && e.ColumnIndex == remindColumn.Index)
                {
                    cell.ToolTipText = resume.IsHasView == 0 ? "未查看" : "已查看";
                }
            };
        }
    }
}
