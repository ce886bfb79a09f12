/*
 * Starts the site application as a single instance by taking a named mutex without waiting. Only
 * when that succeeds and a first argument is present does it build the message info, current user
 * and skin. It then initializes the site manager, wires the navigation callbacks and runs the
 * connect form as the main window. A second instance closes its mutex handle, calls
 * ProcessUtil.RunningInstance and exits. Failures during startup are logged, not rethrown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.Utilities;
using System.Windows.Forms;
using DravoNex.renveTra.HR.API;
using System.IO;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Sites;
using AppManager = DravoNex.renveTra.AppManager;

namespace DravoNex.renveTra.Sites
{
    internal static class Program
    {
        /// <summary>
        /// Program id. this is the primary key for a site. 
        /// </summary>
        private const string Id = "mytalent:6a1bfa9a-8ef3-4372-855e-835a31d8a9d0-sub";

        /// <summary>
        /// Program mutex.
        /// </summary>
        private static Mutex mutex;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This call comes before the exception handler is registered, so anything it throws is
            // not routed to LogHelper.HanlderException.
            zGSFVcXv8jEGojJo84.Gydc2HkRPoCP2IsnZW.AnnIuMXzoLAR7();

            AppDomainExceptionHepler.AddUnhandleExceptionEvent(LogHelper.HanlderException);
            mutex = new Mutex(false, xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(44144));
            // A zero timeout makes WaitOne return at once: true means this process now holds the
            // mutex, and false sends control to the else branch.
            if (mutex.WaitOne(0, false))
            {
                // Without a first argument, the process only closes the mutex and returns.
                if (args.Length > 0)
                {
                    try
                    {
                        MessageInfo messageInfo = new MessageInfo(args[0]);
                        // The new instance is discarded, and the lines after it read
                        // UserManager.CurrentUser instead.
                        new UserManager(messageInfo.UserID);
                        var skinRepository = Container.Default.Resolve<ISkinRepository>();
                        var skin = skinRepository.Load(UserManager.CurrentUser);
                        var skinKey = skin.Key;
                        // A non-empty stored skin key wins. Otherwise a fixed skin is loaded only
                        // for PlusES logins, and any other login type loads no skin here.
                        if (!String.IsNullOrEmpty(skinKey))
                        {
                            SkinManager.Instance.LoadSkin(skinKey, null);
                        }
                        else if (SystemInfo.LoginType == LoginType.PlusES)
                        {
                            SkinManager.Instance.LoadSkin(xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(44246), null);
                        }

                        SiteManager.Initialize(UserManager.CurrentUser, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xMDauJ0KCcaoI9fgBY.B2ZJ0HBVKCcGDEXi2j.FE2LejdVMS(44258)));


                        // These delegates are set before the message is handled and the main form
                        // runs, so navigation and new browser windows go through
                        // NavigationFormHelper.
                        NavigationHelper.FuncInteract = NavigationFormHelper.OnNavigationInteract;
                        NavigationHelper.FuncVerification = NavigationFormHelper.OnNavigationVerification;
                        WebBrowserManager.FuncNewWindow = NavigationFormHelper.OnNewWindow;
                        NavigationHelper.FuncSiteCompanyInfo = NavigationFormHelper.MyShowDialog;
                        NavigationHelper.FuncTalentPassword = NavigationFormHelper.MyTalentPassowrd;



                        AddinHelper.HandleMessage(messageInfo, AppManager.AppInstance.ShowForm);
                        AppManager.InitCustomSites();

                        AppManager.AppInstance.Main = new FormConnect(false);
                        // This blocks until the main form closes, and only then does execution
                        // reach the mutex Close below.
                        Application.Run((Form)AppManager.AppInstance.Main);
                    }
                    catch (Exception ex)
                    {
                        // Any startup exception is logged together with the domain type, and
                        // execution still falls through to close the mutex.
                        ProcessUtil.WriteProcessStartErrorLog(ex, AppDomainManager.DomainType.ToString());
                    }
                }
                mutex.Close();
            }
            else
            {
                mutex.Close();
                ProcessUtil.RunningInstance();
                Application.Exit();
            }
        }
    }
}
