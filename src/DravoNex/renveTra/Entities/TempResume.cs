using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站上的简历 (TBL_TempResume). 只有可读写的属性: TempResumeRepository 用反射复制每个属性
    /// </summary>
    public class TempResume : ResumeBase
    {
        /// <summary>
        /// 详细已解析 (已查看或已下载)
        /// </summary>
        public bool IsParsed()
        {
            return IsHasView == 1 || IsHasContact == 1;
        }
    }
}
