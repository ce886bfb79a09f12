/*
 * Supplies one command toolbar button for resume import. Its click logs the event for the current
 * user and shows a single static import control in the clicked container. The internal accessor
 * and ShowControl share the control field, so whichever runs first creates the instance.
 * ShowControl hooks parent resizing only when it creates the control, but re-adds and resizes it
 * on every call.
 */
using System;
using System.Windows.Forms;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.HR.ResumeImport;
using DravoNex.renveTra.Utilities;
using System.Drawing;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AdoDataAccess.Factory;


namespace DravoNex.renveTra.HR.Addins
{
    public class ResumeImportGuideMenu : ItopButtionSetting, IAddin 
    {
        private static ResumeImportControl ucResumeImportControl;
        public const String ButtonItemText = "简历导入";

        #region IAddinSetting.ItopButtionSetting 成员
        topButtonItem[] buttonItems;

        public topButtonItem[] topButtonItemItems
        {
            get
            {
                // Cached after the first read, so the Click handler is wired only once per add-in
                // instance.
                if (buttonItems == null)
                {
                    buttonItems = new topButtonItem[1];

                    topButtonItem importMenu = new topButtonItem("显示简历文件导入主界面");
                    importMenu.ButtonImage = ResourcesReader.ToolBarIcon_主界面_简历导入;
                    importMenu.Text = ButtonItemText;
                    importMenu.ButtonType = AddInButtonEnumType.CommandButtion;
                    importMenu.Click += (s, o) =>
                    {
                        // Any other sender or argument type skips both the log entry and the show.
                        if (s is ContainerUc && o is MessageEventArgs)
                        {

                            DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.Click_ButtonMenuImportResume, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
                            ResumeImportGuideMenu.ShowControl(s as ContainerUc, o as MessageEventArgs);
                        }
                    };
                    buttonItems[0] = importMenu;
                }

                return buttonItems;
            }
        }

        /// <summary>
        /// 获得导入控件实例
        /// </summary>
        /// <returns></returns>
        internal static ResumeImportControl ResumeImportControl()
        {
            // Lazy accessor (the import window of HRSubSysManager shows this control too); a
            // control created here has no resize hook, and ShowControl then only adds it.
            if (ucResumeImportControl == null)
            {
                ucResumeImportControl = new ResumeImportControl();
                ucResumeImportControl.BackColor = Color.Transparent;
            }
            // This is the same instance ShowControl uses, so it may already be parented and sized.
            return ucResumeImportControl;
        }

        public static void ShowControl(ContainerUc parent, MessageEventArgs args)
        {
            // A single static instance is shared for the process and is attached to the parent
            // it is shown in.
            if (ucResumeImportControl == null)
            {
                ucResumeImportControl = new ResumeImportControl();
                ucResumeImportControl.BackColor = Color.Transparent;
                parent.Controls.Add(ucResumeImportControl);
                // This handler keeps the control sized to the first parent it was shown in. It is
                // not re-hooked for later parents.
                parent.SizeChanged += (sender, e) =>
                {
                    ucResumeImportControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
                    ucResumeImportControl.Location = new Point(-3, 0);
                };
            }
            // Runs on every call. A control from the accessor gets a parent here, and a new
            // ContainerUc takes the control over, because a WinForms control has one parent at a
            // time.
            parent.Controls.Add(ucResumeImportControl);
            // Same overhang: 3 pixels past each side and 4 extra in height, so a 640x480 parent
            // yields 646x484 at (-3, 0).
            ucResumeImportControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
            ucResumeImportControl.Location = new Point(-3, 0);
        }
        #endregion
    }
}
