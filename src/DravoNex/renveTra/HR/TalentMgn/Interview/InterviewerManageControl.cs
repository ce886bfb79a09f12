using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试官设置：面试官列表，新建、修改、删除（新建和修改在 AddInterviewerForm 中保存）
    /// </summary>
    public class InterviewerManageControl : SettingListControl<Interviewer, IInterviewerRepository>
    {
        public InterviewerManageControl()
            : base("面试官", "面试官设置", "DisplayName", "姓名", "Email", "邮箱", "Phone", "电话")
        {
        }

        /// <summary>
        /// 重新读取面试官列表
        /// </summary>
        public void LoadInterviewers()
        {
            LoadList();
        }

        protected override IEnumerable<Interviewer> GetAll()
        {
            return repository.GetAll();
        }

        protected override void Delete(Interviewer item)
        {
            repository.DelInterviewer(item);
        }

        protected override string GetName(Interviewer item)
        {
            return item.DisplayName;
        }

        protected override Form CreateEditForm(Interviewer item)
        {
            return item == null ? new AddInterviewerForm() : new AddInterviewerForm(item);
        }
    }
}
