using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Chooses a talent sort from the user's sort tree. With resumes it moves them into the chosen
    /// sort; with an import function it hands the chosen path to it (OK only when that returns
    /// true); without either it only returns the choice (GetSelectedSortFullPathList). The action,
    /// when given, gets the chosen path after OK.
    /// </summary>
    public class ChangeResumeSortForm : DialogBase
    {
        private readonly List<Resume> resumes;
        private readonly Action<string> action;
        private readonly Func<string, bool> importFunc;
        private readonly ResumeSortHelper sortHelper = new ResumeSortHelper();
        private readonly TreeView treeSort = new TreeView { HideSelection = false };
        private readonly Button btnOK = new Button { Text = "确定" };
        private readonly Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };

        public ChangeResumeSortForm(List<Resume> selectResumes, Action<string> action, Func<string, bool> importFunc)
        {
            resumes = selectResumes;
            this.action = action;
            this.importFunc = importFunc;
            Text = "选择分类";
            ClientSize = new Size(300, 380);
            IsStateBarVisible = false;
            treeSort.Location = new Point(12, 10);
            treeSort.Size = new Size(276, 290);
            btnOK.Location = new Point(132, 312);
            btnCancel.Location = new Point(213, 312);
            ContentPanel.Controls.Add(treeSort);
            ContentPanel.Controls.Add(btnOK);
            ContentPanel.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            sortHelper.GetRootNodes(treeSort);
            treeSort.ExpandAll();
        }

        /// <summary>The full path of the chosen sort followed by '/', empty when none is chosen.</summary>
        public string GetSelectedSortFullPathList()
        {
            return sortHelper.GetSelectedSortFullPathList(treeSort);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string path = GetSelectedSortFullPathList();
            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show(this, "请选择分类", Text);
                return;
            }
            if (importFunc != null)
            {
                if (!importFunc(path))
                {
                    return;
                }
            }
            else if (resumes != null && resumes.Count > 0)
            {
                foreach (var resume in resumes)
                {
                    resume.SortFullPathList = path;
                }
                DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>().UpdateResumeSortFullPathList(resumes);
            }
            if (action != null)
            {
                action(path);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
