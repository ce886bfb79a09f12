using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试地点管理：面试地点列表，新建、修改、删除（新建和修改在 AddInterviewLocationForm 中保存）
    /// </summary>
    public class InterviewLocationManageControl : SettingListControl<InterviewLocation, IInterviewLocationRepository>
    {
        public InterviewLocationManageControl()
            : base("面试地点", "面试地点管理", "Name", "地点", "Description", "说明")
        {
        }

        /// <summary>
        /// 重新读取面试地点列表
        /// </summary>
        public void LoadLocations()
        {
            LoadList();
        }

        protected override IEnumerable<InterviewLocation> GetAll()
        {
            return repository.GetAll();
        }

        protected override void Delete(InterviewLocation item)
        {
            repository.DelInterviewLocation(item);
        }

        protected override string GetName(InterviewLocation item)
        {
            return item.Name;
        }

        protected override Form CreateEditForm(InterviewLocation item)
        {
            return item == null ? new AddInterviewLocationForm() : new AddInterviewLocationForm(item);
        }
    }
}
