/*
 * Displays one site as a row with a 16 by 16 icon, a name label and a button. Image and Text pass
 * straight through to the picture box and the label. Enabled drives the button in reverse: true
 * disables the button and shows the in-use text, while false leaves it clickable. A click on that
 * clickable button raises the Enable event for the owner.
 */
using System;
using DravoNex.renveTra.Controls;
using System.Windows.Forms;

namespace DravoNex.renveTra.SiteManagement {
    public class SiteItemControl : UserControl {

        private System.ComponentModel.IContainer _components;
        private PictureBox _imageBox;
        private ExtLabel _textLabel;
        private ExtButtonEx _enableButton;
       


        /// <summary>
        /// Builds the child controls first, then applies double-buffered user painting.
        /// </summary>
        public SiteItemControl() {
          
            InitializeComponent();
            ebSiteItemControl();
        }

        private void ebSiteItemControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }

        #region Property

        public System.Drawing.Image Image {
            get {
                return this._imageBox.Image;
            }
            set {
                this._imageBox.Image = value;
            }
        }


        /// <summary>
        /// Browsable lets the designer show the text, which is kept in the label rather than on the
        /// control itself.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public override string Text {
            get {
                return this._textLabel.Text;
            }
            set {
                 this._textLabel.Text = value;
            }
        }

        /// <summary>
        /// Declared without override, so it hides Control.Enabled, and code holding a Control
        /// reference reads the base value instead. The state lives in the button, inverted: setting
        /// true makes the button's Enabled false, so the getter returns true.
        /// </summary>
        public bool Enabled {
            get {
                return !_enableButton.Enabled;
            }
            set {
                if (value) {
                    _enableButton.Enabled = false;
                    _enableButton.Text = "사용 중";
                } else {
                    _enableButton.Enabled = true;
                    _enableButton.Text = "사용하기";
                }
            }
        }
        #endregion


        #region EnableSite Event
        /// <summary>
        /// Raised only by a button click on a site that is not enabled. Nothing here sets Enabled
        /// afterwards, so the button stays clickable until a caller sets Enabled to true.
        /// </summary>
        public event EventHandler Enable;
        protected virtual void OnEnable(EventArgs args) {
            if (this.Enable != null) this.Enable(this, args);
        }

        private void EnableButton_Click(object sender, EventArgs e) {
            // Checked again here so the event fires only for a site that is not yet in use.
            if (!this.Enabled) OnEnable(EventArgs.Empty);
        }

        #endregion

        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && (_components != null)) {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this._imageBox = new System.Windows.Forms.PictureBox();
            this._textLabel = new DravoNex.renveTra.Controls.ExtLabel();
            this._enableButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this._imageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // imageBox1
            // 
            this._imageBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._imageBox.Location = new System.Drawing.Point(3, 8);
            this._imageBox.Name = "imageBox1";
            this._imageBox.Size = new System.Drawing.Size(16, 16);
            this._imageBox.TabIndex = 0;
            this._imageBox.TabStop = false;
            // 
            // extLabel1
            //      
            this._textLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._textLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this._textLabel.Location = new System.Drawing.Point(25, 4);
            this._textLabel.Name = "extLabel1";
            this._textLabel.Size = new System.Drawing.Size(109, 25);
            this._textLabel.TabIndex = 1;
            this._textLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extButtonEx1
            // 
            this._enableButton.CustomButtomImageContainer = null;
            this._enableButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this._enableButton.HoverBackgroundImage = null;
            this._enableButton.ImageHeight = 0;
            this._enableButton.ImageOffSet = 10;
            this._enableButton.IsListBoxItemAutoSize = true;
            this._enableButton.Location = new System.Drawing.Point(140, 3);
            this._enableButton.Name = "extButtonEx1";
            this._enableButton.NormalBackgroundImage = null;
            this._enableButton.NotAvailableBackgroundImage = null;
            this._enableButton.PressBackgroundImage = null;
            this._enableButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Office2007Blue;
            this._enableButton.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this._enableButton.SelectItem = null;
            this._enableButton.Size = new System.Drawing.Size(82, 26);
            this._enableButton.TabIndex = 2;
            this._enableButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this._enableButton.UseVisualStyleBackColor = true;
            this._enableButton.Click += new System.EventHandler(this.EnableButton_Click);
            // 
            // SiteItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._textLabel);
            this.Controls.Add(this._enableButton);
            this.Controls.Add(this._imageBox);
            this.Name = "SiteItemControl";
            this.Size = new System.Drawing.Size(225, 32);
            ((System.ComponentModel.ISupportInitialize)(this._imageBox)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

    }

}
