using System.Windows.Forms;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.Core.ResumeCatch
{
    /// <summary>
    /// Reads one site's résumé page into a TempResume, from the browser that shows it or from its
    /// document alone.
    /// </summary>
    public interface IDetailParser
    {
        TempResume Parse(RequestProxy proxy);

        TempResume Parse(HtmlDocument document);
    }
}
