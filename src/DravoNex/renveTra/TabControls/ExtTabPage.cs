using System.Windows.Forms;

namespace DravoNex.renveTra.TabControls
{
    /// <summary>The page of an ExtTabControl; it adds nothing its callers use to TabPage.</summary>
    public class ExtTabPage : TabPage
    {
        public ExtTabPage()
        {
        }

        public ExtTabPage(string text) : base(text)
        {
        }
    }
}
