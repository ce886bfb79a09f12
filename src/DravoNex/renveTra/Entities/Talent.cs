using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 人才
    /// </summary>
    public class Talent
    {
    }
}
