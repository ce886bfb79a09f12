using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 网站搜索结果：用本地保存过的简历(看过、下载过、收藏过)替换搜索到的同一份简历
    /// </summary>
    public class SiteSearchResultUILogic
    {
        private readonly DataGridView grid;

        public SiteSearchResultUILogic(DataGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// 搜索结果，按编号换成本地已有的简历
        /// </summary>
        public List<TempResume> UpdateListByDbData(IList<TempResume> resumes)
        {
            var result = (resumes ?? new List<TempResume>()).ToList();
            var codes = result.Where(r => !string.IsNullOrEmpty(r.Code)).Select(r => r.Code).Distinct().ToList();
            if (codes.Count == 0)
            {
                return result;
            }
            List<TempResume> saved = Container.Default.Resolve<ITempResumeRepository>().GetByCodeList(codes, true) ?? new List<TempResume>();
            for (int i = 0; i < result.Count; i++)
            {
                TempResume local = saved.FirstOrDefault(s => s.Code == result[i].Code && s.Source == result[i].Source);
                if (local != null)
                {
                    result[i] = local;
                }
            }
            return result;
        }
    }
}
