using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Runs one operation: opens the first page of the operation in the context's browser and
    /// follows the pages it loads. A page of the operation gets its elements bound to the context's
    /// data (the site's confirm page of a publication then saves the position's mapping) and
    /// reports Completed; a page the site's package marks as its verification, login or company
    /// information page raises the prompt for it. Error when the site has no such page or a page
    /// can't be opened or read.
    /// </summary>
    public class NavigationHandler : INavigationHandler
    {
        private bool running;

        public NavigationHandler(NavigationContext context)
        {
            this.Context = context;
        }

        public NavigationContext Context { get; private set; }

        public event EventHandler<NavigationEventArgs> Error;
        public event EventHandler<NavigationEventArgs> Completed;
        public event EventHandler<VerificationEventArgs> Verification;
        public event EventHandler<InteractEventArgs> Interact;

        /// <summary>
        /// The first page of the context's operation, looked up in every service of the site;
        /// null when the site has none.
        /// </summary>
        public PageMapping FindPage()
        {
            if (Context.SiteMapping == null)
                return null;
            return Context.SiteMapping.ServiceMappings
                .SelectMany(s => s.OperationMappings)
                .Where(o => o.Name == Context.OperationName)
                .SelectMany(o => o.PageMappings)
                .Where(p => !string.IsNullOrEmpty(p.Url))
                .OrderBy(p => string.IsNullOrEmpty(Context.Code) || p.Code == Context.Code ? 0 : 1)
                .FirstOrDefault();
        }

        public void Start()
        {
            if (running)
                return;
            try
            {
                if (Context.SiteMapping == null)
                    throw new InvalidOperationException("没有这个网站");
                PageMapping page = FindPage();
                if (page == null)
                    throw new InvalidOperationException(Context.SiteMapping.Title + " 没有 " + Context.OperationName + " 页面");
                if (Context.WebBrowser == null)
                    Context.WebBrowser = WebBrowserManager.Allocate();
                running = true;
                Context.WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
                Context.WebBrowser.Navigate(PageUrl(page));
            }
            catch (Exception ex)
            {
                Stop();
                OnError(ex);
            }
        }

        /// <summary>
        /// The page's address; a position's id on the site (its MappingId) fills the address's {0}.
        /// </summary>
        private string PageUrl(PageMapping page)
        {
            var mapping = Context.Data as PositionSyncMapping;
            return mapping != null && page.Url.Contains("{0}") ? string.Format(page.Url, Uri.EscapeDataString(mapping.MappingId)) : page.Url;
        }

        public void Stop()
        {
            if (Context.WebBrowser != null)
                Context.WebBrowser.DocumentCompleted -= WebBrowser_DocumentCompleted;
            running = false;
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser browser = (WebBrowser)sender;
            if (browser.ReadyState != WebBrowserReadyState.Complete)
                return;
            if (browser.Document == null)
            {
                Stop();
                OnError(new InvalidOperationException(Context.SiteMapping.Title + " 的页面无法读取"));
                return;
            }
            try
            {
                OnPageLoaded(browser);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void OnPageLoaded(WebBrowser browser)
        {
            string loaded = browser.Url == null ? string.Empty : browser.Url.GetLeftPart(UriPartial.Path);
            List<OperationMapping> operations = Context.SiteMapping.ServiceMappings.SelectMany(s => s.OperationMappings).ToList();
            PageMapping page = operations.OrderBy(o => o.Name == Context.OperationName ? 0 : 1).SelectMany(o => o.PageMappings)
                .FirstOrDefault(p => !string.IsNullOrEmpty(p.Url) && string.Equals(p.Url.Split('?')[0], loaded, StringComparison.OrdinalIgnoreCase));
            string code = page == null ? null : page.Code;
            XmlDocument xml = page == null ? null : PageReader.Load(browser);
            if (code == PageMapping.CodeTypeVerification)
                AskVerification(page, browser.Document, xml);
            else if (code == PageMapping.CodeTypeLogin)
                AskLogin(page, browser.Document, xml);
            else if (code == PageMapping.CodeTypeCompanyInfo && NavigationHelper.FuncSiteCompanyInfo != null)
            {
                // The company's information is asked on the site's page in a window of its own, then
                // bound into this page.
                WebBrowser web = WebBrowserManager.Allocate();
                SiteCompanyInfo info = NavigationHelper.FuncSiteCompanyInfo(Context.SiteMapping.Title, web, browser.Url.ToString());
                WebBrowserManager.Deallocate(web);
                if (info != null)
                    PageReader.Bind(page, browser.Document, xml, info);
            }
            else
            {
                if (page != null && operations.Any(o => o.Name == Context.OperationName && o.PageMappings.Contains(page)))
                    PageReader.Bind(page, browser.Document, xml, Context.Data);
                if (code == PageMapping.CodeTypeConfirm && Context.Data is PositionSyncMapping)
                    SavePublication((PositionSyncMapping)Context.Data);
                OnCompleted();
            }
        }

        /// <summary>
        /// The site asks for a verification code: the prompt shows the page's Image element and the
        /// answer is submitted in its Code element; without a prompt set up the code is asked
        /// through FuncTalentPassword.
        /// </summary>
        private void AskVerification(PageMapping page, HtmlDocument document, XmlDocument xml)
        {
            Element image = PageReader.Find(page, document, xml, "Image");
            Element code = PageReader.Find(page, document, xml, "Code");
            Func<Image> getImage = () =>
            {
                byte[] data = image == null ? null : Picture.GetImagePath(image.HtmlElement);
                return data == null ? null : Image.FromStream(new MemoryStream(data));
            };
            var args = new VerificationEventArgs(Context.SiteMapping.Title, getImage, changed => changed(getImage()), answer => Submit(code, answer));
            if (!RequestVerification(args))
                Ask("请输入" + Context.SiteMapping.Title + "的验证码", false, code);
        }

        /// <summary>
        /// The site asks for a login: the user logs in on its login page in the prompt, and the
        /// operation opens its page again; without a prompt set up the password is asked through
        /// FuncTalentPassword and submitted in the page's Password element.
        /// </summary>
        private void AskLogin(PageMapping page, HtmlDocument document, XmlDocument xml)
        {
            string url = page.Url.Split('?')[0];
            var args = new InteractEventArgs(Context.SiteMapping.Title, "登录", 800, 600, true,
                dialog =>
                {
                    if (dialog != null && (dialog.Url == null || !dialog.Url.ToString().StartsWith(url, StringComparison.OrdinalIgnoreCase)))
                        dialog.Window.Navigate(page.Url);
                },
                dialog => Context.WebBrowser.Navigate(PageUrl(FindPage())));
            if (!RequestInteract(args))
                Ask("请输入" + Context.SiteMapping.Title + "的登录密码", true, PageReader.Find(page, document, xml, "Password"));
        }

        private static void Ask(string text, bool isPassword, Element element)
        {
            if (NavigationHelper.FuncTalentPassword == null || element == null)
                return;
            KeyValuePair<DialogResult, string> answer = NavigationHelper.FuncTalentPassword(text, isPassword);
            if (answer.Key == DialogResult.OK)
                Submit(element, answer.Value);
        }

        /// <summary>
        /// Puts the value into the element and submits the element's form.
        /// </summary>
        private static void Submit(Element element, string value)
        {
            if (element == null || element.HtmlElement == null)
                return;
            element.Value = value;
            HtmlElement form = element.HtmlElement;
            while (form != null && !string.Equals(form.TagName, "FORM", StringComparison.OrdinalIgnoreCase))
                form = form.Parent;
            if (form != null)
                form.InvokeMember("submit");
        }

        /// <summary>
        /// The site confirmed the publication: the mapping read from its page is saved for the
        /// stored position of this name, where the position's site list reads it.
        /// </summary>
        private void SavePublication(PositionSyncMapping mapping)
        {
            mapping.Position = Utilities.Container.Default.Resolve<IPositionRepository>().Get(mapping.Position.Name) ?? mapping.Position;
            mapping.Site = Context.SiteMapping.Title;
            mapping.Action = PositionSyncAction.Publish;
            mapping.SyncState = SyncState.Success;
            mapping.PublishTime = mapping.PublishTime ?? DateTime.Now;
            var repository = Utilities.Container.Default.Resolve<IPositionSyncMappingRepository>();
            PositionSyncMapping saved = repository.Get(mapping.Position, mapping.Site);
            if (saved == null)
            {
                repository.Save(mapping);
                return;
            }
            mapping.Id = saved.Id;
            repository.Update(mapping);
        }

        protected virtual void OnError(Exception ex)
        {
            EventHandler<NavigationEventArgs> handler = Error;
            if (handler != null)
                handler(this, new NavigationEventArgs(Context, ex));
        }

        protected virtual void OnCompleted()
        {
            EventHandler<NavigationEventArgs> handler = Completed;
            if (handler != null)
                handler(this, new NavigationEventArgs(Context));
        }

        /// <summary>
        /// Passes a site's verification request to the prompt set up by NavigationHelper; false
        /// when none is set up.
        /// </summary>
        public bool RequestVerification(VerificationEventArgs args)
        {
            EventHandler<VerificationEventArgs> handler = Verification;
            if (handler == null)
                return false;
            handler(this, args);
            return true;
        }

        /// <summary>
        /// Passes a site's request for the user to act on a page to the prompt set up by
        /// NavigationHelper; false when none is set up.
        /// </summary>
        public bool RequestInteract(InteractEventArgs args)
        {
            EventHandler<InteractEventArgs> handler = Interact;
            if (handler == null)
                return false;
            handler(this, args);
            return true;
        }
    }
}
