using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 分支机构
    /// </summary>
    public class Branch
    {
    }
}
