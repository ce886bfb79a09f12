using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    /// <summary>
    /// 简历对比窗口：并排显示选中的简历，关闭时把对比过的简历交回人才库
    /// </summary>
    public class CompareResumeFormBS : Form
    {
        private readonly List<Resume> resumes;
        private readonly Action<List<Resume>> comparedCallback;
        private readonly ResumesCompareControl compareControl = new ResumesCompareControl();

        public CompareResumeFormBS(List<Resume> resumes, Action<List<Resume>> comparedCallback, Control owner)
        {
            this.resumes = resumes ?? new List<Resume>();
            this.comparedCallback = comparedCallback;
            Text = "简历对比";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(960, 640);
            compareControl.Dock = DockStyle.Fill;
            Controls.Add(compareControl);
            Load += (s, e) =>
            {
                compareControl.CompareResumes = this.resumes;
                compareControl.BindResumes();
            };
            FormClosed += (s, e) =>
            {
                if (this.comparedCallback != null)
                {
                    this.comparedCallback(this.resumes);
                }
            };
        }
    }
}
