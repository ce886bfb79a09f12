using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 企业用户
    /// </summary>
    public class EnterpriseUser
    {
    }
}
