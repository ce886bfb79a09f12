/*
 * Supplies one navigation-page toolbar button for reports. Its click writes a click log entry for
 * the current user, then shows a single static report control that fills the clicked container.
 * The button array is built on the first read and cached. The control is created and attached
 * once, and later shows only resize it.
 */
using System;
using System.Windows.Forms;


using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using System.Drawing;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.Report;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AdoDataAccess.Factory;
namespace DravoNex.renveTra.HR.Addins
{
    public class ReportGuideMenu : ItopButtionSetting, IAddin
    {
        public const String ButtonItemText = "报表统计";

        #region IAddinSetting.ItopButtionSetting 成员
        topButtonItem[] buttonItems;

        public topButtonItem[] topButtonItemItems
        {
            get
            {
                if (buttonItems == null)
                {
                    buttonItems = new topButtonItem[1];

                    topButtonItem reportMenu = new topButtonItem("显示报接收简历功能表菜单");
                    reportMenu.ButtonImage = ResourcesReader.ToolBarIcon_报表统计;
                    reportMenu.Text = ButtonItemText;
                    reportMenu.ButtonType = AddInButtonEnumType.NavigationPage;
                    reportMenu.Click += (s, o) =>
                    {
                        // Any other sender or argument type neither logs nor shows anything.
                        if (s is ContainerUc && o is MessageEventArgs)
                        {
                            //记录日志
                            DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(Entities.DataPointTypeEnum.Click_ButtonMenuReport, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
                            // Logging runs first, so the click is recorded even if creating or
                            // sizing the control then throws.
                            ReportGuideMenu.ShowControl(s as ContainerUc, o as MessageEventArgs);
                        }
                    };
                    buttonItems[0] = reportMenu;
                }

                return buttonItems;
            }
        }

        private static ReportControl ucReportSetting;

        public static void ShowControl(ContainerUc parent, MessageEventArgs args)
        {
            // The first call adds the control to that parent and hooks its SizeChanged. Later
            // calls only resize, so the control stays in the first parent it was shown in.
            if (ucReportSetting == null)
            {
                ucReportSetting = new ReportControl();
                ucReportSetting.BackColor = Color.Transparent;
                parent.Controls.Add(ucReportSetting);
                parent.SizeChanged += (sender, e) =>
                {
                    ucReportSetting.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
                    ucReportSetting.Location = new System.Drawing.Point(-3, 0);
                };
            }
            // 6 pixels wider and 4 taller than the parent and shifted 3 left, so 3 pixels hang
            // past each side; a 1000x700 parent gives 1006x704.
            ucReportSetting.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
            ucReportSetting.Location = new System.Drawing.Point(-3, 0);
        }

        #endregion
    }
}
