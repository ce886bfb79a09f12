using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtNavbars
{
    /// <summary>The content part of one band of an ExtNavBar; it is shown while its band is selected.</summary>
    public class ContentPanel : Panel
    {
        public ContentPanel()
        {
            this.Dock = DockStyle.Fill;
        }
    }
}
