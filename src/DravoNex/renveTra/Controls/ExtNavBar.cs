using System.Windows.Forms;
using DravoNex.renveTra.Controls.ExtNavbars;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// An Outlook-style navigation bar: bands stacked top to bottom, each a button over its
    /// content; only the selected band shows its content, the others shrink to their button.
    /// </summary>
    public class ExtNavBar : Panel
    {
        private const int ButtonHeight = 24;
        private int selectedBand;

        /// <summary>Adds a band with the given caption and content at the end.</summary>
        public void AddBand(string caption, ContentPanel content)
        {
            int index = Controls.Count;
            BandPanel band = new BandPanel(caption, content, new BandTagInfo(this, index));
            Controls.Add(band);
            SelectBand(selectedBand);
        }

        /// <summary>Shows band <paramref name="index"/>'s content and collapses the others.</summary>
        public void SelectBand(int index)
        {
            selectedBand = index;
            int count = Controls.Count;
            int y = 0;
            for (int i = 0; i < count; i++)
            {
                Control band = Controls[i];
                foreach (Control child in band.Controls)
                {
                    if (child is Button)
                    {
                        child.Dock = DockStyle.Top;
                        child.Height = ButtonHeight;
                    }
                    else
                        child.Visible = i == index;
                }
                int height = i == index ? System.Math.Max(ButtonHeight, Height - (count - 1) * ButtonHeight) : ButtonHeight;
                band.SetBounds(0, y, Width, height);
                y += height;
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            SelectBand(selectedBand);
        }
    }
}
