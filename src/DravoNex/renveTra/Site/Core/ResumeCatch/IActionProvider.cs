using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Scripted steps run one after another on a site's browser (each takes the proxy and the
    /// previous step's result), and the work done once the page has been parsed.
    /// </summary>
    public interface IActionProvider
    {
        List<Func<RequestProxy, object, object>> GetAction();

        void DoSomeThingsAfterParserSuccess(RequestProxy proxy);
    }
}
