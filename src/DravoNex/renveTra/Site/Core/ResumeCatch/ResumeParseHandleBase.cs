using System.Windows.Forms;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Base of the résumé page handlers: Parse(doc, resume) fills resume from the page; the other two
    /// forms start from the browser or the document.
    /// </summary>
    public abstract class ResumeParseHandleBase : IDetailParser
    {
        public virtual TempResume Parse(RequestProxy proxy)
        {
            return this.Parse(proxy.Browser.Document);
        }

        public virtual TempResume Parse(HtmlDocument document)
        {
            return this.Parse(document, new TempResume());
        }

        public abstract TempResume Parse(HtmlDocument doc, TempResume resume);
    }
}
