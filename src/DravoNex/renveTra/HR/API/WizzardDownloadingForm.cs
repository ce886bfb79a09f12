using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The progress box WizzardForm shows while it downloads a guide page; closing it cancels the
    /// download.
    /// </summary>
    public class WizzardDownloadingForm : Form
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public WizzardDownloadingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 44);
            progressBar.Location = new Point(12, 12);
            progressBar.Size = new Size(296, 20);
            Controls.Add(progressBar);
        }

        /// <summary>Shows progress of max (percent of 100 for the download).</summary>
        public void Initialize(int progress, int max)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Initialize(progress, max)));
                return;
            }
            progressBar.Maximum = max;
            progressBar.Value = System.Math.Max(0, System.Math.Min(progress, max));
        }
    }
}
