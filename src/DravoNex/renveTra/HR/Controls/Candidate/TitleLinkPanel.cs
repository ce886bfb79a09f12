/*
 * A section box with a bold title label and a link label in a header strip, above an empty area
 * that fills the rest. Callers set Title, LinkContent and LinkPost, and a click on the link is
 * passed to the one stored handler.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using System.Drawing;

namespace DravoNex.renveTra.HR.Controls.Candidate
{
    public partial class TitleLinkPanel : UserControl
    {

        public TitleLinkPanel()
        {
            InitializeComponent();
            SetCommonStyle();
        }

        private void SetCommonStyle()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true; 
        }

        public string Title
        {
            // The value is trimmed, so it must not be null.
            set { extTitleLabel.Text = value.Trim(); }
        }

        public string LinkContent
        {
            get { return extLinkLabel.Text.Trim(); }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    extLinkLabel.Text = value.Trim();
                    // Width is 20 pixels per character, so a 4-character text gives 80 and, in a
                    // 634-wide control, X = 634 - (80 + 20) = 534; X comes from the current Width,
                    // so set this after sizing.
                    extLinkLabel.Width = value.Trim().Length * 20;
                    extLinkLabel.Location = new Point(this.Width - (extLinkLabel.Width + 20), 6);
                }
                else
                {
                    // Null or empty hides the link, and the branch above never sets Visible back.
                    extLinkLabel.Visible = false;
                }
            }
        }

        public EventHandler LinkPost
        {
            set
            {
                // Replaces the stored handler rather than adding to it.
                LinkPostEvent = null;
                LinkPostEvent = value;
            }
        }
        private EventHandler LinkPostEvent;

        private void extlnkPost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (LinkPostEvent != null)
            {
                // The sender is the link label, not this control.
                LinkPostEvent(sender, e);
            }
        }
    }
}
