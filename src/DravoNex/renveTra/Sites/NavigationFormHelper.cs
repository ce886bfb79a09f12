/*
 * Builds event handlers and dialogs that turn site-navigation callbacks into UI: a captcha prompt,
 * an interactive browser dialog, and popup windows for new-window requests. Two direct helpers
 * also prompt for a code and edit company information. The handlers capture the owner window, and
 * a null owner makes their dialogs centred on screen. Browsers come from
 * WebBrowserManager.Allocate and are handed back with Deallocate when the dialog finishes or the
 * popup closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.HR.API;
using System.Drawing;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Entities;
using System.Text.RegularExpressions;
using DravoNex.renveTra.ResumeSearch;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Site.Core;
using mshtml;

namespace DravoNex.renveTra.Sites
{
    public static class NavigationFormHelper
    {
        public static EventHandler<VerificationEventArgs> OnNavigationVerification(IWin32Window window)
        {
            // The answer reaches the site only through args.SetCode on OK; cancelling leaves no
            // code set.
            return (object sender, VerificationEventArgs args) =>
            {
                var form = new VerificationDialog();
                form.Header = string.Format("请回答{0}返回的验证问题", args.Site);
                form.Image = args.GetImage();
                form.ImageChanging += (object a, EventArgs c) =>
                {
                    //修改验证码
                    try
                    {
                        // args.Change delivers the replacement image through the callback, which
                        // swaps it into the open dialog; if fetching fails, the dialog closes and
                        // the user is warned.
                        args.Change((image) =>
                        {
                            form.Image = image;
                        });
                    }
                    catch (Exception ex)
                    {
                        form.Close();
                        HR.API.MessBoxHelper.MessBoxWarning("自动刷新验证码失败，请重新点屏验证", "renveTraer招聘中心提示");
                    }
                };
                // With no owner the dialog is made topmost and centred so it does not open behind
                // other windows.
                if (window == null)
                {
                    form.TopMost = true;
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
                if (form.ShowDialog(window) == DialogResult.OK)
                {
                    args.SetCode(form.Code);
                }
            };
        }

        public static EventHandler<InteractEventArgs> OnNavigationInteract(IWin32Window window)
        {
            return (object sender, InteractEventArgs args) =>
            {
                WebBrowser browser = null;
                browser = WebBrowserManager.Allocate();
                var form = new InteractDialog(browser);
                form.Text = args.Title;
                form.Width = args.Width;
                form.Height = args.Height;
                form.Scrollbar = args.Scrollbar;
                form.Hint = string.Format("{0}要求进行{1}操作，请在此页面完成后，单击确定按钮完成操作", args.Site, args.Title);
                // Fires on every page load inside the dialog, so args.Build runs again after each
                // navigation, not just the first.
                form.DocumentCompleted += (object a, WebBrowserDocumentCompletedEventArgs c) =>
                {
                    args.Build(form.Document);
                };

                if (window == null)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
                if (form.ShowDialog(window) == DialogResult.OK)
                {
                    // The page is bound back to the site only when the user confirms with OK.
                    args.Bind(form.Document);
                }
                // Runs after the modal dialog returns, whatever its result.
                WebBrowserManager.Deallocate(browser);
            };
        }

        /// <summary>
        /// Returns the dialog result together with the code; Code is read even on cancel, so
        /// callers must check the result first. The form is disposed after both are read.
        /// </summary>
        public static KeyValuePair<DialogResult, string> MyTalentPassowrd(string strCodeText, bool isPassWord)
        {
            using (frmVerificationSetCode form = new frmVerificationSetCode(strCodeText))
            {
                if (isPassWord)
                {
                    form.IsPassWord = true;
                }
                DialogResult res = form.ShowDialog();
                return new KeyValuePair<DialogResult, string>(res, form.Code);
            }
        }

        public static SiteCompanyInfo MyShowDialog(string site, WebBrowser web, string url)
        {
            // A null url shows the window modelessly and returns null at once; otherwise the modal
            // window's CompanyInfo is returned before the window is disposed.
            if (url == null)
            {
                City58SettingCompaney win = new City58SettingCompaney(web, url);
                win.Show();
                return null;
            }
            else
            {
                using (City58SettingCompaney win = new City58SettingCompaney(web, url))
                {
                    win.StartPosition = FormStartPosition.CenterScreen;
                    win.ShowDialog();
                    return win.CompanyInfo;
                }
            }
        }

        public static WebBrowserManager.NewPupWindowHandler OnNewWindow(WebBrowser webBrowser)
        {
            return (string url,
                    int flgas,
                    string target,
                    ref object postData,
                    string headers,
                    ref bool processed) =>
            {
                // Marking the request processed keeps the browser from opening its own window; the
                // popup form below takes its place.
                processed = true;
                var hd = webBrowser.Document;
                var window = hd.Window;
                var doc2 = (IHTMLWindow2)window.DomWindow;
                if (!string.IsNullOrEmpty(target))
                {
                    // Strips one leading underscore, e.g. "_blank" becomes "blank", so the popup
                    // is keyed and named without it.
                    target = Regex.Replace(target, @"^_", string.Empty);
                }
                bool firstCreated;
                // Popups are looked up by target name; firstCreated is true only for a new
                // instance, so a browser is allocated once per popup and released when that popup
                // closes.
                var childForm = PopupForm.GetInstance(target, out firstCreated);
                if (firstCreated)
                {
                    WebBrowser newBrowser = WebBrowserManager.Allocate();
                    childForm.Intialize(newBrowser);
                    childForm.FormClosing += (object sender, FormClosingEventArgs e) => {
                        WebBrowserManager.Deallocate(newBrowser);
                    };
                }

                // Later requests with the same target reuse the existing popup and navigate it
                // again.
                childForm.Navigate(url, (byte[])postData, headers);
                childForm.Show();
                childForm.BringToFront();
                var doc3 = (IHTMLWindow2)childForm.Window.DomWindow;
                // Setting name and opener on the popup's DOM window lets script in the new page
                // refer back to the source window.
                doc3.name = target;
                doc3.opener = doc2;
                postData = null;
            };
        }
    }
}
