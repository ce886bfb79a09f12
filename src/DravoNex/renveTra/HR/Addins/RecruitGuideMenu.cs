/*
 * Supplies one product-menu toolbar button for recruitment; clicking it shows a single static
 * candidates control that fills the clicked container. The button array is built on the first read
 * and cached per instance. ShowControl attaches the control on first use, then reloads its
 * interview status list from the resolved IRecruitStatusRepository on every show.
 */
using System;
using System.Windows.Forms;

using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using System.Drawing;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Addins
{
    public class RecruitGuideMenu : ItopButtionSetting, IAddin
    {
        public const String ButtonItemText = "招聘管理";

        #region IAddinSetting.ItopButtionSetting 成员
        topButtonItem[] buttonItems;

        public topButtonItem[] topButtonItemItems
        {
            get
            {
                // The array is built once, so later reads return it and the Click handler is never
                // attached twice.
                if (buttonItems == null)
                {
                    buttonItems = new topButtonItem[1];

                    topButtonItem talentMenu = new topButtonItem("显示招聘管理功能菜单");
                    talentMenu.ButtonImage = ResourcesReader.ToolBarIcon_招聘管理;
                    talentMenu.Text = ButtonItemText;
                    talentMenu.ButtonType = AddInButtonEnumType.ProductMenu;
                    talentMenu.Click += (s, o) =>
                    {
                        // The handler acts only when Click is raised with a ContainerUc sender and
                        // MessageEventArgs; any other pair is ignored silently.
                        if (s is ContainerUc && o is MessageEventArgs)
                        {
                            RecruitGuideMenu.ShowControl(s as ContainerUc, o as MessageEventArgs);
                        }
                    };
                    buttonItems[0] = talentMenu;
                }

                return buttonItems;
            }
        }

        private static CandidatesControl ucCandidatesControl;

        /// <summary>
        /// Lazily creates the shared control with its status list loaded, but neither adds it to a
        /// parent nor hooks resizing.
        /// </summary>
        private static CandidatesControl CandidatesControl()
        {
            if (ucCandidatesControl == null)
            {
                ucCandidatesControl = new CandidatesControl();
                ucCandidatesControl.BackColor = Color.Transparent;
                IRecruitStatusRepository ischemeRepository = Container.Default.Resolve<IRecruitStatusRepository>();
                ucCandidatesControl.InterviewFormState = ischemeRepository.QueryRecritStatu(1);
            }
            return ucCandidatesControl;
        }

        public static void ShowControl(ContainerUc parent, MessageEventArgs args)
        {
            // Only the first call attaches the control and subscribes to SizeChanged; later calls,
            // even with another parent, add no handler and do not move it.
            if (ucCandidatesControl == null)
            {
                ucCandidatesControl = new CandidatesControl();
                ucCandidatesControl.BackColor = Color.Transparent;
                parent.Controls.Add(ucCandidatesControl);
                parent.SizeChanged += (sender, e) =>
                {
                    ucCandidatesControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
                    ucCandidatesControl.Location = new Point(-3, 0);
                };
            }
            // Re-queried on every show, so status changes since the last show are picked up.
            IRecruitStatusRepository ischemeRepository = Container.Default.Resolve<IRecruitStatusRepository>();
            ucCandidatesControl.InterviewFormState = ischemeRepository.QueryRecritStatu(1);
           
            // Overhangs the parent by 3 pixels on each side and 4 at the bottom: an 800x600 parent
            // gives an 806x604 control at (-3, 0).
            ucCandidatesControl.Size = new Size(parent.Size.Width + 6, parent.Height + 4);
            ucCandidatesControl.Location = new Point(-3, 0);
          
        }
        #endregion
    }
}
