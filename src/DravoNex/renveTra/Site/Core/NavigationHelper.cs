using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// The prompts site operations show to the user; the program sets them at start.
    /// </summary>
    public static class NavigationHelper
    {
        /// <summary>
        /// Makes the handler that asks for a verification code, for an owner window.
        /// </summary>
        public static Func<IWin32Window, EventHandler<VerificationEventArgs>> FuncVerification { get; set; }

        /// <summary>
        /// Makes the handler that lets the user act on a site page, for an owner window.
        /// </summary>
        public static Func<IWin32Window, EventHandler<InteractEventArgs>> FuncInteract { get; set; }

        /// <summary>
        /// Asks for a site's company information (site, browser, address).
        /// </summary>
        public static Func<string, WebBrowser, string, SiteCompanyInfo> FuncSiteCompanyInfo { get; set; }

        /// <summary>
        /// Asks for a code or password (prompt text, is a password).
        /// </summary>
        public static Func<string, bool, KeyValuePair<DialogResult, string>> FuncTalentPassword { get; set; }

        /// <summary>
        /// Joins the prompts to an operation, owned by the window.
        /// </summary>
        public static void Initialize(INavigationHandler handler, IWin32Window owner)
        {
            if (handler == null)
                return;
            if (FuncVerification != null)
                handler.Verification += FuncVerification(owner);
            if (FuncInteract != null)
                handler.Interact += FuncInteract(owner);
        }
    }
}
