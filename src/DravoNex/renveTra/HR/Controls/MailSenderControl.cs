/*
 * Shows one email address as a clickable list item with a hover highlight. Two labels sit at the
 * same spot, and IsSenderListItem picks which one is visible. Clicks on either label or on the
 * control itself all raise ItemClick, with this control as the sender. InitializeComponent has to
 * run first, because the later setters read the child labels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Controls;
using System.Drawing;


namespace DravoNex.renveTra.HR.Controls
{
    public class MailSenderControl : UserControl
    {
        private EmailSetting _emailSetting;

        public EventHandler ItemClick;

        private IContainer components;
        private ExtLabel extLabel1;
        private ExtLinkLabel extLinkLabel1;

        public MailSenderControl()
        {
            InitializeComponent();

            // This setter uses the labels created by InitializeComponent. True shows extLabel1 and
            // hides the link label.
            this.IsSenderListItem = true;
            defaulBackColor = Color.White;
            mouseOverBackColor = Color.FromArgb(233, 246, 255);

            this.BackColor = this.defaulBackColor;

            InitStyle();
        }

        private void InitStyle()
        {
            // Double-buffered user painting stops flicker when the control resizes or changes its
            // hover colour.
            this.SetStyle(ControlStyles.UserPaint
              | ControlStyles.ResizeRedraw
              | ControlStyles.AllPaintingInWmPaint
              | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        private Color _defaulBackColor;
        private Color _mouseOverBackColor;

        public Color defaulBackColor
        {
            get { return _defaulBackColor; }
            set { _defaulBackColor = value; }
        }

        public Color mouseOverBackColor
        {
            get { return _mouseOverBackColor; }
            set { _mouseOverBackColor = value; }
        }

        /// <summary>
        /// Both labels sit at (9,4), so exactly one is visible at a time.
        /// </summary>
        public bool IsSenderListItem
        {
            set
            {
                this.extLabel1.Visible = value;
                this.extLinkLabel1.Visible = !value;
            }
        }

        public EmailSetting EmailSetting
        {
            get { return _emailSetting; }
            set
            {
                _emailSetting = value;
                // The value must not be null, since EmailAddress is read from it.
                this.extLabel1.Text = _emailSetting.EmailAddress;
            }
        }

        private void ItemClickEvent(object sender, EventArgs e)
        {
            // Whether a label or the control was clicked, subscribers always receive this control
            // as the sender.
            if (ItemClick != null)
                ItemClick(this, e);
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = mouseOverBackColor;
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave also fires when the pointer moves onto a child label, so the colour
            // resets only once the pointer has left the client area.
            if (!this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                this.BackColor = defaulBackColor;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.extLabel1 = new ExtLabel(this.components);
            this.extLinkLabel1 = new ExtLinkLabel();
            this.SuspendLayout();
            // 
            // extLabel1
            // 
            this.extLabel1.FixedSize = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new Point(9, 4);
            this.extLabel1.Size = new Size(160, 13);
            this.extLabel1.TabIndex = 0;
            this.extLabel1.Click += new EventHandler(this.ItemClickEvent);
            // 
            // extLinkLabel1
            // 
            this.extLinkLabel1.AutoSize = true;
            this.extLinkLabel1.BorderColor = Color.Empty;
            this.extLinkLabel1.LinkColor = Color.FromArgb(30, 112, 168);
            this.extLinkLabel1.Location = new Point(9, 4);
            this.extLinkLabel1.Size = new Size(77, 12);
            this.extLinkLabel1.TabIndex = 1;
            this.extLinkLabel1.TabStop = true;
            this.extLinkLabel1.Click += new EventHandler(this.ItemClickEvent);
            // 
            // MailSenderControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.extLinkLabel1);
            this.Controls.Add(this.extLabel1);
            this.Size = new Size(164, 22);
            this.Click += new EventHandler(this.ItemClickEvent);
            this.MouseEnter += new EventHandler(this.Control_MouseEnter);
            this.MouseLeave += new EventHandler(this.Control_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
