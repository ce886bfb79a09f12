/*
 * Keeps one web-browser pop-up per non-empty target key in a static registry, and creates a fresh,
 * unregistered control when no key is given. A caller gets an instance from GetInstance, must hand
 * a browser to Intialize before Navigate, and can then reach the page's HtmlWindow through Window.
 * After each navigation the page's alert is silenced, and Text follows the document title.
 * Disposing drops the registry entry only while it still maps to this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DravoNex.renveTra.Applibrary
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class AppPopUpForm : UserControl
    {
        /// <summary>
        /// Uses the default string comparer, so keys are case-sensitive: "a" and "A" get separate
        /// controls.
        /// </summary>
        private static IDictionary<string, AppPopUpForm> _insts;

        public static AppPopUpForm GetInstance(string target, out bool @new)
        {
            @new = false;
            AppPopUpForm form;
            if (string.IsNullOrEmpty(target))
            {
                form = new AppPopUpForm();
                @new = true;
            }
            else if (!_insts.TryGetValue(target, out form))
            {
                form = new AppPopUpForm();
                form.Target = target;
                _insts.Add(target, form);
                @new = true;
            }

            return form;
        }

        static AppPopUpForm()
        {
            _insts = new Dictionary<string, AppPopUpForm>();
        }

        private AppPopUpForm()
        {
            InitializeComponent();
        }

        public string Target { get; private set; }

        private System.Windows.Forms.WebBrowser webBrowser;

        public HtmlWindow Window
        {
            get
            {
                if (webBrowser == null)
                {
                    return null;
                }

                HtmlDocument doc = webBrowser.Document;
                if (doc == null)
                {
                    return null;
                }

                return doc.Window;
            }
        }

        public void Intialize(WebBrowser webBrowser)
        {
            if (webBrowser == null)
            {
                throw new ArgumentNullException("webBrowser", "web browser can not be null.");
            }

            this.webBrowser = webBrowser;

            this.extPanel1.Controls.Add(this.webBrowser);
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            // Exposing this control to page script needs the ComVisible attribute on the class.
            this.webBrowser.ObjectForScripting = this;
            this.webBrowser.Navigated += new WebBrowserNavigatedEventHandler(webBrowser_Navigated);
            this.webBrowser.DocumentTitleChanged += this.webBrowser_DocumentTitleChanged;
        }

        public void Navigate(string url, byte[] postData, string headers)
        {
            if (this.webBrowser == null)
            {
                throw new ArgumentException("Invoke Intialize first.");
            }

            this.webBrowser.Navigate(url, string.Empty, postData , headers);
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            HtmlDocument doc = this.webBrowser.Document;
            // The COM DOM is used because HtmlWindow has no execScript. Each navigation brings a
            // new window, so alert is replaced with an empty function every time.
            mshtml.IHTMLDocument2 document = (mshtml.IHTMLDocument2)(doc).DomDocument;
            mshtml.IHTMLWindow2 window = document.parentWindow;
            window.execScript("window.alert=function(){}", "jscript");
        }

        void webBrowser_DocumentTitleChanged(object sender, EventArgs e)
        {
            this.Text = this.webBrowser.DocumentTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            AppPopUpForm current;
            // The identity check stops an older instance from removing a newer one registered
            // under the same key.
            if (disposing && Target != null && _insts.TryGetValue(Target, out current) && current == this)
            {
                _insts.Remove(Target);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.SuspendLayout();
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.TopNone;
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(628, 442);
            this.extPanel1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 442);
            this.Controls.Add(this.extPanel1);
            this.Name = "单据录入";
            this.Text = "单据录入";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
    }
}
