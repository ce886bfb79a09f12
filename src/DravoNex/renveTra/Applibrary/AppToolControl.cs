/*
 * A WinForms user control hosts a browser that loads the address from the "XERPApi" app setting
 * when Navigate is called. The constructor hooks the browser's COM NewWindow event. Each pop-up
 * the page opens is cancelled and shown instead as an AppPopUpForm tab in the parent control's tab
 * control. A URL-keyed dictionary lets a repeated URL reselect its tab instead of adding another.
 * ParentControl must be set before any pop-up opens, since the handler reads it without a check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using SHDocVw;
using DravoNex.renveTra.Utilities;
using mshtml;
using System.Runtime.InteropServices;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Applibrary
{
    public class AppToolControl : UserControl
    {
        /// <summary>
        /// API地址
        /// </summary>
        private readonly string _api;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Maps a pop-up URL to the form opened for it. Entries are overwritten but never removed,
        /// so a disposed form stays until the same URL replaces it.
        /// </summary>
        private Dictionary<string, AppPopUpForm> _forms;
        private WebBrowser webBrowser;

        public MainAppLibraryControl ParentControl { get; set; }

        public AppToolControl()
        {
            _api = System.Configuration.ConfigurationManager.AppSettings["XERPApi"];
            _forms = new Dictionary<string, AppPopUpForm>();
            InitializeComponent();
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.CausesValidation = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.TabStop = false;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            try
            {
                // The event is attached through ComAwareEventInfo because NewWindow belongs to the
                // COM event interface and is not exposed by the managed WebBrowser.
                SHDocVw.WebBrowser_V1 wb = (SHDocVw.WebBrowser_V1)this.webBrowser.ActiveXInstance;
                System.Runtime.InteropServices.ComAwareEventInfo wbPopUpEvent = new System.Runtime.InteropServices.ComAwareEventInfo(typeof(SHDocVw.DWebBrowserEvents_Event), "NewWindow");
                wbPopUpEvent.AddEventHandler(wb, GetDWebBrowserEvents2NewWindow2_EventHandler(webBrowser));
            }
            catch (NotSupportedException)
            {
                // Mono's WebBrowser has no ActiveX instance: pop-ups are not turned into tabs here.
            }
            this.webBrowser.DocumentCompleted += this.WebBrowserDocumentCompleted;
        }

        /// <summary>
        /// The signature mirrors the COM event. Processed is by reference so that setting it to
        /// true cancels the browser's own new window.
        /// </summary>
        private delegate void HandleNewWindow2(string url, int flags, string target, ref object postData, string headers, ref bool processed);
        private HandleNewWindow2 GetDWebBrowserEvents2NewWindow2_EventHandler(WebBrowser webBrowser)
        {
            return delegate(string url, int flags, string target, ref object postData, string headers, ref bool processed)
            {
                // This is set first, so the default pop-up is suppressed even on the early return
                // that reselects an existing tab.
                processed = true;
                HtmlDocument document = webBrowser.Document;
                HtmlWindow window = document.Window;
                // The opener's window is captured here so the new pop-up can later point its
                // opener back to it.
                IHTMLWindow2 currentWindowHost = (IHTMLWindow2)window.DomWindow;

                if (!String.IsNullOrEmpty(target))
                {
                    // Removes every run of non-alphanumeric characters, so "_blank" becomes
                    // "blank" and "my-win 1" becomes "mywin1". The cleaned name is what
                    // GetInstance looks up.
                    target = System.Text.RegularExpressions.Regex.Replace(target, @"[^0-9a-zA-Z]+", string.Empty);
                }
                bool @new;
                // @new is true when GetInstance created a form for this target, and false when one
                // for that target already exists.
                AppPopUpForm newform = AppPopUpForm.GetInstance(target, out @new);
                newform.Tag = url;

                if (@new)
                {
                    // Even for a fresh target, a live form already opened for the same URL wins.
                    // The loop selects the cached tab whose form Tag equals the URL and returns
                    // without navigating. It does not break, so when several tabs match, the last
                    // one found stays selected.
                    if (this._forms.ContainsKey(url))
                    {
                        AppPopUpForm existing = this._forms[url];
                        if (existing != null && !existing.IsDisposed)
                        {
                            foreach (TabPage page in this.ParentControl.tools_TabControlEx.CacheTabPageControlDic.Keys)
                            {
                                AppPopUpForm cached = this.ParentControl.tools_TabControlEx.CacheTabPageControlDic[page] as AppPopUpForm;
                                if (cached != null && cached.Tag.ToString() == url)
                                {
                                    this.ParentControl.tools_TabControlEx.Owner.SelectedExtTab = page;
                                    this.ParentControl.tools_TabControlEx.Owner.oldSelectPage = page;
                                }
                            }
                            return;
                        }
                    }

                    // The URL is registered before navigating, so a second request for it during
                    // loading finds this form.
                    this._forms[url] = newform;
                    WebBrowser wb = new WebBrowser ();
                    // The browser is handed to the form first, then given the same settings as the
                    // main browser.
                    newform.Intialize(wb);
                    wb.Dock = DockStyle.Fill;
                    wb.CausesValidation = false;
                    wb.IsWebBrowserContextMenuEnabled = false;
                    wb.ScriptErrorsSuppressed = true;
                    wb.TabStop = false;
                    wb.WebBrowserShortcutsEnabled = false;
                    newform.Navigate(url, (byte[])postData, headers);
                    // vProject supplies both the tab title and the page name written to the status
                    // log.
                    this.ParentControl.tools_TabControlEx.AddTabPage(newform, vProject(url), null);
                    LogFactory.WriteStatusLog(DataPointTypeEnum.T_ABT_OPENPAGE, vProject(url),
                        UserManager.CurrentUser.UserId);

                    // When the pop-up has no window yet, its name and opener are left unset.
                    HtmlWindow popupWindow = newform.Window;
                    if (popupWindow != null)
                    {
                        IHTMLWindow2 popupHost = (IHTMLWindow2)popupWindow.DomWindow;
                        popupHost.name = target;
                        popupHost.opener = currentWindowHost;
                    }
                }
                else
                {
                    // A target seen before opens in its own tab again.
                    newform.Navigate(url, (byte[])postData, headers);
                    // The form's Parent is cast to TabPage, so a reused form must still be hosted
                    // in a tab page.
                    this.ParentControl.tools_TabControlEx.Owner.SelectedExtTab = (TabPage)newform.Parent;
                    this.ParentControl.tools_TabControlEx.Owner.oldSelectPage = (TabPage)newform.Parent;
                }

                postData = null;
            };
        }

        /// <summary>
        /// Tests URL fragments in order and returns the first match, e.g. ".../staffs/list?page=2"
        /// gives the staff management title. A URL matching none gets the generic new-page title.
        /// </summary>
        string vProject(string url)
        {
            if (url.Contains("staffs/new"))
            {
                return "新增员工";
            }
            if (url.Contains("staffs/list"))
            {
                return "员工管理";
            }
            if (url.Contains("employee_certifications/list"))
            {
                return "资格证管理";
            }
            if (url.Contains("employee_identities/list"))
            {
                return "资料复印件管理";
            }
            if (url.Contains("employment_contracts/list"))
            {
                return "合同管理";
            }
            if (url.Contains("dedications/list"))
            {
                return "专业管理";
            }
            if (url.Contains("allots/apply"))
            {
                return "人事调动";
            }
            if (url.Contains("dismission/apply"))
            {
                return "辞职申请";
            }
            if (url.Contains("employee_works/list"))
            {
                return "任职管理";
            }
            return "新页面";
        }

        public void Navigate()
        {
            this.webBrowser.Navigate (_api);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(150, 150);
            this.webBrowser.TabIndex = 2;
            // 
            // AppToolControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.webBrowser);
            this.Name = "AppToolControl";
            this.ResumeLayout(false);
        }

        void WebBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after every completed load and overwrites the body's inline style with a 100%
            // zoom.
            this.webBrowser.Document.Body.Style = "zoom:100%";
        }
    }
}
