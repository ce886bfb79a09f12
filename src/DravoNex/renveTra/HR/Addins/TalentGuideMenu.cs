/*
 * Supplies one main-menu toolbar button for the local talent pool; its click shows a single static
 * talent control in the clicked container. On the first show, the control is attached and kept
 * sized to that parent. It is also wired both ways: its resume-sort changes refresh the first
 * IMainLocalTalentSetting add-in, and a "RefreshLocalTalentTree" callback registered with
 * AddinManager lets other code rebuild its sort tree.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.TalentMgn.Talent;

namespace DravoNex.renveTra.HR.Addins
{
    public class TalentGuideMenu : ItopButtionSetting, IAddin
    {
        public const String ButtonItemText = "人才库";

        #region IAddinSetting.ItopButtionSetting 成员
        topButtonItem[] buttonItems;

        public topButtonItem[] topButtonItemItems
        {
            get
            {
                if (buttonItems == null)
                {
                    buttonItems = new topButtonItem[1];

                    topButtonItem talentMenu = new topButtonItem("显示本地人才库功能菜单");
                    talentMenu.ButtonImage = ResourcesReader.ToolBarIcon_本地人才库;
                    talentMenu.Text = ButtonItemText;
                    talentMenu.ButtonType = AddInButtonEnumType.MainButtionMenu;
                    talentMenu.Click += (s, o) =>
                    {
                        if (s is ContainerUc && o is MessageEventArgs)
                        {
                            TalentGuideMenu.ShowControl(s as ContainerUc, o as MessageEventArgs);
                        }
                    };
                    buttonItems[0] = talentMenu;
                }

                return buttonItems;
            }
        }

        private static TalentControl talentControl;

        public static void ShowControl(ContainerUc parent, MessageEventArgs args)
        {
            // All wiring happens in this block, so the event handler and registered callback are
            // added once, however many times the button is clicked.
            if (talentControl == null)
            {
                talentControl = new TalentControl();
                talentControl.BackColor = Color.Transparent;
                parent.Controls.Add(talentControl);
                parent.SizeChanged += (sender, e) =>
                {
                    talentControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
                    talentControl.Location = new System.Drawing.Point(-3, 0);
                };
                talentControl.ResumeSortChangedEvent += new EventHandler(resumeControl_ResumeSortChangedEvent);
                AddinManager.RegiserInfoStatisticsEvent("RefreshLocalTalentTree", RefreshLocalTalentTree, null);
            }
            // Every show re-applies the layout: 6 pixels wider and 4 taller than the parent,
            // placed at (-3, 0).
            talentControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
            talentControl.Location = new System.Drawing.Point(-3, 0);
            
        }

        private static void RefreshLocalTalentTree(object obj)
        {
            // Before the first show the control is null, so the callback does nothing.
            if (talentControl != null)
                talentControl.RefreshSortTree();
        }
        static void resumeControl_ResumeSortChangedEvent(object sender, EventArgs e)
        {
            // Only the first matching add-in is refreshed; if none is in the list, the sort change
            // is not passed on.
            foreach (IAddin addin in AddinManager.addinList)
            {
                if (addin is IMainLocalTalentSetting)
                {
                    (addin as IMainLocalTalentSetting).LocalTalent.Refresh();
                    return;
                }
            }
        }
        #endregion
    }
}
