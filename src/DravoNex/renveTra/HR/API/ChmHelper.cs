/*
 * Opens the application's compiled help file, either directly or from a form's HelpRequested
 * event. The extension method only subscribes an anonymous handler, so calling it twice on one
 * form makes a single help request launch the file twice. A failure to start the process is logged
 * rather than thrown.
 */
using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public static class ChmHelper
    {
        /// <summary>
        /// 重写窗体
        /// </summary>
        /// <param name="form">当前窗体</param>
        public static void StartHelper(this Form form)
        {
            form.HelpRequested += delegate
            {
                StartHelper();
            };
        }

        /// <summary>
        /// 启动Helper
        /// </summary>
        public static void StartHelper()
        {
            try
            {
                System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo();
                startinfo.Arguments = "";
                startinfo.FileName = "DravoNex.zensaLia.HRApp.chm";
                startinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                // The bare file name is resolved in this working directory, so the help file has
                // to sit beside the executable.
                startinfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;

                System.Diagnostics.Process.Start(startinfo);
            }
            catch (Exception ex)
            {
                // The current user is recorded with the error under the Setting module.
                var exceptionLogRepository = Utilities.Container.Default.Resolve<renveTra.IDataAccess.IExceptionLogRepository>();
                exceptionLogRepository.LogWrite(ex, Entities.ModuleTypeEnum.Setting, "ChmHelper.Helper()", Entities.ExceptionLevelEnum.ERROR, AddinAccess.UserManager.CurrentUser);
            }
        }
    }
}
