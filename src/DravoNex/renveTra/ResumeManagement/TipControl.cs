/*
 * A small tip bar that shows a message label next to a clickable link, both created by the
 * designer code. Its members simply pass through to those two child controls.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.ResumeManagement
{
    public partial class TipControl : UserControl
    {
        public TipControl()
        {
            // This must run first, because Tip, ActionText and ActionClick all use the child
            // controls it creates.
            InitializeComponent();
        }

        public string Tip
        {
            get { return tipValueLab.Text; }
            set { tipValueLab.Text = value; }
        }

        public string ActionText
        {
            get { return actionLink.Text; }
            set { actionLink.Text = value; }
        }

        /// <summary>
        /// Handlers are attached directly to the inner link label, so the sender they receive is
        /// that label, not this control.
        /// </summary>
        public event LinkLabelLinkClickedEventHandler ActionClick
        {
            add { actionLink.LinkClicked += value; }
            remove { actionLink.LinkClicked -= value; }
        }
    }
}
